// Small replacement for the styled tile button: a plain Button whose FillColor is its back
// colour; the state and decoration objects only hold their Parent.
using System.Drawing;
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneTileButton : Button
    {
        public class State
        {
            public Control Parent { get; set; }
        }

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public State CheckedState { get; } = new State();
        public State CustomImages { get; } = new State();
        public State HoveredState { get; } = new State();
        public State ShadowDecoration { get; } = new State();
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibVLCSharp
{
    public partial class Seasons : UserControl
    {
        /// <summary>
        /// Id of the season picked last; SeriesDet's poll loads its episodes when it changes.
        /// </summary>
        public static int SeasonId;

        public Seasons()
        {
            InitializeComponent();
        }

        public string SID { get; set; }

        public string Titel
        {
            get { return this.label1.Text; }
            set { this.label1.Text = value; }
        }

        /// <summary>
        /// Setting it, to any value, paints the tile highlighted.
        /// </summary>
        public string Colorin
        {
            set { this.BackColor = Color.SteelBlue; }
        }

        /// <summary>
        /// Setting it, to any value, paints the tile plain.
        /// </summary>
        public string ColorOut
        {
            set { this.BackColor = Color.Transparent; }
        }

        private void Seasons_Click(object sender, EventArgs e)
        {
            SeasonId = int.Parse(this.SID);
        }
    }
}

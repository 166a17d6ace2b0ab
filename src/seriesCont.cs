/*
 * An episode row that shows an episode number and a name. It carries the episode's details in
 * public fields, which whoever builds the row fills in. A click only copies the row's name and
 * details into the static fields and opens nothing.
 */
using System;
using System.Windows.Forms;

namespace LibVLCSharp
{
    public partial class seriesCont : UserControl
    {
        /// <summary>
        /// The episode picked last; SeriesDet's poll shows them when Display_name changes.
        /// </summary>
        public static string Display_name;
        public static string Writers;
        public static string Stars;
        public static string Directors;
        public static string Descr;
        public static string Url;

        /// <summary>
        /// The constructor sets none of these fields, so a row left unfilled passes null into the
        /// static fields on click.
        /// </summary>
        public string url;
        public string directors;
        public string descr;
        public string stars;
        public string writers;
        public string turl;

        public seriesCont()
        {
            InitializeComponent();
        }

        public string name
        {
            get { return this.label2.Text; }
            set { this.label2.Text = value; }
        }

        public string Epis
        {
            get { return this.label1.Text; }
            set { this.label1.Text = value; }
        }

        private void seriesCont_Click(object sender, EventArgs e)
        {
            Display_name = this.name;
            Writers = this.writers;
            Stars = this.stars;
            Directors = this.directors;
            Descr = this.descr;
            Url = this.url;
        }
    }
}

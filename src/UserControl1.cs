/*
 * A series tile that shows the picture and name from the JSON entry it was built with. On click it
 * copies that entry's fields into the shared static fields and opens a new SeriesDet window. Those
 * fields hold only the latest click, so they always describe the last tile picked.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LibVLCSharp
{
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// The series picked last; SeriesDet copies them when it is created.
        /// </summary>
        public static string Phurl;
        public static string Movname;
        public static string Director;
        public static string Mwriters;
        public static string Mstars;
        public static string Mdescription;
        public static string Mourl;
        public static string Trurl;

        /// <summary>
        /// The entry is kept so that the click can read every field. The constructor uses only
        /// photo_url and display_name.
        /// </summary>
        private readonly JToken series;

        public UserControl1(JToken series)
        {
            InitializeComponent();
            this.series = series;
            this.pictureBox1.ImageLocation = (string)series["photo_url"];
            this.label1.Text = (string)series["display_name"];
        }

        private void UserControl1_Click(object sender, EventArgs e)
        {
            Phurl = (string)series["photo_url"];
            Movname = (string)series["display_name"];
            // A missing key gives null rather than an exception, because the indexer returns null
            // and the string cast passes it through.
            Director = (string)series["directors"];
            Mwriters = (string)series["writers"];
            Mstars = (string)series["stars"];
            Mdescription = (string)series["display_description_en"];
            // The seasons' ids, as a JSON array of objects with an "id" field.
            Mourl = series["seasons"].ToString(Formatting.None);
            Trurl = (string)series["trailer_url"];
            // This form is not hidden, so each click opens another SeriesDet window on top of the
            // list.
            new SeriesDet().Show();
        }
    }
}

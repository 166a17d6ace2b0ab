/*
 * A channel tile that shows one channel's picture and name. A click on the picture, the label or
 * the tile itself stores the channel's media address in the static urlto, opens a new fullChannel
 * window and hides the window that holds the tile.
 */
using System;
using System.Windows.Forms;

namespace LibVLCSharp
{
    public partial class ChanCont : UserControl
    {
        /// <summary>
        /// Address of the last channel picked; fullChannel plays it.
        /// </summary>
        public static string urlto;

        private readonly string media_url;

        public ChanCont(mRootObject channel)
        {
            InitializeComponent();
            this.media_url = channel.media_url;
            this.pictureBox1.ImageLocation = channel.photo_url;
            this.label1.Text = channel.display_name;
        }

        private void ChanCont_Click(object sender, EventArgs e)
        {
            urlto = this.media_url;
            new fullChannel().Show();
            // FindForm returns the Channels form that added this tile. Hiding it, rather than
            // closing it, keeps its FormClosed handler from ending the application.
            this.FindForm().Hide();
        }
    }
}

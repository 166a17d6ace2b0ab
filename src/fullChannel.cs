/*
 * Plays the address read from ChanCont.urlto in a borderless, maximized form. Most double-click,
 * Escape and close-button handlers return to the channel list the same way: they create a new
 * Channels form, show it and hide this one. Hiding raises VisibleChanged, which stops playback, so
 * handlers that skip Stop still end the stream. Moving the mouse over the video shows the close
 * button for two seconds. Closing this form exits the whole application, and Load sets the static
 * full flag to 1.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LibVLCSharp
{
    public partial class fullChannel : Form
    {
        //global values
        public static int full = 0;

        //instance values
        String toplay = ChanCont.urlto;
        /// <summary>
        /// Holds the last pointer X seen over the video, so a move can be told apart from a
        /// repeated event at the same spot.
        /// </summary>
        int moX = 0;
        int moY = 0;

        public fullChannel()
        {
            InitializeComponent();
            // With the player's own key and mouse handling turned off, the control raises the
            // KeyDown, DoubleClick and MouseMove events wired up in the designer.
            vlcControl2.Video.IsKeyInputEnabled = false;
            vlcControl2.Video.IsMouseInputEnabled = false;
            siticoneCircleButton1.Visible = false;
        }

        private void fullChannel_Load(object sender, EventArgs e)
        {
            // toplay was copied when the form was built, so ChanCont.urlto must be set before
            // construction; new Uri throws if the string is null or not an absolute address.
            vlcControl2.Play(new Uri(toplay));
            full = 1;
        }


        private void vlcControl2_DoubleClick(object sender, EventArgs e)
        {
            Channels channels = new Channels();
            channels.Show();
            this.Hide();
        }

        private void fullChannel_DoubleClick(object sender, EventArgs e)
        {
            Channels channels = new Channels();
            channels.Show();
            this.Hide();
        }

        private void fullChannel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Channels channels = new Channels();
            channels.Show();
            this.Hide();

        }

        private void vlcControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Channels channels = new Channels();
            channels.Show();
            this.Hide();
        }

        private void vlcControl2_MouseMove(object sender, MouseEventArgs e)
        {
            if(e.X - moX != 0)
            {
                // The timer starts only when the button goes from hidden to shown. For example, a
                // move at X=10 after X=0 shows it and starts two seconds; further moves in that
                // time don't restart it.
                if(siticoneCircleButton1.Visible == false)
                {
                    siticoneCircleButton1.Visible = true;
                    WaitSomeTime();
                }

                moX = e.X;
                moY = e.X;
            }
        }
        public async void WaitSomeTime()
        {
            // After the delay, the continuation resumes on the UI thread, so changing Visible here
            // is allowed.
            await Task.Delay(2000);
            siticoneCircleButton1.Visible = false;
        }
        
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Channels channels = new Channels();
            vlcControl2.Stop();
            channels.Show();
            this.Hide();
        }

        private void fullChannel_FormClosing(object sender, FormClosingEventArgs e)
        {
            vlcControl2.Stop();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Channels channels = new Channels();
            vlcControl2.Stop();
            channels.Show();
            this.Hide();
        }

        private void fullChannel_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                Channels channels = new Channels();
                vlcControl2.Stop();
                channels.Show();
                this.Hide();
            }
        }

        private void vlcControl2_KeyDown(object sender, KeyEventArgs e)
        {
            // The video control also accepts Back, while the form-level handler only reacts to
            // Escape.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Back)
            {
                Channels channels = new Channels();
                vlcControl2.Stop();
                channels.Show();
                this.Hide();
            }
        }

        private void fullChannel_FormClosed(object sender, FormClosedEventArgs e)
        {
            vlcControl2.Stop();
            Application.Exit();
        }

        private void fullChannel_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the form raises VisibleChanged right after Load too; only hiding stops.
            if (!this.Visible)
                vlcControl2.Stop();
        }

        private void siticoneCircleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Channels channels = new Channels();
                vlcControl2.Stop();
                channels.Show();
                this.Hide();
            }
            catch(Exception)
            {

            }
           
        }
    }
}

/*
 * Lists the series. On load it fetches the series array through Login.Send and adds one
 * UserControl1 tile per element. The link switches to a new Channels form, and closing this form
 * ends the application.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace LibVLCSharp
{
    public partial class movies : Form
    {
        public movies()
        {
            InitializeComponent();
        }

        private void movies_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (JToken series in JArray.Parse(Login.Send("/v4/media/series")))
                    this.flowLayoutPanel1.Controls.Add(new UserControl1(series));
            }
            catch (Exception)
            {
                MessageBox.Show("Check your internet connection");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A fresh Channels form is created each time, so its load fetches the channel list
            // again.
            new Channels().Show();
            this.Hide();
        }

        private void movies_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}

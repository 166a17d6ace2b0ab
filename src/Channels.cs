/*
 * Lists the live channels. On load it fetches the channel list through Login.Send and adds one
 * ChanCont tile per entry to the scrolling panel. The link swaps this form for a new movies form,
 * and closing this form ends the whole application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace LibVLCSharp
{
    public partial class Channels : Form
    {
        public Channels()
        {
            InitializeComponent();
        }

        private void Channels_Load(object sender, EventArgs e)
        {
            try
            {
                List<mRootObject> channels = JsonConvert.DeserializeObject<List<mRootObject>>(Login.Send("/v4/media/channels"));
                foreach (mRootObject channel in channels)
                    this.flowLayoutPanel1.Controls.Add(new ChanCont(channel));
            }
            catch (Exception)
            {
                // Every failure lands here: the request, the JSON parsing, or a null list hit by
                // the foreach. Tiles added before the failure stay on the panel.
                MessageBox.Show("Check your internet connection");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new movies().Show();
            this.Hide();
        }

        private void Channels_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}

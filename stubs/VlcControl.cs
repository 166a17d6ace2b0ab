// Plain stand-in for the VLC video control (a renderer): it plays nothing; Play shows the
// address it would play on the control and Stop clears it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Vlc.DotNet.Forms
{
    public class VlcControl : Control, ISupportInitialize
    {
        public class VideoOptions
        {
            public bool IsKeyInputEnabled { get; set; }
            public bool IsMouseInputEnabled { get; set; }
        }

        public VideoOptions Video { get; } = new VideoOptions();
        public int Spu { get; set; }
        public DirectoryInfo VlcLibDirectory { get; set; }
        public string[] VlcMediaplayerOptions { get; set; }

        public void Play(Uri uri)
        {
            Text = uri.AbsoluteUri;
            Invalidate();
        }

        public void Stop()
        {
            Text = "";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

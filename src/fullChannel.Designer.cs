namespace LibVLCSharp
{
    partial class fullChannel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fullChannel));
            this.vlcControl2 = new Vlc.DotNet.Forms.VlcControl();
            this.siticoneCircleButton1 = new Siticone.UI.WinForms.SiticoneTileButton();
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // vlcControl2
            // 
            this.vlcControl2.BackColor = System.Drawing.Color.Black;
            this.vlcControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlcControl2.Location = new System.Drawing.Point(0, 0);
            this.vlcControl2.Margin = new System.Windows.Forms.Padding(6);
            this.vlcControl2.Name = "vlcControl2";
            this.vlcControl2.Size = new System.Drawing.Size(800, 450);
            this.vlcControl2.Spu = -1;
            this.vlcControl2.TabIndex = 15;
            this.vlcControl2.Text = "vlcControl2";
            this.vlcControl2.VlcLibDirectory = ((System.IO.DirectoryInfo)(resources.GetObject("vlcControl2.VlcLibDirectory")));
            this.vlcControl2.VlcMediaplayerOptions = null;
            this.vlcControl2.DoubleClick += new System.EventHandler(this.vlcControl2_DoubleClick);
            this.vlcControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vlcControl2_KeyDown);
            this.vlcControl2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.vlcControl2_MouseDoubleClick);
            this.vlcControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.vlcControl2_MouseMove);
            // 
            // siticoneCircleButton1
            // 
            this.siticoneCircleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneCircleButton1.CheckedState.Parent = this.siticoneCircleButton1;
            this.siticoneCircleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.siticoneCircleButton1.CustomImages.Parent = this.siticoneCircleButton1;
            this.siticoneCircleButton1.FillColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.siticoneCircleButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.siticoneCircleButton1.ForeColor = System.Drawing.Color.White;
            this.siticoneCircleButton1.HoveredState.Parent = this.siticoneCircleButton1;
            this.siticoneCircleButton1.Location = new System.Drawing.Point(743, 24);
            this.siticoneCircleButton1.Margin = new System.Windows.Forms.Padding(0);
            this.siticoneCircleButton1.Name = "siticoneCircleButton1";
            this.siticoneCircleButton1.ShadowDecoration.Parent = this.siticoneCircleButton1;
            this.siticoneCircleButton1.Size = new System.Drawing.Size(45, 28);
            this.siticoneCircleButton1.TabIndex = 17;
            this.siticoneCircleButton1.Text = "X";
            this.siticoneCircleButton1.Click += new System.EventHandler(this.siticoneCircleButton1_Click);
            // 
            // fullChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.siticoneCircleButton1);
            this.Controls.Add(this.vlcControl2);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fullChannel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Like Windows App";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fullChannel_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fullChannel_FormClosed);
            this.Load += new System.EventHandler(this.fullChannel_Load);
            this.VisibleChanged += new System.EventHandler(this.fullChannel_VisibleChanged);
            this.DoubleClick += new System.EventHandler(this.fullChannel_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fullChannel_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fullChannel_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl2)).EndInit();
            this.ResumeLayout(false);

        }

        private Vlc.DotNet.Forms.VlcControl vlcControl2;
        private Siticone.UI.WinForms.SiticoneTileButton siticoneCircleButton1;
    }
}

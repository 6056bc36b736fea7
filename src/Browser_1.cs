/*
 * Hosts a WebView2 browser filling a window whose size and position are saved in user settings
 * under the Browser1 keys. The constructor builds the controls and then applies the saved height,
 * width and location, so the saved values replace the designer's client size. When the window
 * moves, the Move handler either saves the new location or puts the window back at the last saved
 * one. The ResizeEnd handler saves the size.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Desktop_Web_Tiles
{
    public class Browser_1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        public WebView2 webView1;

        public Browser_1()
        {
            InitializeComponent();
            initializeBrowser1();
        }

        private void Browser_1_Move(object sender, EventArgs e)
        {
            Int32 maxWidth = Screen.PrimaryScreen.Bounds.Width;
            Int32 maxHeight = Screen.PrimaryScreen.Bounds.Height;
            // The window may overhang the screen's right and bottom edges by up to 255 pixels. Its
            // top must stay greater than 0, and its left edge may go to -7. Example: on a 1920-wide
            // screen, a Right of 2175 is accepted and 2176 is not.
            if (this.Right < (maxWidth + 256) && (this.Bottom < (maxHeight + 256)) && (this.Top > 0) && (this.Left > -8))
            {  //check to make sure window didn't move too far off screen
                // The settings are written on each accepted Move event, not only when the window
                // closes.
                Desktop_Web_Tiles.Properties.Settings.Default.Browser1Location = Location;
                Desktop_Web_Tiles.Properties.Settings.Default.Save();
            } else
            {
                // Moving the window back to the saved location undoes any move that left the
                // accepted range.
                Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser1Location;
            }

        }

        private void Browser_1_ResizeEnd(object sender, EventArgs e) { 
            Desktop_Web_Tiles.Properties.Settings.Default.Browser1Height = this.Height;
            Desktop_Web_Tiles.Properties.Settings.Default.Browser1Width = this.Width;
            // ResizeEnd is raised when the user finishes dragging the window, so a plain move also
            // saves the unchanged size again.
            Desktop_Web_Tiles.Properties.Settings.Default.Save();
        }

        public async void initializeBrowser1()
        {
            Height = Properties.Settings.Default.Browser1Height;
            Width = Properties.Settings.Default.Browser1Width;
            Location = Properties.Settings.Default.Browser1Location;
            // With a manual start position, Windows shows the form at the Location set above
            // instead of picking a place itself.
            StartPosition = FormStartPosition.Manual;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browser_1));
            this.webView1 = new WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.webView1)).BeginInit();
            this.SuspendLayout();
            // 
            // webView1
            // 
            this.webView1.AllowExternalDrop = true;
            this.webView1.BackgroundImageLayout = ImageLayout.None;
            this.webView1.CreationProperties = null;
            this.webView1.DefaultBackgroundColor = System.Drawing.Color.Transparent;
            this.webView1.Dock = DockStyle.Fill;
            this.webView1.Location = new System.Drawing.Point(0, 0);
            this.webView1.Margin = new Padding(6, 6, 6, 6);
            this.webView1.MinimumSize = new System.Drawing.Size(40, 38);
            this.webView1.Name = "webView1";
            this.webView1.Size = new System.Drawing.Size(926, 904);
            this.webView1.Source = new Uri("http://microsoft.com", UriKind.Absolute);
            this.webView1.TabIndex = 0;
            this.webView1.ZoomFactor = 1D;
            // 
            // Browser_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 904);
            this.Controls.Add(this.webView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "Browser_1";
            this.Text = "1";
            this.ResizeEnd += new EventHandler(this.Browser_1_ResizeEnd);
            this.Move += new EventHandler(this.Browser_1_Move);
            ((System.ComponentModel.ISupportInitialize)(this.webView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

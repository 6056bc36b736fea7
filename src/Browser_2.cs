/*
 * Shows a second WebView2 browser window and saves its size and position under the Browser2
 * user-settings keys. The constructor runs InitializeComponent before initializeBrowser2, so the
 * saved size and location replace the designer's 844x869 client size. No Source is set in this
 * form. Moves that stay in range are saved, and moves that go out of range are undone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Desktop_Web_Tiles
{
    public class Browser_2 : Form
    {
        private IContainer components = null;
        public Microsoft.Web.WebView2.WinForms.WebView2 webView2;

        public Browser_2()
        {
            InitializeComponent();
            initializeBrowser2();
        }

        public void initializeBrowser2()
        {
            Height = Desktop_Web_Tiles.Properties.Settings.Default.Browser2Height;
            Width = Desktop_Web_Tiles.Properties.Settings.Default.Browser2Width;
            Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser2Location;
            // Manual makes the saved Location take effect when the form is first shown.
            StartPosition = FormStartPosition.Manual;
        }

        private void Browser_2_ResizeEnd(object sender, EventArgs e)
        {
            Desktop_Web_Tiles.Properties.Settings.Default.Browser2Height = this.Height;
            Desktop_Web_Tiles.Properties.Settings.Default.Browser2Width = this.Width;
            Desktop_Web_Tiles.Properties.Settings.Default.Save();
        }

        private void Browser_2_Move(object sender, EventArgs e)
        {
            Int32 maxWidth = Screen.PrimaryScreen.Bounds.Width;
            Int32 maxHeight = Screen.PrimaryScreen.Bounds.Height;
            // A move is accepted only while Right and Bottom stay under the primary screen's size
            // plus 256, Top stays above 0 and Left stays above -8. On a screen 1080 pixels high, a
            // Bottom of 1335 passes and 1336 fails.
            if (this.Right < (maxWidth + 256) && (this.Bottom < (maxHeight + 256)) && (this.Top > 0) && (this.Left > -8))
            {  //check to make sure window didn't move too far off screen
                Desktop_Web_Tiles.Properties.Settings.Default.Browser2Location = Location;
                Desktop_Web_Tiles.Properties.Settings.Default.Save();
            }
            else
            {
                // Out-of-range moves snap back to the location saved by the last accepted move.
                Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser2Location;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Browser_2));
            this.webView2 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((ISupportInitialize)(this.webView2)).BeginInit();
            this.SuspendLayout();
            // 
            // webView2
            // 
            this.webView2.AllowExternalDrop = true;
            this.webView2.CreationProperties = null;
            this.webView2.DefaultBackgroundColor = Color.White;
            this.webView2.Dock = DockStyle.Fill;
            this.webView2.Location = new Point(0, 0);
            this.webView2.Name = "webView2";
            this.webView2.Size = new Size(844, 869);
            this.webView2.TabIndex = 0;
            this.webView2.ZoomFactor = 1D;
            // 
            // Browser_2
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(844, 869);
            this.Controls.Add(this.webView2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "Browser_2";
            this.Text = "2";
            this.ResizeEnd += new EventHandler(this.Browser_2_ResizeEnd);
            this.Move += new EventHandler(this.Browser_2_Move);
            ((ISupportInitialize)(this.webView2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a fourth WebView2 browser window and saves its size and position under the Browser4
 * user-settings keys. The constructor first builds the controls with a 1018x956 client size, then
 * applies the saved size and location on top. The Move handler saves each location that stays
 * within the screen limits and moves the window back to the saved one otherwise. The ResizeEnd
 * handler saves the window's height and width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Desktop_Web_Tiles
{
    public class Browser_4 : Form
    {
        private IContainer components = null;
        public Microsoft.Web.WebView2.WinForms.WebView2 webView4;

        public Browser_4()
        {
            InitializeComponent();
            initializeBrowser4();
        }

        public void initializeBrowser4()
        {
            Height = Desktop_Web_Tiles.Properties.Settings.Default.Browser4Height;
            Width = Desktop_Web_Tiles.Properties.Settings.Default.Browser4Width;
            Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser4Location;
            // With a manual start position, the form opens where the saved Location puts it.
            StartPosition = FormStartPosition.Manual;
        }

        private void Browser_4_ResizeEnd(object sender, EventArgs e)
        {
            Desktop_Web_Tiles.Properties.Settings.Default.Browser4Height = this.Height;
            Desktop_Web_Tiles.Properties.Settings.Default.Browser4Width = this.Width;
            Desktop_Web_Tiles.Properties.Settings.Default.Save();
        }

        private void Browser_4_Move(object sender, EventArgs e)
        {
            Int32 maxWidth = Screen.PrimaryScreen.Bounds.Width;
            Int32 maxHeight = Screen.PrimaryScreen.Bounds.Height;
            // Right and Bottom must stay below the primary screen size plus 256, Top above 0 and
            // Left above -8. A window whose Top reaches 0 is rejected.
            if (this.Right < (maxWidth + 256) && (this.Bottom < (maxHeight + 256)) && (this.Top > 0) && (this.Left > -8))
            {  //check to make sure window didn't move too far off screen
                Desktop_Web_Tiles.Properties.Settings.Default.Browser4Location = Location;
                Desktop_Web_Tiles.Properties.Settings.Default.Save();
            }
            else
            {
                // This restores the last accepted location, undoing the move that broke the
                // limits.
                Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser4Location;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Browser_4));
            this.webView4 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((ISupportInitialize)(this.webView4)).BeginInit();
            this.SuspendLayout();
            // 
            // webView4
            // 
            this.webView4.AllowExternalDrop = true;
            this.webView4.CreationProperties = null;
            this.webView4.DefaultBackgroundColor = Color.White;
            this.webView4.Dock = DockStyle.Fill;
            this.webView4.Location = new Point(0, 0);
            this.webView4.Name = "webView4";
            this.webView4.Size = new Size(1018, 956);
            this.webView4.TabIndex = 0;
            this.webView4.ZoomFactor = 1D;
            // 
            // Browser_4
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1018, 956);
            this.Controls.Add(this.webView4);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "Browser_4";
            this.Text = "4";
            this.ResizeEnd += new EventHandler(this.Browser_4_ResizeEnd);
            this.Move += new EventHandler(this.Browser_4_Move);
            ((ISupportInitialize)(this.webView4)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

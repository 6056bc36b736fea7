/*
 * Shows a third WebView2 browser window and saves its size and position under the Browser3
 * user-settings keys. The saved height, width and location are applied after InitializeComponent,
 * so they override the designer's 984x933 client size. The Move handler stores each in-range
 * location and moves the window back when it goes too far off the primary screen. The ResizeEnd
 * handler stores the size after the user finishes a drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Desktop_Web_Tiles
{
    public class Browser_3 : Form
    {
        private IContainer components = null;
        public Microsoft.Web.WebView2.WinForms.WebView2 webView3;

        public Browser_3()
        {
            InitializeComponent();
            initializeBrowser3();
        }

        public void initializeBrowser3()
        {
            Height = Desktop_Web_Tiles.Properties.Settings.Default.Browser3Height;
            Width = Desktop_Web_Tiles.Properties.Settings.Default.Browser3Width;
            Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser3Location;
            // With this setting the form opens at the saved Location.
            StartPosition = FormStartPosition.Manual;
        }

        private void Browser_3_ResizeEnd(object sender, EventArgs e)
        {
            Desktop_Web_Tiles.Properties.Settings.Default.Browser3Height = this.Height;
            Desktop_Web_Tiles.Properties.Settings.Default.Browser3Width = this.Width;
            Desktop_Web_Tiles.Properties.Settings.Default.Save();
        }

        private void Browser_3_Move(object sender, EventArgs e)
        {
            Int32 maxWidth = Screen.PrimaryScreen.Bounds.Width;
            Int32 maxHeight = Screen.PrimaryScreen.Bounds.Height;
            // Only the primary screen is measured, so the limits are its width and height plus 256
            // for Right and Bottom, Top above 0 and Left above -8. For example, with a 1920-wide
            // screen a Right of 2175 is kept.
            if (this.Right < (maxWidth + 256) && (this.Bottom < (maxHeight + 256)) && (this.Top > 0) && (this.Left > -8))
            {  //check to make sure window didn't move too far off screen
                Desktop_Web_Tiles.Properties.Settings.Default.Browser3Location = Location;
                Desktop_Web_Tiles.Properties.Settings.Default.Save();
            }
            else
            {
                // The window returns to the last saved position instead of staying off-screen.
                Location = Desktop_Web_Tiles.Properties.Settings.Default.Browser3Location;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Browser_3));
            this.webView3 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((ISupportInitialize)(this.webView3)).BeginInit();
            this.SuspendLayout();
            // 
            // webView3
            // 
            this.webView3.AllowExternalDrop = true;
            this.webView3.CreationProperties = null;
            this.webView3.DefaultBackgroundColor = Color.White;
            this.webView3.Dock = DockStyle.Fill;
            this.webView3.Location = new Point(0, 0);
            this.webView3.Name = "webView3";
            this.webView3.Size = new Size(984, 933);
            this.webView3.TabIndex = 0;
            this.webView3.ZoomFactor = 1D;
            // 
            // Browser_3
            // 
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 933);
            this.Controls.Add(this.webView3);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "Browser_3";
            this.Text = "3";
            this.ResizeEnd += new EventHandler(this.Browser_3_ResizeEnd);
            this.Move += new EventHandler(this.Browser_3_Move);
            ((ISupportInitialize)(this.webView3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

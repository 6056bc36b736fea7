// Stand-in for the WebView2 browser control, compiled in place of the Microsoft.Web.WebView2
// package where the build is not on Windows: the real control and its browser engine run on
// Windows only. It fetches and renders nothing; it paints the address of its Source, so that a
// person can see which page each tile holds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private Uri source;

        public bool AllowExternalDrop { get; set; }
        public object CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; }

        public Uri Source
        {
            get { return source; }
            set { source = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (source != null)
            {
                TextRenderer.DrawText(e.Graphics, source.ToString(), Font, ClientRectangle, ForeColor);
            }
        }
    }
}

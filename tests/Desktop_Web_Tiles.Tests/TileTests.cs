/*
 * Tests the four tile windows, opening each by number. Given writes and saves known height, width
 * and location settings before a form opens, and Saved reloads them from storage, so assertions
 * check what the form itself saved. The tests cover each tile's title and single docked browser
 * control, restoring its saved size and place, saving its size only when a resize ends, and
 * keeping a new place only inside a margin around the primary screen.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Desktop_Web_Tiles.Properties;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace Desktop_Web_Tiles.Tests
{
    /// <summary>
    /// Each window has its own copy of the code and its own setting names, so every job is
    /// checked on all four. Every test first saves known settings for its window.
    /// </summary>
    public class TileTests
    {
        /// <summary>
        /// Numbers 1 to 3 open their own tile class and any other number opens Browser_4; showing
        /// the form lets its load code run before the test reads it.
        /// </summary>
        private static Form Open(int n)
        {
            Form form;
            switch (n)
            {
                case 1: form = new Browser_1(); break;
                case 2: form = new Browser_2(); break;
                case 3: form = new Browser_3(); break;
                default: form = new Browser_4(); break;
            }
            form.Show();
            return form;
        }

        /// <summary>
        /// Names are built like "Browser2Height", and saving means the form opened next starts from
        /// these values rather than from what an earlier test left.
        /// </summary>
        private static void Given(int n, int height, int width, Point location)
        {
            Settings.Default["Browser" + n + "Height"] = height;
            Settings.Default["Browser" + n + "Width"] = width;
            Settings.Default["Browser" + n + "Location"] = location;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reload drops in-memory values, so a match proves the form saved the value rather than
        /// only setting it.
        /// </summary>
        private static object Saved(int n, string name)
        {
            Settings.Default.Reload();
            return Settings.Default["Browser" + n + name];
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4)]
        public void OpenTheTiles(int n)
        {
            Given(n, 500, 640, new Point(20, 30));
            using (Form form = Open(n))
            {
                Assert.Equal(n.ToString(), form.Text);
                // Assert.Single fails if the form holds anything besides the one browser control.
                WebView2 view = Assert.IsType<WebView2>(Assert.Single(form.Controls));
                Assert.Equal(DockStyle.Fill, view.Dock);
                if (n == 1)
                {
                    Assert.Equal(new Uri("http://microsoft.com/"), view.Source);
                }
            }
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4)]
        public void RestoreSizeAndPlace(int n)
        {
            // Adding n gives each tile its own numbers: tile 3 expects height 413, width 533 and
            // place (43, 53).
            Given(n, 410 + n, 530 + n, new Point(40 + n, 50 + n));
            using (Form form = Open(n))
            {
                Assert.Equal(410 + n, form.Height);
                Assert.Equal(530 + n, form.Width);
                Assert.Equal(new Point(40 + n, 50 + n), form.Location);
            }
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4)]
        public void RememberTheSizeWhenAResizeEnds(int n)
        {
            Given(n, 500, 640, new Point(20, 30));
            using (Form form = Open(n))
            {
                form.Size = new Size(600 + n, 450 + n);
                // A size change alone must not save, so the height stays 500 until OnResizeEnd
                // runs.
                Assert.Equal(500, Saved(n, "Height"));
                // OnResizeEnd is protected, so it is called through reflection.
                typeof(Form).GetMethod("OnResizeEnd", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { EventArgs.Empty });
                Assert.Equal(450 + n, Saved(n, "Height"));
                Assert.Equal(600 + n, Saved(n, "Width"));
            }
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4)]
        public void RememberThePlaceOnlyNearTheScreen(int n)
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Given(n, 500, 640, new Point(20, 30));
            using (Form form = Open(n))
            {
                // These are the limits of a 640 by 500 window: left as low as -7, top as low as 1,
                // and right or bottom edges up to 255 pixels past the screen; on a 1920-wide
                // screen x 1535 is kept.
                Point[] kept =
                {
                    new Point(100 + n, 200),
                    new Point(-7, 1),
                    new Point(screen.Width + 255 - 640, screen.Height + 255 - 500),
                };
                // Each place here is one pixel beyond a limit.
                Point[] refused =
                {
                    new Point(100, 0),
                    new Point(-8, 100),
                    new Point(screen.Width + 256 - 640, 100),
                    new Point(100, screen.Height + 256 - 500),
                };
                foreach (Point place in kept)
                {
                    form.Location = place;
                    Assert.Equal(place, form.Location);
                    Assert.Equal(place, Saved(n, "Location"));
                }
                Point last = kept[kept.Length - 1];
                // A refused place leaves the form and the saved value at the last kept place.
                foreach (Point place in refused)
                {
                    form.Location = place;
                    Assert.Equal(last, form.Location);
                    Assert.Equal(last, Saved(n, "Location"));
                }
            }
        }
    }
}

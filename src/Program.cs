using System;
using System.Windows.Forms;

namespace Desktop_Web_Tiles
{
    static class Program
    {
        /// <summary>
        /// Opens the four tiles. Closing tile 1 ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new Browser_2().Show();
            new Browser_3().Show();
            new Browser_4().Show();
            Application.Run(new Browser_1());
        }
    }
}

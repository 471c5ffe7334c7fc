using System;
using System.Windows.Forms;

namespace MyNWproject
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

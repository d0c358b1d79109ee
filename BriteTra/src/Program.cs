using System;
using System.Windows.Forms;

namespace BriteTra
{
    static class Program
    {
        /// <summary>
        /// Entry point: the login window runs the message loop. It hides itself when it opens a
        /// main window, whose closing ends the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Login());
        }
    }
}

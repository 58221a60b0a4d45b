/*
 * Turns on visual styles, then runs FormMain on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace CyroNix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}

/*
 * Runs the message loop under a BossApplicationContext, with visual styles enabled first.
 */
using System;
using System.Windows.Forms;

namespace DRADELIN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new BossApplicationContext());
        }
    }
}

/*
 * Runs Form1 as the main window of an STA message loop.
 */
using System;
using System.Windows.Forms;

namespace 网关
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

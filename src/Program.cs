/*
 * Starts the program with frmMain as the main form.
 */
using System;
using System.Windows.Forms;

namespace St07Ap
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}

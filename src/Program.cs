/*
 * Starts the Windows Forms application with visual styles enabled and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace UDS_CAN_UpperComputer
{
    static class Program
    {
        /* 应用程序的主入口点 */
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

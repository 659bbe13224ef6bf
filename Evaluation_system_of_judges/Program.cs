/*
 * Starts the application with the console window as its main form.
 */
using System;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The window is stored in MyPublicVar before Run so other code can reach it, and
            // closing it ends the message loop.
            MyPublicVar.Frm_main = new Form3();
            Application.Run(MyPublicVar.Frm_main);
        }
    }
}

using System;
using System.Windows.Forms;

namespace Control_Logistico
{
    static class Program
    {
        /// <summary>
        /// Shows the splash, then runs the sign-in form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frm_Acceso acceso = new frm_Acceso();
            acceso.Splash();
            Application.Run(acceso);
        }
    }
}

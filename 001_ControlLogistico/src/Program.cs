using System;
using System.Linq;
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
            Application.Idle += HabilitaVentanas;
            frm_Acceso acceso = new frm_Acceso();
            acceso.Splash();
            Application.Run(acceso);
        }

        /// <summary>
        /// Under Mono, a dialog that disposes itself (the emulator and its handheld screens do) leaves
        /// disabled the windows it disabled: each open dialog enables them again when it goes.
        /// </summary>
        static void HabilitaVentanas(object sender, EventArgs e)
        {
            foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal))
            {
                dialogo.Disposed -= AlDesecharDialogo;
                dialogo.Disposed += AlDesecharDialogo;
            }
        }

        /// <summary>The dialog left open before it, or with none every window, is enabled again.</summary>
        static void AlDesecharDialogo(object sender, EventArgs e)
        {
            Form anterior = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != sender);
            foreach (Form forma in Application.OpenForms.Cast<Form>().Where(f => f != sender && !f.Enabled && (anterior == null || f == anterior)).ToList())
                forma.Enabled = true;
        }
    }
}

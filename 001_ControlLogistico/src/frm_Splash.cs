using System;
using System.Windows.Forms;

namespace Control_Logistico
{
    /// <summary>
    /// Shown by frm_Acceso.Splash() before the sign-in; it closes itself when its timer ticks.
    /// </summary>
    public partial class frm_Splash : Form
    {
        public frm_Splash()
        {
            InitializeComponent();
        }
        private void tCerrar_Tick(object sender, EventArgs e)
        {
            tCerrar.Stop();
            this.Close();
        }
    }
}

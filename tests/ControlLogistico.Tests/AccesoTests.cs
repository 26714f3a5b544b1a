/*
 * Signs in on the frm_Acceso form with the Local environment, a user and a password, then checks
 * what the form shows and the global session values left behind. It also checks that a wrong
 * password leaves an ERROR message, while an empty one leaves no message and keeps the old session
 * number.
 */
using System.Linq;
using Control_Logistico;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ControlLogistico.Tests
{
    public class AccesoTests
    {
        /// <summary>
        /// Internal and static so it can be called from outside this class. The form is returned
        /// still open, so the caller reads its labels and must close it.
        /// </summary>
        internal static frm_Acceso Acceso(string usuario, string clave)
        {
            frm_Acceso acceso = new frm_Acceso();
            acceso.Show();
            Ui.AMano<UltraCombo>(acceso, "cbAmbiente").Value = "Local";
            Ui.Texto(acceso, "txtUsuario", usuario);
            Ui.Texto(acceso, "txtClave", clave);
            Ui.Clic(acceso, "bAceptar");
            return acceso;
        }

        [Fact]
        public void El_usuario_con_su_clave_entra_con_su_sesion_y_su_ambiente()
        {
            string ambiente = null;
            Ui.Nuevo(() =>
            {
                frm_Acceso acceso = Acceso("admin", "admin");
                ambiente = Ui.Campo<UltraLabel>(acceso, "lblAmbiente").Text;
                acceso.Close();
            });
            Assert.Equal("Ambiente : localhost y ControlLogistico", ambiente);
            Assert.True((int)Ui.Global("Sesion") > 0);
            Assert.Equal("admin", Ui.Global("Usuario"));
            Assert.Equal("Administrador", Ui.Global("nombre_completo"));
        }

        [Fact]
        public void Una_clave_equivocada_muestra_el_error_y_un_campo_vacio_no_hace_nada()
        {
            // This is the session number from before both attempts. The last assertion then shows
            // that neither the wrong nor the empty password replaced it.
            int sesion = (int)Ui.Global("Sesion");
            Ui.Nuevo(() => Acceso("admin", "otra").Close());
            Assert.Contains(Ui.Mensajes, m => m.Contains("ERROR"));

            // The empty password goes through Ui.Run, not Ui.Nuevo, and the test then expects the
            // Mensajes list to be empty.
            Ui.Run(() => Acceso("admin", "").Close());
            Assert.Empty(Ui.Mensajes);
            Assert.Equal(sesion, (int)Ui.Global("Sesion"));
        }
    }
}

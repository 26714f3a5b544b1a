/*
 * A modal dialog that adds a justification or edits one, for a caller that passes in an id, a
 * description and an abbreviation. Load fills the two text boxes only when the id is nonzero.
 * Grabar runs only after Validar passes, and it sends the trimmed texts together with the session
 * values from Globales to the service. The reply text decides success, and the caller then reads
 * DialogResult to see how the dialog ended.
 */
using System;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Adds a justification for goods not received (Id_Num_Justificacion 0) or changes an existing
    /// one.
    /// </summary>
    public partial class frm_Justifica_Faltantes_Add : Form
    {
        /// <summary>
        /// Besides choosing insert or update, this also picks the message shown after a successful
        /// save.
        /// </summary>
        public int Id_Num_Justificacion;
        /// <summary>
        /// The loaded values are shown only when editing and are otherwise ignored, so a new
        /// justification starts with empty boxes.
        /// </summary>
        public string Desc_Justificacion;
        public string Abrev_Justificacion;

        public frm_Justifica_Faltantes_Add(int pId_Num_Justificacion, string pDesc_Justificacion, string pAbrev_Justificacion)
        {
            // The controls exist once this returns, but they are only filled in Load, so the
            // fields below must be set before the form is shown.
            InitializeComponent();
            Id_Num_Justificacion = pId_Num_Justificacion;
            Desc_Justificacion = pDesc_Justificacion;
            Abrev_Justificacion = pAbrev_Justificacion;
        }

        #region "Funciones"

        /// <summary>
        /// Stops at the first empty field, so only one message appears and focus goes to that box.
        /// Text is trimmed before the check, so "   " counts as empty.
        /// </summary>
        private bool Validar()
        {
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescripcion.Focus();
                return false;
            }

            if (txtAbreviacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una abreviación válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAbreviacion.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves with "I" and id 0 for a new justification, or "U" with its id.
        /// </summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The same id is sent in both cases; for an insert it is 0.
                string operacion = Id_Num_Justificacion == 0 ? "I" : "U";
                string resultado = wmsPlus.cat_Tipo_Jutificacion_No_Recibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                                               operacion, txtDescripcion.Text.Trim(), txtAbreviacion.Text.Trim(), Id_Num_Justificacion);
                // The service reports failure in its return text rather than by throwing. Any
                // reply containing "ERROR" (case-sensitive) is shown as is, and the dialog stays
                // open.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }

                MessageBox.Show(Id_Num_Justificacion == 0 ? "Justificación generada." : "Justificación modificada.", "Catálogo de Justificaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from building or calling the service are shown and treated as a
                // failed save, so DialogResult is not set.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Justifica_Faltantes_Add_Load(object sender, EventArgs e)
        {
            // The heading label repeats the form caption.
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            if (Id_Num_Justificacion != 0)
            {
                txtDescripcion.Text = Desc_Justificacion;
                txtAbreviacion.Text = Abrev_Justificacion;
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save, so the list reloads then.
            if (Validar() && Grabar())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}

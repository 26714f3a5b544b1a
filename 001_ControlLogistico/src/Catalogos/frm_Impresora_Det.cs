/*
 * A dialog that saves a label printer's path. The caller passes an id and the current path, and id
 * 0 means a new printer. Load fills the text box only for an existing printer. Save checks that
 * the trimmed path is not empty, calls cat_Impresora_pUP, and closes with OK on success.
 */
using System;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Adds a label printer (Id_Num_Impresora 0) or changes the path of an existing one.
    /// </summary>
    public partial class frm_Impresora_Det : Form
    {
        /// <summary>
        /// Both fields are set once in the constructor, and Load and Grabar read them.
        /// Id_Num_Impresora also decides between insert and update.
        /// </summary>
        public int Id_Num_Impresora;
        public string Path_Impresora;

        public frm_Impresora_Det(int pId_Num_Impresora, string pPath_Impresora)
        {
            InitializeComponent();
            Id_Num_Impresora = pId_Num_Impresora;
            Path_Impresora = pPath_Impresora;
        }

        #region "Funciones"

        private bool Validar()
        {
            // Trimming means a path made only of spaces fails.
            if (txtRuta.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una ruta válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRuta.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves with "I" and id 0 for a new printer, or "U" with its id.
        /// </summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // With id 0 the call sends "I" and 0; with id 5 it sends "U" and 5.
                string operacion = Id_Num_Impresora == 0 ? "I" : "U";
                // The path is trimmed here too, so stored text matches what Validar checked.
                string resultado = wmsPlus.cat_Impresora_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                             Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                             operacion, txtRuta.Text.Trim(), Id_Num_Impresora);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The same id test picks the confirmation text.
                MessageBox.Show(Id_Num_Impresora == 0 ? "Etiquetadora generada." : "Etiquetadora modificada.", "Catálogo de Etiquetadoras", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Impresora_Det_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            // For a new printer the box starts empty and Path_Impresora is not used.
            if (Id_Num_Impresora != 0)
            {
                txtRuta.Text = Path_Impresora;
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
            // Closes the dialog without saving.
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}

/*
 * When the form opens, it loads two lists from dllWMSProPlus, both with operation "L": the
 * justification catalog into cbJustificacion and the appointment's pending codes into gFaltantes.
 * Saving calls the pending-codes service again with operation "G", passing the justification id
 * taken from the combo's value and the remarks text. Every call follows the same pattern. A reply
 * containing ERROR is shown and ends that step, an empty reply or one containing [] clears the
 * control, and any other reply is read as a DataSet whose table 0 is bound. Exceptions are caught
 * and shown, so the form stays open after any failure.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Recibo
{
    /// <summary>
    /// Justifies the goods of an appointment that were not received: shows the codes still
    /// pending and saves one justification type (from the catalog of justifications) with its
    /// remarks for the whole appointment, which marks it justified so its acknowledgment can be
    /// generated. The dialog closes with OK only after a reply without ERROR.
    /// </summary>
    public partial class frm_Justifica_Faltantes : Form
    {
        /// <summary>
        /// Identifies the appointment in the label and in every call to
        /// JustificarFaltantesCita_pUP.
        /// </summary>
        public int Id_Num_Cita;
        /// <summary>
        /// Sent with the appointment in both the list call and the save call; it is never shown.
        /// </summary>
        public int Id_Num_Prov;
        /// <summary>
        /// Used only for the provider label.
        /// </summary>
        public string Nom_Comercial;

        public frm_Justifica_Faltantes(int pId_Num_Cita, int pId_Num_Prov, string pNom_Comercial)
        {
            InitializeComponent();
            Id_Num_Cita = pId_Num_Cita;
            Id_Num_Prov = pId_Num_Prov;
            Nom_Comercial = pNom_Comercial;
        }

        private void frm_Justifica_Faltantes_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            // The labels are filled before any call, so they show even if loading fails.
            lblCita.Text = "Cita: " + Id_Num_Cita.ToString();
            lblProveedor.Text = "Proveedor: " + Nom_Comercial;
            // Each load has its own try/catch, so a failure in the catalog still lets the pending
            // codes load.
            CargaJustificaciones();
            CargaFaltantes();
        }

        private void CargaJustificaciones()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // If this step shows an error, the combo has no rows and bGuardar_Click refuses to
                // save because nothing can be selected.
                string respuesta = wms.cat_Tipo_Jutificacion_No_Recibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L", "", "", 0);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (respuesta.Length == 0 || respuesta.Contains("[]"))
                {
                    cbJustificacion.DataSource = null;
                    return;
                }
                cbJustificacion.DataSource = JsonConvert.DeserializeObject<DataSet>(respuesta).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the codes of the appointment still pending ("L").
        /// </summary>
        private void CargaFaltantes()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Sends 0 and an empty text in the justification and remarks positions; the save
                // call fills these with the chosen values.
                string respuesta = wms.JustificarFaltantesCita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L", Id_Num_Cita, Id_Num_Prov, 0, "");
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (respuesta.Length == 0 || respuesta.Contains("[]"))
                {
                    gFaltantes.DataSource = null;
                    return;
                }
                // The grid is read-only and is only there as context for the justification;
                // nothing in it is sent back.
                gFaltantes.DataSource = JsonConvert.DeserializeObject<DataSet>(respuesta).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbJustificacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Value then returns Id_Num_Justificacion, which bGuardar_Click converts to int, while
            // the box shows the description.
            cbJustificacion.DisplayMember = "Desc_Justificacion";
            cbJustificacion.ValueMember = "Id_Num_Justificacion";
            foreach (UltraGridColumn column in cbJustificacion.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "Desc_Justificacion")
                {
                    column.Header.Caption = "Justificación";
                    column.Width = 350;
                }
                else
                {
                    // Every column except the description is hidden from the drop-down, including
                    // the id.
                    column.Hidden = true;
                }
            }
        }

        private void gFaltantes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gFaltantes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            foreach (UltraGridColumn column in gFaltantes.DisplayLayout.Bands[0].Columns)
            {
                // Set before the switch, so every column is read-only, hidden or not.
                column.CellActivation = Activation.NoEdit;
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 300;
                        break;
                    case "Cant_Esperada":
                        column.Header.Caption = "Esperado";
                        column.Width = 90;
                        // The three quantity columns are right-aligned; any column outside the
                        // five named keys is hidden.
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Recibida":
                        column.Header.Caption = "Recibido";
                        column.Width = 90;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Faltante":
                        column.Header.Caption = "Faltante";
                        column.Width = 90;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the justification ("G") for the whole appointment.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // With no selected row the save is refused and focus returns to the combo.
            if (cbJustificacion.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar una justificación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbJustificacion.Focus();
                return;
            }
            int iJustificacion = Convert.ToInt32(cbJustificacion.Value);
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The remarks go as typed and may be empty; the editor limits them to 250
                // characters.
                string respuesta = wms.JustificarFaltantesCita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "G", Id_Num_Cita, Id_Num_Prov, iJustificacion, txtObservaciones.Text);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here keeps the dialog open with the choice and the remarks intact,
                    // so the user can try again.
                    return;
                }
                MessageBox.Show("Se justificaron los faltantes de la cita " + Id_Num_Cita.ToString() + ".", "Justificar Faltantes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // OK is set only after the confirmation message is closed, and setting it closes
                // the dialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception also leaves the dialog open, with DialogResult not set.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            // Closes without calling the service, so nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Dialog for adding or editing an own transport unit: a zero Id_Unidad_Tpte means insert mode and
 * any other value means update mode. On load it fills the transport-type combo from the service,
 * then fills the fields when editing. Grabar runs Validar, then Agregar or Modificar; both send
 * the form's values through cat_Unidad_Transporte_pUP with operation "I" or "U". Success sets
 * DialogResult to OK, which closes the dialog when it was opened modally, so the caller can
 * refresh its list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Unidades_Propias_Add : Form
    {
        /// <summary>
        /// Record key: zero selects insert, any other value is sent as the record id on update.
        /// </summary>
        public int Id_Unidad_Tpte;
        /// <summary>
        /// Kept only to fill the controls in edit mode; saving reads the controls, not these
        /// fields.
        /// </summary>
        public int Id_Cnsc_TipoTpte;
        public string Num_Unidad;
        public string Placas;
        public string Num_Caja;

        public frm_Unidades_Propias_Add(int pId_Unidad_Tpte, int pId_Cnsc_TipoTpte, string pNum_Unidad, string pPlacas, string pNum_Caja)
        {
            InitializeComponent();
            Id_Unidad_Tpte = pId_Unidad_Tpte;
            Id_Cnsc_TipoTpte = pId_Cnsc_TipoTpte;
            Num_Unidad = pNum_Unidad;
            Placas = pPlacas;
            Num_Caja = pNum_Caja;
        }

        #region "Funciones"

        /// <summary>
        /// Requests the "Tipo_Transporte" rows and binds the first table of the returned DataSet.
        /// An error reply is shown as is and leaves the combo unbound. Exceptions from the call or
        /// the deserialization are shown instead of rethrown, so Load still goes on.
        /// </summary>
        private void CargaCombos()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_result = wmsPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Tipo_Transporte", "", "");

                if (json_result.Contains("ERROR"))
                {
                    MessageBox.Show(json_result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(json_result);
                DataTable dtc = ds.Tables[0];

                // Binding raises InitializeLayout, which sets the display and value columns.
                cbTipoTransporte.DataSource = dtc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which focuses the offending control.
        /// Only empty text is rejected; text of spaces passes.
        /// </summary>
        private bool Validar()
        {
            if (cbTipoTransporte.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un tipo de transporte.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbTipoTransporte.Focus();
                return false;
            }

            if (txtNumUnidad.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un número de unidad válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumUnidad.Focus();
                return false;
            }

            if (txtPlacas.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar unas placas válidos.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPlacas.Focus();
                return false;
            }

            if (txtNumCaja.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un apellido materno válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumCaja.Focus();
                return false;
            }

            return true;
        }

        private bool Agregar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            // Value is the Id_Cnsc_TipoTpte column of the selected row, set as ValueMember in
            // cbTipoTransporte_InitializeLayout; Validar has already required a selected row.
            int Id_Tipo_Transporte = Convert.ToInt32(cbTipoTransporte.Value);
            // These locals hide the fields of the same name, so the fields keep the values passed
            // to the constructor.
            string Num_Unidad = txtNumUnidad.Text;
            string Placas = txtPlacas.Text;
            string Num_Caja = txtNumCaja.Text;


            // Operation "I" with a trailing id of 0, since the record has no key yet.
            string json_result = wmsPlus.cat_Unidad_Transporte_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                                            Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "I",
                                            Id_Tipo_Transporte, Num_Unidad, Placas, Num_Caja, 0);

            // Failure is detected by the case-sensitive substring "ERROR" anywhere in the reply.
            if (json_result.Contains("ERROR"))
            {
                MessageBox.Show(json_result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MessageBox.Show("Unidad generada.", "Catálogo de Unidades Propias", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        private bool Modificar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            int Id_Tipo_Transporte = Convert.ToInt32(cbTipoTransporte.Value);
            string Num_Unidad = txtNumUnidad.Text;
            string Placas = txtPlacas.Text;
            string Num_Caja = txtNumCaja.Text;


            // Operation "U" with the existing key, so the stored record is replaced by the current
            // control values.
            string json_result = wmsPlus.cat_Unidad_Transporte_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                                            Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "U",
                                            Id_Tipo_Transporte, Num_Unidad, Placas, Num_Caja, Id_Unidad_Tpte);

            if (json_result.Contains("ERROR"))
            {
                MessageBox.Show(json_result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MessageBox.Show("Unidad modificada.", "Catálogo de Unidades Propias", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        #endregion

        #region "Eventos"

        private void frm_Unidades_Propias_Add_Load(object sender, EventArgs e)
        {
            CargaCombos();

            // Runs after CargaCombos so the combo already has rows to match Id_Cnsc_TipoTpte
            // against.
            if (Id_Unidad_Tpte != 0)
            {
                cbTipoTransporte.Value = Id_Cnsc_TipoTpte;
                txtNumCaja.Text = Num_Caja;
                txtPlacas.Text = Placas;
                txtNumUnidad.Text = Num_Unidad;
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                if (Id_Unidad_Tpte == 0)
                {
                    // DialogResult is set only on success, so a failed save leaves the dialog open
                    // for another try.
                    if (Agregar())
                        this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (Modificar())
                        this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Lets the caller tell that nothing was saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cbTipoTransporte_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbTipoTransporte.DisplayMember = "Desc_TptaTipoTpte";
            cbTipoTransporte.ValueMember = "Id_Cnsc_TipoTpte";

            // Only the description column stays visible, 350 wide, under a readable caption; all
            // other columns, the value column included, are hidden.
            foreach (UltraGridColumn column in cbTipoTransporte.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_TptaTipoTpte":
                        column.Header.Caption = "Tipo de Transporte";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        #endregion
    }
}

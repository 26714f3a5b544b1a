/*
 * Edits one shared picking record in a dialog. The constructor stores the caller's values, and
 * Load fills the warehouse combo. In add mode it then fills the code combo; in modify mode it
 * shows the code as read-only text and presets the saved location. The four location combos
 * cascade: each ValueChanged clears the levels below and reloads the next level through
 * CargaCombo, passing the parent's id. Guardar validates the input, sends operation, SKU,
 * location, minimum and maximum through cat_Picking_Compartido_pUP, and sets DialogResult to OK;
 * Regresar sets it to Cancel.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Almacen
{
    /// <summary>
    /// Adds or modifies one shared picking definition: a code, the location it is picked from and
    /// its minimum and maximum packs. A zero SKU means adding; any other SKU means modifying that
    /// code's definition, whose code cannot be changed.
    /// </summary>
    public partial class frm_Picking_Compartido_Add : Form
    {
        /// <summary>
        /// Id_Num_SKU decides add or modify mode in Load, Validar and bGuardar_Click. The other
        /// fields only preset controls in modify mode, and user edits never write back to them.
        /// </summary>
        public int Id_Num_SKU;
        public int Id_Num_Localidad;
        public int Id_Cnsc_Lado;
        public int Id_Num_Pasillo;
        public int Id_Cnsc_Alm;
        public int Cant_MinEmpaque;
        public int Cant_MaxEmpaque;
        /// <summary>
        /// These three values are used only to build the read-only code text in Load.
        /// </summary>
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;
        public string Id_Cve_Parte;

        public frm_Picking_Compartido_Add(int pId_Num_SKU, int pId_Num_Localidad, int pId_Cnsc_Lado, int pId_Num_Pasillo, int pId_Cnsc_Alm, int pCant_MinEmpaque, int pCant_MaxEmpaque, decimal pNum_CodigoBarra, string pDesc_Codigo, string pId_Cve_Parte)
        {
            // The fields are assigned after InitializeComponent, but Load reads them later, when
            // the form is shown, so they are already set by then.
            InitializeComponent();
            Id_Num_SKU = pId_Num_SKU;
            Id_Num_Localidad = pId_Num_Localidad;
            Id_Cnsc_Lado = pId_Cnsc_Lado;
            Id_Num_Pasillo = pId_Num_Pasillo;
            Id_Cnsc_Alm = pId_Cnsc_Alm;
            Cant_MinEmpaque = pCant_MinEmpaque;
            Cant_MaxEmpaque = pCant_MaxEmpaque;
            Num_CodigoBarra = pNum_CodigoBarra;
            Desc_Codigo = pDesc_Codigo;
            Id_Cve_Parte = pId_Cve_Parte;
        }

        /// <summary>
        /// Loads one combo from CargaCombo; a reply with ERROR is shown and leaves the combo empty.
        /// </summary>
        private void CargaCombo(UltraCombo combo, string pTipo, string pParametro)
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Sends the session values from Globales, this form's Name, the combo type and the
                // parameter. The reply comes back as text.
                string s_Return = dllWMSProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, pTipo, "", pParametro);
                // Any reply that contains ERROR anywhere counts as a failure. The combo keeps its
                // current DataSource, which is null in the cascade handlers because LimpiaCombo
                // ran first.
                if (s_Return.Contains("ERROR"))
                {
                    MessageBox.Show(s_Return, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply is JSON for a DataSet, and only its first table is bound. Binding
                // raises the combo's InitializeLayout handler, which picks the display and value
                // columns.
                combo.DataSource = JsonConvert.DeserializeObject<DataSet>(s_Return).Tables[0];
            }
            catch (Exception ex)
            {
                // Call and deserialization failures end up here, and the combo stays unbound.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the selection, the typed text and the rows, so no stale choice from a previous
        /// parent survives.
        /// </summary>
        private static void LimpiaCombo(UltraCombo combo)
        {
            combo.Value = null;
            combo.Text = "";
            combo.DataSource = null;
        }

        private void frm_Picking_Compartido_Add_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            // The warehouse list is needed in both modes and must be loaded before any Value is
            // preset below.
            CargaCombo(cbAlm, "Alm", "");
            if (Id_Num_SKU == 0)
            {
                // Adding: the code is chosen from the combo.
                txtCodigo.Visible = false;
                // Returning here skips the location preset, so Pasillo, Lado and Localidad stay
                // empty until a warehouse is chosen.
                CargaCombo(cbCodigo, "Codigo", "-2");
                return;
            }

            // Modifying: the code stays as it is and the location is shown as saved. Each Value
            // raises ValueChanged, which loads the next level before it is set.
            cbCodigo.Visible = false;
            // For example, barcode 7501, description Tornillo and part T-10 give "7501 - Tornillo
            // (T-10)"; a null or empty part drops the parenthesis.
            txtCodigo.Text = Num_CodigoBarra.ToString() + " - " + Desc_Codigo + (string.IsNullOrEmpty(Id_Cve_Parte) ? "" : " (" + Id_Cve_Parte + ")");
            // If a saved id is not in its freshly loaded list, SelectedRow stays null and the
            // chain stops there, so Validar later rejects the missing localidad.
            cbAlm.Value = Id_Cnsc_Alm;
            cbPasillo.Value = Id_Num_Pasillo;
            cbLado.Value = Id_Cnsc_Lado;
            cbLocalidad.Value = Id_Num_Localidad;
            txtMinimo.Value = Cant_MinEmpaque;
            txtMaximo.Value = Cant_MaxEmpaque;
        }

        /// <summary>
        /// Id_Num_SKU is the value column, so cbCodigo.Value is the SKU read in bGuardar_Click.
        /// Only the description and part columns stay visible.
        /// </summary>
        private void cbCodigo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbCodigo.DisplayMember = "Desc_Codigo";
            cbCodigo.ValueMember = "Id_Num_SKU";
            foreach (UltraGridColumn col_ in cbCodigo.DisplayLayout.Bands[0].Columns)
            {
                switch (col_.Key)
                {
                    case "Desc_Codigo":
                        col_.Header.Caption = "Código";
                        col_.Width = 350;
                        break;
                    case "Id_Cve_Parte":
                        col_.Header.Caption = "Clave";
                        col_.Width = 120;
                        break;
                    default:
                        col_.Hidden = true;
                        break;
                }
            }
        }

        private void cbAlm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Each value member is the id that the next level's CargaCombo receives as its
            // parameter.
            UnaColumna(cbAlm, "Desc_Alm", "Id_Cnsc_Alm", "Almacén");
        }

        private void cbPasillo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UnaColumna(cbPasillo, "Cve_Pas", "Id_Num_Pasillo", "Pasillo");
        }

        private void cbLado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UnaColumna(cbLado, "Cve_Lado", "Id_Cnsc_Lado", "Lado");
        }

        private void cbLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UnaColumna(cbLocalidad, "Coordenada", "Id_Num_Localidad", "Localidad");
        }

        /// <summary>
        /// Shows only the display column of a location combo; the rest stay hidden.
        /// </summary>
        private static void UnaColumna(UltraCombo combo, string pDisplay, string pValue, string pCaption)
        {
            // The value column is hidden as well but still supplies combo.Value.
            combo.DisplayMember = pDisplay;
            combo.ValueMember = pValue;
            foreach (UltraGridColumn col_ in combo.DisplayLayout.Bands[0].Columns)
            {
                if (col_.Key == pDisplay)
                {
                    col_.Header.Caption = pCaption;
                    col_.Width = 250;
                }
                else
                {
                    col_.Hidden = true;
                }
            }
        }

        private void cbAlm_ValueChanged(object sender, EventArgs e)
        {
            // This guard also stops the cascade when clearing a combo leaves it with no selected
            // row.
            if (cbAlm.SelectedRow == null) return;
            // A new warehouse clears every level below it.
            LimpiaCombo(cbPasillo);
            LimpiaCombo(cbLado);
            LimpiaCombo(cbLocalidad);
            // The id is passed as text; a warehouse value of 3 sends "3".
            CargaCombo(cbPasillo, "Pasillo", Convert.ToInt32(cbAlm.Value).ToString());
        }

        private void cbPasillo_ValueChanged(object sender, EventArgs e)
        {
            if (cbPasillo.SelectedRow == null) return;
            // A new aisle keeps the warehouse but clears the side and the location below it.
            LimpiaCombo(cbLado);
            LimpiaCombo(cbLocalidad);
            CargaCombo(cbLado, "Lado", Convert.ToInt32(cbPasillo.Value).ToString());
        }

        private void cbLado_ValueChanged(object sender, EventArgs e)
        {
            if (cbLado.SelectedRow == null) return;
            LimpiaCombo(cbLocalidad);
            // Localidad is the last level and has no ValueChanged handler.
            CargaCombo(cbLocalidad, "Localidad", Convert.ToInt32(cbLado.Value).ToString());
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses
        /// that control. The code is checked only in add mode because the combo is hidden when
        /// modifying.
        /// </summary>
        private bool Validar()
        {
            if (Id_Num_SKU == 0 && cbCodigo.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbCodigo.Focus();
                return false;
            }
            if (cbLocalidad.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar una localidad válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbLocalidad.Focus();
                return false;
            }
            // An empty editor counts as 0. A minimum of 0 is rejected, minimum 5 with maximum 3 is
            // rejected, and maximum equal to minimum passes.
            int minimo = Convert.ToInt32(txtMinimo.Value ?? 0);
            int maximo = Convert.ToInt32(txtMaximo.Value ?? 0);
            if (minimo <= 0)
            {
                MessageBox.Show("Debe de capturar un empaque mínimo mayor a cero.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMinimo.Focus();
                return false;
            }
            if (maximo < minimo)
            {
                MessageBox.Show("El empaque máximo no puede ser menor al mínimo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMaximo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves with "I" when adding and "U" when modifying: SKU, location, minimum and maximum.
        /// The dialog closes with OK only when the reply carries no ERROR.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (!Validar()) return;

            string sOperacion = Id_Num_SKU == 0 ? "I" : "U";
            // When modifying, the stored SKU is sent because the code combo is hidden and unbound.
            int iSKU = Id_Num_SKU == 0 ? Convert.ToInt32(cbCodigo.Value) : Id_Num_SKU;
            // Only the location id is sent; warehouse, aisle and side just narrow down which
            // locations can be chosen.
            int iLocalidad = Convert.ToInt32(cbLocalidad.Value);
            int iMinimo = Convert.ToInt32(txtMinimo.Value);
            int iMaximo = Convert.ToInt32(txtMaximo.Value);

            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string s_Return = dllWMSProPlus.cat_Picking_Compartido_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                    Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, sOperacion,
                    iSKU, iLocalidad, iMinimo, iMaximo);
                // On failure the dialog stays open with its input, so the user can correct it and
                // save again.
                if (s_Return.Contains("ERROR"))
                {
                    MessageBox.Show(s_Return, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show(Id_Num_SKU == 0 ? "Se agrego el código como picking compartido." : "Se modifico el picking compartido del código.", "Picking Compartido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // OK is set only after a reply without ERROR and the confirmation message.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            // Nothing is saved; the caller gets Cancel.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

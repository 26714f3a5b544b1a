/*
 * Links a carrier to a supplier chosen in a combo filled from the service's "Proveedor" list. The
 * constructor stores the values passed in. Load fills the combo and, when IdProv is non-zero,
 * preselects that supplier. Grabar sends the chosen supplier's id to cat_Transportista_pUP; only a
 * successful save closes the dialog with OK, and Salir closes it with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Registers a supplier as carrier (IdProv 0) or changes the supplier of the carrier CveTpta.
    /// </summary>
    public partial class frm_Tpta_Det : Form
    {
        /// <summary>
        /// Decides insert versus update and, when non-zero, which supplier is preselected.
        /// </summary>
        public int IdProv;
        public string NomProveedor;
        /// <summary>
        /// Sent to the service only on an update; on an insert an empty key is sent instead.
        /// </summary>
        public string CveTpta;

        public frm_Tpta_Det(int pIdProv, string pNomProveedor, string pCveTpta)
        {
            InitializeComponent();
            IdProv = pIdProv;
            NomProveedor = pNomProveedor;
            CveTpta = pCveTpta;
        }

        #region "Funciones"

        /// <summary>
        /// Binds the first table of the JSON reply. On an error reply or exception the combo stays
        /// unbound, so no row can be selected and Validar rejects any save.
        /// </summary>
        private void CargaCombos()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wmsPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                      Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Proveedor", "", "");
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                cbProv.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool Validar()
        {
            // Null when no list row is selected, for example when nothing was picked.
            if (cbProv.SelectedRow == null)
            {
                MessageBox.Show("Debe de capturar un proveedor válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbProv.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// "I" registers the chosen supplier as a new carrier (the key is left empty); "U" points
        /// the carrier CveTpta at the chosen supplier.
        /// </summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Value is the selected row's Id_Num_Prov, because InitializeLayout makes that
                // column the ValueMember; Validar has already ensured a row is selected.
                int idProveedor = Convert.ToInt32(cbProv.Value);
                // Decided from the IdProv passed in, not from the choice. Opened with 0, it sends
                // "I" and an empty key. Opened with 12, it sends "U" with CveTpta and the new
                // supplier's id, even when that supplier differs from 12.
                bool nuevo = IdProv == 0;
                string resultado = wmsPlus.cat_Transportista_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                                 Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                                 nuevo ? "I" : "U", idProveedor, nuevo ? "" : CveTpta);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                MessageBox.Show(nuevo ? "Transportista generado." : "Transportista modificado.", "Catálogo de Transportistas", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void frm_Tpta_Det_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            // The combo is loaded before Value is set, because Value selects a row by Id_Num_Prov.
            CargaCombos();

            if (IdProv != 0)
            {
                // If IdProv is not in the loaded list, no row becomes selected and Validar asks
                // for a supplier.
                cbProv.Value = IdProv;
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar() && Grabar())
            {
                // On a failed save the dialog stays open with the choice intact.
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The display and value columns are set here because they exist only once the data is
        /// bound. Id_Num_Prov stays the value even though it is hidden like every column except the
        /// two named below.
        /// </summary>
        private void cbProv_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbProv.DisplayMember = "Nom_Comercial";
            cbProv.ValueMember = "Id_Num_Prov";

            foreach (UltraGridColumn columna in cbProv.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Cve_Prov":
                        columna.Header.Caption = "Clave";
                        columna.Width = 100;
                        break;
                    case "Nom_Comercial":
                        columna.Header.Caption = "Nombre del Proveedor";
                        columna.Width = 350;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        #endregion
    }
}

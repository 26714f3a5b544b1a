/*
 * Adds or edits one pre-embarque locality in a single dialog, with the Id_Num_Localidad passed to
 * the constructor choosing the mode: zero means add, any other value means edit. On load the
 * destination combo is filled from the service, and in edit mode the fields are then filled from
 * the constructor values. Guardar runs Validar and then either Agregar or Modificar. Both send the
 * same service call, differing only in the "I"/"U" flag and the id they pass. Success sets
 * DialogResult to OK, and any failure leaves it unset so the form stays open.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace Control_Logistico.Reverse
{
    public partial class frm_Cat_PreEmbarque_Add : Form
    {
        /// <summary>
        /// Zero selects add mode in both the Load and Guardar handlers; a nonzero value is sent as
        /// the key of the row to update.
        /// </summary>
        public int Id_Num_Localidad;
        public String Descripcion;
        public String Abreviacion;
        public int Id_Num_Destino;

        /// <summary>
        /// Only stores the values; the controls are filled later in the Load handler, once the
        /// combo has rows.
        /// </summary>
        public frm_Cat_PreEmbarque_Add(int pId_Num_Localidad, String pDescripcion, String pAbreviacion, int pId_Num_Destino)
        {
            InitializeComponent();
            Id_Num_Localidad = pId_Num_Localidad;
            Descripcion = pDescripcion;
            Abreviacion = pAbreviacion;
            Id_Num_Destino = pId_Num_Destino;
        }

        private void CargaCombos()
        {
            wmsProPlus.dllWMSProPlus o = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The result comes back as a string, either an error text or JSON for a DataSet;
                // "Destino" picks the catalog to load.
                var V_sResultado = o.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                "Destino",
                "",
                "");
                // Any result containing "ERROR" is treated as failure. The combo then stays empty,
                // so Validar will reject every save.
                if (V_sResultado.Contains("ERROR"))
                {
                    MessageBox.Show(V_sResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(V_sResultado);
                    // Only the first table is bound; the InitializeLayout handler then sets which
                    // columns are shown and used as the value.
                    DataTable dt = ds.Tables[0];
                    cbDestino.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool Validar()
        {
            // Only an empty string fails here, so text of spaces alone passes. Checks stop at the
            // first failure and move focus to that field.
            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una Descripción para la zona de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescripcion.Focus();
                return false;
            }
            else
                if (txtAbrev.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una Abreviación para la zona de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAbrev.Focus();
                return false;
            }
            else
                if (cbDestino.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un destino.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbDestino.Focus();
                return false;
            }



            return true;
        }

        private void Agregar()
        {
            wmsProPlus.dllWMSProPlus o = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Value holds the Id_Num_Destino of the selected row, as set by ValueMember in
                // cbDestino_InitializeLayout.
                int P_iId_Num_Destino = Convert.ToInt32(cbDestino.Value);
                String P_sDesc_Localidad = txtDescripcion.Text;
                String P_sAbrev_Localidad = txtAbrev.Text;

                // "I" marks an insert; the last argument is 0 because an insert has no existing
                // locality id.
                var V_sResultado = o.cat_Localidad_PreEmbarque_s5_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                "I",
                P_iId_Num_Destino,
                P_sDesc_Localidad,
                P_sAbrev_Localidad,
                0);

                if (V_sResultado.Contains("ERROR"))
                {
                    MessageBox.Show(V_sResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Localidad de pre-embarque generada.", "Catálogo de Pre-Embarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes a modally shown form and reports OK to the
                    // caller. The error path above returns without setting it, so the user can
                    // correct and retry.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus o = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                int P_iId_Num_Destino = Convert.ToInt32(cbDestino.Value);
                String P_sDesc_Localidad = txtDescripcion.Text;
                String P_sAbrev_Localidad = txtAbrev.Text;

                // "U" marks an update of the row whose key is Id_Num_Localidad.
                var V_sResultado = o.cat_Localidad_PreEmbarque_s5_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                "U",
                P_iId_Num_Destino,
                P_sDesc_Localidad,
                P_sAbrev_Localidad,
                Id_Num_Localidad);

                if (V_sResultado.Contains("ERROR"))
                {
                    MessageBox.Show(V_sResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Localidad de pre-embarque modificada.", "Catálogo de Pre-Embarque", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Cat_PreEmbarque_Add_Load(object sender, EventArgs e)
        {
            // The combo must be loaded first; setting cbDestino.Value can only pick a row once
            // rows are bound.
            CargaCombos();
            if (Id_Num_Localidad != 0)
            {
                // For example, an edit opened with destination 5 selects the combo row whose
                // Id_Num_Destino is 5.
                cbDestino.Value = Id_Num_Destino;
                txtDescripcion.Text = Descripcion;
                txtAbrev.Text = Abreviacion;
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                // The same zero test used in Load decides between insert and update.
                if (Id_Num_Localidad == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void cbDestino_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rows show Desc_Destino, while Value returns Id_Num_Destino, which Agregar and
            // Modificar read.
            cbDestino.DisplayMember = "Desc_Destino";
            cbDestino.ValueMember = "Id_Num_Destino";

            foreach (UltraGridColumn column in cbDestino.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre del Destino";
                        column.Width = 350;
                        break;

                    // Every other column, including Id_Num_Destino, is hidden but stays available
                    // as the value.
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
    }
}

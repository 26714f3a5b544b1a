/*
 * Looks up output orders for one date and shows them in a three-level grid. Buscar formats the
 * chosen date, asks the dllWMSProPlus service for a JSON-serialized DataSet, links its first three
 * tables with two relations and binds the DataSet to gResultado. Binding fires
 * gResultado_InitializeLayout, which captions, sizes and locks the columns of each band and hides
 * every other column. Changing the date clears the grid until Buscar runs again, and Load copies
 * the form caption into the title label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Surtido
{
    public partial class frm_Orden_Salida : Form
    {
        public frm_Orden_Salida()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives no return value: the outcome is either a bound grid, a cleared grid, or a message
        /// box.
        /// </summary>
        private void Buscar()
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Unboxes the editor value and writes it as eight digits with no separators, so
                // month 3, day 5 ends in "0305". An empty editor makes the unboxing throw, and the
                // outer catch reports that.
                String FecIni = ((DateTime)dtInicial.Value).ToString("yyyyMMdd");

                // Sends the session values held in Globales, the form's Name and the date. The
                // result comes back as one string, either JSON or error text.
                string resultado = dll.ConsultaOrdenSalidaGlobal_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                    Globales.Equipo, Globales.Sesion, this.Name, FecIni);
                // The service reports failure as text, not as an exception. Any reply containing
                // the upper-case word "ERROR" anywhere is shown as it stands, and the grid keeps
                // whatever it showed before.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Expects at least three tables in this order: root level, middle level, detail
                // level. With fewer tables, the indexing below throws into the outer catch.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtOS = ds.Tables[0] as DataTable;
                DataTable dtSKU = ds.Tables[1] as DataTable;
                DataTable dtDestinos = ds.Tables[2] as DataTable;

                // An empty root table clears the grid, whatever the other two tables hold.
                if (dtOS.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }

                // Adding a relation with default constraints throws if a key column is missing, if
                // a parent key repeats, or if a child row has no parent. Any of these clears the
                // grid without a message.
                try
                {
                    // Links the root to the middle table on Id_Num_SKU. The second relation links
                    // the middle to the detail table on the pair (Id_Num_SKU, Id_Fol_OS). These
                    // relations are what give the grid its Bands[1] and Bands[2].
                    ds.Relations.Add("Nivel_01_02", new DataColumn[] { dtOS.Columns["Id_Num_SKU"] }, new DataColumn[] { dtSKU.Columns["Id_Num_SKU"] });
                    ds.Relations.Add("Nivel_02_03", new DataColumn[] { dtSKU.Columns["Id_Num_SKU"], dtSKU.Columns["Id_Fol_OS"] }, new DataColumn[] { dtDestinos.Columns["Id_Num_SKU"], dtDestinos.Columns["Id_Fol_OS"] });

                    // Rows arrive from deserialization in the Added state. AcceptChanges marks
                    // them all Unchanged, so row state afterwards reflects only edits made in the
                    // grid.
                    ds.AcceptChanges();
                    // The grid takes the first table as its root band and walks the relations to
                    // build the child bands.
                    gResultado.DataSource = ds;
                }
                catch
                {
                    gResultado.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Catches service failures, an empty date, a malformed reply and missing tables,
                // and shows the exception message.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Layout for the three bands bound by Buscar; it needs both relations to be present. Users
        /// may copy cells and filter rows, but may not delete rows.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gResultado.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            // Root band: each listed column is read-only, with a fixed caption and width. Every
            // other column, including the Id_Num_SKU relation key, falls to the default branch and
            // is hidden.
            foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Codigo";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripcion";
                        col.Width = 200;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_OS":
                        col.Header.Caption = "Cant. OS";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Destino":
                        col.Header.Caption = "Cant. Destinos";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Saldo_Total_Codigo":
                        col.Header.Caption = "Saldo Total";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Con_Inventario":
                        col.Header.Caption = "Con Inventario";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        // Shown as a check box but with NoEdit, so it cannot be toggled.
                        col.Style = ColumnStyle.CheckBox;
                        break;
                    case "Bit_Valido":
                        col.Header.Caption = "Con Definición";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        col.Style = ColumnStyle.CheckBox;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // Middle band: same approach. Id_Fol_OS stays visible here, while Id_Num_SKU is
            // hidden.
            foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[1].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_OS":
                        col.Header.Caption = "Orden Salida";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_OC":
                        col.Header.Caption = "OS Original";
                        col.Width = 120;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Cliente":
                        col.Header.Caption = "Cliente";
                        col.Width = 120;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_OCStat":
                        col.Header.Caption = "Estatus";
                        col.Width = 150;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_IniOS":
                        col.Header.Caption = "Inicio";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fec_FinOS":
                        col.Header.Caption = "Final";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Destino":
                        col.Header.Caption = "Cant. Destinos";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Saldo_Total_Codigo":
                        col.Header.Caption = "Saldo Total";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // Detail band: Seleccion is the only column across all three bands not set to NoEdit.
            // Together with the EditAndSelectText click action, that makes it the one cell a user
            // can change.
            foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[2].Columns)
            {
                switch (col.Key)
                {
                    case "Seleccion":
                        col.Header.Caption = "Seleccionada";
                        col.Width = 80;
                        col.Style = ColumnStyle.CheckBox;
                        break;
                    case "Nom_Cliente":
                        col.Header.Caption = "Cliente";
                        col.Width = 200;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Destino":
                        col.Header.Caption = "Destino";
                        col.Width = 200;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Saldo":
                        col.Header.Caption = "Saldo";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }


        }

        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
             // Unbinds the grid so rows fetched for the old date are not shown under the new one.
             gResultado.DataSource = null;
        }

        private void frm_Orden_Salida_Load(object sender, EventArgs e)
        {
            // The title label repeats the caption set in the designer.
            lblTitulo.Text = this.Text;
            // Keeps the logo picture box out of the application-wide styling.
            ultraPictureBox1.UseAppStyling = false;
        }
    }
}

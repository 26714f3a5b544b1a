/*
 * Shows the user's own transport units in a grid and lets them add, edit or delete rows, all
 * through the `dllWMSProPlus.cat_Unidad_Transporte_pUP` call. Session values from `Globales` are
 * passed on every call. `CargaGrid` fetches the list with action "L" and binds the first table of
 * the JSON reply. Binding raises `gCatalogo_InitializeLayout`, which keeps only the known columns
 * and turns "Modificar" and "Eliminar" into buttons. Clicking a button reaches
 * `gCatalogo_ClickCellButton`, which either opens `frm_Unidades_Propias_Add` or deletes with
 * action "D". A successful add, edit or delete reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Unidades_Propias : Form
    {
        public frm_Unidades_Propias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a new service object on each call and sends the list request with zero or blank
        /// values for every record field.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rs = dll.cat_Unidad_Transporte_pUP(
                Globales.id_usuario, Globales.Id_Ambiente,
                Globales.Usuario, Globales.Clave,
                Globales.Aplicacion, Globales.Equipo,
                Globales.Sesion, this.Name,
                "L",
                0, "", "", "", 0);

                // Any reply containing "ERROR" anywhere counts as a failure. The text is shown and
                // the grid keeps its current rows.
                if (rs.Contains("ERROR"))
                {
                    MessageBox.Show(rs, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply, or one holding an empty JSON array anywhere, unbinds the grid.
                // Without this, deserializing would have no table to read.
                if (rs.Length == 0 || rs.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // Only the first table of the deserialized `DataSet` is bound. Setting
                // `DataSource` raises `InitializeLayout`.
                DataSet DS = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rs);
                DataTable DT = DS.Tables[0];

                gCatalogo.DataSource = DT;
            }
            catch (Exception ex)
            {
                // Exceptions from the call or from JSON parsing land here, and the grid keeps its
                // previous data.
                MessageBox.Show(ex.Message,
                    "Error de Disponibilidad",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the shared add/edit dialog with id 0 and blank fields. The grid reloads only when
        /// the dialog returns OK.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            frm_Unidades_Propias_Add frm = new frm_Unidades_Propias_Add(0, 0, "", "", "");
            DialogResult R = frm.ShowDialog();

            if (R == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// The title label copies the form caption set in the designer, and the first data load
        /// runs once the form loads.
        /// </summary>
        private void frm_Unidades_Propias_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        /// <summary>
        /// Runs each time a new data source is bound. Every column whose key isn't matched below is
        /// hidden, yet it stays readable from the row's `Cells` collection.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Lets users copy cell ranges, while other multi-cell operations stay off.
            e.Layout.Override.AllowMultiCellOperations =
             AllowMultiCellOperation.Copy;

            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn C in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (C.Key)
                {
                    case "Id_Unidad_Tpte":
                        C.Header.Caption = "No Unidad";
                        C.Width = 80;
                        C.CellActivation = Activation.Disabled;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        // Hidden but kept in the band, because `gCatalogo_ClickCellButton` reads
                        // the unit id from this cell.
                        C.Hidden = true;
                        break;

                    case "Desc_TptaTipoTpte":
                        C.Header.Caption = "Tipo Transporte";
                        C.Width = 200;
                        C.CellActivation = Activation.Disabled;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Num_Unidad":
                        C.Header.Caption = "No Unidad";
                        C.Width = 150;
                        C.CellActivation = Activation.Disabled;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Placas":
                        C.Header.Caption = "Placas";
                        C.Width = 150;
                        C.CellActivation = Activation.Disabled;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Num_Caja":
                        C.Header.Caption = "No Caja";
                        C.Width = 150;
                        C.CellActivation = Activation.Disabled;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;


                    // Always-visible button cells that can't be edited. A click raises
                    // `ClickCellButton` instead of entering edit mode.
                    case "Modificar":
                        C.Header.Caption = "";
                        C.Width = 100;
                        C.CellActivation = Activation.NoEdit;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        C.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        C.Style = ColumnStyle.Button;
                        C.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    case "Eliminar":
                        C.Header.Caption = "";
                        C.Width = 100;
                        C.CellActivation = Activation.NoEdit;
                        C.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        C.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        C.Style = ColumnStyle.Button;
                        C.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    // Includes `Id_Cnsc_TipoTpte`, which is hidden here but still read when a
                    // button is clicked.
                    default:
                        C.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends action "D" with the unit id as the last argument. On success it reports, then
        /// reloads. On an "ERROR" reply it shows that text and does not reload.
        /// </summary>
        private void Eliminar(int Id_Unidad_Tpte)
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rs = dll.cat_Unidad_Transporte_pUP(
                Globales.id_usuario, Globales.Id_Ambiente,
                Globales.Usuario, Globales.Clave,
                Globales.Aplicacion, Globales.Equipo,
                Globales.Sesion, this.Name,
                "D",
                0, "", "", "", Id_Unidad_Tpte);

                if (rs.Contains("ERROR"))
                {
                    MessageBox.Show(rs, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino la unidad de transporte.",
                    "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Error de Disponibilidad",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the clicked row's current values to the dialog, so it opens pre-filled for that
        /// unit. The grid reloads only on OK.
        /// </summary>
        private void Modificar(int Id_Unidad_Tpte, int Id_Cnsc_TipoTpte, string Num_Unidad, string Placas, string Num_Caja)
        {
            frm_Unidades_Propias_Add frm = new frm_Unidades_Propias_Add(Id_Unidad_Tpte, Id_Cnsc_TipoTpte, 
                Num_Unidad, Placas, Num_Caja);
            DialogResult R = frm.ShowDialog();

            if (R == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Reads all five values from the clicked row before looking at the column.
        /// `Convert.ToInt32` would throw on a non-numeric id, and `ToString` would throw if a cell
        /// value were null.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una etiquetadora válida.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                int Id_Unidad_Tpte = Convert.ToInt32(e.Cell.Row.Cells["Id_Unidad_Tpte"].Value);
                int Id_Cnsc_TipoTpte = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_TipoTpte"].Value);
                string Num_Unidad = e.Cell.Row.Cells["Num_Unidad"].Value.ToString();
                string Placas = e.Cell.Row.Cells["Placas"].Value.ToString();
                string Num_Caja = e.Cell.Row.Cells["Num_Caja"].Value.ToString();

                // Deleting needs a Yes in the confirmation box. The prompt shows unit number,
                // plates and box number, each separated by a space.
                if (e.Cell.Column.Key == "Eliminar")
                {
                    DialogResult R = MessageBox.Show("Desea eliminar la unidad de transporte " + Num_Unidad + " " + Placas + " " + Num_Caja + "?",
                    "Confirmar eliminación",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                    if (R == DialogResult.Yes)
                    {
                        Eliminar(Id_Unidad_Tpte);
                    }
                }

                // This check is separate from the delete branch above, and a clicked cell belongs
                // to only one column, so at most one action runs per click.
                if(e.Cell.Column.Key == "Modificar")
                {
                    Modificar(Id_Unidad_Tpte, Id_Cnsc_TipoTpte, Num_Unidad, Placas, Num_Caja);
                }
            }
        }
    }
}

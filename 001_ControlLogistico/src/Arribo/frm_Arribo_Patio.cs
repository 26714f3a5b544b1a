/*
 * Lists the arrivals in the yard and lets the user delete one. On load and on the refresh button,
 * CargaGrid calls the wmsProPlus service with action "L", turns the JSON reply into a DataSet and
 * binds it to the grid. The grid's InitializeLayout handler then renames, sizes and locks the
 * known columns and hides all others. A click on an "Eliminar" cell button asks for confirmation,
 * then calls the same service method with action "E" and the row's Id_Cnsc_Arribo, and reloads the
 * grid on success. Every service call passes the same session values from Globales, plus this
 * form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;

namespace Control_Logistico.Arribo
{
    public partial class frm_Arribo_Patio : Form
    {
        public frm_Arribo_Patio()
        {
            // Builds the controls and wires the Load, Refresh-click, InitializeLayout and
            // ClickCellButton handlers, so none of the methods below runs before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from the service. On a service error or an exception the grid keeps
        /// whatever it showed before; on an empty first table it is cleared.
        /// </summary>
        private void CargaGrid()
        {
            // Each call creates a new client from Globales.Configuracion; nothing is kept between
            // loads.
            wmsProPlus.dllWMSProPlus Querys = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // "L" selects the listing action, and 0 is the arrival id, which the listing does
                // not use. Eliminar sends "E" with a real id through this same method.
                string Salida = Querys.AdministracionArribos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                    "L", 0);

                // An error is detected only by the case-sensitive substring "ERROR" anywhere in
                // the reply. The raw reply text is what the user sees.
                if (Salida.Contains("ERROR"))
                {
                    MessageBox.Show(Salida, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reply must be a JSON object whose properties are tables. If it has no
                // tables, Tables[0] throws, and the catch below reports it.
                DataSet dsConsulta = JsonConvert.DeserializeObject<DataSet>(Salida);
                DataTable dtDatos = dsConsulta.Tables[0];

                // With zero rows the grid is unbound instead of showing an empty table, so it
                // loses its columns until the next non-empty load.
                if (dtDatos.Rows.Count == 0)
                {
                    gArribos.DataSource = null;
                    return;
                }


                // Binds the whole DataSet rather than dtDatos. Binding raises InitializeLayout,
                // which styles only Bands[0].
                gArribos.DataSource = dsConsulta;

            }
            catch (Exception exc)
            {
                // Any failure, including bad JSON or a missing table, lands here with a different
                // dialog title from a service-reported error.
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Arribo_Patio_Load(object sender, EventArgs e)
        {
            // The title label repeats the form's caption, so changing Text in the designer changes
            // both.
            lblTitulo.Text = Text;

            // Turns off application styling for the logo picture box only.
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Runs when a data source is bound. It makes every listed column read-only and hides every
        /// column whose key is not listed, so a new column from the service stays invisible until a
        /// case is added here.
        /// </summary>
        private void gArribos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy several cells but cannot delete rows from the grid itself; deleting
            // goes only through the Eliminar button and the service.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gArribos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gArribos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Only the first band is configured. Keys are matched exactly, including case.
            foreach (UltraGridColumn oColumna in gArribos.DisplayLayout.Bands[0].Columns)
            {
                switch (oColumna.Key)
                {
                    // This column must stay in the result even if hidden, because the button
                    // handler reads the arrival id from it.
                    case "Id_Cnsc_Arribo":
                        oColumna.Header.Caption = "No Arribo";
                        oColumna.Width = 80;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // Format takes effect when the column holds DateTime values, showing
                    // day/month/year with 24-hour time and seconds. A plain string column is shown
                    // unchanged.
                    case "Fec_Arribo":
                        oColumna.Header.Caption = "Fecha Arribo";
                        oColumna.Width = 120;
                        oColumna.Format = "dd/MM/yyyy HH:mm:ss";
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // The Bit_ flags are drawn as checkboxes but are NoEdit, so a click cannot
                    // toggle them.
                    case "Bit_Tpta":
                        oColumna.Header.Caption = "Transportista";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_Prov":
                        oColumna.Header.Caption = "Proveedor";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_Interno":
                        oColumna.Header.Caption = "Interno";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_Embarque":
                        oColumna.Header.Caption = "Embarque";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Id_Fol_Emb":
                        oColumna.Header.Caption = "Embarque";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_TptaTipoTpte":
                        oColumna.Header.Caption = "Tipo Transporte";
                        oColumna.Width = 150;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left; 
                        break;
                    case "Id_Num_Cita":
                        oColumna.Header.Caption = "No Cita";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        oColumna.Header.Caption = "No Proveedor";
                        oColumna.Width = 80;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Id_Cve_Prov":
                        oColumna.Header.Caption = "Cve Proveedor";
                        oColumna.Width = 80;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        oColumna.Header.Caption = "Nombre Proveedor";
                        oColumna.Width = 250;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Cve_Tpta":
                        oColumna.Header.Caption = "Cve Transportista";
                        oColumna.Width = 120;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Cve_Prov_Tpta":
                        oColumna.Header.Caption = "Cve Proveedor-Transportista";
                        oColumna.Width = 150;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Comercial_Tpta":
                        oColumna.Header.Caption = "Nombre Transportista";
                        oColumna.Width = 250;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Nom_Chofer":
                        oColumna.Header.Caption = "Nombre Chofer Interno";
                        oColumna.Width = 250;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Nom_Operador":
                        oColumna.Header.Caption = "Operador";
                        oColumna.Width = 250;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_Unidad":
                        oColumna.Header.Caption = "Unidad";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Placas":
                        oColumna.Header.Caption = "Placas";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_Caja":
                        oColumna.Header.Caption = "Caja";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Imp_Flete":
                        oColumna.Header.Caption = "Flete";
                        oColumna.Width = 100;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Observacion":
                        oColumna.Header.Caption = "Observacion";
                        oColumna.Width = 150;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // The button column gets an empty header and shows its button in every row,
                    // whatever the cell value. Its clicks arrive in gArribos_ClickCellButton.
                    case "Eliminar":
                        oColumna.Header.Caption = "";
                        oColumna.Width = 200;
                        oColumna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        oColumna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        oColumna.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        oColumna.Style = ColumnStyle.Button;
                        oColumna.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        // Hides any column without a case above.
                        oColumna.Hidden = true; //todo el resto estan ocultos
                        break;
                }
            }
        }

        /// <summary>
        /// Asks the service to delete one arrival by id. The user is told of success, and the grid
        /// is reloaded only when the reply has no "ERROR".
        /// </summary>
        private void Eliminar(int Id_Cnsc_Arribo)
        {
            wmsProPlus.dllWMSProPlus Querys = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Same call as the listing, but with action "E" and the id taken from the clicked
                // row.
                string Salida = Querys.AdministracionArribos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                    "E", Id_Cnsc_Arribo);

                if (Salida.Contains("ERROR"))
                {
                    MessageBox.Show(Salida, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Arribo eliminado.", "Eliminar", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading fetches the list again, so the deleted row disappears only if the
                // service no longer returns it.
                CargaGrid();

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised for button-style cells; in this layout only the "Eliminar" column has that style.
        /// </summary>
        private void gArribos_ClickCellButton(object sender, CellEventArgs e)
        {
            // Refuses to act when the active row's Index is -1. The id below is read from the
            // clicked cell's row, not from ActiveRow.
            if (gArribos.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un arribo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Convert.ToInt32 expects a numeric value, for example the value 57 gives 57. A DBNull
            // value would throw here, and no try block surrounds this line.
            int Id_Cnsc_Arribo = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Arribo"].Value);

            // Unknown column keys fall through to the default case and do nothing.
            switch (e.Cell.Column.Key)
            {
                case "Eliminar":
                    // Only an explicit Yes deletes; No or closing the dialog leaves the row
                    // untouched.
                    DialogResult result = MessageBox.Show("Desea eliminar el arribo?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        Eliminar(Id_Cnsc_Arribo);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}

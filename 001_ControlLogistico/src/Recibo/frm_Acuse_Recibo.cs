/*
 * Shows the appointments whose receiving is finished and lets the user act on each one. CargaGrid
 * fetches a JSON DataSet from the warehouse service and binds it to the grid. Its first table
 * holds one row per appointment, its second table holds item rows, and the two are linked by
 * Id_Num_Cita into a master/detail view. InitializeLayout keeps a fixed set of columns in each
 * band and hides the rest. Three button columns per appointment can reopen receiving, generate the
 * acknowledgment, or open a dialog to justify shortages. A successful action reloads the grid.
 * Every service call sends the same session values from Globales plus the form's Name.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Data;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using Newtonsoft.Json;
using InfragisticsWF = Infragistics.Win;

namespace Control_Logistico.Recibo
{
    public partial class frm_Acuse_Recibo : Form
    {     



        public frm_Acuse_Recibo()
        {
            // Builds the controls and attaches the Load, Click, InitializeLayout and
            // ClickCellButton handlers. No data is fetched until the Load event runs.
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid's data source from the service. It is called on load, from the refresh
        /// button, and after each successful action, so the grid shows server state rather than
        /// local edits.
        /// </summary>
        private void CargaGrid()
        {
            // The client is created before the try block, so an exception from its constructor is
            // not handled by this method's catch.
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The service reports failure by returning text that contains "ERROR". In that
                // case the text is shown as is and the grid keeps its previous data source.
                string respuesta = wms.ConsultarCitasFinalizadasRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The order of the tables matters: index 0 is the appointment (master) table and
                // index 1 is the detail table. If the response has fewer than two tables, the
                // indexing throws and the outer catch reports it.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);

                DataTable _dtRoot = ds.Tables[0];
                DataTable _dtDetalle = ds.Tables[1];

                // With no appointments the data source is set to null, which empties the grid. Any
                // detail rows are ignored.
                if (_dtRoot.Rows.Count == 0)
                {
                    gAcuse.DataSource = null;
                    return;
                }

                try
                {
                    // The relation named "Citas" makes the detail rows children of their
                    // appointment, which gives the grid its second band. With default constraints,
                    // Add throws if Id_Num_Cita repeats in the master table, if a detail row
                    // points to a missing appointment, or if a column is absent. The inner catch
                    // then binds the DataSet without the relation.
                    ds.Relations.Add("Citas",
                    new DataColumn[] { _dtRoot.Columns["Id_Num_Cita"] },
                    new DataColumn[] { _dtDetalle.Columns["Id_Num_Cita"] });

                    // Rows loaded by the deserializer are in the Added state. AcceptChanges marks
                    // them Unchanged, so the DataSet carries no pending changes.
                    ds.AcceptChanges();

                    // Assigning the data source makes the grid raise InitializeLayout, where the
                    // bands are formatted.
                    gAcuse.DataSource = ds;

                }
                catch
                {
                    //si no se puede crear la relacion se asigna el dataset sin ella
                    gAcuse.DataSource = ds;
                }
            }
            catch (Exception ex)
            {
                // Covers failures in the service call, deserialization and table indexing. The
                // user gets a message and the grid is left unchanged.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }





        private void frm_Acuse_Recibo_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption set in the designer.
            lblTitulo.Text = this.Text;
            // Turns off application styling so the picture box keeps its own appearance instead of
            // the application-wide style.
            ultraPictureBox1.UseAppStyling = false;


            CargaGrid();
        }

        /// <summary>
        /// Reloads on demand. This is the only way to see server changes made outside this form's
        /// own actions.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        private void gAcuse_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These grid-wide settings let users copy multi-cell selections, stop row deletion and
            // turn on column filtering. All cells are read-only.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gAcuse.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gAcuse.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // Band 0 is the appointment table. Each listed key gets a caption, a width and
            // read-only cells, and any other column falls to the default case and is hidden.
            // Bit_Pendiente and Bit_Justificado are hidden this way but are still read by
            // gAcuse_ClickCellButton.
            foreach (UltraGridColumn col in gAcuse.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_Cita":
                        {
                            col.Header.Caption = "Cita";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Center;
                            break;
                        }
                    case "Id_Num_Prov":
                        {
                            col.Header.Caption = "No Proveedor";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Center;
                            break;
                        }
                    case "Nom_Comercial":
                        {
                            col.Header.Caption = "Nombre Proveedor";
                            col.Width = 250;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Left;
                            break;
                        }
                    case "Fecha_Arribo":
                        {
                            col.Header.Caption = "Fecha Arribo";
                            col.Width = 120;
                            // The date columns show day/month/year and a 24-hour time with
                            // seconds. Sorting still uses the underlying value, not this text.
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Fecha_IniDoc":
                        {
                            col.Header.Caption = "Fecha Inicio Doc";
                            col.Width = 120;
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Fecha_FinDoc":
                        {
                            col.Header.Caption = "Fecha Fin Doc";
                            col.Width = 120;
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Fecha_IniRecibo":
                        {
                            col.Header.Caption = "Fecha Inicio Recibo";
                            col.Width = 120;
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Fecha_FinRecibo":
                        {
                            col.Header.Caption = "Fecha Fin Recibo";
                            col.Width = 120;
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Cant_OC":
                        {
                            col.Header.Caption = "Cant. OC";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Cant_Documentos":
                        {
                            col.Header.Caption = "Cant. Doc.";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }
                    case "Cve_Anden":
                        {
                            col.Header.Caption = "Anden a Asignar";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            break;
                        }

                    // Recibo, Faltantes and Acuse are shown as always-visible cell buttons with
                    // blank headers. NoEdit stops typing in them, and a click raises
                    // ClickCellButton, which decides the action from the column key.
                    case "Recibo":
                        {
                            col.Header.Caption = "";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            col.CellAppearance.TextVAlign = InfragisticsWF.VAlign.Middle;
                            col.Style = ColumnStyle.Button;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;                            
                            break;
                        }
                    case "Faltantes":
                        {
                            col.Header.Caption = "";
                            col.Width = 120;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            col.CellAppearance.TextVAlign = InfragisticsWF.VAlign.Middle;
                            col.Style = ColumnStyle.Button;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                            break;
                        }

                    case "Acuse":
                        {
                            col.Header.Caption = "";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Right;
                            col.CellAppearance.TextVAlign = InfragisticsWF.VAlign.Middle;
                            col.Style = ColumnStyle.Button;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                            break;
                        }

                    default:
                        {
                            // Hiding keeps the column in the band, so its values stay readable
                            // from code.
                            col.Hidden = true;
                            break;
                        }
                }
            }


            // Formato a las columnas del detalle
            foreach (UltraGridColumn col in gAcuse.DisplayLayout.Bands[1].Columns)
            {
                // Band 1 is the detail band created by the "Citas" relation. It formats the item
                // columns the same way and hides the rest.
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        {
                            col.Header.Caption = "Codigo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Center;
                            break;
                        }
                    case "Id_Cve_Parte":
                        {
                            col.Header.Caption = "Parte";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Left;
                            break;
                        }
                    case "Desc_Codigo":
                        {
                            col.Header.Caption = "Descripcion";                            
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Left;
                            break;
                        }
                    case "Cant_Facturada":
                        {
                            col.Header.Caption = "Facturada";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Center;
                            break;
                        }
                    case "Cant_Recibida":
                        {
                            col.Header.Caption = "Recibido";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = InfragisticsWF.HAlign.Center;
                            break;
                        }
                    default:
                        {
                            col.Hidden = true;
                            break;
                        }

                }

            }

        }






        /// <summary>
        /// Asks the service to reopen receiving for one appointment. It shows either the service's
        /// error text or a confirmation, and reloads only on success.
        /// </summary>
        private void ReAbrir(int pCita)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string respuesta = wms.ReAbrirCitaRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCita);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se re-abrio la cita.", "Re-abrir recibo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





        /// <summary>
        /// Requests the receipt acknowledgment for one appointment. The wait cursor covers only the
        /// blocking service call. The cursor is reset both after the call and in the catch, so an
        /// exception does not leave it stuck.
        /// </summary>
        private void Acuse(int pCita)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string respuesta = wms.ga_GeneraAcuse_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCita);
                this.Cursor = Cursors.Default;
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se genero el acuse de la cita.", "Acuse de recibo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





        /// <summary>
        /// Opens the shortage dialog modally for one appointment, passing the provider's number and
        /// name for its use. The grid reloads only when the dialog returns OK, so Cancel or closing
        /// leaves the current rows untouched.
        /// </summary>
        private void Faltantes(int pCita, int pId_Num_Prov, string pNom_Comercial)
        {
            frm_Justifica_Faltantes facturas = new frm_Justifica_Faltantes(pCita, pId_Num_Prov, pNom_Comercial);
            var result = facturas.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }
        }


        /// <summary>
        /// Handles all three button columns. The appointment values are read from the clicked
        /// cell's row (e.Cell.Row), not from ActiveRow, which is only used for the index check.
        /// </summary>
        private void gAcuse_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gAcuse.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una cita válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int _Id_Num_Cita = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Cita"].Value);

            // These flags come from hidden columns. They control whether Acuse and Faltantes do
            // anything.
            bool _Bit_Pendiente = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Pendiente"].Value);
            bool _Bit_Justificado = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Justificado"].Value);
            int _Id_Num_Prov = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Prov"].Value);
            string _Nom_Comercial = e.Cell.Row.Cells["Nom_Comercial"].Value.ToString();

            // Re-abrir recibo
            if (e.Cell.Column.Key == "Recibo")
            {
                // Reopening needs an explicit Yes. Any other answer does nothing.
                DialogResult pregunta = MessageBox.Show("Desea re-abrir el recibo de la cita " + _Id_Num_Cita.ToString() + "?", "Confirmar re-abrir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (pregunta == DialogResult.Yes)
                {
                    ReAbrir(_Id_Num_Cita);
                }
            }

            // Generar acuse
            if (e.Cell.Column.Key == "Acuse")
            {
                // The acknowledgment is blocked only when goods are pending and not justified. For
                // example, pending false gives proceed, pending true with justified true gives
                // proceed, and pending true with justified false shows the error.
                if (_Bit_Pendiente && !_Bit_Justificado)
                {
                    MessageBox.Show("La cita contiene mercancía no recibida sin justificar.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A second confirmation comes after the flag check, so a blocked appointment never
                // reaches this prompt.
                DialogResult pregunta = MessageBox.Show("Desea generar el acuse e recibo de la cita " + _Id_Num_Cita.ToString() + "?", "Generar Acuse", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (pregunta == DialogResult.Yes)
                {
                    Acuse(_Id_Num_Cita);
                }

            }

            // Justificar faltantes
            if (e.Cell.Column.Key == "Faltantes")
            {
                // The shortage dialog opens only in the same pending-and-unjustified case. For any
                // other appointment the click does nothing and shows no message.
                if (_Bit_Pendiente && !_Bit_Justificado)
                {
                    Faltantes(_Id_Num_Cita,_Id_Num_Prov, _Nom_Comercial);
                }

            }
        }
    }
}

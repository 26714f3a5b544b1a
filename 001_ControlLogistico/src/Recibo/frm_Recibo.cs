/*
 * Loads receiving data from the WMS service, shows it as a three-level grid, and lets the user
 * cancel a receiving pallet from a button in the lowest level. Form load and the Refrescar button
 * both call CargaGrid. CargaGrid deserializes the service's JSON into a DataSet of three tables
 * and links them with two relations. The grid turns those relations into bands 0, 1 and 2, and
 * InitializeLayout configures each band's columns. A click on a Cancelar cell asks for
 * confirmation, calls the cancel service and reloads the whole grid. Each service call builds its
 * own client from Globales and passes the session fields plus the form name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;

namespace Control_Logistico.Recibo
{
    public partial class frm_Recibo : Form
    {
        public frm_Recibo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Rebuilds the grid's data source from scratch. It runs at form load, on the Refrescar
        /// button, and after a successful pallet cancellation.
        /// </summary>
        private void CargaGrid()
        {
            // A new client is built for every call. Because it is created before the try, only
            // failures in the call and in parsing below reach this method's catch.
            wmsProPlus.dllWMSProPlus ows = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Sends the session identity from Globales and this form's Name. The reply is a
                // JSON string, or an error text.
                string lsRes = ows.ReciboKilosCita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                    this.Name);

                // Failures come back in the response text, not as exceptions. Any reply containing
                // "ERROR" is shown as is, and the grid keeps whatever it was showing before.
                if (lsRes.Contains("ERROR"))
                {
                    MessageBox.Show(lsRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The JSON must describe at least three tables, in this order: appointments, codes
                // per appointment, and pallets per code. Fewer tables make the indexing below
                // throw, which the outer catch reports.
                DataSet dsRes = JsonConvert.DeserializeObject<DataSet>(lsRes);
                DataTable dt_Citas = dsRes.Tables[0];
                DataTable dt_CodigosCitas = dsRes.Tables[1];
                DataTable dt_ArmadaTarimas = dsRes.Tables[2];
                // With no appointments, the grid is cleared and no relations are built, so
                // InitializeLayout never sees bands 1 and 2.
                if (dt_Citas.Rows.Count == 0) { gRecibo.DataSource = null; return; }

                try
                {
                    // "Citas" joins codes to appointments by Id_Num_Cita. "Codigos" joins pallets
                    // to codes by the pair (Id_Num_Cita, Id_Num_SKU). This Add overload also
                    // creates constraints, so a duplicate parent key or a child row without a
                    // parent throws here.
                    dsRes.Relations.Add("Citas", dt_Citas.Columns["Id_Num_Cita"], dt_CodigosCitas.Columns["Id_Num_Cita"]);
                    dsRes.Relations.Add("Codigos", new DataColumn[] { dt_CodigosCitas.Columns["Id_Num_Cita"], dt_CodigosCitas.Columns["Id_Num_SKU"] },
                                                             new DataColumn[] { dt_ArmadaTarimas.Columns["Id_Num_Cita"], dt_ArmadaTarimas.Columns["Id_Num_SKU"] });
                    // Marks every row as unchanged before binding, so the grid receives the data
                    // with no pending edits.
                    dsRes.AcceptChanges();
                    // Binding the whole DataSet makes the first table band 0 and each relation a
                    // child band. InitializeLayout depends on exactly this shape.
                    gRecibo.DataSource = dsRes;
                }
                catch
                {
                    // A failure while linking tables or binding leaves the grid empty and shows no
                    // message.
                    gRecibo.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                // Catches transport, JSON and table-index failures from the call and parsing
                // above, and shows the exception text.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        private void frm_Recibo_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption set in the designer.
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            // Fills the grid as soon as the form opens, so the user does not have to press
            // Refrescar first.
            CargaGrid();
        }

        /// <summary>
        /// Cancels one receiving pallet, identified by its folio, through the service.
        /// </summary>
        private void Cancelar_Tarima(Int32 pTarimaRecibo)
        {
            wmsProPlus.dllWMSProPlus ows = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Uses the same session arguments as the load call, with the pallet folio added.
                string lsRes = ows.CancelarTarimaRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                    this.Name, pTarimaRecibo);

                // An error reply is shown and the grid is not reloaded, so the pallet stays
                // visible.
                if (lsRes.Contains("ERROR"))
                {
                    MessageBox.Show(lsRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se cancelo la tarima de recibo.", "Cancelar Tarima", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloads everything, so all three bands reflect the cancellation.
                CargaGrid();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        

        /// <summary>
        /// Raised for button-style cells. The only columns set up as buttons are Generar in band 1
        /// and Cancelar in band 2, both supplied by the service data.
        /// </summary>
        private void gRecibo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Rejects an active row whose index is -1 before any cell is read.
            if (this.gRecibo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una tarima de recibo válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Verifica si es la celda GENERAR.
            if (e.Cell.Column.Key == "Generar") return;

            // Reads the pallet folio from the clicked row. After the Generar check, only the
            // Cancelar button in band 2 reaches this point, and that band has Id_Fol_TarimaRecibo.
            Int32 liTarimaRecibo = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_TarimaRecibo"].Value); ;
            // Aca Cancelar Tarima de Recibo
            if (e.Cell.Column.Key == "Cancelar" && liTarimaRecibo != 0)
            {
                // The folio is shown in the prompt. Only a Yes answer leads to the service call; a
                // zero folio never gets this far.
                DialogResult liRes = MessageBox.Show("Desea cancelar la tarima de revibo " + liTarimaRecibo.ToString() + "?", "Cancelar Tarima",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (liRes == DialogResult.Yes)
                {
                    Cancelar_Tarima(liTarimaRecibo);
                }

            }
        }

        /// <summary>
        /// Runs when the grid binds a data source. It sets captions, widths and alignment for the
        /// known columns of each band and hides every other column. A new column added by the
        /// service stays hidden until a case is added for its key.
        /// </summary>
        private void gRecibo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy cells but not paste or clear them. Together with the rules below, the
            // grid is read-only apart from filtering.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            this.gRecibo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gRecibo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;


            // Band 0 holds the appointments table. Keys not listed here, including
            // Id_Num_SKU-style link fields, fall to default and are hidden.
            foreach (UltraGridColumn columna in this.gRecibo.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Num_Cita":
                        columna.Header.Caption = "Cita";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_CitaStat":
                        columna.Header.Caption = "Estatus";
                        columna.Width = 150;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Prov":
                        columna.Header.Caption = "No Proveedor";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        columna.Header.Caption = "Nombre Proveedor";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    
                    case "Cve_Anden":
                        columna.Header.Caption = "Anden a Asignar";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    
                    case "Cant_OC":
                        columna.Header.Caption = "Cant. OC";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    
                    case "Cant_Documentos":
                        columna.Header.Caption = "Cant. Doc.";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    
                    case "Porc_Avance":
                        columna.Header.Caption = "% Avance";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }

            // Band 1 holds the codes table, reached through the "Citas" relation.
            foreach (UltraGridColumn columna in this.gRecibo.DisplayLayout.Bands[1].Columns)
            {
                switch (columna.Key)
                {
                    
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Codigo";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripcion";
                        columna.Width = 200;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Cap_Empaque":
                        columna.Header.Caption = "Cap. Emp.";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Facturada":
                        columna.Header.Caption = "Facturada";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_Recibida":
                        columna.Header.Caption = "Recibido";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Porc_Avance":
                        columna.Header.Caption = "% Avance";
                        columna.Width = 80;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // Shows Generar as a button with an empty header. The click handler returns
                    // early for this key.
                    case "Generar":
                        columna.Header.Caption = "";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        columna.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        // Button style makes a click raise ClickCellButton. Always display draws
                        // the button in every row, not only in the active cell.
                        columna.Style = ColumnStyle.Button;
                        columna.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }

            // Band 2 holds the pallets table, reached through the "Codigos" relation. It exists
            // only when CargaGrid added both relations.
            foreach (UltraGridColumn columna in this.gRecibo.DisplayLayout.Bands[2].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Fol_TarimaRecibo":
                        columna.Header.Caption = "Tarima Recibo";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Codigo";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripcion";
                        columna.Width = 200;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        columna.Header.Caption = "Empaques";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nombre":
                        columna.Header.Caption = "Nombre";
                        columna.Width = 150;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Fec_Movto":
                        columna.Header.Caption = "Fecha Recibo";
                        columna.Width = 120;
                        // Shows the date day first, with a 24-hour clock and seconds.
                        columna.Format = "dd/MM/yyyy HH:mm:ss";
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // This button column drives Cancelar_Tarima through gRecibo_ClickCellButton.
                    case "Cancelar":
                        columna.Header.Caption = "";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        columna.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        columna.Style = ColumnStyle.Button;
                        columna.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }

        }
    }
}

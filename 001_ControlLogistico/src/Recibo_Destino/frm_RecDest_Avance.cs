/*
 * Shows how far receiving at the destination has progressed, as a four-level grid, and lets a
 * received pallet-code line be cancelled. CargaGrid asks the wmsProPlus library for a JSON payload
 * using the session values in Globales. It turns that payload into a DataSet of four tables, links
 * them with three relations and binds the result to the grid. InitializeLayout then picks,
 * captions and formats the visible columns of each band by key. Load, the Refresh button and a
 * successful cancellation all go through CargaGrid, so each one replaces the grid's data with a
 * fresh query.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Data;
using System.Windows.Forms;

namespace Control_Logistico.Recibo_Destino
{
    public partial class frm_RecDest_Avance : Form
    {
        public frm_RecDest_Avance()
        {
            // InitializeComponent creates the controls and hooks up the Load, bRefresh.Click,
            // InitializeLayout and ClickCellButton handlers, so none of the handlers below run
            // until this call has finished.
            InitializeComponent();
        }

        /// <summary>
        /// Builds and binds the grid's whole data source; it is called from Load, from Refresh and
        /// after each successful cancellation. Any failure leaves the grid either unbound or still
        /// showing its earlier data, and the user gets a message box.
        /// </summary>
        private void CargaGrid()
        {
            // A new library object is created for each call from the shared configuration; no
            // instance is kept between loads.
            wmsProPlus.dllWMSProPlus DLL = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends the session credentials and this form's Name and gets back one string.
                // That string is either a JSON DataSet or an error text.
                string Informacion = DLL.AvanceReciboMciaDestino_pUP(
                                       Globales.id_usuario,
                                       Globales.Id_Ambiente,
                                       Globales.Usuario,
                                       Globales.Clave,
                                       Globales.Aplicacion,
                                       Globales.Equipo,
                                       Globales.Sesion,
                                       Name);

                // Errors are detected by a case-sensitive substring search, so any reply with
                // uppercase "ERROR" anywhere in it is shown as an error and nothing is bound.
                if (Informacion.Contains("ERROR"))
                {
                    MessageBox.Show(Informacion, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves the current DataSource in place, so the grid keeps
                    // showing the previous load.
                    return;
                }

                // Json.NET reads each top-level property as a table and infers column types from
                // the values. Tables are then taken by position, so a reply with fewer than four
                // tables throws on the index and reaches the outer catch.
                DataSet Data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(Informacion);

                // =========================
                // TABLAS (CONTROLADAS)
                // =========================
                DataTable Recibo = Data.Tables[0];     // Maestro
                // The positions 0 to 3 must match the relation columns below and the band indexes
                // used in InitializeLayout; reordering tables in the reply breaks both.
                DataTable Marchamos = Data.Tables[1];    // Hijo 1
                DataTable Transferencias = Data.Tables[2];    // Hijo 2
                DataTable Tarimas = Data.Tables[3];    // Hijo 3

                // =========================
                // VALIDAR DATA VACÍA
                // =========================
                if (Recibo.Rows.Count == 0)
                {
                    // An empty master table unbinds the grid even when the child tables have rows,
                    // so an earlier result is cleared instead of left on screen.
                    gInformacion.DataSource = null;
                    return;
                }

                // Each relation is added with constraints. A missing key column, mismatched column
                // types, duplicate parent keys or a child row with no parent makes Add throw. That
                // includes two Transferencias rows with the same (recibo, transferencia, tarima)
                // triple, or a Tarimas row whose triple is absent. The inner catch then leaves the
                // grid empty with no message. The last relation links pallet rows to their
                // transfer by all three columns, not just the receipt folio.
                try
                {
                    // =========================
                    // RELACIONES CORRECTAS
                    // =========================

                    // Recibo -> Marchamos
                    Data.Relations.Add(
                        "Marchamos",
                        new DataColumn[] { Recibo.Columns["Id_Fol_Recibo"] },
                        new DataColumn[] { Marchamos.Columns["Id_Fol_Recibo"] }
                    );

                    // Recibo -> Transferencias
                    Data.Relations.Add(
                        "Transferencias",
                        new DataColumn[] { Recibo.Columns["Id_Fol_Recibo"] },
                        new DataColumn[] { Transferencias.Columns["Id_Fol_Recibo"] }
                    );

                    // Transferencia -> Tarimas (relación compuesta)
                    Data.Relations.Add(
                        "Tarimas",
                        new DataColumn[] { 
            Transferencias.Columns["Id_Fol_Recibo"], 
            Transferencias.Columns["Id_Fol_Transferencia"], 
            Transferencias.Columns["Id_Fol_Tarima"]
        },
                        new DataColumn[] { 
            Tarimas.Columns["Id_Fol_Recibo"], 
            Tarimas.Columns["Id_Fol_Transferencia"], 
            Tarimas.Columns["Id_Fol_Tarima"]
        }
                    );

                    // Deserialized rows start in the Added state; accepting them marks every row
                    // Unchanged, so the bound DataSet holds no pending edits.
                    Data.AcceptChanges();

                    // The grid builds its bands from the relations in the order they were added:
                    // Recibo, Marchamos, Transferencias, Tarimas. InitializeLayout reads Bands[0]
                    // to Bands[3] in that order.
                    gInformacion.DataSource = Data;
                }
                catch
                {
                    // This path shows no message, so a relation failure looks the same to the user
                    // as a receipt with no data.
                    gInformacion.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Catches library faults, malformed JSON and missing tables; the grid keeps
                // whatever it had before.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The header label copies the window caption set in the designer, then the first load
        /// runs.
        /// </summary>
        private void frm_RecDest_Avance_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            // Turning off application styling keeps the logo image from being restyled.
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        /// <summary>
        /// Re-runs the full query; no filter or selection is passed to the library.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Runs when data is bound to the grid. Its effect is that every column it names becomes
        /// read-only but can be activated, and every other column is hidden.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // ================= GLOBAL =================
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            // Rows can be filtered and cells copied, but not deleted, so the grid acts only as a
            // viewer apart from the Cancelar button.
            gInformacion.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            // ================= MAESTRO (RECIBO) =================
            var bndRecibo = gInformacion.DisplayLayout.Bands[0];

            // Columns are an allow-list: the switch matches keys exactly and case-sensitively. A
            // new column from the library stays hidden until a case is added for it.
            foreach (UltraGridColumn col in bndRecibo.Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_Recibo":
                        col.Header.Caption = "Folio Recibo";
                        col.Width = 120;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_RecMciaStat":
                        col.Header.Caption = "Estatus";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_OrigenEmb":
                        col.Header.Caption = "Origen";
                        col.Width = 120;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Destino":
                        col.Header.Caption = "Destino";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_Salida_Origen":
                        col.Header.Caption = "Salida Origen";
                        col.Width = 120;
                        // This display format only affects values read as dates; a column that
                        // arrived as text is shown as it stands.
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Fec_Arribo_Destino":
                        col.Header.Caption = "Fecha Arribo";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Fec_Ini_Recibo":
                        col.Header.Caption = "Fecha Inicio Rec.";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Fec_Fin_Recibo":
                        col.Header.Caption = "Fecha Fin Rec.";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // ================= HIJO 1 (MARCHAMOS) =================
            var bndMarchamos = gInformacion.DisplayLayout.Bands[1];

            // Marchamos band. Its link column Id_Fol_Recibo has no case and is hidden, but it
            // still holds the value the relation uses.
            foreach (UltraGridColumn col in bndMarchamos.Columns)
            {
                switch (col.Key)
                {
                    case "Id_Cve_MarchamoOrigen":
                        col.Header.Caption = "Marchamo Origen";
                        col.Width = 120;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cve_MarchamoConfirmado":
                        col.Header.Caption = "Marchamo Confirmado";
                        col.Width = 120;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Bit_Confirmado":
                        col.Header.Caption = "Confirmado";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        // The Bit_ flags are drawn as check boxes. Because the cells are
                        // ActivateOnly they cannot be toggled, so the flags can only change on the
                        // server side.
                        col.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Agregado":
                        col.Header.Caption = "Agregado";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Violado":
                        col.Header.Caption = "Violado";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.Style = ColumnStyle.CheckBox;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // ================= HIJO 2 (TRANSFERENCIAS) =================
            var bndTransferencias = gInformacion.DisplayLayout.Bands[2];

            // Transferencias band: per-pallet totals for each transfer. Its Id_Fol_Tarima is part
            // of the three-column key that links it to the Tarimas band.
            foreach (UltraGridColumn col in bndTransferencias.Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_Transferencia":
                        col.Header.Caption = "Transferencia";
                        col.Width = 120;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Id_Fol_Tarima":
                        col.Header.Caption = "Tarima";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "CantTot_BtosTransf":
                        col.Header.Caption = "Cant. Transfer.";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "CantTot_BtosRecib":
                        col.Header.Caption = "Cant. Recibida";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "CantTot_BtosFaltantes":
                        col.Header.Caption = "Cant. Faltante";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "CantTot_BtosDanados":
                        col.Header.Caption = "Cant. Dañados";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "CantTot_BtosSobrantes":
                        col.Header.Caption = "Cant. Sobrante";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // ================= HIJO 3 (TARIMAS) =================
            var bndTarimas = gInformacion.DisplayLayout.Bands[3];

            // Tarimas band: the code lines on each pallet. Id_Fol_Recibo and Id_Num_SKU are hidden
            // here but are still read by the button handler.
            foreach (UltraGridColumn col in bndTarimas.Columns)
            {
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Codigo";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_Codigo":
                        col.Header.Caption = "Descripcion";
                        col.Width = 200;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Cant_BtosTransf":
                        col.Header.Caption = "Empaques";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cap_Emp":
                        col.Header.Caption = "Cap. Emp.";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Cant_BtosRecib":
                        col.Header.Caption = "Cant. Recibida";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cant_BtosFaltantes":
                        col.Header.Caption = "Cant. Faltante";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cant_BtosDanados":
                        col.Header.Caption = "Cant. Dañados";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cant_BtosSobrantes":
                        col.Header.Caption = "Cant. Sobrante";
                        col.Width = 150;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Bit_Recibido":
                        col.Header.Caption = "Recibido";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.Style = ColumnStyle.CheckBox;
                        break;

                    // A Cancelar column must come in the library data for this button to appear.
                    // The button is drawn on every row, received or not, and clicking it raises
                    // ClickCellButton.
                    case "Cancelar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    case "Usuario":
                        col.Header.Caption = "Usuario";
                        col.Width = 200;
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_Movto":
                        col.Header.Caption = "Fecha Recibo";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Cancels receipt of one pallet-code line. It is called only from the button handler,
        /// after the user confirms.
        /// </summary>
        private void Cancelar(int pFolio, int pTarima, int pSKU)
        {
            wmsProPlus.dllWMSProPlus DLL = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The library method name is used exactly as the library declares it. Folio,
                // pallet and SKU are passed after the same session values that CargaGrid sends.
                string Informacion = DLL.CanelarTarimaCodigoReciboDestino_pUP(
                                       Globales.id_usuario,
                                       Globales.Id_Ambiente,
                                       Globales.Usuario,
                                       Globales.Clave,
                                       Globales.Aplicacion,
                                       Globales.Equipo,
                                       Globales.Sesion,
                                       Name,
                                       pFolio,
                                       pTarima,
                                       pSKU);

                // This is the same substring check as in CargaGrid. On error the grid is not
                // reloaded, so it still shows the line as received.
                if (Informacion.Contains("ERROR"))
                {
                    MessageBox.Show(Informacion, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se cancelo el recibo de la tarima-código.", "Avance del Recibo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading rebuilds the whole DataSet so that Bit_Recibido and the band totals
                // reflect the cancellation.
                CargaGrid();
            }
            catch (Exception ex)
            {
                // A thrown exception skips the reload.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised for a button cell in any band; only the Tarimas band defines one. All five cell
        /// lookups run before the column key is checked. So any button column added to another band
        /// needs the same keys there, or the lookup fails.
        /// </summary>
        private void gInformacion_ClickCellButton(object sender, CellEventArgs e)
        {
            // The guard tests the grid's active row, not e.Cell.Row. An active row whose Index is
            // -1 gets an error message and nothing is cancelled.
            if (gInformacion.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un folio de recibo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // These cells must hold numeric values; a DBNull makes Convert.ToInt32 throw, and
                // this handler has no catch.
                int folio = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Recibo"].Value);
                int tarima = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Tarima"].Value);
                int idSKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
                string descSKU = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                // Bit_Recibido decides whether a cancellation is offered at all.
                bool bRecibido = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Recibido"].Value);

                if (e.Cell.Column.Key == "Cancelar")
                {
                    // A click on a line that was never received does nothing and shows no message.
                    if (bRecibido)
                    {
                        // For example, tarima 15 with description "X" asks "Desea cancelar el
                        // recibo de la tarima  15 del código X ?". The double space comes from the
                        // literal.
                        DialogResult Opcion = MessageBox.Show("Desea cancelar el recibo de la tarima  " + tarima.ToString() + " del código " + descSKU + " ?", "Cancelar Recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (Opcion == DialogResult.Yes)
                        {
                            // Only Yes goes on to cancel; No closes the prompt and leaves the data
                            // untouched.
                            Cancelar(folio, tarima, idSKU);
                        }
                    }
                }
            }
        }
    }
}

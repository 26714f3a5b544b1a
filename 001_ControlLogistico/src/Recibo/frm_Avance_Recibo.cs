/*
 * Shows receiving progress for appointments in a three-level grid: appointments, their codes, and
 * the receiving pallets under each code. CargaGrid asks the wmsProPlus service for a JSON DataSet,
 * links its three tables with two relations and binds the result to gAvance.
 * gAvance_InitializeLayout then shapes each of the three bands by column key. A button cell in the
 * pallet band leads to Cancelar_Tarima, which calls the service and reloads the grid. Every
 * service call passes the same session values from Globales plus the form Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;

namespace Control_Logistico.Recibo;

public partial class frm_Avance_Recibo : Form
{
    /// <summary>
    /// InitializeComponent wires the Load, Click, InitializeLayout and ClickCellButton handlers
    /// used below, so it must run before the form is shown.
    /// </summary>
    public frm_Avance_Recibo()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Rebuilds the grid's data from the service; called on load, on refresh and after a pallet is
    /// cancelled, and every call replaces the whole data source.
    /// </summary>
    private void CargaGrid()
    {
        // A new service client is created on each call from the shared configuration.
        var Obj = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
        try
        {
            var BD = Obj.AvanceReciboCita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name);
            // Any response containing the text ERROR is taken as an error message; it is shown and
            // the grid keeps its previous data source.
            if (BD.Contains("ERROR"))
            {
                MessageBox.Show(BD, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The JSON must hold at least three tables in this order; with fewer, the index throws
            // and the outer catch shows its message.
            var lDs = JsonConvert.DeserializeObject<DataSet>(BD);
            var CitasTable = lDs.Tables[0];
            var CodigosTable = lDs.Tables[1];
            var TarimasTable = lDs.Tables[2];

            // With no appointments the grid is cleared and no relations are built, so the child
            // tables are ignored even if they have rows.
            if (CitasTable.Rows.Count == 0)
            {
                gAvance.DataSource = null;
                return;
            }

            // Failures while building the relations are handled here rather than by the outer
            // catch.
            try
            {
                // Appointment to code by Id_Num_Cita. With default constraint creation, duplicate
                // appointment keys, a code whose appointment is absent, or a missing column makes
                // this throw.
                lDs.Relations.Add("Citas", new[] { CitasTable.Columns["Id_Num_Cita"] },
                    new[] { CodigosTable.Columns["Id_Num_Cita"] });
                // Code to pallet on the composite key (Id_Num_Cita, Id_Num_SKU), so a pallet only
                // appears under the code with both the same appointment and the same SKU. These
                // two relations produce Bands[1] and Bands[2], which gAvance_InitializeLayout
                // indexes by position.
                lDs.Relations.Add("Codigos", new[] { CodigosTable.Columns["Id_Num_Cita"], CodigosTable.Columns["Id_Num_SKU"] },
                    new[] { TarimasTable.Columns["Id_Num_Cita"], TarimasTable.Columns["Id_Num_SKU"] });
                // Marks all loaded rows as unchanged, since this data is only displayed.
                lDs.AcceptChanges();
                gAvance.DataSource = lDs;
            }
            catch
            {
                // Any relation failure leaves an empty grid without telling the user.
                gAvance.DataSource = null;
            }
        }
        catch (Exception t)
        {
            // Covers service-call, deserialization and table-index failures.
            MessageBox.Show(t.Message, "Error de Disponibilidad",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// The window caption becomes the header title, and the logo is excluded from application
    /// styling before the first load.
    /// </summary>
    private void frm_Avance_Recibo_Load(object sender, EventArgs e)
    {
        lblTitulo.Text = Text;
        ultraPictureBox1.UseAppStyling = false;
        CargaGrid();
    }

    /// <summary>
    /// Re-queries the service; there is no automatic refresh.
    /// </summary>
    private void bRefresh_Click(object sender, EventArgs e)
    {
        CargaGrid();
    }

    /// <summary>
    /// Runs when the grid builds its layout for the bound DataSet and sets each band as a
    /// whitelist: listed columns get a caption, width, alignment and read-only cells, and every
    /// other column is hidden. It assumes three bands exist.
    /// </summary>
    private void gAvance_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        // Users may copy cells but not delete rows, and may filter rows.
        e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
        gAvance.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
        gAvance.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

        // Band 0 holds the appointment table: appointment, status, supplier, dock and progress
        // figures.
        foreach (var column in gAvance.DisplayLayout.Bands[0].Columns)
            switch (column.Key)
            {
                case "Id_Num_Cita":
                    column.Header.Caption = "Cita";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Desc_CitaStat":
                    column.Header.Caption = "Estatus";
                    column.Width = 150;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Id_Num_Prov":
                    column.Header.Caption = "No Proveedor";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Nom_Comercial":
                    column.Header.Caption = "Nombre Proveedor";
                    column.Width = 250;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Cve_Anden":
                    column.Header.Caption = "Anden a Asignar";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                case "Cant_OC":
                    column.Header.Caption = "Cant. OC";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                case "Cant_Documentos":
                    column.Header.Caption = "Cant. Doc.";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                case "Porc_Avance":
                    column.Header.Caption = "% Avance";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                default:
                    column.Hidden = true;
                    break;
            }

        // Band 1 holds the code rows reached through the Citas relation; Porc_Avance here is the
        // per-code progress, not the appointment's.
        foreach (var column in gAvance.DisplayLayout.Bands[1].Columns)
            switch (column.Key)
            {
                case "Num_CodigoBarra":
                    column.Header.Caption = "Codigo";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Id_Cve_Parte":
                    column.Header.Caption = "Parte";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Desc_Codigo":
                    column.Header.Caption = "Descripcion";
                    column.Width = 200;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Cap_Empaque":
                    column.Header.Caption = "Cap. Emp.";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                case "Cant_Facturada":
                    column.Header.Caption = "Facturada";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Cant_Recibida":
                    column.Header.Caption = "Recibido";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Porc_Avance":
                    column.Header.Caption = "% Avance";
                    column.Width = 80;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                default:
                    column.Hidden = true;
                    break;
            }

        // Band 2 holds the pallet rows reached through the Codigos relation.
        foreach (var column in gAvance.DisplayLayout.Bands[2].Columns)
            switch (column.Key)
            {
                case "Id_Fol_TarimaRecibo":
                    column.Header.Caption = "Tarima Recibo";
                    column.Width = 120;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Num_CodigoBarra":
                    column.Header.Caption = "Codigo";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Id_Cve_Parte":
                    column.Header.Caption = "Parte";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Desc_Codigo":
                    column.Header.Caption = "Descripcion";
                    column.Width = 200;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Cant_Empaque":
                    column.Header.Caption = "Empaques";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Center;
                    break;
                case "Nombre":
                    column.Header.Caption = "Nombre";
                    column.Width = 150;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Left;
                    break;
                case "Fec_Movto":
                    column.Header.Caption = "Fecha Recibo";
                    column.Width = 120;
                    // Shows the receiving date with day first and 24-hour time, down to seconds.
                    column.Format = "dd/MM/yyyy HH:mm:ss";
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    break;
                // This column is drawn as an always-visible button with an empty header; clicks
                // reach gAvance_ClickCellButton instead of editing the cell.
                case "Cancelar":
                    column.Header.Caption = "";
                    column.Width = 100;
                    column.CellActivation = Activation.NoEdit;
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    column.CellAppearance.TextVAlign = VAlign.Middle;
                    column.Style = ColumnStyle.Button;
                    column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    break;
                default:
                    column.Hidden = true;
                    break;
            }
    }

    /// <summary>
    /// Cancels one receiving pallet by its folio through the service and then reloads the whole
    /// grid so the change shows.
    /// </summary>
    private void Cancelar_Tarima(int pTarimaRecibo)
    {
        var Obj = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
        try
        {
            var BD = Obj.CancelarTarimaRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, pTarimaRecibo);
            // Same rule as in CargaGrid: a response containing ERROR is shown and nothing is
            // reloaded.
            if (BD.Contains("ERROR"))
            {
                MessageBox.Show(BD, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Se cancelo la tarima de recibo.", "Cancelar Tarima", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            // Reload only after a successful cancel; this discards any expanded or filtered state
            // of the grid.
            CargaGrid();
        }
        catch (Exception t)
        {
            MessageBox.Show(t.Message, "Error de Disponibilidad",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Handles button cells; only the Cancelar column of the pallet band is drawn as a button in
    /// the layout above.
    /// </summary>
    private void gAvance_ClickCellButton(object sender, CellEventArgs e)
    {
        // Rejects the click when the grid reports no valid active row.
        if (gAvance.ActiveRow.Index == -1)
        {
            MessageBox.Show("Debe de seleccionar una tarima de recibo válida.", "Error", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        // Reads the pallet folio from the clicked row, not from the active row.
        var tarimaRecibo = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_TarimaRecibo"].Value);
        // Both the Cancelar column and a non-zero folio are needed before anything is asked; a
        // folio of 0 does nothing.
        if (e.Cell.Column.Key == "Cancelar" && tarimaRecibo != 0)
        {
            // Cancellation runs only after the user answers Yes; No just closes the dialog.
            var rest = MessageBox.Show("Desea cancelar la tarima de revibo " + tarimaRecibo + "?",
                "Cancelar Tarima", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (rest == DialogResult.Yes) Cancelar_Tarima(tarimaRecibo);
        }
    }
}

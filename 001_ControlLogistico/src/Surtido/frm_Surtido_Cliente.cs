/*
 * Lets the user pick a client and a date range, fetch that client's pending outbound orders from
 * the wmsProPlus service as a three-level hierarchy, tick rows and send the ticked ones back to be
 * filled. Every service call goes through a dllWMSProPlus built from Globales.Configuracion with
 * the session values in Globales, and returns a string that is either an error text or a JSON
 * DataSet. Stipo holds the chosen grouping (1, 2 or 3). Buscar, gResultado_InitializeLayout and
 * bSurtir_Click must all read the same Stipo value, because each of them uses it to pick key
 * columns and band layouts. Any change to a filter clears the grid, so a later Surtir never works
 * on rows fetched with other filters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using wmsProPlus;
using Newtonsoft.Json;
using Control_Logistico;

namespace Control_Logistico.Surtido
{
    public partial class frm_Surtido_Cliente : Form
    {
        /// <summary>
        /// Grouping order of the result hierarchy: 1 is order, client, code; 2 is client, code,
        /// order; 3 is code, order, client. It is set from uosTipo's index plus one, and it selects
        /// the relation keys in Buscar, the band layouts and the Nivel names sent by Surtir.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// Inventory flag sent as 0 or 1 to both the query and the save call; Load sets it to 0.
        /// </summary>
        public int considerar_inventario;

        /// <summary>
        /// InitializeComponent creates the controls and wires their events, including Load. Default
        /// state and the client list are set up in the Load handler.
        /// </summary>
        public frm_Surtido_Cliente()
        {
            InitializeComponent();
        }

        private void frm_Surtido_Cliente_Load(object sender, EventArgs e)
        {
            // Reuses the window caption as the large heading inside the group box.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            // Clears the option checks first, so only the item set below ends up checked when the
            // form opens.
            uosTipo.Items[0].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;

            // Starts in order, client, code grouping, matching the first option item checked on
            // the next line.
            Stipo = 1;
            uosTipo.Items[0].CheckState = CheckState.Checked;

            considerar_inventario = 0;
            ckInv.Checked = false;

            // Loads the client list last. Binding it raises cbCliente_InitializeLayout, which sets
            // the display and value columns.
            CargaComboCliente();
        }

        /// <summary>
        /// Maps the option index 0, 1 or 2 to Stipo 1, 2 or 3. It re-checks only the chosen item
        /// and clears the grid, because the bands shown were laid out for the old grouping. An
        /// index of -1 (no item checked) changes nothing.
        /// </summary>
        private void uosTipo_ValueChanged(object sender, EventArgs e)
        {
            if (uosTipo.CheckedIndex == 0)
            {
                uosTipo.Items[0].CheckState = CheckState.Checked;
                uosTipo.Items[1].CheckState = CheckState.Unchecked;
                uosTipo.Items[2].CheckState = CheckState.Unchecked;
                // The current result was built with relations for the old Stipo, so it is dropped
                // and must be fetched again with Buscar.
                gResultado.DataSource = null;
                Stipo = 1;
            }
            if (uosTipo.CheckedIndex == 1)
            {
                uosTipo.Items[0].CheckState = CheckState.Unchecked;
                uosTipo.Items[1].CheckState = CheckState.Checked;
                uosTipo.Items[2].CheckState = CheckState.Unchecked;
                gResultado.DataSource = null;
                Stipo = 2;
            }
            if (uosTipo.CheckedIndex == 2)
            {
                uosTipo.Items[0].CheckState = CheckState.Unchecked;
                uosTipo.Items[1].CheckState = CheckState.Unchecked;
                uosTipo.Items[2].CheckState = CheckState.Checked;
                gResultado.DataSource = null;
                Stipo = 3;
            }
        }

        /// <summary>
        /// Fills cbCliente from the service. On an error reply or any exception it shows a message
        /// and leaves the combo unbound.
        /// </summary>
        private void CargaComboCliente()
        {
            dllWMSProPlus miFn = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string msj;
                // The "Cliente" argument asks the generic combo loader for client rows. The form
                // name is passed along with the session values in every call in this file.
                msj = miFn.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Cliente", "", "");
                // The service reports failures as text that contains "ERROR" rather than by
                // throwing, so the reply is checked before any JSON parse.
                if (msj.Contains("ERROR"))
                {
                    MessageBox.Show(msj, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first table of the reply is used. Its Nom_Cliente and Id_Num_Cliente
                // columns are the ones cbCliente_InitializeLayout relies on.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(msj);
                DataTable dt = ds.Tables[0];

                cbCliente.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the order query for the selected client and date range and binds the result to
        /// gResultado as a three-band hierarchy. An error reply or an exception shows a message. An
        /// empty first table, or relations that cannot be built, clears the grid without any
        /// message. Called from bBuscar_Click and again after a successful save.
        /// </summary>
        private void Buscar()
        {
            dllWMSProPlus miFn = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                int Id_Num_Cliente;
                DateTime Fec_Inicial;
                DateTime Fec_Final;
                string msj;
                string str_Fec_Inicial, str_Fec_Final;

                // cbCliente.Value comes from the ValueMember Id_Num_Cliente. The callers have
                // already checked that a row is selected.
                Id_Num_Cliente = Convert.ToInt32(cbCliente.Value);
                // A null date value makes this cast throw. The outer catch then shows the message.
                Fec_Inicial = (DateTime)dtInicial.Value;
                Fec_Final = (DateTime)dtFinal.Value;

                // Dates travel as eight-digit year, month, day text. The same format is used again
                // in bSurtir_Click, so the save gets the same range the query used.
                str_Fec_Inicial = Fec_Inicial.ToString("yyyyMMdd");
                str_Fec_Final = Fec_Final.ToString("yyyyMMdd");

                // Stipo and considerar_inventario go to the server. The server decides how the
                // three returned tables are grouped, and those tables must match the relations
                // built below for the same Stipo.
                msj = miFn.ConsultaOrdenSalida_Cliente_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Cliente, str_Fec_Inicial, str_Fec_Final, Stipo, considerar_inventario);

                if (msj.Contains("ERROR"))
                {
                    MessageBox.Show(msj, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(msj);
                DataTable dtNivel01;
                DataTable dtNivel02;
                DataTable dtNivel03;

                // The reply must hold at least three tables. With fewer, these lines throw and the
                // outer catch shows the error.
                dtNivel01 = ds.Tables[0];
                dtNivel02 = ds.Tables[1];
                dtNivel03 = ds.Tables[2];

                // Only the first level is checked for emptiness: with no top rows there is nothing
                // to show, so no relations are built.
                if (dtNivel01.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }
                // The inner catch turns any failure in building the relations into an empty grid
                // without a message. Adding a relation also adds constraints by default, so
                // duplicate parent keys or child rows that have no matching parent make Add throw.
                try
                {
                    // Order grouping: orders link to clients by order folio, and clients link to
                    // codes by the pair of order folio and client, so the same client under two
                    // orders gets separate code lists.
                    if (Stipo == 1)
                    {
                        ds.Relations.Add("Nivel_01_02", new DataColumn[] { dtNivel01.Columns["Id_Fol_OS"] }, new DataColumn[] { dtNivel02.Columns["Id_Fol_OS"] });
                        ds.Relations.Add("Nivel_02_03", new DataColumn[] { dtNivel02.Columns["Id_Fol_OS"], dtNivel02.Columns["Id_Num_Cliente"] }, new DataColumn[] { dtNivel03.Columns["Id_Fol_OS"], dtNivel03.Columns["Id_Num_Cliente"] });
                        // Marks every row Unchanged, so the bound data starts with no pending
                        // changes before the user ticks Seleccion cells.
                        ds.AcceptChanges();
                    }
                    // Client grouping: clients link to codes by client id, and codes link to
                    // orders by the pair of client and SKU.
                    if (Stipo == 2)
                    {
                        ds.Relations.Add("Nivel_01_02", new DataColumn[] { dtNivel01.Columns["Id_Num_Cliente"] }, new DataColumn[] { dtNivel02.Columns["Id_Num_Cliente"] });
                        ds.Relations.Add("Nivel_02_03", new DataColumn[] { dtNivel02.Columns["Id_Num_Cliente"], dtNivel02.Columns["Id_Num_SKU"] }, new DataColumn[] { dtNivel03.Columns["Id_Num_Cliente"], dtNivel03.Columns["Id_Num_SKU"] });
                        ds.AcceptChanges();
                    }
                    // Code grouping: SKUs link to orders by SKU id, and orders link to clients by
                    // the pair of SKU and order folio.
                    if (Stipo == 3)
                    {
                        ds.Relations.Add("Nivel_01_02", new DataColumn[] { dtNivel01.Columns["Id_Num_SKU"] }, new DataColumn[] { dtNivel02.Columns["Id_Num_SKU"] });
                        ds.Relations.Add("Nivel_02_03", new DataColumn[] { dtNivel02.Columns["Id_Num_SKU"], dtNivel02.Columns["Id_Fol_OS"] }, new DataColumn[] { dtNivel03.Columns["Id_Num_SKU"], dtNivel03.Columns["Id_Fol_OS"] });
                        ds.AcceptChanges();
                    }

                    // Binding a DataSet with these two relations shows the first table as band 0
                    // and each relation as the next child band. It also raises
                    // gResultado_InitializeLayout, which reads the same Stipo to lay out Bands 0
                    // to 2.
                    gResultado.DataSource = ds;
                }
                catch
                {
                    gResultado.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Lays out the three bands for the current Stipo. In each band only the listed columns
        /// stay visible, and every other column, including the key columns, is hidden. Seleccion is
        /// the one column left editable, shown as a check box. All other visible columns are
        /// read-only.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy a block of cells, but multi-cell paste or clear is not allowed.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            // Disable delete via the DELETE key.
            //
            gResultado.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

            // Shows the row filter UI in the headers of all bands.
            this.gResultado.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            // Order grouping: band 0 shows the order totals, band 1 the clients of each order, and
            // band 2 the code lines with their saldo.
            if (Stipo == 1)
            {
                // Hidden key columns such as Id_Fol_OS in the child bands and Id_Num_Cliente keep
                // their values, and bSurtir_Click reads them from the cells.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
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

                        default:
                            col.Hidden = true;
                            break;
                    };

                }

                // Second level for order grouping: one row per client (Desc_Destino) under an
                // order, with code count and total saldo.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            col.Header.Caption = "Cliente";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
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
                    };
                }

                // Third level for order grouping: the individual codes of that order and client.
                // Ticks here become the third value sent by Surtir.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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
                        case "Saldo":
                            col.Header.Caption = "Saldo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    };
                }
            }

            // Client grouping: band 0 shows the clients, band 1 the codes for each client with
            // their order counts, and band 2 the orders that carry each code.
            if (Stipo == 2)
            {
                // Top level for client grouping. bSurtir_Click reads the hidden Id_Num_Cliente as
                // the first value.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            col.Header.Caption = "Cliente";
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
                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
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

                        default:
                            col.Hidden = true;
                            break;
                    };

                }

                // Second level for client grouping: codes under a client. Their hidden Id_Num_SKU
                // is the second value sent by Surtir.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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
                    };
                }

                // Third level for client grouping: the orders that hold that client's code, with
                // order dates, status and saldo.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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
                        case "Saldo":
                            col.Header.Caption = "Saldo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    };
                }
            }

            // Code grouping: band 0 shows the codes, band 1 the orders that contain each code, and
            // band 2 the clients of each order for that code.
            if (Stipo == 3)
            {
                // Top level for code grouping. bSurtir_Click reads the hidden Id_Num_SKU as the
                // first value.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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

                        default:
                            col.Hidden = true;
                            break;
                    };
                }

                // Second level for code grouping: the orders holding the code, with their
                // destination count and total saldo for that code.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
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
                    };
                }

                // Third level for code grouping: the clients (Desc_Destino) of the order. Their
                // hidden Id_Num_Cliente is the third value sent by Surtir.
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (col.Key)
                    {
                        case "Seleccion":
                            col.Header.Caption = "Seleccionada";
                            col.Width = 80;
                            col.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            col.Header.Caption = "Cliente";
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
                    };
                }
            }
        }

        /// <summary>
        /// Runs the query only after a client row is chosen in the combo. Text typed into the combo
        /// that matches no row leaves SelectedRow null.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (cbCliente.SelectedRow == null)
            {
                MessageBox.Show("Debe de selecionar un cliente válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbCliente.Focus();
                return;
            }

            Buscar();
        }

        /// <summary>
        /// Walks the ticked rows in the grid and builds a selection table from them. It sends that
        /// table with the current filters to the save service, shows the folio the service returns,
        /// then runs the query again. Each step that finds nothing to send stops with a message and
        /// calls nothing.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            if (cbCliente.SelectedRow == null)
            {
                MessageBox.Show("Debe de selecionar un cliente válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbCliente.Focus();
                return;
            }

            // gResultado.Rows holds only band 0 rows, so this is empty when the grid is unbound or
            // the last query returned no top rows.
            if (gResultado.Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Commits any cell still in edit mode, such as a check box that was just clicked, so
            // the Seleccion values read below match what the user sees.
            gResultado.UpdateData();

            int Id_Num_Cliente;
            string Nivel_01;
            string Nivel_02;
            string Nivel_03;
            DataSet data = new DataSet();
            int Valor_01 = 0;
            int Valor_02 = 0;
            int Valor_03 = 0;

            Id_Num_Cliente = Convert.ToInt32(cbCliente.Value);

            // Each level is sent with a name that tells the server which id its value holds. The
            // names follow the same order as the Stipo grouping.
            Nivel_01 = string.Empty;
            Nivel_02 = string.Empty;
            Nivel_03 = string.Empty;
            if (Stipo == 1)
            {
                Nivel_01 = "Orden_Salida";
                Nivel_02 = "Cliente";
                Nivel_03 = "codigo";
            }
            if (Stipo == 2)
            {
                Nivel_01 = "Cliente";
                Nivel_02 = "codigo";
                Nivel_03 = "Orden_Salida";
            }
            if (Stipo == 3)
            {
                Nivel_01 = "codigo";
                Nivel_02 = "Orden_Salida";
                Nivel_03 = "Cliente";
            }

            // The columns are added without a type, so they hold strings, and the integer ids and
            // the 0 placeholders are stored as text.
            data.Tables.Add("Sel");
            data.Tables["Sel"].Columns.Add("Nivel_01");
            data.Tables["Sel"].Columns.Add("Valor_01");
            data.Tables["Sel"].Columns.Add("Nivel_02");
            data.Tables["Sel"].Columns.Add("Valor_02");
            data.Tables["Sel"].Columns.Add("Nivel_03");
            data.Tables["Sel"].Columns.Add("Valor_03");
            // The selection is read top-down. A ticked child counts only if its parent is ticked
            // too, because unticked top rows are skipped without looking at their children.
            foreach (UltraGridRow row in gResultado.Rows)
            {
                // Takes the first-level id from the key column that matches the grouping: order
                // folio, client or SKU.
                if (Stipo == 1)
                {
                    Valor_01 = Convert.ToInt32(row.Cells["Id_Fol_OS"].Value);
                }
                if (Stipo == 2)
                {
                    Valor_01 = Convert.ToInt32(row.Cells["Id_Num_Cliente"].Value);
                }
                if (Stipo == 3)
                {
                    Valor_01 = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                }

                // For a ticked top row, the output has one row per ticked leaf, one row per ticked
                // second-level row that has no ticked leaves, or one row for the top row alone
                // when none of its children are ticked.
                if (Convert.ToBoolean(row.Cells["Seleccion"].Value))
                {
                    bool encontrado01 = false;
                    // Each band has a single relation, so ChildBands[0] is the only child band a
                    // row can have.
                    foreach (UltraGridRow row02 in row.ChildBands[0].Rows)
                    {
                        if (Stipo == 1)
                        {
                            Valor_02 = Convert.ToInt32(row02.Cells["Id_Num_Cliente"].Value);
                        }
                        if (Stipo == 2)
                        {
                            Valor_02 = Convert.ToInt32(row02.Cells["Id_Num_SKU"].Value);
                        }
                        if (Stipo == 3)
                        {
                            Valor_02 = Convert.ToInt32(row02.Cells["Id_Fol_OS"].Value);
                        }

                        // encontrado01 records whether any second-level row was ticked. If none
                        // was, the top row alone is sent after the loop.
                        if (Convert.ToBoolean(row02.Cells["Seleccion"].Value))
                        {
                            encontrado01 = true;
                            bool encontrado02 = false;
                            foreach (UltraGridRow row03 in row02.ChildBands[0].Rows)
                            {
                                if (Stipo == 1)
                                {
                                    Valor_03 = Convert.ToInt32(row03.Cells["Id_Num_SKU"].Value);
                                }
                                if (Stipo == 2)
                                {
                                    Valor_03 = Convert.ToInt32(row03.Cells["Id_Fol_OS"].Value);
                                }
                                if (Stipo == 3)
                                {
                                    Valor_03 = Convert.ToInt32(row03.Cells["Id_Num_Cliente"].Value);
                                }

                                // Worked case for grouping 1: order 15 ticked, client 7 ticked and
                                // code 42 ticked gives the row Orden_Salida 15, Cliente 7, codigo
                                // 42.
                                if (Convert.ToBoolean(row03.Cells["Seleccion"].Value))
                                {
                                    encontrado02 = true;
                                    DataRow datarow = data.Tables["Sel"].NewRow();
                                    datarow["Nivel_01"] = Nivel_01;
                                    datarow["Valor_01"] = Valor_01;
                                    datarow["Nivel_02"] = Nivel_02;
                                    datarow["Valor_02"] = Valor_02;
                                    datarow["Nivel_03"] = Nivel_03;
                                    datarow["Valor_03"] = Valor_03;
                                    data.Tables[0].Rows.Add(datarow);
                                }
                            }
                            // A ticked second-level row with no ticked leaves stands for all of
                            // its leaves. For example, order 15 and client 7 ticked with no codes
                            // gives Orden_Salida 15, Cliente 7 and 0, 0 for the third level.
                            if (!encontrado02)
                            {
                                DataRow datarow = data.Tables["Sel"].NewRow();
                                datarow["Nivel_01"] = Nivel_01;
                                datarow["Valor_01"] = Valor_01;
                                datarow["Nivel_02"] = Nivel_02;
                                datarow["Valor_02"] = Valor_02;
                                datarow["Nivel_03"] = 0;
                                datarow["Valor_03"] = 0;
                                data.Tables[0].Rows.Add(datarow);
                            }
                        }
                    }
                    // A ticked top row with no ticked children gives Nivel and Valor of 0 for
                    // levels 2 and 3. For example, order 15 alone gives Orden_Salida 15 followed
                    // by four zeros.
                    if (!encontrado01)
                    {
                        DataRow datarow = data.Tables["Sel"].NewRow();
                        datarow["Nivel_01"] = Nivel_01;
                        datarow["Valor_01"] = Valor_01;
                        datarow["Nivel_02"] = 0;
                        datarow["Valor_02"] = 0;
                        datarow["Nivel_03"] = 0;
                        datarow["Valor_03"] = 0;
                        data.Tables[0].Rows.Add(datarow);
                    }
                }
            }
            // Ticked rows are required even when the grid is full. Children ticked under an
            // unticked parent add nothing, so this check can still fail.
            if (data.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            dllWMSProPlus miFn = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                DateTime Fec_Inicial;
                DateTime Fec_Final;
                string msj;
                string str_Fec_Inicial, str_Fec_Final;

                // The dates are read again from the pickers. Any change to them clears the grid,
                // so they match the query that produced the rows that were ticked.
                Fec_Inicial = (DateTime)dtInicial.Value;
                Fec_Final = (DateTime)dtFinal.Value;

                str_Fec_Inicial = Fec_Inicial.ToString("yyyyMMdd");
                str_Fec_Final = Fec_Final.ToString("yyyyMMdd");

                // Sends the client, the grouping, the date range, the inventory flag and the
                // selection table. The server reads the Nivel and Valor pairs in the order set by
                // Stipo.
                msj = miFn.GuardarSurtidoOrdenSalida_Cliente_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Cliente, Stipo, str_Fec_Inicial, str_Fec_Final, considerar_inventario, data);

                if (msj.Contains("ERROR"))
                {
                    MessageBox.Show(msj, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The save reply uses the same error text and JSON DataSet convention as the
                // query. Its first table holds the outcome.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(msj);
                DataTable dtNivel01;

                dtNivel01 = ds.Tables[0];

                // A reply with no rows means the save produced nothing, and the user is told so.
                if (dtNivel01.Rows.Count == 0)
                {
                    MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Folio_Pick;
                // The generated folio is read from the Cantidad column of the first reply row and
                // shown to the user.
                Folio_Pick = dtNivel01.Rows[0]["Cantidad"].ToString();

                MessageBox.Show("Se genero el folio " + Folio_Pick, "Folio de Surtido de Ordenes de Salida", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Runs the query again, so the grid shows the balances left after the save and
                // every tick is cleared.
                Buscar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clears the grid, because the current rows were fetched with the other flag value, and
        /// sets considerar_inventario to 1 when checked or 0 when not.
        /// </summary>
        private void ckInv_CheckedChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
            if (ckInv.Checked)
                considerar_inventario = 1;
            else
                considerar_inventario = 0;
        }

        /// <summary>
        /// Clears the result whenever a date changes, so rows fetched for one range are never sent
        /// to the save call with another.
        /// </summary>
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Tells the combo to show Nom_Cliente and to return Id_Num_Cliente as its Value, which
        /// Buscar and bSurtir_Click convert to an int. Only the key and name columns are shown in
        /// the dropdown.
        /// </summary>
        private void cbCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbCliente.DisplayMember = "Nom_Cliente";
            cbCliente.ValueMember = "Id_Num_Cliente";
            foreach (UltraGridColumn col in cbCliente.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    // The column key is matched exactly as "Cve_Ciente". A differently spelled key
                    // falls to the default case and is hidden.
                    case "Cve_Ciente":
                        col.Header.Caption = "Clave";
                        col.Width = 100;
                        break;
                    case "Nom_Cliente":
                        col.Header.Caption = "Cliente";
                        col.Width = 350;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                };
            }
        }

        /// <summary>
        /// A real change of client clears the grid, so rows from the previous client can't be sent
        /// for the new one. When no row is selected the grid is left as it is, and both buttons
        /// then refuse to run.
        /// </summary>
        private void cbCliente_ValueChanged(object sender, EventArgs e)
        {
            if (cbCliente.SelectedRow != null)
            {
                gResultado.DataSource = null;
            }
        }
    }
}

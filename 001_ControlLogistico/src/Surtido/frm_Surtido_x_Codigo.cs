/*
 * Loads records for a date range from the wmsProPlus business-rules object, nests them three
 * levels deep in an UltraGrid, and sends the rows the user ticks back to the same object, which
 * returns a folio. The public field Stipo is the shared state: it picks the key columns that link
 * the three returned tables in Buscar, the columns shown per band in gResultado_InitializeLayout,
 * and the cell keys bSurtir_Click reads. These three must agree, so changing the grouping or
 * either date unbinds the grid and the user has to search again. Buscar must have bound data
 * before bSurtir_Click finds anything to send.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;

using Newtonsoft.Json;

namespace Control_Logistico.Surtido
{
    public partial class frm_Surtido_x_Codigo : Form
    {
        /// <summary>
        /// Grouping order chosen in uosTipo: 1 nests order, destination, code; 2 nests destination,
        /// code, order; 3 nests code, order, destination. Any value other than 1 to 3 matches no
        /// branch in the methods below.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// Sent as 0 or 1 to both the query and the save call. It is set only by the Load handler,
        /// which resets it to 0, and by ckInv_CheckedChanged; ckInv itself is created hidden.
        /// </summary>
        public int considerar_inventario;
        public frm_Surtido_x_Codigo()
        {
            // Builds the controls and wires the Load, ValueChanged, Click and InitializeLayout
            // handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// Puts the form into its starting state: first grouping selected, inventory filter off,
        /// and the header label showing the window caption.
        /// </summary>
        private void frm_Surtido_x_Codigo_Load(object sender, EventArgs e)
        {
            // The big blue title label repeats the form's caption, so it only has to be set in one
            // place.
            lblTitulo.Text = this.Text;
            // Turns off application styling for the logo box so it keeps its own look.
            ultraPictureBox1.UseAppStyling = false;
            // Clears the option items before checking the first one. Item 2 is not part of these
            // resets.
            uosTipo.Items[0].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;

            // Stipo is set to match the item checked next, so a search made before the user
            // touches the option set uses grouping 1.
            Stipo = 1;
            uosTipo.Items[0].CheckState = CheckState.Checked;

            // Resets the inventory flag and its checkbox together, so the flag sent to the server
            // matches the box.
            considerar_inventario = 0;
            ckInv.Checked = false;
        }

        /// <summary>
        /// Maps the checked option index 0, 1 or 2 to Stipo 1, 2 or 3. For each index it forces
        /// exactly one item checked and unbinds the grid. The grid is cleared because its bands
        /// were built for the old Stipo; without this, bSurtir_Click would read cell keys such as
        /// Id_Fol_OS from bands laid out for another order. An index of -1 matches no branch and
        /// leaves Stipo unchanged.
        /// </summary>
        private void uosTipo_ValueChanged(object sender, EventArgs e)
        {
            if (uosTipo.CheckedIndex == 0)
            {
                uosTipo.Items[0].CheckState = CheckState.Checked;
                uosTipo.Items[1].CheckState = CheckState.Unchecked;
                uosTipo.Items[2].CheckState = CheckState.Unchecked;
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
        /// Runs the query for the current dates, grouping and inventory flag and binds the result
        /// to gResultado. The server answer is a JSON DataSet of three tables: the top level, the
        /// middle level and the leaf level of the chosen grouping. Buscar links them with two
        /// DataRelations so the grid shows them as three nested bands.
        /// </summary>
        private void Buscar()
        {
            // A new business-rules object is built from the global configuration on every call.
            wmsProPlus.dllWMSProPlus Reglas_Negocio = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Both casts throw if an editor has no value. The outer catch turns that into a
                // message box.
                DateTime fi = (DateTime)dtInicial.Value;
                DateTime ff = (DateTime)dtFinal.Value;
                // Dates go to the server as yyyyMMdd text, with a four-digit year, two-digit month
                // and two-digit day and no separators.
                string dfin = fi.ToString("yyyyMMdd");
                string dffin = ff.ToString("yyyyMMdd");
                // Name is this form's name. It is sent with the session globals, Stipo and the
                // inventory flag.
                string result = Reglas_Negocio.ConsultaOrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, dfin, dffin, Stipo,considerar_inventario);
                // The service reports failure as text containing the upper-case word ERROR, not as
                // an exception. That text is shown as it is, and nothing is bound.
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Tables[1] and Tables[2] are read by index, so the answer must hold at least
                // three tables even when the first one is empty.
                DataSet ds_resu = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable dtOSCom;
                dtOSCom = ds_resu.Tables[0];
                DataTable dtOSd;
                dtOSd = ds_resu.Tables[1];
                DataTable dtOSp;
                dtOSp = ds_resu.Tables[2];
                // An empty top table leaves the grid unbound. bSurtir_Click then sees zero rows
                // and refuses to send.
                if (dtOSCom.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }

                // Adding a relation throws if a key column is missing or if a child row has no
                // matching parent, because a relation creates a foreign-key constraint by default.
                // This inner catch then leaves the grid empty without showing any message.
                try
                {
                    // Grouping 1: each order links to its destination rows by Id_Fol_OS. Each
                    // order and destination pair then links to its code rows on both columns. For
                    // example, the leaf row with order 10 and destination 3 appears only under
                    // destination 3 of order 10, not under destination 3 of another order.
                    if (Stipo == 1)
                    {
                        ds_resu.Relations.Add("Nivel_01_02", new DataColumn[] { dtOSCom.Columns["Id_Fol_OS"] }, new DataColumn[] { dtOSd.Columns["Id_Fol_OS"] });
                        ds_resu.Relations.Add("Nivel_02_03", new DataColumn[] { dtOSd.Columns["Id_Fol_OS"], dtOSd.Columns["Id_Num_Destino"] }, new DataColumn[] { dtOSp.Columns["Id_Fol_OS"], dtOSp.Columns["Id_Num_Destino"] });
                        // Marks every row Unchanged after deserialising, so later checkbox edits
                        // are the only pending changes in the set.
                        ds_resu.AcceptChanges();
                    }
                    // Grouping 2: destination to code by Id_Num_Destino, then the destination and
                    // SKU pair to order rows.
                    if (Stipo == 2)
                    {
                        ds_resu.Relations.Add("Nivel_01_02", new DataColumn[] { dtOSCom.Columns["Id_Num_Destino"] }, new DataColumn[] { dtOSd.Columns["Id_Num_Destino"] });
                        ds_resu.Relations.Add("Nivel_02_03", new DataColumn[] { dtOSd.Columns["Id_Num_Destino"], dtOSd.Columns["Id_Num_SKU"] }, new DataColumn[] { dtOSp.Columns["Id_Num_Destino"], dtOSp.Columns["Id_Num_SKU"] });
                        ds_resu.AcceptChanges();
                    }
                    // Grouping 3: code to order by Id_Num_SKU, then the SKU and order pair to
                    // destination rows.
                    if (Stipo == 3)
                    {
                        ds_resu.Relations.Add("Nivel_01_02", new DataColumn[] { dtOSCom.Columns["Id_Num_SKU"] }, new DataColumn[] { dtOSd.Columns["Id_Num_SKU"] });
                        ds_resu.Relations.Add("Nivel_02_03", new DataColumn[] { dtOSd.Columns["Id_Num_SKU"], dtOSd.Columns["Id_Fol_OS"] }, new DataColumn[] { dtOSp.Columns["Id_Num_SKU"], dtOSp.Columns["Id_Fol_OS"] });
                        ds_resu.AcceptChanges();
                    }
                    // ds_resu is deserialised fresh on each search, so the fixed relation names
                    // never clash with an earlier search. Binding raises
                    // gResultado_InitializeLayout, which lays out bands 0 to 2. With any Stipo
                    // outside 1 to 3, the set is bound without relations.
                    gResultado.DataSource = ds_resu;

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
        /// Runs when the grid builds its layout for a new data source. It allows copying cells,
        /// blocks row deletion and turns on row filtering. Then, for the current Stipo, it captions
        /// and sizes the known columns of each band and hides every other column. Bands[1] and
        /// Bands[2] exist only through the two relations Buscar adds.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gResultado.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            // In every band, Seleccion is the one column left editable and shown as a checkbox;
            // every other visible column is NoEdit. Key columns such as Id_Fol_OS, Id_Num_Destino
            // and Id_Num_SKU are hidden in some bands but remain in the cells that bSurtir_Click
            // reads.
            if (Stipo == 1)
            {
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original"; item.Width = 120; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus"; item.Width = 150; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            item.Header.Caption = "Destino"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }

                }
            }
            // Grouping 2 layout: destination, then code, then order, in the same nesting order as
            // the relations Buscar builds for Stipo 2.
            if (Stipo == 2)
            {
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            item.Header.Caption = "Destino"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original"; item.Width = 120; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus"; item.Width = 150; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
            }
            // Grouping 3 layout: code, then order, then destination.
            if (Stipo == 3)
            {
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 80; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original"; item.Width = 120; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus"; item.Width = 150; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada"; item.Width = 80; item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            item.Header.Caption = "Destino"; item.Width = 200; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo"; item.Width = 100; item.CellActivation = Activation.NoEdit; item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Search button: reruns the query with the current filters and replaces the grid contents.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Turns the ticks in the three grid bands into a flat table Sel and sends it to the save
        /// call. The dates, Stipo and inventory flag sent are those on screen; since edits to the
        /// dates or the grouping clear the grid, they match the search that filled it. On success
        /// it shows the returned folio and searches again to refresh the grid.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // An unbound grid also has zero rows, so this stops a save before any search or after
            // a filter change.
            if (gResultado.Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Commits a checkbox edit still in progress, such as the last box clicked, so the
            // loops below read its new value.
            gResultado.UpdateData();
            string nivel_01 = string.Empty;
            string nivel_02 = string.Empty;
            string nivel_03 = string.Empty;
            DataSet dsSurtido = new DataSet();
            int v01 = 0;
            int v02 = 0;
            int v03 = 0;


            // Text labels for the three levels, sent in the Nivel columns so the receiver knows
            // which kind of id each Valor column holds.
            if (Stipo == 1)
            {
                nivel_01 = "Orden_Salida";
                nivel_02 = "Destino";
                nivel_03 = "codigo";
            }
            if (Stipo == 2)
            {
                nivel_01 = "Destino";
                nivel_02 = "codigo";
                nivel_03 = "Orden_Salida";
            }
            if (Stipo == 3)
            {
                nivel_01 = "codigo";
                nivel_02 = "Orden_Salida";
                nivel_03 = "Destino";
            }
            // The six columns are created without a type, so they hold strings; the integer ids
            // and the 0 placeholders are stored as their text.
            dsSurtido.Tables.Add("Sel");
            dsSurtido.Tables["Sel"].Columns.Add("Nivel_01");
            dsSurtido.Tables["Sel"].Columns.Add("Valor_01");
            dsSurtido.Tables["Sel"].Columns.Add("Nivel_02");
            dsSurtido.Tables["Sel"].Columns.Add("Valor_02");
            dsSurtido.Tables["Sel"].Columns.Add("Nivel_03");
            dsSurtido.Tables["Sel"].Columns.Add("Valor_03");


            // Walks only selected parents and selected children. A ticked child under an unticked
            // parent is ignored, and an unticked leaf is skipped. For example, with grouping 1,
            // order 10 ticked, destination 3 ticked with codes 7 and 8 ticked, and destination 4
            // ticked with no code ticked, Sel gets the rows (10, 3, 7), (10, 3, 8) and (10, 4, 0),
            // the last with Nivel_03 also 0.
            foreach (UltraGridRow dr in gResultado.Rows)
            {
                if (Stipo == 1)
                {
                    // The top-level id is read for every row, ticked or not, using the key column
                    // that matches the grouping.
                    v01 = Convert.ToInt32(dr.Cells["Id_Fol_OS"].Value);
                }
                if (Stipo == 2)
                {
                    v01 = Convert.ToInt32(dr.Cells["Id_Num_Destino"].Value);
                }
                if (Stipo == 3)
                {
                    v01 = Convert.ToInt32(dr.Cells["Id_Num_SKU"].Value);
                }

                if (Convert.ToBoolean(dr.Cells["Seleccion"].Value) == true)
                {
                    bool yesnivel02 = false;
                    // ChildBands[0] is the band created by relation Nivel_01_02, holding this
                    // parent's middle-level rows.
                    foreach (UltraGridRow dr02 in dr.ChildBands[0].Rows)
                    {
                        if (Stipo == 1)
                        {
                            v02 = Convert.ToInt32(dr02.Cells["Id_Num_Destino"].Value);
                        }
                        if (Stipo == 2)
                        {
                            v02 = Convert.ToInt32(dr02.Cells["Id_Num_SKU"].Value);
                        }
                        if (Stipo == 3)
                        {
                            v02 = Convert.ToInt32(dr02.Cells["Id_Fol_OS"].Value);
                        }
                        // yesnivel02 records that at least one middle row under this parent was
                        // ticked. If none was, the parent alone is sent after the loop.
                        if (Convert.ToBoolean(dr02.Cells["Seleccion"].Value) == true)
                        {
                            yesnivel02 = true;
                            bool yesnivel03 = false;
                            // ChildBands[0] here is the leaf band created by Nivel_02_03, matched
                            // on both key columns of this middle row.
                            foreach (UltraGridRow dr03 in dr02.ChildBands[0].Rows)
                            {
                                if (Stipo == 1)
                                {
                                    v03 = Convert.ToInt32(dr03.Cells["Id_Num_SKU"].Value);
                                }
                                if (Stipo == 2)
                                {
                                    v03 = Convert.ToInt32(dr03.Cells["Id_Fol_OS"].Value);
                                }
                                if (Stipo == 3)
                                {
                                    v03 = Convert.ToInt32(dr03.Cells["Id_Num_Destino"].Value);
                                }

                                // Each ticked leaf yields one full three-level row.
                                if (Convert.ToBoolean(dr03.Cells["Seleccion"].Value) == true)
                                {
                                    yesnivel03 = true;
                                    DataRow dr_sel = dsSurtido.Tables["Sel"].NewRow();
                                    dr_sel["Nivel_01"] = nivel_01;
                                    dr_sel["Valor_01"] = v01;
                                    dr_sel["Nivel_02"] = nivel_02;
                                    dr_sel["Valor_02"] = v02;
                                    dr_sel["Nivel_03"] = nivel_03;
                                    dr_sel["Valor_03"] = v03;
                                    dsSurtido.Tables[0].Rows.Add(dr_sel);
                                }
                            }
                            // A ticked middle row with no ticked leaf is still sent, with level 3
                            // set to 0 and value 0, so the whole branch below it is selected.
                            if (yesnivel03 == false)
                            {
                                DataRow dr_sel = dsSurtido.Tables["Sel"].NewRow();
                                dr_sel["Nivel_01"] = nivel_01;
                                dr_sel["Valor_01"] = v01;
                                dr_sel["Nivel_02"] = nivel_02;
                                dr_sel["Valor_02"] = v02;
                                dr_sel["Nivel_03"] = 0;
                                dr_sel["Valor_03"] = 0;
                                dsSurtido.Tables[0].Rows.Add(dr_sel);
                            }
                        }
                    }
                    // A ticked top row with no ticked middle row is sent with levels 2 and 3 as 0,
                    // selecting everything beneath it.
                    if (yesnivel02 == false)
                    {
                        DataRow dr_sel = dsSurtido.Tables["Sel"].NewRow();
                        dr_sel["Nivel_01"] = nivel_01;
                        dr_sel["Valor_01"] = v01;
                        dr_sel["Nivel_02"] = 0;
                        dr_sel["Valor_02"] = 0;
                        dr_sel["Nivel_03"] = 0;
                        dr_sel["Valor_03"] = 0;
                        dsSurtido.Tables[0].Rows.Add(dr_sel);
                    }
                }
            }


            // Covers the case where rows exist but none is ticked at the top level.
            if (dsSurtido.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            wmsProPlus.dllWMSProPlus Reglas_Negocio = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                DateTime fi = (DateTime)dtInicial.Value;
                DateTime ff = (DateTime)dtFinal.Value;
                string dfin = fi.ToString("yyyyMMdd");
                string dffin = ff.ToString("yyyyMMdd");
                // Stipo goes in a different position here than in the query call. dsSurtido is
                // passed as a DataSet, not as JSON text.
                string result = Reglas_Negocio.GuardarSurtido_x_Codigo_OrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Stipo, dfin, dffin, considerar_inventario, dsSurtido);
                // Error text from the save is reported like the query's and leaves the grid as it
                // is.
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first row of the first table is read, and its Id_Folio_SOS value is
                // taken as the folio.
                DataSet dsRe = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable dtResultado = dsRe.Tables[0];
                if (dtResultado.Rows.Count == 0)
                {
                    MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string folio = dtResultado.Rows[0]["Id_Folio_SOS"].ToString();
                MessageBox.Show("Se genero el folio " + folio, "Folio de Surtido de Ordenes de Salida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 // Searching again reloads the grid from the server after the save.
                 Buscar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Unbinds the grid and sets the flag to 1 when the box is checked and 0 otherwise, so the
        /// next search and save carry the new setting.
        /// </summary>
        private void ckInv_CheckedChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
            if (ckInv.Checked) considerar_inventario = 1; else considerar_inventario = 0;
        }

        /// <summary>
        /// Unbinds the grid so no save can run with a start date different from the one the grid
        /// was searched with.
        /// </summary>
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Same reason as the start date: a changed end date forces a new search before saving.
        /// </summary>
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Asks the service for the help record registered under this form's class name, with 0 as
        /// the numeric argument. It passes the first row's four values, as they are, to frm_Ayuda,
        /// which is shown modally.
        /// </summary>
        private void bAyuda_Click(object sender, EventArgs e)
        {

            wmsProPlus.dllWMSProPlus Reglas_Negocio = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string result = Reglas_Negocio.Ayuda_ArchivoAyuda_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, 0, "frm_Surtido_x_Codigo");
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds_resu = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable dtAyuda;
                dtAyuda = ds_resu.Tables[0];
                // No row means no help file is linked to this form, and the user is told so
                // instead of an empty window opening.
                if (dtAyuda.Rows.Count == 0)
                {
                    MessageBox.Show("La opción no tiene relacionado archivo de ayuda", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first row is used if the service returns more than one.
                string DireccionFTP = dtAyuda.Rows[0]["Ruta_FTP"].ToString();
                string DireccionPDF = dtAyuda.Rows[0]["Ruta_Local"].ToString();
                string UsuarioFTP = dtAyuda.Rows[0]["Usuario_FTP"].ToString();
                string ClaveFTP = dtAyuda.Rows[0]["Clave_FTP"].ToString();

                frm_Ayuda miAyuda = new frm_Ayuda(DireccionFTP, DireccionPDF, UsuarioFTP, ClaveFTP);
                miAyuda.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

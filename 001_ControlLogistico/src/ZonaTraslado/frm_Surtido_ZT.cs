/*
 * Lets the user pick a date range and one of three grouping orders, asks the wmsProPlus service
 * for matching exit orders, shows them as a three-level hierarchical grid, and sends the checked
 * rows back to create a fill folio. The integer Stipo is the shared state that ties the steps
 * together: Buscar uses it to pick the relation keys between the three returned tables,
 * gResultado_InitializeLayout uses it to pick captions per band, and bSurtir_Click uses it to pick
 * which key column to read at each level. Changing the grouping or a date clears the grid, so a
 * bound grid always matches the current Stipo. After a successful save, Buscar runs again to
 * refresh the grid.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.ZonaTraslado
{
    public partial class frm_Surtido_ZT : Form
    {
        /// <summary>
        /// Grouping order chosen in uosTipo: 1 is exit order, destination, code; 2 is destination,
        /// code, exit order; 3 is code, exit order, destination. Other values match no branch
        /// anywhere in this class, which leaves the grid unconfigured and the selection table
        /// empty.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// Flag passed to both service calls as 0 or 1; starts at 0 on load and is set from ckInv
        /// in ckInv_CheckedChanged.
        /// </summary>
        public int considerar_inventario;
        public frm_Surtido_ZT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the starting state before the user can search: title copied from the window
        /// caption, first grouping option checked and Stipo 1, inventory flag off.
        /// </summary>
        private void frm_Surtido_Load(object sender, EventArgs e)
        {
            // Reuses the window caption as the heading shown inside the header group box.
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;

            // The option items are cleared before the first one is checked, so the set starts with
            // a single checked choice that matches Stipo 1.
            this.uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
            // Stipo is assigned before the check state changes, so if checking item 0 raises
            // uosTipo_ValueChanged it sees the value that matches index 0.
            Stipo = 1;
            this.uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;


            // Keeps the flag and the checkbox in agreement at startup; both mean the inventory
            // filter is off.
            considerar_inventario = 0;
            ckInv.Checked = false;

        }

        /// <summary>
        /// Maps the selected option index to Stipo (index 0 to 1, 1 to 2, 2 to 3) and forces
        /// exactly that item to be checked.
        /// </summary>
        private void uosTipo_ValueChanged(object sender, EventArgs e)
        {
            // The three ifs are independent; when CheckedIndex is -1 (no item chosen) none of them
            // runs and Stipo keeps its previous value.
            if (uosTipo.CheckedIndex == 0)
            {
                this.uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                // Unbinding the grid here matters: the relations and band layouts were built for
                // the old Stipo, and bSurtir_Click would otherwise read key columns for the new
                // order from rows shaped by the old one.
                gResultado.DataSource = null;
                Stipo = 1;
            }
            if (uosTipo.CheckedIndex == 1)
            {
                this.uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                gResultado.DataSource = null;
                Stipo = 2;
            }
            if (uosTipo.CheckedIndex == 2)
            {
                this.uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Checked;
                gResultado.DataSource = null;
                Stipo = 3;
            }
        }

        /// <summary>
        /// Queries the service with the date range, Stipo and inventory flag, turns the JSON reply
        /// into a DataSet of three tables, links them with two relations chosen by Stipo, and binds
        /// the result to gResultado. Binding raises gResultado_InitializeLayout, which relies on
        /// the same Stipo. Called from the search button and again after a successful save.
        /// </summary>
        private void Buscar()
        {
            // A new service client is built on each call from the shared configuration.
            dllWMSProPlus objeto = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Unboxing the editor values to DateTime throws if an editor is empty; the outer
                // catch then shows the message and the grid keeps whatever it had.
                DateTime dtIni = (DateTime)dtInicial.Value;
                DateTime dtFin = (DateTime)dtFinal.Value;

                // The yyyyMMdd format gives a fixed eight-digit text, year first, with no
                // separators and no time part, so only the calendar day of each editor is sent.
                string dtIni1 = dtIni.ToString("yyyyMMdd");
                string dtFin1 = dtFin.ToString("yyyyMMdd");

                // The form name is passed along with the session globals; the dates, Stipo and
                // inventory flag are the actual query arguments.
                string resultado = objeto.ConsultaOrdenSalida_MciaZT_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, dtIni1, dtFin1, Stipo, considerar_inventario);
                // The service reports failures in the returned text rather than by throwing, so
                // any reply containing the word ERROR is shown as is and nothing is bound.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply must hold at least three tables in fixed order: top level, second
                // level, third level. With fewer, the index access throws and the outer catch
                // reports it.
                DataSet dsSalida = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtSalida = dsSalida.Tables[0];
                DataTable dtNivel_2 = dsSalida.Tables[1];
                DataTable dtNivel_3 = dsSalida.Tables[2];

                // Only the top table is checked for rows; with no top-level rows the grid is
                // cleared, since child rows could not be reached anyway.
                if (dtSalida.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }

                // Inner try around the relation setup: any failure while linking the tables or
                // binding only clears the grid, with no message to the user.
                try
                {
                    if (Stipo == 1)
                    {

                        // Stipo 1 nests destinations under each exit order by Id_Fol_OS. With the
                        // default constraint creation, the parent column must be unique in the top
                        // table, or Add throws and the inner catch clears the grid.
                        dsSalida.Relations.Add("Nivel_01_02",
                         new DataColumn[]
                            { dtSalida.Columns["Id_Fol_OS"] },
                         new DataColumn[]
                            { dtNivel_2.Columns["Id_Fol_OS"]});
                        // The third level is linked on the pair of order and destination, so a
                        // code row appears only under the destination row of its own order;
                        // linking on destination alone would show it under every order that shares
                        // that destination.
                        dsSalida.Relations.Add("Nivel_02_03",
                         new DataColumn[]
                            { dtNivel_2.Columns["Id_Fol_OS"], dtNivel_2.Columns["Id_Num_Destino"]},
                         new DataColumn[]
                            { dtNivel_3.Columns["Id_Fol_OS"], dtNivel_3.Columns["Id_Num_Destino"]});

                        // Marks every row unchanged after the relations are in place; repeated in
                        // each branch, so it runs only when Stipo is 1, 2 or 3.
                        dsSalida.AcceptChanges();
                    }

                    // Stipo 2 nests codes under each destination by Id_Num_Destino, then exit
                    // orders under each destination and code pair.
                    if (Stipo == 2)
                    {
                        dsSalida.Relations.Add("Nivel_01_02",
                         new DataColumn[]
                           { dtSalida.Columns["Id_Num_Destino"] },
                        new DataColumn[]
                           { dtNivel_2.Columns["Id_Num_Destino"] });
                        dsSalida.Relations.Add("Nivel_02_03",
                         new DataColumn[]
                            { dtNivel_2.Columns["Id_Num_Destino"], dtNivel_2.Columns["Id_Num_SKU"]},
                         new DataColumn[]
                            { dtNivel_3.Columns["Id_Num_Destino"], dtNivel_3.Columns["Id_Num_SKU"]});

                        dsSalida.AcceptChanges();
                    }

                    // Stipo 3 nests exit orders under each code by Id_Num_SKU, then destinations
                    // under each code and order pair.
                    if (Stipo == 3)
                    {
                        dsSalida.Relations.Add("Nivel_01_02",
                               new DataColumn[]
                                  { dtSalida.Columns["Id_Num_SKU"] },
                               new DataColumn[]
                                  { dtNivel_2.Columns["Id_Num_SKU"] });
                        dsSalida.Relations.Add("Nivel_02_03",
                         new DataColumn[]
                            { dtNivel_2.Columns["Id_Num_SKU"], dtNivel_2.Columns["Id_Fol_OS"]},
                         new DataColumn[]
                            { dtNivel_3.Columns["Id_Num_SKU"], dtNivel_3.Columns["Id_Fol_OS"]});

                        dsSalida.AcceptChanges();
                    }

                    // Binding the whole DataSet lets the grid build band 0 from the first table
                    // and bands 1 and 2 from the two relations, which is the band order
                    // gResultado_InitializeLayout and bSurtir_Click index into.
                    gResultado.DataSource = dsSalida;
                }
                catch
                {
                    // Reached when a relation cannot be built, for example because a key column is
                    // missing or the parent keys repeat.
                    gResultado.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Covers failures of the service call, the JSON parse, the table access and the
                // date conversion.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raised when the grid is bound; sets grid-wide behavior and then, for the current Stipo,
        /// the visible columns of each of the three bands. Every column not named in a band's
        /// switch is hidden, so key columns such as Id_Num_Destino or Id_Num_SKU stay in the data
        /// but out of view.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Allows copying a block of cells to the clipboard while other multi-cell operations
            // stay off.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // Rows cannot be deleted from the grid and rows can be filtered.
            gResultado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Bands[1] and Bands[2] exist only because Buscar added two relations, so this method
            // assumes a three-table DataSet built for the same Stipo.
            if (Stipo == 1)
            {
                // Top band for Stipo 1 is the exit order: its key, original key, status, start and
                // end dates, and counts of destinations and codes with their total balance.
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (column.Key)
                    {
                        // Seleccion is the checkbox column read by bSurtir_Click at every level;
                        // each band shows it with the same caption and width.
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            column.Header.Caption = "Orden Salida";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Id_Cve_OC":
                            column.Header.Caption = "OS Original";
                            column.Width = 120;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_OCStat":
                            column.Header.Caption = "Estatus";
                            column.Width = 150;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            column.Header.Caption = "Inicio";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Fec_FinOS":
                            column.Header.Caption = "Final";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Destino":
                            column.Header.Caption = "Cant. Destinos";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Codigos":
                            column.Header.Caption = "Cant. Codigos";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        // Any other column in the band, including the numeric keys used for the
                        // relations, is hidden.
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                // Middle band for Stipo 1 is the destination within an order, with its code count
                // and total balance.
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            column.Header.Caption = "Destino";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_Codigos":
                            column.Header.Caption = "Cant. Codigos";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                // Bottom band for Stipo 1 is the code within an order and destination, with its
                // own balance.
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            column.Header.Caption = "Codigo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_Codigo":
                            column.Header.Caption = "Descripcion";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Saldo":
                            column.Header.Caption = "Saldo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
            }

            // Stipo 2 shows destination on top, code in the middle and exit order at the bottom;
            // the same column sets move between bands to follow that order.
            if (Stipo == 2)
            {
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            column.Header.Caption = "Destino";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_OS":
                            column.Header.Caption = "Cant. OS";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Codigos":
                            column.Header.Caption = "Cant. Codigos";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            column.Header.Caption = "Codigo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_Codigo":
                            column.Header.Caption = "Descripcion";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_OS":
                            column.Header.Caption = "Cant. OS";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            column.Header.Caption = "Orden Salida";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Id_Cve_OC":
                            column.Header.Caption = "OS Original";
                            column.Width = 120;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_OCStat":
                            column.Header.Caption = "Estatus";
                            column.Width = 150;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            column.Header.Caption = "Inicio";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Fec_FinOS":
                            column.Header.Caption = "Final";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo":
                            column.Header.Caption = "Saldo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
            }

            // Stipo 3 shows code on top, exit order in the middle and destination at the bottom.
            if (Stipo == 3)
            {
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            column.Header.Caption = "Codigo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_Codigo":
                            column.Header.Caption = "Descripcion";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_OS":
                            column.Header.Caption = "Cant. OS";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Destino":
                            column.Header.Caption = "Cant. Destinos";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 80;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            column.Header.Caption = "Orden Salida";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Id_Cve_OC":
                            column.Header.Caption = "OS Original";
                            column.Width = 120;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_OCStat":
                            column.Header.Caption = "Estatus";
                            column.Width = 150;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            column.Header.Caption = "Inicio";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Fec_FinOS":
                            column.Header.Caption = "Final";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Destino":
                            column.Header.Caption = "Cant. Destinos";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Saldo_Total_Codigo":
                            column.Header.Caption = "Saldo Total";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
                foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (column.Key)
                    {
                        case "Seleccion":
                            column.Header.Caption = "Seleccionada";
                            column.Width = 80;
                            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            column.Header.Caption = "Destino";
                            column.Width = 200;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Saldo":
                            column.Header.Caption = "Saldo";
                            column.Width = 100;
                            column.CellActivation = Activation.AllowEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            column.Hidden = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The search button only delegates to Buscar, which is also reused after a save.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Walks the three grid levels, turns every checked row into a flat row of level names and
        /// key values, and sends that table with the current filters to the service, which returns
        /// the new folio. Deeper selections are recorded only below a checked parent: a checked
        /// child under an unchecked parent is skipped.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // Nothing to send when the grid is unbound or the search came back empty.
            if (gResultado.Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Commits a cell still in edit mode, such as a checkbox just clicked, so the Seleccion
            // values read below are the current ones.
            gResultado.UpdateData();

            // Level names written into the selection table; they tell the service which key each
            // Valor column holds.
            string NilvelPadre = string.Empty;
            string NilvelHijo = string.Empty;
            string NilvelSubHijo = string.Empty;

            // Built fresh on each click, so earlier attempts leave no rows behind.
            DataSet dsSelecciones = new DataSet();

            Int32 nNivel_01 = 0;
            Int32 nNivel_02 = 0;
            Int32 nNivel_03 = 0;

            // The names follow the same order as the bands: for Stipo 1 the values are exit order,
            // destination and code.
            if (Stipo == 1)
            {
                NilvelPadre = "Orden_Salida";
                NilvelHijo = "Destino";
                NilvelSubHijo = "codigo";
            }

            if (Stipo == 2)
            {
                NilvelPadre = "Destino";
                NilvelHijo = "codigo";
                NilvelSubHijo = "Orden_Salida";
            }

            if (Stipo == 3)
            {
                NilvelPadre = "codigo";
                NilvelHijo = "Orden_Salida";
                NilvelSubHijo = "Destino";
            }

            // Columns are added without a type, so they are string columns and the integer keys
            // are stored as their text.
            dsSelecciones.Tables.Add("Sel");
            dsSelecciones.Tables["Sel"].Columns.Add("Nivel_01");
            dsSelecciones.Tables["Sel"].Columns.Add("Valor_01");

            dsSelecciones.Tables["Sel"].Columns.Add("Nivel_02");
            dsSelecciones.Tables["Sel"].Columns.Add("Valor_02");

            dsSelecciones.Tables["Sel"].Columns.Add("Nivel_03");
            dsSelecciones.Tables["Sel"].Columns.Add("Valor_03");

            // Only top-level rows are visited here; child rows are reached through each row's
            // first child band.
            foreach (UltraGridRow row in gResultado.Rows)
            {
                // The key is read before checking the selection because it is written into every
                // row produced for this parent.
                if (Stipo == 1)
                {
                    nNivel_01 = Convert.ToInt32(row.Cells["Id_Fol_OS"].Value);
                }
                if (Stipo == 2)
                {
                    nNivel_01 = Convert.ToInt32(row.Cells["Id_Num_Destino"].Value);
                }
                if (Stipo == 3)
                {
                    nNivel_01 = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                }
                // An unchecked top row is skipped along with all its children, whatever they have
                // checked.
                if (Convert.ToBoolean(row.Cells["Seleccion"].Value))
                {
                    // Tracks whether any middle row under this parent was checked; if none, the
                    // parent alone is recorded.
                    bool agregue_padre = false;
                    // ChildBands[0] is the band created by the Nivel_01_02 relation in Buscar.
                    foreach (UltraGridRow rowIn in row.ChildBands[0].Rows)
                    {
                        if (Stipo == 1)
                        {
                            nNivel_02 = Convert.ToInt32(rowIn.Cells["Id_Num_Destino"].Value);
                        }
                        if (Stipo == 2)
                        {
                            nNivel_02 = Convert.ToInt32(rowIn.Cells["Id_Num_SKU"].Value);
                        }
                        if (Stipo == 3)
                        {
                            nNivel_02 = Convert.ToInt32(rowIn.Cells["Id_Fol_OS"].Value);
                        }
                        // Example for Stipo 1: order 5 checked, destination 7 checked, codes 11
                        // and 12 checked gives two rows, (Orden_Salida, 5, Destino, 7, codigo, 11)
                        // and the same with 12.
                        if (Convert.ToBoolean(rowIn.Cells["Seleccion"].Value))
                        {
                            agregue_padre = true;

                            // Tracks whether any bottom row under this middle row was checked; if
                            // none, the middle row alone is recorded.
                            bool agregue_hijo = false;
                            // ChildBands[0] of a middle row is the band created by the Nivel_02_03
                            // relation.
                            foreach (UltraGridRow rowIn2 in rowIn.ChildBands[0].Rows)
                            {
                                if (Stipo == 1)
                                {
                                    nNivel_03 = Convert.ToInt32(rowIn2.Cells["Id_Num_SKU"].Value);
                                }
                                if (Stipo == 2)
                                {
                                    nNivel_03 = Convert.ToInt32(rowIn2.Cells["Id_Fol_OS"].Value);
                                }
                                if (Stipo == 3)
                                {
                                    nNivel_03 = Convert.ToInt32(rowIn2.Cells["Id_Num_Destino"].Value);
                                }

                                // Each checked bottom row produces one full three-level row.
                                if (Convert.ToBoolean(rowIn2.Cells["Seleccion"].Value))
                                {
                                    agregue_hijo = true;

                                    // All three level names and keys are filled here because a
                                    // complete path was selected.
                                    DataRow dr_Sel = dsSelecciones.Tables["Sel"].NewRow();
                                    dr_Sel["Nivel_01"] = NilvelPadre;
                                    dr_Sel["Valor_01"] = nNivel_01;

                                    dr_Sel["Nivel_02"] = NilvelHijo;
                                    dr_Sel["Valor_02"] = nNivel_02;

                                    dr_Sel["Nivel_03"] = NilvelSubHijo;
                                    dr_Sel["Valor_03"] = nNivel_03;

                                    dsSelecciones.Tables[0].Rows.Add(dr_Sel);
                                }
                            }

                            // Middle row checked with no code under it checked: e.g. order 5 and
                            // destination 7 give (Orden_Salida, 5, Destino, 7, 0, 0), with 0 in
                            // both third-level columns.
                            if (!agregue_hijo)
                            {
                                DataRow dr_Sel = dsSelecciones.Tables["Sel"].NewRow();
                                dr_Sel["Nivel_01"] = NilvelPadre;
                                dr_Sel["Valor_01"] = nNivel_01;

                                dr_Sel["Nivel_02"] = NilvelHijo;
                                dr_Sel["Valor_02"] = nNivel_02;

                                dr_Sel["Nivel_03"] = 0;
                                dr_Sel["Valor_03"] = 0;

                                dsSelecciones.Tables[0].Rows.Add(dr_Sel);
                            }
                        }
                    }

                    // Top row checked with no middle row checked: e.g. order 5 alone gives
                    // (Orden_Salida, 5, 0, 0, 0, 0).
                    if (!agregue_padre)
                    {
                        DataRow dr_Sel = dsSelecciones.Tables["Sel"].NewRow();
                        dr_Sel["Nivel_01"] = NilvelPadre;
                        dr_Sel["Valor_01"] = nNivel_01;

                        dr_Sel["Nivel_02"] = 0;
                        dr_Sel["Valor_02"] = 0;

                        dr_Sel["Nivel_03"] = 0;
                        dr_Sel["Valor_03"] = 0;

                        dsSelecciones.Tables[0].Rows.Add(dr_Sel);
                    }
                }
            }

            // Can still be empty when rows exist but none of the top rows is checked.
            if (dsSelecciones.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Same client construction and error handling as in Buscar.
            dllWMSProPlus objeto = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                DateTime dtIni = (DateTime)dtInicial.Value;
                DateTime dtFin = (DateTime)dtFinal.Value;

                string dtIni1 = dtIni.ToString("yyyyMMdd");
                string dtFin1 = dtFin.ToString("yyyyMMdd");

                // The filters are sent again with the selections, so they are read from the
                // editors as they are now.
                string resultado = objeto.GuardarSurtido_Inv_ZT_OrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, 
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Stipo, dtIni1, dtFin1, considerar_inventario, dsSelecciones);

                // As with the search, the service signals failure with ERROR in the reply text.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The first table of the reply is expected to hold the new folio in its first row.
                DataSet dsSalida = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtFolio = dsSalida.Tables[0];

                if (dtFolio.Rows.Count == 0)
                {
                    MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first row's folio is shown, even if the table holds more rows.
                string folio = dtFolio.Rows[0]["Id_Folio_SOS"].ToString();

                MessageBox.Show("Se genero el folio " + folio, "Folio de Surtido de Ordenes de Salida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Searching again refreshes the grid and clears the checkboxes the user set, since
                // a new DataSet is bound.
                Buscar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Clears the grid so no result fetched under the other setting stays bound, then maps the
        /// checkbox to 1 when checked and 0 otherwise for the next service call.
        /// </summary>
        private void ckInv_CheckedChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
            if (ckInv.Checked) considerar_inventario = 1;
            else considerar_inventario = 0;
        }

        /// <summary>
        /// A date change clears the grid, so results from an earlier range are not sent to the save
        /// with the new one.
        /// </summary>
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Same reason as for the start date: the bound results must match the range sent on save.
        /// </summary>
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Asks the service for the help file entry of this screen and opens it in frm_Ayuda as a
        /// modal window.
        /// </summary>
        private void bAyuda_Click(object sender, EventArgs e)
        {
            dllWMSProPlus objeto = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The 0 and the fixed screen key are the lookup arguments for the help entry; the
                // key differs from this.Name.
                string resultado = objeto.Ayuda_ArchivoAyuda_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, 0, "frm_Surtido");
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty first table means no help file is linked to this screen, which is
                // reported and ends the click.
                DataSet dsResultado = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtResultado = dsResultado.Tables[0];
                if (dtResultado.Rows.Count == 0)
                {
                    MessageBox.Show("La opción no tiene relacionado archivo de ayuda", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The FTP location, local folder and FTP login from the first row are handed to
                // frm_Ayuda unchanged.
                string ftp_url = dtResultado.Rows[0]["Ruta_FTP"].ToString();
                string ftp_carpeta = dtResultado.Rows[0]["Ruta_Local"].ToString();
                string ftp_login = dtResultado.Rows[0]["Usuario_FTP"].ToString();
                string ftp_password = dtResultado.Rows[0]["Clave_FTP"].ToString();

                // ShowDialog blocks until the help window is closed.
                frm_Ayuda objyt = new frm_Ayuda(ftp_url, ftp_carpeta, ftp_login, ftp_password);
                objyt.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

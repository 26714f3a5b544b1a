/*
 * Lets a user pick outbound orders, destinations and codes in a three-level grid and submit that
 * pick as a supply request toward the transfer zone. Buscar sends the date range, the grouping
 * mode held in Stipo and the inventory flag to the wmsProPlus service. It turns the JSON reply
 * into a DataSet of three tables, links them with two relations and binds the result to
 * gResultado. gResultado_InitializeLayout then labels and hides columns in each band according to
 * that same Stipo, so Stipo must not change between binding and reading the grid. bSurtir_Click
 * walks the checked rows at each level, flattens them into a six-column table, sends it to the
 * save call with the same dates, mode and flag, and then reruns Buscar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Control_Logistico.ZonaTraslado
{
    public partial class frm_Surtido_a_ZT : Form
    {
        /// <summary>
        /// Grouping mode, 1 to 3, equal to the checked uosTipo index plus one. 1 is order,
        /// destination, code; 2 is destination, code, order; 3 is code, order, destination. Buscar,
        /// the layout handler and bSurtir_Click all branch on it, so all three must agree on the
        /// meaning of each value.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// Inventory flag sent as 0 or 1 to both the query and the save call; it is reset to 0 on
        /// load.
        /// </summary>
        public int considerar_inventario;
        public frm_Surtido_a_ZT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the window caption into the title label and starts in mode 1 with the first
        /// option checked and the inventory flag off, so the first search uses the order,
        /// destination, code grouping.
        /// </summary>
        private void frm_Surtido_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;

            // Turns off application styling for the logo picture box so it keeps its own look.
            this.ultraPictureBox1.UseAppStyling = false;
            uosTipo.Items[0].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;

            // Stipo and the checked item are set together so the mode that Buscar sends matches
            // what the option set shows.
            Stipo = 1;
            uosTipo.Items[0].CheckState = CheckState.Checked;
            considerar_inventario = 0;
            ckInv.Checked = false;
        }

        /// <summary>
        /// Keeps exactly one option checked and maps its index to Stipo: index 0 gives 1, 1 gives 2
        /// and 2 gives 3. The grid is cleared on every change because its bands were built for the
        /// previous mode. Leaving the old data bound would make bSurtir_Click read cells by the new
        /// mode's keys from rows shaped by the old one. When no item is checked (CheckedIndex -1),
        /// nothing changes.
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
        /// Queries the service for the chosen dates and mode and binds the reply as a three-level
        /// hierarchy. The reply is either text containing ERROR or a JSON DataSet whose first three
        /// tables are the levels, top to bottom. An empty first table clears the grid, and a failed
        /// relation clears it silently. Any other exception, such as an empty date editor or a
        /// reply with fewer than three tables, ends in the Error de Disponibilidad message box.
        /// </summary>
        private void Buscar()
        {
            // A new service client is built for each call from the global configuration; none is
            // kept between searches.
            wmsProPlus.dllWMSProPlus NDisponibilidad = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The editor Value is unboxed straight to DateTime; an empty editor throws here
                // and the outer catch reports it.
                DateTime Fecha_1 = (DateTime)dtInicial.Value;
                DateTime Fecha_2 = (DateTime)dtFinal.Value;

                // Both dates are sent as yyyyMMdd strings, so only the calendar day counts and any
                // time part of the editor value is dropped.
                string Inicio = Fecha_1.ToString("yyyyMMdd");
                string Fin = Fecha_2.ToString("yyyyMMdd");

                // The argument order here is dates, then Stipo, then the inventory flag; the save
                // call in bSurtir_Click puts Stipo before the dates.
                string resultado = NDisponibilidad.ConsultaOrdenSalida_MciaAZT_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Inicio, Fin, Stipo, considerar_inventario);

                // The reply is checked by case-sensitive substring, so any reply text containing
                // ERROR in capitals is shown as an error instead of being parsed.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Newtonsoft reads a JSON object whose properties are table names into a
                    // DataSet. Only table position is used below, so the order of the tables in
                    // the reply defines the levels.
                    DataSet DS = JsonConvert.DeserializeObject<DataSet>(resultado);
                    DataTable dt_nivel01 = DS.Tables[0];
                    DataTable dt_nivel02 = DS.Tables[1];
                    DataTable dt_nivel03 = DS.Tables[2];

                    // No top-level rows clears the grid even if the lower tables hold rows, since
                    // nothing can hang below an empty root.
                    if (dt_nivel01.Rows.Count == 0)
                    {
                        gResultado.DataSource = null;
                    }
                    else
                    {
                        // Each relation added with these DataRelation defaults creates a unique
                        // constraint on the parent columns and a foreign key on the child columns.
                        // Duplicate parent keys, child rows without a parent, or a missing column
                        // therefore make Add throw. The catch then leaves the grid empty with no
                        // message.
                        try
                        {
                            if (Stipo == 1)
                            {
                                // Mode 1 example: an order row with Id_Fol_OS 1001 owns every
                                // second-level row with 1001. A second-level row (1001,
                                // destination 7) owns only the third-level rows matching both
                                // values. Codes for destination 7 under another order therefore
                                // stay under that order, because a destination alone repeats
                                // across orders.
                                DS.Relations.Add("Nivel_01_02", new DataColumn[] { dt_nivel01.Columns["Id_Fol_OS"] }, new DataColumn[] { dt_nivel02.Columns["Id_Fol_OS"] });
                                DS.Relations.Add("Nivel_02_03", new DataColumn[] { dt_nivel02.Columns["Id_Fol_OS"], dt_nivel02.Columns["Id_Num_Destino"] }, new DataColumn[] { dt_nivel03.Columns["Id_Fol_OS"], dt_nivel03.Columns["Id_Num_Destino"] });
                                DS.AcceptChanges();
                            }

                            if (Stipo == 2)
                            {
                                // Mode 2 follows the same pattern, with the destination at the top
                                // and the pair of destination and SKU linking each code to its
                                // orders.
                                DS.Relations.Add("Nivel_01_02", new DataColumn[] { dt_nivel01.Columns["Id_Num_Destino"] }, new DataColumn[] { dt_nivel02.Columns["Id_Num_Destino"] });
                                DS.Relations.Add("Nivel_02_03", new DataColumn[] { dt_nivel02.Columns["Id_Num_Destino"], dt_nivel02.Columns["Id_Num_SKU"] }, new DataColumn[] { dt_nivel03.Columns["Id_Num_Destino"], dt_nivel03.Columns["Id_Num_SKU"] });
                                DS.AcceptChanges();
                            }

                            if (Stipo == 3)
                            {
                                // Mode 3 puts the SKU at the top, and the pair of SKU and order
                                // links each order row to its destination rows.
                                DS.Relations.Add("Nivel_01_02", new DataColumn[] { dt_nivel01.Columns["Id_Num_SKU"] }, new DataColumn[] { dt_nivel02.Columns["Id_Num_SKU"] });
                                DS.Relations.Add("Nivel_02_03", new DataColumn[] { dt_nivel02.Columns["Id_Num_SKU"], dt_nivel02.Columns["Id_Fol_OS"] }, new DataColumn[] { dt_nivel03.Columns["Id_Num_SKU"], dt_nivel03.Columns["Id_Fol_OS"] });
                                DS.AcceptChanges();
                            }

                            // Binding the DataSet shows the first table as the root band and
                            // follows the two relations as Bands[1] and Bands[2], the shape that
                            // the layout handler and bSurtir_Click index into. Binding raises
                            // InitializeLayout, which reads Stipo at that moment.
                            gResultado.DataSource = DS;
                        }
                        catch { gResultado.DataSource = null; }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs when the grid is bound and shapes all three bands for the current Stipo. Each band
        /// shows the checkbox column Seleccion plus read-only descriptive, count and balance
        /// columns. Every other column falls to the default case and is hidden, so ids such as
        /// Id_Num_Destino and Id_Num_SKU stay in the rows for bSurtir_Click without being shown.
        /// Seleccion gets no NoEdit activation, so it is the only visible column a user can change.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Blocks multi-cell operations and row deletion, so checkbox clicks are the only
            // edits, while row filtering stays available for narrowing long lists.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
            gResultado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Mode 1 bands: orders with destination and code counts and a total balance, then the
            // destinations of each order, then the codes with their balance.
            if (Stipo == 1)
            {
                foreach (UltraGridColumn col in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    // Matching is by exact column key, so a column the service renames falls to
                    // default and silently disappears. Widths are set per band, so the same key
                    // can differ between levels; for example, Cant_Codigos is 80 at the root and
                    // 100 one level down.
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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Id_Cve_OC":
                            col.Header.Caption = "OS Original";
                            col.Width = 120;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Desc_OCStat":
                            col.Header.Caption = "Estatus";
                            col.Width = 150;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            col.Header.Caption = "Inicio";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            col.Header.Caption = "Final";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;


                        case "Cant_Destino":
                            col.Header.Caption = "Cant. Destinos";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }

                // Second level in mode 1: one row per destination of the parent order, with its
                // code count and balance.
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
                            col.Header.Caption = "Destino";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;


                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    }
                }

                // Third level in mode 1: the codes for one order and destination, each with its
                // own Saldo.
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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            col.Header.Caption = "Descripcion";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Saldo":
                            col.Header.Caption = "Saldo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }
            }

            // Mode 2 bands: destinations with order and code counts, then the codes for each
            // destination, then the orders that hold each code for that destination.
            if (Stipo == 2)
            {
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
                            col.Header.Caption = "Destino";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;

                        case "Cant_OS":
                            col.Header.Caption = "Cant. OS";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Codigos":
                            col.Header.Caption = "Cant. Codigos";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;


                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    }
                }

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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Desc_Codigo":
                            col.Header.Caption = "Descripcion";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;


                        case "Cant_OS":
                            col.Header.Caption = "Cant. OS";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    }
                }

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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Id_Cve_OC":
                            col.Header.Caption = "OS Original";
                            col.Width = 120;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Desc_OCStat":
                            col.Header.Caption = "Estatus";
                            col.Width = 150;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            col.Header.Caption = "Inicio";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            col.Header.Caption = "Final";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo":
                            col.Header.Caption = "Saldo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }
            }

            // Mode 3 bands: codes with order and destination counts, then the orders that hold
            // each code, then the destinations within each order.
            if (Stipo == 3)
            {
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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Desc_Codigo":
                            col.Header.Caption = "Descripcion";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;


                        case "Cant_OS":
                            col.Header.Caption = "Cant. OS";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Destino":
                            col.Header.Caption = "Cant. Destinos";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        default:
                            col.Hidden = true;
                            break;
                    }
                }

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
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Id_Cve_OC":
                            col.Header.Caption = "OS Original";
                            col.Width = 120;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Desc_OCStat":
                            col.Header.Caption = "Estatus";
                            col.Width = 150;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            col.Header.Caption = "Inicio";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            col.Header.Caption = "Final";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Destino":
                            col.Header.Caption = "Cant. Destinos";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Saldo_Total_Codigo":
                            col.Header.Caption = "Saldo Total";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }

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
                            col.Header.Caption = "Destino";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;

                        case "Saldo":
                            col.Header.Caption = "Saldo";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;


                        default:
                            col.Hidden = true;
                            break;
                    }
                }
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Flattens the checked hierarchy into one table and submits it. A row is only looked at
        /// when its parent and grandparent are checked. A checked row with no checked children
        /// still yields one output row, with 0 in the name and value columns of the levels below
        /// it.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // Zero root rows covers both an empty result and a grid cleared by a mode or date
            // change, so nothing from a previous search can be submitted.
            if (gResultado.Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Commits any cell still being edited into the bound rows; without it, a checkbox
                // clicked just before pressing Surtir may not be read as checked.
                gResultado.UpdateData();
                string Nivel_01 = string.Empty;
                string Nivel_02 = string.Empty;
                string Nivel_03 = string.Empty;

                DataSet dsSeleccion = new DataSet();

                int Valor_01 = 0;
                int Valor_02 = 0;
                int Valor_03 = 0;

                // The level names sent with each row follow the mode's order and name which id
                // each Valor column holds.
                if (Stipo == 1)
                {
                    Nivel_01 = "Orden_Salida";
                    Nivel_02 = "Destino";
                    Nivel_03 = "codigo";
                }

                if (Stipo == 2)
                {
                    Nivel_01 = "Destino";
                    Nivel_02 = "codigo";
                    Nivel_03 = "Orden_Salida";
                }
                if (Stipo == 3)
                {
                    Nivel_01 = "codigo";
                    Nivel_02 = "Orden_Salida";
                    Nivel_03 = "Destino";
                }

                // Columns added by name alone are string columns, so the integer ids and the 0
                // placeholders are stored as text.
                dsSeleccion.Tables.Add("Sel");
                dsSeleccion.Tables["Sel"].Columns.Add("Nivel_01");
                dsSeleccion.Tables["Sel"].Columns.Add("Valor_01");
                dsSeleccion.Tables["Sel"].Columns.Add("Nivel_02");
                dsSeleccion.Tables["Sel"].Columns.Add("Valor_02");
                dsSeleccion.Tables["Sel"].Columns.Add("Nivel_03");
                dsSeleccion.Tables["Sel"].Columns.Add("Valor_03");

                // Only root rows are walked here; children are reached through ChildBands[0], the
                // single relation at each level. Valor_01 is read for every root row, checked or
                // not.
                foreach (UltraGridRow nv_01 in gResultado.Rows)
                {
                    if (Stipo == 1)
                    {
                        Valor_01 = Convert.ToInt32(nv_01.Cells["Id_Fol_OS"].Value);
                    }
                    if (Stipo == 2)
                    {
                        Valor_01 = Convert.ToInt32(nv_01.Cells["Id_Num_Destino"].Value);
                    }
                    if (Stipo == 3)
                    {
                        Valor_01 = Convert.ToInt32(nv_01.Cells["Id_Num_SKU"].Value);
                    }

                    // ExisteSegundo records whether any child was checked; it decides whether the
                    // top-level row is written on its own.
                    if (Convert.ToBoolean(nv_01.Cells["Seleccion"].Value))
                    {
                        bool ExisteSegundo = false;
                        foreach (UltraGridRow nv_02 in nv_01.ChildBands[0].Rows)
                        {
                            if (Stipo == 1)
                            {
                                Valor_02 = Convert.ToInt32(nv_02.Cells["Id_Num_Destino"].Value);
                            }
                            if (Stipo == 2)
                            {
                                Valor_02 = Convert.ToInt32(nv_02.Cells["Id_Num_SKU"].Value);
                            }
                            if (Stipo == 3)
                            {
                                Valor_02 = Convert.ToInt32(nv_02.Cells["Id_Fol_OS"].Value);
                            }

                            // A checked second-level row sets ExisteSegundo even when none of its
                            // own children are checked, so the top-level-only row is then not
                            // written.
                            if (Convert.ToBoolean(nv_02.Cells["Seleccion"].Value))
                            {
                                ExisteSegundo = true;

                                bool ExisteTercero = false;
                                // Valor_03 is read for each third-level row, but only checked ones
                                // become output rows.
                                foreach (UltraGridRow nv_03 in nv_02.ChildBands[0].Rows)
                                {
                                    if (Stipo == 1)
                                    {
                                        Valor_03 = Convert.ToInt32(nv_03.Cells["Id_Num_SKU"].Value);
                                    }
                                    if (Stipo == 2)
                                    {
                                        Valor_03 = Convert.ToInt32(nv_03.Cells["Id_Fol_OS"].Value);
                                    }
                                    if (Stipo == 3)
                                    {
                                        Valor_03 = Convert.ToInt32(nv_03.Cells["Id_Num_Destino"].Value);
                                    }

                                    if (Convert.ToBoolean(nv_03.Cells["Seleccion"].Value))
                                    {
                                        ExisteTercero = true;
                                        // Mode 1 example: order 1001 is checked. Destination 7 is
                                        // checked with codes 55 and 60 checked, destination 8 is
                                        // checked with no code checked, and destination 9 is
                                        // unchecked. The output is
                                        // (Orden_Salida,1001,Destino,7,codigo,55),
                                        // (Orden_Salida,1001,Destino,7,codigo,60) and
                                        // (Orden_Salida,1001,Destino,8,0,0). Destination 9 and
                                        // everything under it are skipped.
                                        DataRow newrow = dsSeleccion.Tables["Sel"].NewRow();
                                        newrow["Nivel_01"] = Nivel_01;
                                        newrow["Valor_01"] = Valor_01;
                                        newrow["Nivel_02"] = Nivel_02;
                                        newrow["Valor_02"] = Valor_02;
                                        newrow["Nivel_03"] = Nivel_03;
                                        newrow["Valor_03"] = Valor_03;
                                        dsSeleccion.Tables[0].Rows.Add(newrow);
                                    }
                                }
                                // A checked second-level row with no checked third-level row still
                                // produces one row, with 0 for both third-level columns.
                                if (!ExisteTercero)
                                {
                                    DataRow newrow = dsSeleccion.Tables["Sel"].NewRow();
                                    newrow["Nivel_01"] = Nivel_01;
                                    newrow["Valor_01"] = Valor_01;
                                    newrow["Nivel_02"] = Nivel_02;
                                    newrow["Valor_02"] = Valor_02;
                                    newrow["Nivel_03"] = 0;
                                    newrow["Valor_03"] = 0;
                                    dsSeleccion.Tables[0].Rows.Add(newrow);
                                }
                            }
                        }

                        // A checked top row with no checked child produces one row with 0 in all
                        // four lower-level columns; for example, order 1001 alone gives
                        // (Orden_Salida,1001,0,0,0,0).
                        if (!ExisteSegundo)
                        {
                            DataRow newrow = dsSeleccion.Tables["Sel"].NewRow();
                            newrow["Nivel_01"] = Nivel_01;
                            newrow["Valor_01"] = Valor_01;
                            newrow["Nivel_02"] = 0;
                            newrow["Valor_02"] = 0;
                            newrow["Nivel_03"] = 0;
                            newrow["Valor_03"] = 0;
                            dsSeleccion.Tables[0].Rows.Add(newrow);
                        }
                    }
                }
                // If every checked row sits under an unchecked parent, the table is empty and this
                // message is shown.
                if (dsSeleccion.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    wmsProPlus.dllWMSProPlus NGuardar = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

                    try
                    {
                        // The dates are read again from the editors rather than kept from the
                        // search. Since any date change clears the grid, rows that exist here came
                        // from these same dates.
                        DateTime Fecha_1 = (DateTime)dtInicial.Value;
                        DateTime Fecha_2 = (DateTime)dtFinal.Value;

                        string Inicio = Fecha_1.ToString("yyyyMMdd");
                        string Fin = Fecha_2.ToString("yyyyMMdd");

                        // Sends Stipo before the dates, unlike the query call, plus the inventory
                        // flag and the selection table. The reply is either text containing ERROR
                        // or a JSON DataSet whose first table carries the new folio.
                        string resultado = NGuardar.GuardarSurtido_a_ZT_OrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Stipo, Inicio, Fin, considerar_inventario, dsSeleccion);

                        if (resultado.Contains("ERROR"))
                        {
                            MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            DataSet DS = JsonConvert.DeserializeObject<DataSet>(resultado);
                            DataTable dt_folio = DS.Tables[0];

                            // An empty first table means the service created nothing for this
                            // selection.
                            if (dt_folio.Rows.Count == 0)
                            {
                                MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // Only the first row's Id_Folio_SOS is shown. The search then
                                // reruns so the grid is rebuilt from the service with the current
                                // dates and mode.
                                string Folio = dt_folio.Rows[0]["Id_Folio_SOS"].ToString();
                                MessageBox.Show("Se genero el folio " + Folio, "Folio de Surtido de Ordenes de Salida", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Buscar();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the grid and sets the inventory flag from the checkbox, 1 when checked and 0
        /// otherwise, so the next search and save send the new value.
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
        /// Clearing the grid on a date change stops bSurtir_Click, which rereads both editors, from
        /// saving rows found under different dates.
        /// </summary>
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Same rule as the start date: any change empties the grid and requires a new search.
        /// </summary>
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            gResultado.DataSource = null;
        }

        /// <summary>
        /// Asks the service for this screen's help-file record, passing 0 and the fixed text
        /// frm_Surtido along with this.Name. It then opens frm_Ayuda modally with the FTP path,
        /// local path and FTP user and password fields from the first row. Text containing ERROR,
        /// an empty table or any exception each end in a message box instead.
        /// </summary>
        private void bAyuda_Click(object sender, EventArgs e)
        {
            wmsProPlus.dllWMSProPlus NPerfil = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string resultado = NPerfil.Ayuda_ArchivoAyuda_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, 0, "frm_Surtido");

                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DataSet DS = JsonConvert.DeserializeObject<DataSet>(resultado);
                    DataTable dt = DS.Tables[0];

                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("La opción no tiene relacionado archivo de ayuda", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string Ruta_FTP = dt.Rows[0]["Ruta_FTP"].ToString();
                        string Ruta_Local = dt.Rows[0]["Ruta_Local"].ToString();
                        string Usuario_FTP = dt.Rows[0]["Usuario_FTP"].ToString();
                        string Clave_FTP = dt.Rows[0]["Clave_FTP"].ToString();

                        frm_Ayuda help = new frm_Ayuda(Ruta_FTP, Ruta_Local, Usuario_FTP, Clave_FTP);
                        DialogResult response = help.ShowDialog();
                        if (response == DialogResult.OK) { }
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Lets a user pick a supply folio, view it in three grids, send pending lines to a confirmation
 * dialog, close the folio and print pallet labels. Choosing a folio in cbFolio clears the grids
 * and calls three loaders. Each loader asks the dllWMSProPlus service for one view of the folio
 * (modes 1, 2 and 3) and binds the JSON DataSet it returns, and the InitializeLayout handlers then
 * caption or hide columns by key. Label printing first builds a Hashtable of Linea entries keyed
 * 0, 1, 2… through the AgregaLinea overloads and a layout method, then shows a print preview whose
 * PrintPage handler, pd_PrintPage, walks those entries page by page. The entry table, its count,
 * the fonts and the page cursor count2 are fields shared by all of these, so each print path must
 * rebuild them before its preview opens.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Shared;

using Newtonsoft.Json;

using wmsProPlus;

namespace Control_Logistico.ZonaTraslado
{
    public partial class frm_Surtido_ZT_Folio : Form
    {
        /// <summary>
        /// Passed to every folio query as its last argument. The Load handler sets it to 0 before
        /// the first query, so any value set before the form is shown is overwritten.
        /// </summary>
        public int considerar_inventario;
        #region Variables
        /// <summary>
        /// One entry of a printed label. An entry with CR set opens a new row, one with PB ends the
        /// page, and any other entry is drawn on the row opened by the last CR entry. pd_PrintPage
        /// reads these fields to place and draw each text.
        /// </summary>
        public struct Linea
        {
            public String Text;
            /// <summary>
            /// Horizontal offset added to the x that Align chooses. The label titles use 100 and
            /// the barcodes use 40.
            /// </summary>
            public float Left;
            /// <summary>
            /// True when this entry opens a new row. pd_PrintPage moves yPos for it before drawing
            /// its text, so a blank CR entry works as a line feed for the text entries that follow
            /// it.
            /// </summary>
            public bool CR;
            /// <summary>
            /// Page-break marker. pd_PrintPage ends the page when it reaches this entry and never
            /// draws its text.
            /// </summary>
            public bool PB;
            public bool BOLD;
            /// <summary>
            /// A negative value aligns to the left margin, a positive value to the right margin,
            /// and zero centres. Every entry built in this form gets -1.
            /// </summary>
            public int Align;
            /// <summary>
            /// When true the text is drawn with Tipo_Tamaño_Letra_Bold whatever BOLD says, which is
            /// how barcode entries get the barcode font.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// Font for non-bold text, and the font measured for width when Align is not negative.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            /// <summary>
            /// Font for bold text and for every entry with Codigo set.
            /// </summary>
            public Font Tipo_Tamaño_Letra_Bold;

            /// <summary>
            /// PB is set only by AgregaPagina; every AgregaLinea overload passes false for it.
            /// </summary>
            public Linea(String txt, float left, bool cr, bool pb, bool bold, int align, bool CodBarra, Font tipo_tamaño, Font tipo_tamaño_bold)
            {
                this.Text = txt;
                this.Left = left;
                this.CR = cr;
                this.PB = pb;
                this.BOLD = bold;
                this.Align = align;
                this.Codigo = CodBarra;
                this.Tipo_Tamaño_Letra = tipo_tamaño;
                this.Tipo_Tamaño_Letra_Bold = tipo_tamaño_bold;
            }
        }

        /// <summary>
        /// When true, pd_PrintPage draws the logo file named in Globales and the page number on
        /// every page. Every print path in this form sets it to false before printing.
        /// </summary>
        Boolean Con_Logo = false;

        /// <summary>
        /// Default regular font for entries added without an explicit font. pd_PrintPage also uses
        /// its height for row spacing and for the derived page capacity.
        /// </summary>
        Font printFont = null;
        /// <summary>
        /// Default bold font for the AgregaLinea overloads that take no explicit bold font.
        /// </summary>
        Font printFont_bold = null;
        Font CodBarraFont = null;

        /// <summary>
        /// Entries to print, keyed by int from 0 to totLineas - 1 in the order they were added.
        /// pd_PrintPage looks each one up by index, so the keys must start at 0 and stay dense.
        /// </summary>
        protected Hashtable Lineas = null;
        #endregion

        public frm_Surtido_ZT_Folio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cbFolio with the folio list from the service. A response containing the text ERROR
        /// is shown as it is and nothing is bound, which leaves the previous list in place.
        /// Otherwise the first table of the JSON DataSet becomes the data source, and that raises
        /// cbFolio_InitializeLayout. An exception from the call or from parsing is shown in a
        /// message and goes no further.
        /// </summary>
        private void CargaCombos()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "sos_Folio", "SInvZT", "");
                // Errors come back as ordinary text, so the check is a case-sensitive substring
                // test on the whole response. Any payload that happens to contain ERROR is treated
                // as a failure.
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first table of the deserialized DataSet is bound. A response with no
                // tables throws at the index and lands in the catch.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable tbl = ds.Tables[0];
                cbFolio.DataSource = tbl;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads view 1 of the folio into gInformacion. The service returns three tables, and two
        /// relations link them into a three-level hierarchy of folio, consecutive and detail, so
        /// the grid shows the three bands that gInformacion_InitializeLayout configures. When the
        /// first table is empty the method returns without binding, so the grid keeps the null
        /// source its caller set.
        /// </summary>
        private void CargaGridInformacion(Int32 pFolio)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Mode 1 selects this view. CargaGridTrabajos and CargaGridPendiente pass 2 and 3
                // with the same other arguments.
                String respuesta = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 1, considerar_inventario);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                // A response with fewer than three tables throws here and ends up in the catch
                // below.
                DataTable tbl1 = ds.Tables[0];
                DataTable tbl2 = ds.Tables[1];
                DataTable tbl3 = ds.Tables[2];

                if (tbl1.Rows.Count == 0) { return; }

                // The relations must be added before binding, because the grid builds its bands
                // from the relations present when DataSource is set. By default each relation also
                // adds a unique constraint on the parent column and a foreign key on the child
                // column. Duplicate parent keys, child rows with no parent, or a missing column
                // therefore make Add throw, and the error is shown by the catch.
                ds.Relations.Add("Surtido", new DataColumn[] { tbl1.Columns["Id_Folio_SOS"] }, new DataColumn[] { tbl2.Columns["Id_Folio_SOS"] });
                ds.Relations.Add("Detalle", new DataColumn[] { tbl2.Columns["Id_Cnsc_Surtido"] }, new DataColumn[] { tbl3.Columns["Id_Cnsc_Surtido"] });
                // Marks all deserialized rows as unchanged before the grid sees them.
                ds.AcceptChanges();
                gInformacion.DataSource = ds;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads view 2 into gTrabajos, which holds a table of jobs and a table of their lines. The
        /// two tables are linked on a seven-column composite key, so each job row expands to the
        /// lines that match it on all seven values. Like the other loaders, it binds nothing when
        /// the first table is empty.
        /// </summary>
        private void CargaGridTrabajos(Int32 pFolio)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 2, considerar_inventario);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable tbl1 = ds.Tables[0];
                DataTable tbl2 = ds.Tables[1];

                if (tbl1.Rows.Count == 0) { return; }

                // A line appears under a job only when all seven columns match. The seven parent
                // values taken together must be unique, or Add throws into the catch.
                ds.Relations.Add("Trabajos", new DataColumn[] { tbl1.Columns["Id_Folio_SOS"], tbl1.Columns["Id_Cnsc_Surtido"], tbl1.Columns["Id_Tarea"], tbl1.Columns["Id_Cnsc_TipoTarea"], tbl1.Columns["Id_Fol_Tarima"], tbl1.Columns["Id_Num_Cliente"], tbl1.Columns["Id_Num_Destino"] }, new DataColumn[] { tbl2.Columns["Id_Folio_SOS"], tbl2.Columns["Id_Cnsc_Surtido"], tbl2.Columns["Id_Tarea"], tbl2.Columns["Id_Cnsc_TipoTarea"], tbl2.Columns["Id_Fol_Tarima"], tbl2.Columns["Id_Num_Cliente"], tbl2.Columns["Id_Num_Destino"] });
                ds.AcceptChanges();
                gTrabajos.DataSource = ds;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads view 3 into gPendientes. Only the first table is checked and no relations are
        /// added, so gPendientes_InitializeLayout configures band 0 only.
        /// </summary>
        private void CargaGridPendiente(Int32 pFolio)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 3, considerar_inventario);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable tbl1 = ds.Tables[0];

                if (tbl1.Rows.Count == 0) { return; }

                gPendientes.DataSource = ds;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the window caption into the header label, then loads the folio list.
        /// considerar_inventario is set before CargaCombos, so every later folio query sends 0.
        /// </summary>
        private void frm_Surtido_ZT_Folio_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;

            // Keeps the application style from being applied to the logo picture box.
            this.ultraPictureBox1.UseAppStyling = false;

            this.considerar_inventario = 0;

            CargaCombos();
        }

        /// <summary>
        /// Runs when cbFolio gets its data source. The box shows the folio description, while
        /// Id_Folio_SOS stays the value that cbFolio_ValueChanged converts to an int. Every column
        /// except the description is hidden in the drop-down.
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbFolio.DisplayMember = "Desc_Folio_SOS";
            cbFolio.ValueMember = "Id_Folio_SOS";

            foreach (UltraGridColumn c in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Desc_Folio_SOS":
                        c.Header.Caption = "Folio de Surtido";
                        c.Width = 350;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads all three tabs for the newly chosen folio. The grids are cleared first, so a
        /// load that fails or returns no rows leaves its tab empty instead of showing the previous
        /// folio. When no row is selected, nothing is cleared or loaded and the grids keep what
        /// they show.
        /// </summary>
        private void cbFolio_ValueChanged(object sender, EventArgs e)
        {
            if (cbFolio.SelectedRow != null)
            {
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                // Value is the Id_Folio_SOS of the selected row. A value that is not numeric makes
                // Convert throw here, outside any try block.
                Int32 idFolio = Convert.ToInt32(cbFolio.Value);
                CargaGridInformacion(idFolio);
                CargaGridTrabajos(idFolio);
                CargaGridPendiente(idFolio);
            }
        }

        /// <summary>
        /// Configures the three bands built by CargaGridInformacion. Cells are read-only and can be
        /// copied, and rows can be filtered but not deleted. In each band only the listed keys are
        /// shown, each with a caption, width and alignment, and any other column the service
        /// returns stays hidden. Bands[1] and Bands[2] are indexed directly, so this depends on
        /// both relations existing when the grid is bound.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gInformacion.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn c in gInformacion.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Fecx_Inicio":
                        c.Header.Caption = "Fecha Inicio";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fecx_Final":
                        c.Header.Caption = "Fecha Final";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Tipo":
                        c.Header.Caption = "Tipo Generación";
                        c.Width = 200;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "T_Total":
                        c.Header.Caption = "Total Tareas";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "T_Creada":
                        c.Header.Caption = "Creadas";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "T_Asignada":
                        c.Header.Caption = "Asignadas";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "T_En_Proceso":
                        c.Header.Caption = "En Proceso";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "T_Terminadas":
                        c.Header.Caption = "Terminadas";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Estatus":
                        c.Header.Caption = "Estatus";
                        c.Width = 200;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Band 1 holds the consecutive rows. Only their number is shown; the key columns stay
            // hidden but remain in the data.
            foreach (UltraGridColumn c in gInformacion.DisplayLayout.Bands[1].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Cnsc_Surtido":
                        c.Header.Caption = "Consecutivo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Band 2 holds the detail lines, with their quantities, balances and the two flags
            // that bSurtir_Click tests.
            foreach (UltraGridColumn c in gInformacion.DisplayLayout.Bands[2].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Fol_OS":
                        c.Header.Caption = "Orden Salida";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_OC":
                        c.Header.Caption = "OS Original";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Cliente":
                        c.Header.Caption = "No Cliente";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        c.Header.Caption = "Nombre Cliente";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        c.Header.Caption = "Destino";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Destino":
                        c.Header.Caption = "Nombre Destino";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        c.Header.Caption = "Codigo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        c.Header.Caption = "Descripcion";
                        c.Width = 350;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cantidad_Pedida":
                        c.Header.Caption = "Pedido";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Enviada":
                        c.Header.Caption = "Surtido";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Saldo_Antes_Surtir":
                        c.Header.Caption = "Saldo antes de surtir";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    // bSurtir_Click requires this balance to be above zero before it offers a line
                    // for supply.
                    case "Saldo_Despues_Surtir":
                        c.Header.Caption = "Saldo después de surtir";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    // Shown as a check box. bSurtir_Click takes only lines where this flag is
                    // true.
                    case "Bit_TerminoTarea":
                        c.Header.Caption = "Termino Tarea";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;
                    // bSurtir_Click skips lines that already have this flag set.
                    case "Bit_Analizado":
                        c.Header.Caption = "Ya se analizo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Configures gTrabajos the same way as gInformacion, except that all multi-cell operations
        /// are allowed. Band 0 is the job list and band 1 holds the lines of each job. Hidden key
        /// columns such as Id_Cnsc_TipoTarea stay in each row, and gTrabajos_ClickCellButton reads
        /// them to decide which label to print.
        /// </summary>
        private void gTrabajos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            gTrabajos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTrabajos.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn c in gTrabajos.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Cnsc_Surtido":
                        c.Header.Caption = "Consecutivo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Tarea":
                        c.Header.Caption = "Tarea";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_TipoTarea":
                        c.Header.Caption = "Tipo Trabajo";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_TareaStat":
                        c.Header.Caption = "Estatus Trabajo";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Fol_Tarima":
                        c.Header.Caption = "Tarima";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        c.Header.Caption = "No Cliente";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        c.Header.Caption = "Nombre Cliente";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        c.Header.Caption = "Destino";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Destino":
                        c.Header.Caption = "Nombre Destino";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Bit_Analizada":
                        c.Header.Caption = "Analizada";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    // Etiqueta is drawn as a button that is always visible and has an empty
                    // header. Clicking it raises gTrabajos_ClickCellButton for that row.
                    case "Etiqueta":
                        c.Header.Caption = "";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        c.CellAppearance.TextVAlign = VAlign.Middle;
                        c.Style = ColumnStyle.Button;
                        c.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Lines of each job, matched through the seven-column Trabajos relation.
            foreach (UltraGridColumn c in gTrabajos.DisplayLayout.Bands[1].Columns)
            {
                switch (c.Key)
                {
                    case "Num_CodigoBarra":
                        c.Header.Caption = "Codigo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        c.Header.Caption = "Descripcion";
                        c.Width = 200;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        c.Header.Caption = "Folio OS";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        c.Header.Caption = "Emp. Surtir";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        c.Header.Caption = "Emp. Confirm.";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Configures the single band of gPendientes. Pendiente and Es_Analizable are the columns
        /// specific to this tab, and Es_Analizable is shown as a check box.
        /// </summary>
        private void gPendientes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            gPendientes.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gPendientes.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn c in gPendientes.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Cnsc_Surtido":
                        c.Header.Caption = "Consecutivo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        c.Header.Caption = "Tarima";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        c.Header.Caption = "No Cliente";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        c.Header.Caption = "Nombre Cliente";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        c.Header.Caption = "Destino";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Destino":
                        c.Header.Caption = "Nombre Destino";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        c.Header.Caption = "Codigo";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        c.Header.Caption = "Descripcion";
                        c.Width = 200;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        c.Header.Caption = "Folio OS";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        c.Header.Caption = "Emp. Surtir";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        c.Header.Caption = "Emp. Confirm.";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Pendiente":
                        c.Header.Caption = "Pendiente";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Es_Analizable":
                        c.Header.Caption = "Aplica Analizar";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Collects the detail lines that are ready for a further supply and hands them, with the
        /// folio id, to frm_Surtido_ZT_Folio_Confirmar. A line qualifies when Bit_TerminoTarea is
        /// true, Bit_Analizado is false and Saldo_Despues_Surtir is above zero. For example, a
        /// finished, unanalysed line with a balance of 3 is copied, while the same line with a
        /// balance of 0 is skipped. When the dialog returns OK, all three grids are reloaded for
        /// the same folio.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // With no data source the grid has no rows, so this check also stops the handler
            // before DataSource is cast below.
            if (gInformacion.Rows.Count == 0) return;

            // Columns added by name only are string columns, so every copied value is stored as
            // text.
            DataSet ds = new DataSet();

            ds.Tables.Add("Sel");
            ds.Tables["Sel"].Columns.Add("Id_Fol_OS");
            ds.Tables["Sel"].Columns.Add("Id_Num_SKU");
            ds.Tables["Sel"].Columns.Add("Id_Num_Cliente");
            ds.Tables["Sel"].Columns.Add("Id_Num_Destino");
            ds.Tables["Sel"].Columns.Add("Num_CodigoBarra");
            ds.Tables["Sel"].Columns.Add("Desc_Codigo");
            ds.Tables["Sel"].Columns.Add("Saldo_Despues_Surtir");

            DataSet inf;
            inf = (DataSet)gInformacion.DataSource;

            // Tables[2] is the detail table of view 1, shown as band 2. The loop walks the
            // DataTable itself, so rows hidden by a grid filter are still read.
            foreach (DataRow fila in inf.Tables[2].Rows)
            {
                // These conversions need non-null values. A DBNull flag or balance throws, and
                // this handler has no try block. Convert.ToInt32 rounds a fractional balance
                // before the comparison, so 0.4 becomes 0 and is skipped.
                bool t = Convert.ToBoolean(fila["Bit_TerminoTarea"]);
                bool a = Convert.ToBoolean(fila["Bit_Analizado"]);
                Int32 s = Convert.ToInt32(fila["Saldo_Despues_Surtir"]);

                if (t == true)
                {
                    if (a == false)
                    {
                        if (s > 0)
                        {
                            DataRow newRow = ds.Tables["Sel"].NewRow();
                            newRow["Id_Fol_OS"] = fila["Id_Fol_OS"].ToString();
                            newRow["Id_Num_SKU"] = fila["Id_Num_SKU"].ToString();
                            newRow["Id_Num_Cliente"] = fila["Id_Num_Cliente"].ToString();
                            newRow["Id_Num_Destino"] = fila["Id_Num_Destino"].ToString();
                            newRow["Num_CodigoBarra"] = fila["Num_CodigoBarra"].ToString();
                            newRow["Desc_Codigo"] = fila["Desc_Codigo"].ToString();
                            newRow["Saldo_Despues_Surtir"] = fila["Saldo_Despues_Surtir"].ToString();
                            // ds.Tables[0] is the same Sel table created above.
                            ds.Tables[0].Rows.Add(newRow);
                        }
                    }
                }
            }

            Int32 idFolio = Convert.ToInt32(cbFolio.Value);
            frm_Surtido_ZT_Folio_Confirmar vConfirmar = new frm_Surtido_ZT_Folio_Confirmar(idFolio, ds);
            // ShowDialog blocks until the dialog closes. Any result other than OK leaves the grids
            // as they are. An empty Sel table is still passed to the dialog.
            DialogResult actionResult = vConfirmar.ShowDialog();

            if (actionResult == DialogResult.OK)
            {
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                CargaGridInformacion(idFolio);
                CargaGridTrabajos(idFolio);
                CargaGridPendiente(idFolio);
            }
        }

        /// <summary>
        /// Closes the selected folio through the service. On success it clears the grids and the
        /// combo and reloads the folio list. On an ERROR response or an exception, the form is left
        /// unchanged.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            // Text alone can be typed without matching any row, so the handler also requires a
            // selected row. A selected row with empty text is rejected as well.
            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Int32 idFolio = Convert.ToInt32(cbFolio.Value);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.TerminarFolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, idFolio);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se genero el cierre del folio.", "Finalizar folio de surtido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                // Value and Text are both reset, so the combo shows no selection while the list is
                // reloaded.
                cbFolio.Value = null;
                cbFolio.Text = "";
                CargaCombos();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the entries of one full-pallet label in a new Lineas table and returns that
        /// table, which also stays in the field. Rows alternate a blank CR entry and a text entry,
        /// so each text is drawn on the row its preceding CR entry opened. Two barcode entries
        /// carry the product code and the pallet id. With Con_Formato true, the pallet id is cut to
        /// its second '-'-separated part and the location to its third '|'-separated part, so X-12
        /// gives 12 and a|b|c gives c. Fewer parts throw IndexOutOfRangeException.
        /// </summary>
        public Hashtable Formato_Tarima_Completa(String pTarima, String pCod, String pDesc, String pBultos, String pLocalidad, String pFolio, String pDestino, Boolean Con_Formato)
        {
            Font printFontLocal;
            Font printFont_boldLocal;
            // printFontLocal and printFont_boldLocal are the fonts the text entries below receive.
            // These assignments also replace the field printFont, which pd_PrintPage uses for the
            // row height.
            printFont = printFontLocal = new Font("Arial", 14);
            printFont = printFont_boldLocal = new Font("Arial", 14, FontStyle.Bold);

            // This local barcode font, not the field of the same name, is the one stored in the
            // barcode entries below.
            Font CodBarraFont = new Font("3 of 9 Barcode", 20);

            if (Con_Formato)
            {
                String[] TarimaParte = pTarima.Split(new Char[] { '-' });
                String id_tarima = TarimaParte[1];
                // The asterisks frame the value with the Code 39 start and stop character, which a
                // Code 39 barcode font needs to render a complete symbol.
                String id_tarima_Cod = "*" + pTarima + "*";

                String[] LocalidadParte = pLocalidad.Split(new Char[] { '|' });
                String loc = LocalidadParte[2];
                String cod_localidad = "*" + pCod + "*";

                // Lineas is replaced and totLineas is reset, so the keys of this label start again
                // at 0 and Hashtable.Add meets no duplicates.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                AgregaLinea("", 0, true);
                // With Bold true, this overload stores printFontLocal in the bold slot, and
                // pd_PrintPage draws bold entries from that slot. The text therefore appears in
                // the regular 14-point face, offset 100 from the left margin.
                AgregaLinea(" Tarima Completa", 100, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                // Codigo true makes pd_PrintPage draw this entry with CodBarraFont, held in the
                // bold slot, 40 units right of the left margin. printFont_boldLocal in the regular
                // slot would only be measured if Align were not negative.
                AgregaLinea(cod_localidad, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                // This overload takes the field printFont_bold, so the description uses whichever
                // bold font the print path set beforehand.
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);

                AgregaLinea("", 0, true);
                AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;
            }
            else
            {
                // Unformatted variant: the same rows in the same order, with the pallet id and
                // location printed unchanged. Every caller in this form takes this branch.
                String id_tarima = pTarima;
                String id_tarima_Cod = "*" + pTarima + "*";

                String loc = pLocalidad;
                String cod_localidad = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea(cod_localidad, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;
            }
        }

        /// <summary>
        /// Builds a trip-pallet label the same way: title, destination, pallet, location and folio
        /// rows, then one barcode of the pallet id. It uses 12 CR rows, against 13 for the full
        /// label, and more blank rows spread the content over them. With Con_Formato true, the id
        /// and location are cut as in Formato_Tarima_Completa, with the same risk of an index
        /// exception.
        /// </summary>
        public Hashtable Formato_Tarima_Viaje(String pTarima, String pLocalidad, String pFolio, String pDestino, Boolean Con_Formato)
        {
            Font printFontLocal;
            Font printFont_boldLocal;
            printFont = printFontLocal = new Font("Arial", 14);
            printFont = printFont_boldLocal = new Font("Arial", 14, FontStyle.Bold);

            // 25 points here, against 20 points on the full label.
            Font CodBarraFont = new Font("3 of 9 Barcode", 25);

            if (Con_Formato)
            {
                String[] TarimaParte = pTarima.Split(new Char[] { '-' });
                String id_tarima = TarimaParte[1];
                String id_tarima_Cod = "*" + pTarima + "*";

                String[] LocalidadParte = pLocalidad.Split(new Char[] { '|' });
                String loc = LocalidadParte[2];

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;
            }
            else
            {
                String id_tarima = pTarima;
                String id_tarima_Cod = "*" + pTarima + "*";

                String loc = pLocalidad;

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;
            }
        }

        /// <summary>
        /// Prints one full-pallet label through a print preview. It sets the default fonts, builds
        /// a PrintDocument whose margins and paper size come from Globales, fills Lineas with
        /// Formato_Tarima_Completa, and shows the preview, which renders pages by calling
        /// pd_PrintPage. count2 and lineas_por_impresion are not reset here, so the values left by
        /// the previous print apply. The capacity is 13 once bImprimir_Click has run, and is
        /// derived from the margin height otherwise.
        /// </summary>
        private void Imprimir_TarimaCompleta(String pTarima, String pCod, String pDesc, String pBultos, String pLocalidad, String pFolio, String pDestino)
        {
            String tituloDoc = "Tarima Surtido Completa";
            totLineas = 0;

            Con_Logo = false;
            PrintPreviewDialog pv = new PrintPreviewDialog();

            // This table is replaced by the one Formato_Tarima_Completa creates.
            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // Margins and PaperSize are in hundredths of an inch, so the Globales values must be
            // in that unit. Convert.ToInt32 throws if one of them holds text that is not a number.
            int _marginTop = Convert.ToInt32(Globales.margen_alto);  //Margen SUPERIOR de la hoja
            int _marginBottom = Convert.ToInt32(Globales.margen_bajo); //Margen INFERIOR de la hoja

            int _marginRight = Convert.ToInt32(Globales.margen_der); //Margen DERECHO de la hoja
            int _marginLeft = Convert.ToInt32(Globales.margen_izq); //Margen IZQUIERDO de la hoja

            Margins margenes = new Margins(_marginLeft, _marginRight, _marginTop, _marginBottom);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;
            int _PageWidth = Convert.ToInt32(Globales.ancho); // Anchura de impresión
            int _pageHeigth = Convert.ToInt32(Globales.alto);
            // The name passed to PaperSize is only a label; the width and height define the custom
            // size.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", _PageWidth, _pageHeigth);

            // Each preview or print of pd calls pd_PrintPage once per page until it sets
            // HasMorePages to false.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            Lineas = Formato_Tarima_Completa(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino, false);

            // This equals the totLineas the layout left, because the keys run from 0 without gaps.
            // pd_PrintPage stops at this count.
            totLineas = Lineas.Count;
            pv.ClientSize = new Size(800, 600);
            pv.Location = new System.Drawing.Point(100, 100);
            pv.MinimumSize = new System.Drawing.Size(400, 300);
            pv.Document = pd;
            pv.Document.DocumentName = tituloDoc;

            // Lets pending window messages run before the modal preview opens.
            Application.DoEvents();

            // The preview renders the document when it opens. Printing from the preview renders it
            // again, and that works because pd_PrintPage resets count2 after the last page.
            pv.ShowDialog(this);
        }

        /// <summary>
        /// Same setup as Imprimir_TarimaCompleta, but Lineas is filled by Formato_Tarima_Viaje with
        /// the four trip-label values.
        /// </summary>
        private void Imprimir_TarimaViaje(String pTarima, String pLocalidad, String pFolio, String pDestino)
        {
            String tituloDoc = "Tarima Surtido Viaje";
            totLineas = 0;

            Con_Logo = false;
            PrintPreviewDialog pv = new PrintPreviewDialog();

            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            int _marginTop = Convert.ToInt32(Globales.margen_alto);  //Margen SUPERIOR de la hoja
            int _marginBottom = Convert.ToInt32(Globales.margen_bajo); //Margen INFERIOR de la hoja

            int _marginRight = Convert.ToInt32(Globales.margen_der); //Margen DERECHO de la hoja
            int _marginLeft = Convert.ToInt32(Globales.margen_izq); //Margen IZQUIERDO de la hoja

            Margins margenes = new Margins(_marginLeft, _marginRight, _marginTop, _marginBottom);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;
            int _PageWidth = Convert.ToInt32(Globales.ancho); // Anchura de impresión
            int _pageHeigth = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", _PageWidth, _pageHeigth);

            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            Lineas = Formato_Tarima_Viaje(pTarima, pLocalidad, pFolio, pDestino, false);

            totLineas = Lineas.Count;
            pv.ClientSize = new Size(800, 600);
            pv.Location = new System.Drawing.Point(100, 100);
            pv.MinimumSize = new System.Drawing.Size(400, 300);
            pv.Document = pd;
            pv.Document.DocumentName = tituloDoc;

            Application.DoEvents();

            pv.ShowDialog(this);
        }

        /// <summary>
        /// Fetches the label data of one pallet. It prints a full label when the job type is 5 and
        /// a trip label when it is 6; any other type fetches the data and prints nothing. Only the
        /// first returned row is used. An empty table throws at Rows[0], and the catch shows that
        /// as a message.
        /// </summary>
        private void Imprimir(Int32 pTarea, Int32   pTipoTarea, Int32 pTarima)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.ReImpresionEtiquetaTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable tbl0 = ds.Tables[0];

                if (pTipoTarea == 5)
                {
                    string id_fol_tarima = tbl0.Rows[0]["Id_Fol_Tarima"].ToString();
                    string cod = tbl0.Rows[0]["Num_CodigoBarra"].ToString();
                    string desc = tbl0.Rows[0]["Desc_Codigo"].ToString();
                    string cant_empaque = tbl0.Rows[0]["Cant_Empaque"].ToString(); //Bultos
                    string localidad = tbl0.Rows[0]["Desc_Localidad"].ToString();
                    // Id_Num_Cita is the value printed under the Folio Surtido caption.
                    string folio = tbl0.Rows[0]["Id_Num_Cita"].ToString();
                    string destino = tbl0.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaCompleta(id_fol_tarima, cod, desc, cant_empaque, localidad, folio, destino);
                }
                if (pTipoTarea == 6)
                {
                    string id_fol_tarima = tbl0.Rows[0]["Id_Fol_Tarima"].ToString();
                    string localidad = tbl0.Rows[0]["Desc_Localidad"].ToString();
                    string folio = tbl0.Rows[0]["Id_Num_Cita"].ToString();
                    string destino = tbl0.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaViaje(id_fol_tarima, localidad, folio, destino);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one entry under key totLineas and advances the count. Every overload follows
        /// this pattern, so entries print in the order they were added. Hashtable.Add throws on a
        /// duplicate key, so totLineas must be reset whenever Lineas is replaced. This overload
        /// fills both font slots from the field defaults.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        private void AgregaLinea(String Texto, float Left, bool Cr, int Alineacion)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        /// <summary>
        /// With Codigo true, this overload draws the text with the field printFont_bold, because
        /// pd_PrintPage takes the bold slot for barcode entries.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        /// <summary>
        /// Only the regular slot takes the given font; the bold slot keeps the field
        /// printFont_bold.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        /// <summary>
        /// The overload used for every barcode entry. Because Codigo is true, the second font is
        /// the one the text is drawn with.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea lr = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }
        /// <summary>
        /// The given font goes into the slot that matches Bold, so it is the font the text is drawn
        /// with. The field default fills the other slot.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea lr = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, lr);
                totLineas++;
            }
            else
            {
                Linea lr = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, lr);
                totLineas++;
            }
        }

        /// <summary>
        /// Appends a page-break entry. pd_PrintPage ends the current page when it reaches this
        /// entry and resumes at the next entry on the following page. The entry opens no row,
        /// because CR is false.
        /// </summary>
        private void AgregaPagina()
        {
            Linea lr = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, lr);
            totLineas++;
        }

        /// <summary>
        /// Rows per page. 0 makes pd_PrintPage derive the count from the margin height and
        /// printFont. Formatos sets it to 13, and bImprimir_Click resets it to 0 first.
        /// </summary>
        private int lineas_por_impresion = 0;
        /// <summary>
        /// Page counter for the page text drawn with the logo. pd_PrintPage increments it at most
        /// once per page, when the entries exceed the capacity of the pages counted so far.
        /// </summary>
        private int totPages = 1;
        /// <summary>
        /// Next key for AgregaLinea and, at print time, the number of entries pd_PrintPage walks.
        /// </summary>
        private int totLineas = 0;

        /// <summary>
        /// Index of the next entry to print. It persists across pd_PrintPage calls, so each page
        /// resumes where the last one stopped, and it goes back to 0 after the last page.
        /// </summary>
        int count2 = 0;
        /// <summary>
        /// Draws one page of Lineas, starting at count2. Each CR entry opens the next row at
        /// topMargin plus the row number times the printFont height. Each following text entry is
        /// drawn on that row, at an x chosen by Align plus its Left offset. The page ends at a PB
        /// entry, at the end of the entries, or at the next CR entry once the capacity is passed;
        /// HasMorePages tells the print system whether to call again.
        /// </summary>
        private void pd_PrintPage(System.Object sender,
            System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            // Rows opened on this page. It is local, so every page starts again at the top margin.
            Int32 count = 0;

            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;

            String line = null;

            float x; // Coordenada x
            Linea lr_print;

            // Drawn only when Con_Logo is true.
            String printPagina = "Pag. " + totPages.ToString();

            Application.DoEvents();

            if (Con_Logo == true)
            {
                string TotalFile;
                TotalFile = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                // The logo must exist at the combined Globales path, because the Bitmap
                // constructor throws when the file is missing.
                Bitmap bitmap = new Bitmap(TotalFile);
                ev.Graphics.DrawImage(bitmap, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(printPagina, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }

            // A fixed count from Formatos ignores the paper size. Otherwise the capacity is the
            // margin height divided by the row height; for example, 400 / 22 gives about 18.18
            // rows.
            if (lineas_por_impresion == 0)
            {
                linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            }
            else
            {
                linesPerPage = lineas_por_impresion;
            }
            // Convert.ToInt32 rounds to the nearest integer, so the capacity is raised to an
            // integer only when rounding went up. 18.6 becomes 19, while 18.18 stays 18.18.
            Int32 _linesPerPage = Convert.ToInt32(linesPerPage);
            if (_linesPerPage > linesPerPage) linesPerPage = _linesPerPage;
            // This compares the total entry count, not the row count, with the rows the pages so
            // far can hold. With 43 entries, capacity 13 and totPages 0, the counter becomes 1 on
            // the first page and 2 on the second.
            if (totLineas > linesPerPage * totPages)
            {
                totPages++;
            }

            // Print each line.
            for (; count2 < (totLineas) && (count <= linesPerPage || !((Linea)Lineas[count2]).CR); count2++)
            {
                // Keys must run from 0 to totLineas - 1 with no gaps, because a missing key gives
                // null and the unboxing cast throws. The loop keeps going while count <=
                // linesPerPage and count is checked before each entry. With a capacity of 13, rows
                // 0 to 13 can be placed on a page, 14 in all. Past that the page ends at the next
                // CR entry, so the texts of the last row are drawn with it.
                lr_print = (Linea)Lineas[count2];
                line = lr_print.Text;

                if (lr_print.CR == true)
                {
                    // yPos is set before count grows, so the first row of a page sits at the top
                    // margin. With topMargin 20 and a row height of 22, the third row (count 2) is
                    // at 64.
                    yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                    count++;
                }
                // The text of a PB entry is never drawn. Returning here skips the loop's own
                // increment, which is why count2 is advanced inside this block.
                if (lr_print.PB == true)
                {
                    ev.HasMorePages = true;
                    count2++; //Obligar a saltar al siguiente renglon
                    return;
                }
                // The bold slot draws every bold entry and every barcode entry.
                Font fnt_Bold = lr_print.Tipo_Tamaño_Letra_Bold;

                if (lr_print.BOLD == true)
                {
                    // A negative Align gives the left margin, a positive one the right margin
                    // minus the text width, and zero the centre. With margins at 50 and 350 and a
                    // text 100 wide, zero gives 50 + 150 - 50 = 150. The width is measured with
                    // the regular slot, even though the bold slot draws the text.
                    x = (lr_print.Align < 0 ? leftMargin : (lr_print.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, lr_print.Tipo_Tamaño_Letra).Width : leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line, lr_print.Tipo_Tamaño_Letra).Width / 2));
                    // Both branches draw with the bold slot, so for bold entries Codigo makes no
                    // difference.
                    if (lr_print.Codigo == true) { ev.Graphics.DrawString(line, fnt_Bold, Brushes.Black, x + lr_print.Left, yPos, new StringFormat()); }
                    else ev.Graphics.DrawString(line, fnt_Bold, Brushes.Black, x + lr_print.Left, yPos, new StringFormat());
                }
                else
                {
                    x = (lr_print.Align < 0 ? leftMargin : (lr_print.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, lr_print.Tipo_Tamaño_Letra).Width : leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line, lr_print.Tipo_Tamaño_Letra).Width / 2));
                    // For regular entries, Codigo switches from the regular slot to the bold slot,
                    // which holds the barcode font for barcode lines.
                    if (lr_print.Codigo == true) { ev.Graphics.DrawString(line, fnt_Bold, Brushes.Black, x + lr_print.Left, yPos, new StringFormat()); }
                    else ev.Graphics.DrawString(line, lr_print.Tipo_Tamaño_Letra, Brushes.Black, x + lr_print.Left, yPos, new StringFormat());
                }
            }
            // If more lines exist, print another page.
            if (count2 < totLineas) ev.HasMorePages = true;
            else
            {
                // Resetting count2 lets the same document render again from the first entry, as
                // when printing from the preview.
                ev.HasMorePages = false;
                count2 = 0;
            }
        }
        /// <summary>
        /// Prints the label of the job whose Etiqueta button was clicked, after a Yes/No
        /// confirmation. The job id, job type and pallet id are read from hidden columns of the
        /// clicked row. The pallet id must hold an integer, because Convert.ToInt32 runs here
        /// outside any try block.
        /// </summary>
        private void gTrabajos_ClickCellButton(object sender, CellEventArgs e)
        {
            // The check uses the active row, while the values below come from the row of the
            // clicked cell.
            if (gTrabajos.ActiveRow.Index != -1)
            {
                Int32 idTrabajo = Convert.ToInt32(e.Cell.Row.Cells["Id_Tarea"].Value);
                Int32 idTipoTrabajo = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_TipoTarea"].Value);
                Int32 idTarima = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Tarima"].Value);
                DialogResult respuesta = MessageBox.Show("Desea imprimir la etiqueta del trabajo ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (respuesta == DialogResult.Yes)
                {
                    Imprimir(idTrabajo, idTipoTrabajo, idTarima);
                }
            }
            else
            {
                MessageBox.Show("Debe de seleccionar un trabajo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the entries for every row of the first table in pDSEtiq, one label per row in
        /// table order, and returns them; the same table stays in Lineas. Rows whose Tipo_Tarima is
        /// exactly "Surtido TC" get the full-pallet layout, and every other value gets the trip
        /// layout. A page-break entry precedes every label except the first, so each label starts a
        /// new page. Two rows, full then trip, give 24 + 1 + 18 = 43 entries, which pd_PrintPage
        /// prints on two pages.
        /// </summary>
        public Hashtable Formatos(DataSet pDSEtiq, Boolean Con_Formato)
        {
            // Fixes the rows per page at 13, which is also the number of CR rows in a full label,
            // so pd_PrintPage stops deriving the capacity from the paper.
            lineas_por_impresion = 13;

            if (Con_Formato)
            {
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                // Stays true until the first label is written, so no page break is placed before
                // that label.
                Boolean actualizar_referencia = true;
                foreach (DataRow fldr in pDSEtiq.Tables[0].Rows)
                {
                    if (fldr["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        if (actualizar_referencia == true)
                        {
                            actualizar_referencia = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        String id_fol_tarima = fldr["Id_Fol_Tarima"].ToString();
                        String cod = fldr["Num_CodigoBarra"].ToString();
                        String desc = fldr["Desc_Codigo"].ToString();
                        String cant_empaque = fldr["Cant_Empaque"].ToString();//Bultos
                        String localidad = fldr["Desc_Localidad"].ToString();
                        String folio = fldr["Id_Num_Cita"].ToString();
                        String destino = fldr["Desc_Destino"].ToString();


                        // As in Formato_Tarima_Completa, the id needs at least two '-' parts and
                        // the location at least three '|' parts, or the indexing throws.
                        String[] TarimaParte = id_fol_tarima.Split(new Char[] { '-' });
                        String id_tarima = TarimaParte[1];
                        String id_tarima_Cod = "*" + id_fol_tarima + "*";

                        String[] LocalidadParte = localidad.Split(new Char[] { '|' });
                        String loc = LocalidadParte[2];
                        String cod_localidad = "*" + cod + "*";

                        // Each label replaces the field printFont. pd_PrintPage reads that field
                        // only after this method returns, so the font left by the last row sets
                        // the row spacing for every page.
                        Font printFontLocal = printFont = new Font("Arial", 14);
                        Font printFont_boldLocal = printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + destino, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + cod, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea(cod_localidad, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        // Uses the field printFont_bold, which bImprimir_Click sets before calling
                        // this method.
                        AgregaLinea(desc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + cant_empaque, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + folio, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        if (actualizar_referencia == true)
                        {
                            actualizar_referencia = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = fldr["Id_Fol_Tarima"].ToString();
                        string pCod = fldr["Num_CodigoBarra"].ToString();
                        string pDesc = fldr["Desc_Codigo"].ToString();
                        string pBultos = fldr["Cant_Empaque"].ToString();
                        string pLocalidad = fldr["Desc_Localidad"].ToString();
                        string pFolio = fldr["Id_Num_Cita"].ToString();
                        string pDestino = fldr["Desc_Destino"].ToString();

                        String[] TarimaParte = pTarima.Split(new Char[] { '-' });
                        String id_tarima = TarimaParte[1];
                        String id_tarima_Cod = "*" + pTarima + "*";

                        String[] LocalidadParte = pLocalidad.Split(new Char[] { '|' });
                        String loc = LocalidadParte[2];

                        Font printFontLocal = printFont = new Font("Arial", 14);
                        Font printFont_boldLocal = printFont = new Font("Arial", 14, FontStyle.Bold);
                        // The trip label uses a 25-point barcode, the full label a 20-point one.
                        Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
            else
            {
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                Boolean actualizar_referencia = true;
                foreach (DataRow fldr in pDSEtiq.Tables[0].Rows)
                {
                    if (fldr["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        if (actualizar_referencia == true)
                        {
                            actualizar_referencia = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        String id_fol_tarima = fldr["Id_Fol_Tarima"].ToString();
                        String cod = fldr["Num_CodigoBarra"].ToString();
                        String desc = fldr["Desc_Codigo"].ToString();
                        String cant_empaque = fldr["Cant_Empaque"].ToString();//Bultos
                        String localidad = fldr["Desc_Localidad"].ToString();
                        String folio = fldr["Id_Num_Cita"].ToString();
                        String destino = fldr["Desc_Destino"].ToString();


                        String id_tarima = id_fol_tarima;
                        String id_tarima_Cod = "*" + id_fol_tarima + "*";

                        String loc = localidad;
                        String cod_localidad = "*" + cod + "*";

                        Font printFontLocal = printFont = new Font("Arial", 14);
                        Font printFont_boldLocal = printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + destino, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + cod, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea(cod_localidad, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea(desc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + cant_empaque, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + folio, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        if (actualizar_referencia == true)
                        {
                            actualizar_referencia = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = fldr["Id_Fol_Tarima"].ToString();
                        string pCod = fldr["Num_CodigoBarra"].ToString();
                        string pDesc = fldr["Desc_Codigo"].ToString();
                        string pBultos = fldr["Cant_Empaque"].ToString();
                        string pLocalidad = fldr["Desc_Localidad"].ToString();
                        string pFolio = fldr["Id_Num_Cita"].ToString();
                        string pDestino = fldr["Desc_Destino"].ToString();

                        String id_tarima = pTarima;
                        String id_tarima_Cod = "*" + pTarima + "*";

                        String loc = pLocalidad;

                        Font printFontLocal = printFont = new Font("Arial", 14);
                        Font printFont_boldLocal = printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + id_tarima, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + loc, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFontLocal);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(id_tarima_Cod, 40, false, false, -1, true, printFont_boldLocal, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
        }

        /// <summary>
        /// Prints the labels of every pallet in the selected folio in one preview. It resets the
        /// shared print state, fetches the label rows from the service, and copies the eight
        /// columns Formatos reads into a new Etiqueta table. It then sets fonts and page setup from
        /// Globales and builds the entries with Formatos before showing the preview. Columns the
        /// service returns beyond these eight are dropped, and a missing one makes the copy throw
        /// into the catch.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            lineas_por_impresion = 0;
            // Starting at 0 lets pd_PrintPage raise the counter to 1 on the first page, since any
            // entries exceed the capacity of zero pages.
            totPages = 0;
            totLineas = 0;
            // Makes the first page start at entry 0 even if an earlier preview stopped part way.
            count2 = 0;

            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Int32 idFolio = Convert.ToInt32(cbFolio.Value);
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String respuesta = wms.ReImpresionEtiquetaTarima_x_FolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, idFolio);
                if (respuesta.Contains("ERROR") == true)
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);

                DataSet DSEtiq = new DataSet();
                DSEtiq.Tables.Add("Etiqueta");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Tipo_Tarima");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Id_Fol_Tarima");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Num_CodigoBarra");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Codigo");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Cant_Empaque");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Id_Num_Cita");
                DSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Destino");
                // Every value is copied as a string. An empty result gives no entries, so the
                // preview shows a single blank page.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    String tarimatype = row["Tipo_Tarima"].ToString();
                    String IDTARIMA = row["Id_Fol_Tarima"].ToString();
                    String barcode = row["Num_CodigoBarra"].ToString();
                    String barcodedesc = row["Desc_Codigo"].ToString();
                    String cajas = row["Cant_Empaque"].ToString();
                    String locali = row["Desc_Localidad"].ToString();
                    String idcita = row["Id_Num_Cita"].ToString();
                    String destino = row["Desc_Destino"].ToString();

                    DataRow newRow = DSEtiq.Tables["Etiqueta"].NewRow();
                    newRow["Tipo_Tarima"] = tarimatype;
                    newRow["Id_Fol_Tarima"] = IDTARIMA;
                    newRow["Num_CodigoBarra"] = barcode;
                    newRow["Desc_Codigo"] = barcodedesc;
                    newRow["Cant_Empaque"] = cajas;
                    newRow["Desc_Localidad"] = locali;
                    newRow["Id_Num_Cita"] = idcita;
                    newRow["Desc_Destino"] = destino;
                    DSEtiq.Tables[0].Rows.Add(newRow);
                }
                String tituloDoc = "Etiquetas de Surtido de Ordenes de Salida";
                totLineas = 0;

                Con_Logo = false;
                PrintPreviewDialog pv = new PrintPreviewDialog();

                // Replaced inside Formatos, which creates its own table.
                Lineas = new Hashtable();
                printFont = new Font("Arial", 14);
                printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                CodBarraFont = new Font("3 of 9 Barcode", 19);

                int _marginTop = Convert.ToInt32(Globales.margen_alto);  //Margen SUPERIOR de la hoja
                int _marginBottom = Convert.ToInt32(Globales.margen_bajo); //Margen INFERIOR de la hoja

                int _marginRight = Convert.ToInt32(Globales.margen_der); //Margen DERECHO de la hoja
                int _marginLeft = Convert.ToInt32(Globales.margen_izq); //Margen IZQUIERDO de la hoja

                Margins margenes = new Margins(_marginLeft, _marginRight, _marginTop, _marginBottom);

                PrintDocument pd = new PrintDocument();
                pd.DefaultPageSettings.Margins = margenes;
                int _PageWidth = Convert.ToInt32(Globales.ancho); // Anchura de impresión
                int _pageHeigth = Convert.ToInt32(Globales.alto);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", _PageWidth, _pageHeigth);

                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // Formatos also sets lineas_por_impresion to 13 and overwrites printFont after the
                // defaults set above.
                Lineas = Formatos(DSEtiq, false);

                totLineas = Lineas.Count;
                pv.ClientSize = new Size(800, 600);
                pv.Location = new System.Drawing.Point(100, 100);
                pv.MinimumSize = new System.Drawing.Size(400, 300);
                pv.Document = pd;
                pv.Document.DocumentName = tituloDoc;

                Application.DoEvents();

                pv.ShowDialog(this);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

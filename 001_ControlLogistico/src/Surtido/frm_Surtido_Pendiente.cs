/*
 * Shows the work still pending on one folio de surtido and prints pallet labels for it. On load
 * the combo is filled from a JSON DataSet; picking a folio clears the three grids and reloads them
 * from one query in modes 1, 2 and 3, and each grid's layout handler hides every column it does
 * not caption. The Surtir button hands the finished, not yet analysed lines to a confirmation form
 * and reloads after OK, while Finalizar closes the folio and refills the combo. Printing builds a
 * Hashtable of Linea entries through the AgregaLinea overloads, keyed 0 to totLineas-1, and
 * pd_PrintPage walks it with the count2 cursor across page events. For that reason Lineas,
 * totLineas, count2 and the font fields must be set before the preview opens.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Control_Logistico.Surtido
{
    public partial class frm_Surtido_Pendiente : Form
    {
        /// <summary>
        /// Sent as the last argument of every ConsultaFolioSurtidoOrdenSalida_pUP call. The load
        /// handler sets it to 0, so a value set before the form loads is overwritten.
        /// </summary>
        public int considerar_inventario = 0;
        /// <summary>
        /// When true, pd_PrintPage draws the logo file and the page text on every page. Each print
        /// method in this form sets it to false before opening the preview.
        /// </summary>
        private bool Con_Logo = false;
        /// <summary>
        /// Default font of AgregaLinea entries, and the font whose height spaces the rows in
        /// pd_PrintPage. The format methods reassign it through chained assignments, so after they
        /// run it holds the bold Arial 14 font.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Bold slot that the AgregaLinea overloads without a bold font argument copy into each
        /// Linea when it is built. It must therefore be set before a format method runs.
        /// </summary>
        private Font printFont_bold;
        /// <summary>
        /// Each print method sets this to a 19-point barcode font. The barcode entries themselves
        /// carry the barcode font built inside the format methods.
        /// </summary>
        private Font CodBarraFont;


        /// <summary>
        /// One entry of a printed label. An entry with CR opens a new row and fixes its vertical
        /// position, and the entries without CR that follow draw on that same row. An entry with PB
        /// ends the page. Which of the two fonts is drawn depends on BOLD and Codigo, as
        /// pd_PrintPage shows.
        /// </summary>
        public struct Linea
        {
            public string Text;
            /// <summary>
            /// Horizontal offset added to the position chosen by Align. The title entries use 100
            /// and the barcode entries 40.
            /// </summary>
            public float Left;
            public bool CR;
            public bool PB;
            public bool BOLD;
            /// <summary>
            /// Below 0 means the left margin, above 0 means right-aligned, and 0 means centred.
            /// </summary>
            public int Align;
            /// <summary>
            /// When set, the entry is drawn with Tipo_Tamaño_Letra_Bold even if BOLD is false,
            /// which is how the barcode font reaches DrawString.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// Font measured for alignment, and the font drawn for entries that are neither bold
            /// nor barcode.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            /// <summary>
            /// Font drawn for bold entries and for barcode entries. For barcode entries it holds
            /// the barcode font, not a bold one.
            /// </summary>
            public Font Tipo_Tamaño_Letra_Bold;
            /// <summary>
            /// Copies each argument into the field of the same role. AgregaPagina builds the only
            /// entry with PB set to true.
            /// </summary>
            public Linea(String txt, float left, bool cr, bool pb, bool bold, int align, bool CodBarra, Font tipo_tamaño, Font tipo_tamaño_bold)
            {
                Text = txt;
                Left = left;
                CR = cr;
                PB = pb;
                BOLD = bold;
                Align = align;
                Codigo = CodBarra;
                Tipo_Tamaño_Letra = tipo_tamaño;
                Tipo_Tamaño_Letra_Bold = tipo_tamaño_bold;
            }
        }
        /// <summary>
        /// Entries of the document being printed, keyed by their position 0, 1, 2 in build order.
        /// pd_PrintPage reads them by that int key, so the keys must have no gaps. totLineas must
        /// go back to 0 whenever a new table is created, or Hashtable.Add throws on a duplicate
        /// key.
        /// </summary>
        Hashtable Lineas;



        /// <summary>
        /// Rows per page for pd_PrintPage; 0 means compute it from the margin height and printFont.
        /// Formatos sets 13 and bImprimir_Click resets it to 0 first. The single-label print
        /// methods leave whatever value the last run set.
        /// </summary>
        private int lineas_por_impresion = 0;

        /// <summary>
        /// Page counter used only for the "Pag." text drawn in the logo branch. pd_PrintPage grows
        /// it by at most one per page event.
        /// </summary>
        int totPages = 1;
        /// <summary>
        /// Number of entries in Lineas. It is both the next free key for AgregaLinea and the end
        /// bound of the print loop.
        /// </summary>
        int totLineas = 0;
        /// <summary>
        /// Cursor into Lineas that survives between PrintPage events, so each page resumes at the
        /// first entry not yet drawn. It goes back to 0 only after the last entry has been drawn.
        /// </summary>
        int count2 = 0;

        /// <summary>
        /// Builds the controls only; the data loads in frm_Surtido_Pendiente_Load.
        /// </summary>
        public frm_Surtido_Pendiente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cbFolio with the first table of the DataSet that CargaCombo returns as JSON. A
        /// result containing "ERROR" is shown as it stands, and the combo keeps its previous data.
        /// Exceptions from the call or from deserialization are shown with the "Error de
        /// Disponibilidad" caption.
        /// </summary>
        private void CargaCombos()
        {
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = objConexion.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                    Name, "sos_Folio", "DestClte", "");
                // The service reports failure inside the returned text. Any result holding the
                // substring "ERROR" anywhere is treated as an error before any JSON parsing, and
                // every server call in this form uses the same test.
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only Tables[0] is used. A DataSet with no table throws on that index, and the
                // catch reports it.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable cs_Folio = ds.Tables[0];
                // Se cargan los datos.
                cbFolio.DataSource = cs_Folio;
            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the Información tab for folio pFolio with mode 1 of the folio query. Two
        /// DataRelations link the three returned tables master to surtido to detalle, so the grid
        /// shows them as three nested bands, Bands[0] to Bands[2] in gInformacion_InitializeLayout.
        /// An empty master table returns before binding and leaves the null DataSource set by the
        /// caller.
        /// </summary>
        private void CargaGridInformacion(int pFolio)
        {
            /*
             DataSet Consulta:
             Tabla (0)   : Maestro
             Tabla (1)   : Hijo () => Surtido
             Tabla (2)   : Detalle => Empaques
             Relaciones Padre => Hijo
             Tabla  0 - 1 : Folio Surtido => Surtido : 1
             Tabla  1 - 2 : Surtido => Detalle : 2
             */
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Mode 1 selects this tab's data. CargaGridTrabajos and CargaGridPendiente call
                // the same procedure with modes 2 and 3.
                string resultado = objConexion.ConsultaFolioSurtidoOrdenSalida_pUP(
                    Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                    Name, pFolio, 1, considerar_inventario);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable maestro = ds.Tables[0];
                DataTable hijo1 = ds.Tables[1];
                DataTable hijo2 = ds.Tables[2];
                // With no master rows the method returns here and skips the relations, so the grid
                // stays unbound.
                if (maestro.Rows.Count == 0)
                {
                    return;
                }
                /* Relaciones PADRE - HIJO */
                DataRelation dr1 = ds.Relations.Add("Surtido", new DataColumn[] {
                    maestro.Columns["Id_Folio_SOS"]}, new DataColumn[] {
                        hijo1.Columns["Id_Folio_SOS"]});
                // Second level: each surtido row gets its detail rows by Id_Cnsc_Surtido.
                // bSurtir_Click later reads Tables[2] directly from this DataSet.
                DataRelation dr2 = ds.Relations.Add("Detalle", new DataColumn[] {
                    hijo1.Columns["Id_Cnsc_Surtido"]}, new DataColumn[] {
                        hijo2.Columns["Id_Cnsc_Surtido"]});
                // Marks every loaded row Unchanged, so the bound DataSet starts with no pending
                // edits.
                ds.AcceptChanges();


                // Binding raises the grid's InitializeLayout, where the bands created from the
                // relations get their captions.
                gInformacion.DataSource = ds;
            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the Trabajos tab with mode 2. A master table of jobs and a child table are linked
        /// by a five-column key. A child row shows under a job only when folio, consecutivo,
        /// tarima, cliente and destino all match.
        /// </summary>
        private void CargaGridTrabajos(int pFolio)
        {
            /*
            DataSet Consulta:
            Tabla (0)   : Maestro
            Tabla (1)   : Hijo () => Surtido
            Relaciones Padre => Hijo
            Tabla  0 - 1 : Trabajo => Etiquetas : 1
            */
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = objConexion.ConsultaFolioSurtidoOrdenSalida_pUP(
                    Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                    Name, pFolio, 2, considerar_inventario);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable maestro = ds.Tables[0];
                DataTable hijo1 = ds.Tables[1];
                if (maestro.Rows.Count == 0)
                {
                    return;
                }
                /* Relaciones PADRE - HIJO */
                DataRelation dr1 = ds.Relations.Add("Trabajos", new DataColumn[] {
                    maestro.Columns["Id_Folio_SOS"],
                    maestro.Columns["Id_Cnsc_Surtido"],
                    maestro.Columns["Id_Fol_Tarima"],
                    maestro.Columns["Id_Num_Cliente"],
                    maestro.Columns["Id_Num_Destino"]}, new DataColumn[] {
                        hijo1.Columns["Id_Folio_SOS"],
                        hijo1.Columns["Id_Cnsc_Surtido"],
                        hijo1.Columns["Id_Fol_Tarima"],
                        hijo1.Columns["Id_Num_Cliente"],
                        hijo1.Columns["Id_Num_Destino"]});
                ds.AcceptChanges();
                // gTrabajos_InitializeLayout expects the child rows of this relation in Bands[1].
                gTrabajos.DataSource = ds;
            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the Análisis tab with mode 3. The result is a single table, so no relations are
        /// built and the grid has one band.
        /// </summary>
        private void CargaGridPendiente(int pFolio)
        {
            /*
             DataSet Consulta:
             Tabla (0)   : Maestro
             */
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = objConexion.ConsultaFolioSurtidoOrdenSalida_pUP(
                    Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                    Name, pFolio, 3, considerar_inventario);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable maestro = ds.Tables[0];
                // An empty result leaves gPendientes unbound, with the null DataSource set by the
                // caller.
                if (maestro.Rows.Count == 0)
                {
                    return;
                }
                gPendientes.DataSource = ds;
            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when the form loads. It copies the form caption into the header label, turns off
        /// app styling on the logo picture, resets considerar_inventario and fills the folio combo.
        /// The grids stay empty until a folio is picked.
        /// </summary>
        private void frm_Surtido_Pendiente_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            considerar_inventario = 0;
            CargaCombos();
        }

        /// <summary>
        /// Runs when the combo binds its table. A selection's value is its Id_Folio_SOS cell, which
        /// the value handler and the buttons convert to int. The text shown is Desc_Folio_SOS, the
        /// only visible dropdown column.
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbFolio.DisplayMember = "Desc_Folio_SOS";
            cbFolio.ValueMember = "Id_Folio_SOS";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Folio_SOS":
                        column.Header.Caption = "Folio de Surtido";
                        column.Width = 350;
                        break;
                    // Every other column, Id_Folio_SOS included, stays in the data but is hidden
                    // from the dropdown.
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }


        /// <summary>
        /// Reloads all three tabs for the chosen folio. The SelectedRow check skips value changes
        /// that match no listed folio, such as typed text.
        /// </summary>
        private void cbFolio_ValueChanged(object sender, EventArgs e)
        {
            if (cbFolio.SelectedRow != null)
            {
                // The grids are cleared first, so a load that fails or returns no rows leaves its
                // tab empty instead of showing the previous folio.
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                // Value is the Id_Folio_SOS of the selected row, as set by ValueMember.
                int pFolio = Convert.ToInt32(cbFolio.Value);
                // The three loads are separate calls, each with its own try block. An error in one
                // shows its message and the others still run.
                CargaGridInformacion(pFolio);
                CargaGridTrabajos(pFolio);
                CargaGridPendiente(pFolio);
            }
        }

        /// <summary>
        /// Captions the three bands of the Información grid, makes every shown cell NoEdit and
        /// hides every column not named in a case. It runs when CargaGridInformacion binds the
        /// DataSet. Bands[1] and Bands[2] exist only because the relations are added before
        /// binding.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Users may copy cell ranges in this grid; the other two grids allow all multi-cell
            // operations.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            // Row deletion is turned off and row filtering turned on, as in the other two grids.
            gInformacion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gInformacion.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Fecx_Inicio":
                        column.Header.Caption = "Fecha Inicio";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Fecx_Final":
                        column.Header.Caption = "Fecha Final";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Tipo":
                        column.Header.Caption = "Tipo Generación";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "T_Total":
                        column.Header.Caption = "Total Tareas";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Creada":
                        column.Header.Caption = "Creadas";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Asignada":
                        column.Header.Caption = "Asignadas";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_En_Proceso":
                        column.Header.Caption = "En Proceso";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Terminadas":
                        column.Header.Caption = "Terminadas";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Estatus":
                        column.Header.Caption = "Estatus";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
            // Bands[1] is the surtido level of the "Surtido" relation. Only the consecutivo is
            // shown, and its link column Id_Folio_SOS is hidden.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gInformacion.DisplayLayout.Bands[1].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
            // Bands[2] holds the detail rows of the "Detalle" relation, the same rows
            // bSurtir_Click scans. Id_Num_SKU is hidden here, but bSurtir_Click still reads it
            // from the table.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gInformacion.DisplayLayout.Bands[2].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_OS":
                        column.Header.Caption = "Orden Salida";
                        column.Width = 120;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_OC":
                        column.Header.Caption = "OS Original";
                        column.Width = 120;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 350;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cantidad_Pedida":
                        column.Header.Caption = "Pedido";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cantidad_Enviada":
                        column.Header.Caption = "Surtido";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Saldo_Antes_Surtir":
                        column.Header.Caption = "Saldo antes de surtir";
                        column.Width = 120;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Saldo_Despues_Surtir":
                        column.Header.Caption = "Saldo después de surtir";
                        column.Width = 120;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // The two Bit_ columns appear as check boxes. With NoEdit they cannot be
                    // toggled, so the flags bSurtir_Click tests are the values loaded from the
                    // server.
                    case "Bit_TerminoTarea":
                        column.Header.Caption = "Termino Tarea";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_Analizado":
                        column.Header.Caption = "Ya se analizo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Captions the Trabajos grid, with jobs in Bands[0] and their child rows in Bands[1].
        /// Id_Cnsc_TipoTarea falls into the hidden default, but gTrabajos_ClickCellButton still
        /// reads it, since hidden columns keep their values.
        /// </summary>
        private void gTrabajos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Unlike gInformacion, this grid allows all multi-cell operations, not only copy.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            gTrabajos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTrabajos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gTrabajos.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Tarea":
                        column.Header.Caption = "Tarea";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_TipoTarea":
                        column.Header.Caption = "Tipo Trabajo";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_TareaStat":
                        column.Header.Caption = "Estatus Trabajo";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Bit_Analizada":
                        column.Header.Caption = "Analizada";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // Etiqueta is drawn as a button that is always visible, with a blank header. A
                    // click raises ClickCellButton, which offers to reprint that job's label.
                    case "Etiqueta":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
            // Child rows of the five-column "Trabajos" relation. Their key columns repeat the
            // parent's values and fall into the hidden default.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gTrabajos.DisplayLayout.Bands[1].Columns)
            {
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Captions the single band of the Análisis grid, makes every shown cell NoEdit and hides
        /// any column not listed. Es_Analizable is shown as a check box.
        /// </summary>
        private void gPendientes_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            gPendientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gPendientes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gPendientes.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Pendiente":
                        column.Header.Caption = "Pendiente";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Es_Analizable":
                        column.Header.Caption = "Aplica Analizar";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the detail lines whose task finished, that are not yet analysed and that still owe
        /// a balance to frm_Surtido_Pendiente_Confirmar. All tabs are reloaded when that dialog
        /// returns OK.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // This also covers the case with no folio loaded, since an unbound grid has no rows,
            // and a combo text matching no folio of the list. Past this point, the DataSource is
            // the DataSet bound by CargaGridInformacion.
            if (gInformacion.Rows.Count == 0 || cbFolio.SelectedRow == null) return;
            // The hand-off table "Sel" gets seven columns added by name only. Each is therefore a
            // string column, and every value is copied with ToString.
            DataSet ds = new DataSet();
            ds.Tables.Add("Sel");
            ds.Tables["Sel"].Columns.Add("Id_Fol_OS");
            ds.Tables["Sel"].Columns.Add("Id_Num_SKU");
            ds.Tables["Sel"].Columns.Add("Id_Num_Cliente");
            ds.Tables["Sel"].Columns.Add("Id_Num_Destino");
            ds.Tables["Sel"].Columns.Add("Num_CodigoBarra");
            ds.Tables["Sel"].Columns.Add("Desc_Codigo");
            ds.Tables["Sel"].Columns.Add("Saldo_Despues_Surtir");
            // Tables[2] is the detail table of that DataSet. All its rows are scanned, whatever
            // parent they belong to and whatever filter the grid shows.
            DataSet dsInt = (DataSet)gInformacion.DataSource;
            foreach (DataRow dr in dsInt.Tables[2].Rows)
            {
                // A line is copied only if the task finished, it is not analysed yet and
                // Saldo_Despues_Surtir is above 0. Example: a finished, unanalysed line with
                // balance 5 is copied; the same line with balance 0, or already analysed, is
                // skipped.
                bool bTerminoTarea = Convert.ToBoolean(dr["Bit_TerminoTarea"]);
                bool bYaAnalizado = Convert.ToBoolean(dr["Bit_Analizado"]);
                int iSaldoDespSurtir = Convert.ToInt32(dr["Saldo_Despues_Surtir"]);
                if (bTerminoTarea)
                {
                    if (!bYaAnalizado)
                    {
                        if (iSaldoDespSurtir > 0)
                        {
                            DataRow nuevaRow = ds.Tables["Sel"].NewRow();
                            nuevaRow["Id_Fol_OS"] = dr["Id_Fol_OS"].ToString();
                            nuevaRow["Id_Num_SKU"] = dr["Id_Num_SKU"].ToString();
                            nuevaRow["Id_Num_Cliente"] = dr["Id_Num_Cliente"].ToString();
                            nuevaRow["Id_Num_Destino"] = dr["Id_Num_Destino"].ToString();
                            nuevaRow["Num_CodigoBarra"] = dr["Num_CodigoBarra"].ToString();
                            nuevaRow["Desc_Codigo"] = dr["Desc_Codigo"].ToString();
                            nuevaRow["Saldo_Despues_Surtir"] = dr["Saldo_Despues_Surtir"].ToString();
                            // Tables[0] is "Sel", the only table in ds.
                            ds.Tables[0].Rows.Add(nuevaRow);
                        }
                    }
                }
            }
            // The guard above has confirmed that the combo has a selected row, so Value holds a
            // listed folio.
            int pFolio = Convert.ToInt32(cbFolio.Value);
            // The dialog gets the folio and the selection table even when no line passed the
            // filter, so the table may be empty.
            frm_Surtido_Pendiente_Confirmar frm = new frm_Surtido_Pendiente_Confirmar(pFolio, ds);
            DialogResult dr_resp = frm.ShowDialog();
            // Only OK triggers the reload, with the grids cleared first as in
            // cbFolio_ValueChanged. Any other result leaves the tabs as they were.
            if (dr_resp == DialogResult.OK)
            {
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                CargaGridInformacion(pFolio);
                CargaGridTrabajos(pFolio);
                CargaGridPendiente(pFolio);
            }
        }

        /// <summary>
        /// Checks that the combo holds a folio from the list before sending the close request.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            // An empty text, or a text that matches no listed folio, stops here with a message
            // before any server call.
            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int pFolio = Convert.ToInt32(cbFolio.Value);
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            { 
                // TerminarFolioSurtido_pUP closes the folio; failure comes back as an "ERROR"
                // substring in the returned text.
                string resultado = objConexion.TerminarFolioSurtido_pUP(
                Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, 
                Globales.Equipo, Globales.Sesion, Name, pFolio);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se genero el cierre del folio.", "Finalizar folio de surtido", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the grids are emptied and the combo is cleared. CargaCombos then
                // rereads the folio list from the server after the close.
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                // If clearing the value raises ValueChanged, the handler finds no selected row and
                // reloads nothing.
                cbFolio.Value = null;
                cbFolio.Text = "";
                CargaCombos();
            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the entries of one Tarima Completa label and returns the shared Lineas field.
        /// With Con_Formato the tarima is split on '-' and element 1 printed, and the localidad is
        /// split on '|' and element 2 printed. For example "AB-17" prints "17" and "X|Y|Z" prints
        /// "Z", while a text with fewer parts throws IndexOutOfRangeException. Without Con_Formato
        /// both print as given.
        /// </summary>
        public Hashtable Formato_Tarima_Completa(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            // The chained assignment also stores each new font in printFont. After these two lines
            // printFont holds the bold 14-point font, which sets row height in pd_PrintPage and is
            // the default regular font of later AgregaLinea entries.
            Font printFont_Grande = printFont = new Font("Arial", 14f);
            Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
            // The barcode font is chosen by its installed family name.
            Font CodBarra = new Font("3 of 9 Barcode", 20f);

            if (Con_Formato)
            {
                string[] Tarima = pTarima.Split('-');
                string tarimaetiqueta = Tarima[1];
                // Code 39 uses '*' as its start and stop character, so the text is wrapped in
                // asterisks before being drawn with the barcode font.
                string tarimaetiqueta_cod = "*" + pTarima + "*";

                string[] Localidad = pLocalidad.Split('|');
                string localidadetiqueta = Localidad[2];
                string codigo_codbarra = "*" + pCod + "*";

                // A new table with totLineas back at 0 makes the keys start at 0 again, since
                // AgregaLinea uses totLineas as the next key.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                if (First)
                { First = false; }
                // Each empty CR entry opens a new row, and the non-CR text entry after it draws on
                // that row. The text entries pass Bold true with printFont_Grande, which the
                // five-argument overload stores in the bold slot, so they are drawn in the regular
                // 14-point font.
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarimaetiqueta, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                // Barcode entry with Bold false and Codigo true. The barcode font sits in the
                // second slot, which pd_PrintPage draws Codigo entries with, 40 units right of the
                // left margin.
                AgregaLinea(codigo_codbarra, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                // The four-argument overload with Bold true stores the printFont and
                // printFont_bold fields. The description is therefore drawn in printFont_bold as
                // the caller set it before this method ran.
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidadetiqueta, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarimaetiqueta_cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                // Unformatted path: tarima and localidad print exactly as received, so no split
                // can fail here.
                string tarimaetiqueta_sg = pTarima;
                string tarimaetiqueta_cod_sg = "*" + pTarima + "*";
                string localidadetiqueta_sg = pLocalidad;
                string codigo_codbarra_sg = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                if (First)
                { First = false; }
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarimaetiqueta_sg, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea(codigo_codbarra_sg, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidadetiqueta_sg, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarimaetiqueta_cod_sg, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Same scheme as Formato_Tarima_Completa for a Tarima Viaje label. It has no product code,
        /// description or bultos, adds more blank rows and prints one tarima barcode in a 25-point
        /// font. The same split rules and exception apply when Con_Formato is true.
        /// </summary>
        public Hashtable Formato_Tarima_Viaje(string pTarima, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            Font printFont_Grande = printFont = new Font("Arial", 14f);
            Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
            Font CodBarra = new Font("3 of 9 Barcode", 25f);

            if (Con_Formato)
            {
                string[] Tarima = pTarima.Split('-');
                string tarimaetiqueta = Tarima[1];
                string tarimaetiqueta_cod = "*" + pTarima + "*";

                string[] Localidad = pLocalidad.Split('|');
                string localidadetiqueta = Localidad[2];

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                if (First)
                { First = false; }
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarimaetiqueta, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidadetiqueta, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // The only barcode on this label, on the last row before the closing blank row.
                AgregaLinea(tarimaetiqueta_cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                string tarimaetiqueta_sg = pTarima;
                string tarimaetiqueta_cod_sg = "*" + pTarima + "*";
                string localidadetiqueta_sg = pLocalidad;

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                if (First)
                { First = false; }
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarimaetiqueta_sg, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidadetiqueta_sg, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarimaetiqueta_cod_sg, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Prints one Tarima Completa label through a print preview. Counters and fonts are reset,
        /// the PrintDocument gets its margins, paper size and handler, and only then are the
        /// entries built. This order matters because AgregaLinea copies printFont and
        /// printFont_bold into each entry at the moment it is called.
        /// </summary>
        private void Imprimir_TarimaCompleta(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino)
        {
            string DocName = "Tarima Surtido Completa";
            totLineas = 0;
            // count2 must start at 0, or pd_PrintPage would resume in the middle of the new table.
            count2 = 0;
            Con_Logo = false;

            PrintPreviewDialog preview = new PrintPreviewDialog();
            Lineas = new Hashtable();
            printFont = new Font("Arial", 14f);
            printFont_bold = new Font("Arial", 14f, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19f);

            // Margins takes left, right, top and bottom, so margen_alto becomes the top margin and
            // margen_bajo the bottom one. Like PaperSize, the values are in hundredths of an inch,
            // so 25 is a quarter inch.
            int mar_bot = Convert.ToInt32(Globales.margen_alto);
            int mar_tp = Convert.ToInt32(Globales.margen_bajo);
            int mar_der = Convert.ToInt32(Globales.margen_der);
            int mar_izq = Convert.ToInt32(Globales.margen_izq);
            Margins margins = new Margins(mar_izq, mar_der, mar_bot, mar_tp);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margins;

            int Papel_Ancho = Convert.ToInt32(Globales.ancho);
            int Papel_Alto = Convert.ToInt32(Globales.alto);
            // Custom paper size in hundredths of an inch: for example, 400 by 600 gives a 4 by 6
            // inch page.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", Papel_Ancho, Papel_Alto);

            // pd_PrintPage runs once per page, both when the preview renders and when the user
            // prints from it. The shared count2 carries the position between those calls.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            Lineas = Formato_Tarima_Completa(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino, false);
            // Reads the count back from the table; it equals the value AgregaLinea left in
            // totLineas.
            totLineas = Lineas.Count;
            preview.ClientSize = new System.Drawing.Size(800, 600);
            preview.Location = new Point(100, 100);
            preview.MinimumSize = new System.Drawing.Size(400, 300);
            preview.Document = pd;
            preview.Document.DocumentName = DocName;
            // Lets pending window messages run before the modal preview opens.
            Application.DoEvents();
            // The preview is modal to this form and renders by calling pd_PrintPage until
            // HasMorePages is false.
            preview.ShowDialog(this);

        }


        /// <summary>
        /// Counterpart of Imprimir_TarimaCompleta for a Tarima Viaje label. It uses the same setup
        /// steps in the same order, with Formato_Tarima_Viaje building the entries.
        /// </summary>
        private void Imprimir_TarimaViaje(string pTarima, string pLocalidad, string pFolio, string pDestino)
        {
            string DocName = "Tarima Surtido Viaje";
            totLineas = 0;
            count2 = 0;
            Con_Logo = false;

            PrintPreviewDialog preview = new PrintPreviewDialog();
            Lineas = new Hashtable();
            printFont = new Font("Arial", 14f);
            printFont_bold = new Font("Arial", 14f, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19f);

            int mar_bot = Convert.ToInt32(Globales.margen_alto);
            int mar_tp = Convert.ToInt32(Globales.margen_bajo);
            int mar_der = Convert.ToInt32(Globales.margen_der);
            int mar_izq = Convert.ToInt32(Globales.margen_izq);
            Margins margins = new Margins(mar_izq, mar_der, mar_bot, mar_tp);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margins;

            int Papel_Ancho = Convert.ToInt32(Globales.ancho);
            int Papel_Alto = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", Papel_Ancho, Papel_Alto);

            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // Built unformatted, so the tarima and localidad texts print as stored.
            Lineas = Formato_Tarima_Viaje(pTarima, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;
            preview.ClientSize = new System.Drawing.Size(800, 600);
            preview.Location = new Point(100, 100);
            preview.MinimumSize = new System.Drawing.Size(400, 300);
            preview.Document = pd;
            preview.Document.DocumentName = DocName;
            Application.DoEvents();
            preview.ShowDialog(this);

        }

        /// <summary>
        /// Reprints the label of one job. The tarima id selects the data through
        /// ReImpresionEtiquetaTarima_pUP, and the task type selects the layout. Any type other than
        /// 5 or 6 prints nothing.
        /// </summary>
        private void Imprimir(int pTarea, int pTipoTarea, int pTarima)
        {
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = objConexion.ReImpresionEtiquetaTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                    Name, pTarima);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first row of the returned table is used. An empty table throws at
                // Rows[0], and the catch shows the message.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable maestro = ds.Tables[0];
                if (pTipoTarea == 5) //Surtido Completo 
                {
                    // The label prints Id_Num_Cita as its Folio Surtido.
                    string pTarima_Imp = maestro.Rows[0]["Id_Fol_Tarima"].ToString();
                    string pCod = maestro.Rows[0]["Num_CodigoBarra"].ToString();
                    string pDesc = maestro.Rows[0]["Desc_Codigo"].ToString();
                    string pBultos = maestro.Rows[0]["Cant_Empaque"].ToString();
                    string pLocalidad = maestro.Rows[0]["Desc_Localidad"].ToString();
                    string pFolio = maestro.Rows[0]["Id_Num_Cita"].ToString();
                    string pDestino = maestro.Rows[0]["Desc_Destino"].ToString();
                    Imprimir_TarimaCompleta(pTarima_Imp, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino);
                }
                if (pTipoTarea == 6) // Surtido Viaje
                {
                    string pTarima_Imp = maestro.Rows[0]["Id_Fol_Tarima"].ToString();
                    string pLocalidad = maestro.Rows[0]["Desc_Localidad"].ToString();
                    string pFolio = maestro.Rows[0]["Id_Num_Cita"].ToString();
                    string pDestino = maestro.Rows[0]["Desc_Destino"].ToString();
                    Imprimir_TarimaViaje(pTarima_Imp, pLocalidad, pFolio, pDestino);
                }


            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each AgregaLinea overload builds one Linea with PB false, stores it under key totLineas
        /// and advances totLineas. This one adds a plain left-aligned entry with the default fonts;
        /// with Cr true it opens a new row.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Adds a non-bold entry with a chosen alignment.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, int Alineacion)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Adds an entry whose BOLD flag makes pd_PrintPage draw it from the bold slot, here
        /// printFont_bold.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Bold flag and alignment with the default fonts.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Adds an entry that may be marked Codigo. With the default fonts it would be drawn in
        /// printFont_bold.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Replaces only the regular font; the bold slot keeps printFont_bold.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Sets both font slots. The label formats use it for barcode entries and pass the barcode
        /// font as the second slot, which pd_PrintPage draws Codigo entries with.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Puts the given font in the slot that matches Bold, so pd_PrintPage draws the entry in
        /// that font either way. Bold entries draw from the bold slot, others from the regular one.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, linea);
                totLineas++;
            }
            else
            {
                Linea linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, linea);
                totLineas++;
            }
        }

        /// <summary>
        /// Adds a PB entry: when pd_PrintPage reaches it, the page ends and drawing resumes with
        /// the next entry on a new page. Formatos puts one before every label except the first.
        /// </summary>
        private void AgregaPagina()
        {
            Linea linea = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, linea);
            totLineas++;
        }

        /// <summary>
        /// Draws one page of Lineas, starting at count2. Rows are spaced by the height of
        /// printFont, measured from the top margin. Drawing stops at a PB entry, at the row limit
        /// or at the end of the table, and HasMorePages tells the print system whether to call
        /// again.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;

            String line = null;
            float posx;

            string page = "Pag. " + totPages.ToString();
            Application.DoEvents();

            if (Con_Logo)
            {
                // Builds the logo path from Globales.ruta_logo and Globales.logo and loads the
                // file on each page. Every caller in this form sets Con_Logo to false, so the
                // labels printed here skip this branch.
                string imagefile = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap bmp = new Bitmap(imagefile);
                ev.Graphics.DrawImage(bmp, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(page, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }

            // Calculate the number of lines per page.
            if (lineas_por_impresion == 0)
            {
                // Rows that fit between the margins. For example, a margin height of 300 and a
                // font height of 22 give 13.6 rows.
                linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            }
            else
            {
                linesPerPage = lineas_por_impresion;
            }
            // Convert.ToInt32 rounds to the nearest integer, so the limit is raised to a whole
            // number only when it rounds up. 12.6 becomes 13, while 12.3 stays 12.3 and the loop
            // then allows rows while count is 12 or less.
            int y = Convert.ToInt32(linesPerPage);
            if (y > linesPerPage) linesPerPage = y;
            // Grows the page counter when the entry count exceeds the rows of all pages counted so
            // far. Only the page text uses it.
            if (totLineas > (linesPerPage * totPages)) totPages++;
            
            // Drawing stops at the first CR line once count passes linesPerPage, so the texts of the
            // last row are drawn with it, or when the lines run out. With 13 rows per page, a
            // complete label of 13 CR rows fits, and the page ends on the page-break line that
            // follows it.
            while (count2 < totLineas && (count <= linesPerPage || !((Linea)Lineas[count2]).CR))
            {
                Linea linea = (Linea)Lineas[count2];
                line = linea.Text;
                if (linea.CR)
                {
                    // A CR entry fixes the row position at topMargin plus count row heights and
                    // then advances count. The non-CR entries after it reuse that yPos.
                    yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                    count++;
                }
                // A page break consumes its entry and returns at once. The next event starts with
                // the entry after it, with count back at 0.
                if (linea.PB) // page break
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }
                // Fuente is the second font slot, used for bold entries and for barcode entries.
                Font Fuente = linea.Tipo_Tamaño_Letra_Bold;
                if (linea.BOLD)
                {
                    // Below 0 gives the left margin, above 0 ends the text at the right margin,
                    // and 0 centres it. With margins 10 and 290 and text 80 wide, the centre case
                    // gives 10 + 140 - 40 = 110, and Left is then added. Every entry built by the
                    // shown format methods uses -1.
                    posx = (linea.Align < 0 ? leftMargin : (linea.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, linea.Tipo_Tamaño_Letra).Width : leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line, linea.Tipo_Tamaño_Letra).Width / 2));
                    if (linea.Codigo)
                    {
                        ev.Graphics.DrawString(line, Fuente, Brushes.Black, posx + linea.Left, yPos, new StringFormat());
                    }
                    else ev.Graphics.DrawString(line, Fuente, Brushes.Black, posx + linea.Left, yPos, new StringFormat());
                }
                else
                {
                    posx = (linea.Align < 0 ? leftMargin : (linea.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, linea.Tipo_Tamaño_Letra).Width : leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line, linea.Tipo_Tamaño_Letra).Width / 2));

                    // Non-bold entries draw with the regular slot, except barcode entries, which
                    // take the barcode font from the second slot.
                    if (linea.Codigo)
                    {
                        ev.Graphics.DrawString(line, Fuente, Brushes.Black, posx + linea.Left, yPos, new StringFormat());
                    }
                    else ev.Graphics.DrawString(line, linea.Tipo_Tamaño_Letra, Brushes.Black, posx + linea.Left, yPos, new StringFormat());

                }
                // Advanced only after the entry is drawn, so when the row limit ends a page, the
                // next event resumes at the first entry not yet drawn.
                count2++;
            }
            // The row limit can stop the loop before the table ends, and the remaining entries
            // then go to the next page.
            if (count2 < totLineas) ev.HasMorePages = true;
            else
            {
                // Back to the first entry, so printing from the preview draws the document again.
                ev.HasMorePages = false;
                count2 = 0;
            }
        }

        /// <summary>
        /// Handles the Etiqueta button of a job row. It reads the task, task type and tarima from
        /// the cells of the clicked row, hidden ones included. After a Yes to the prompt it
        /// reprints that label through Imprimir.
        /// </summary>
        private void gTrabajos_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gTrabajos.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un trabajo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The values come from e.Cell.Row, the row that owns the clicked button. Each is
            // converted to int, and the tarima is sent to the server as that int.
            int pTarea = Convert.ToInt32(e.Cell.Row.Cells["Id_Tarea"].Value);
            int pTipoTarea = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_TipoTarea"].Value);
            int pTarima = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Tarima"].Value);

            DialogResult ResultadoDialogo;
            ResultadoDialogo = MessageBox.Show("Desea imprimir la etiqueta del trabajo ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (ResultadoDialogo == DialogResult.Yes)
            {
                Imprimir(pTarea, pTipoTarea, pTarima);
            }
        }

        /// <summary>
        /// Builds the entries for every label of a folio, one per row of Tables[0] of pDSEtiq. Rows
        /// whose Tipo_Tarima is exactly "Surtido TC" get the Tarima Completa layout; any other
        /// value gets the Tarima Viaje layout. A page-break entry separates labels, so each prints
        /// on its own page, and the single-label split rules apply when Con_Formato is true.
        /// </summary>
        public Hashtable Formatos(DataSet pDSEtiq, bool Con_Formato)
        {
            // Set here rather than by the caller, so prints of these entries use 13 rows per page.
            // The value stays in the field after this print.
            lineas_por_impresion = 13;
            if (Con_Formato)
            {

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                // An empty table leaves Lineas empty, and pd_PrintPage then draws one blank page.
                foreach (DataRow dr in pDSEtiq.Tables[0].Rows)
                {
                    if (dr["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        string pTarima = dr["Id_Fol_Tarima"].ToString();
                        string pCod = dr["Num_CodigoBarra"].ToString();
                        string pDesc = dr["Desc_Codigo"].ToString();
                        string pBultos = dr["Cant_Empaque"].ToString();
                        string pLocalidad = dr["Desc_Localidad"].ToString();
                        string pFolio = dr["Id_Num_Cita"].ToString();
                        string pDestino = dr["Desc_Destino"].ToString();
                        string[] Tarima = pTarima.Split('-');
                        string tarimaetiqueta = Tarima[1];
                        string tarimaetiqueta_cod = "*" + pTarima + "*";
                        string[] Localidad = pLocalidad.Split('|');
                        string localidadetiqueta = Localidad[2];
                        string pCod_Codigo = "*" + pCod + "*";

                        Font printFont_Grande = printFont = new Font("Arial", 14f);
                        Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
                        Font CodBarra = new Font("3 of 9 Barcode", 20f);

                        // First skips the page break before the opening label, so the document
                        // does not start with a blank page.
                        if (First)
                        {
                            First = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarimaetiqueta, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + pCod, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCod_Codigo, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pDesc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localidadetiqueta, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarimaetiqueta_cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        string pTarima = dr["Id_Fol_Tarima"].ToString();
                        string pCod = dr["Num_CodigoBarra"].ToString();
                        string pDesc = dr["Desc_Codigo"].ToString();
                        string pBultos = dr["Cant_Empaque"].ToString();
                        string pLocalidad = dr["Desc_Localidad"].ToString();
                        string pFolio = dr["Id_Num_Cita"].ToString();
                        string pDestino = dr["Desc_Destino"].ToString();
                        string[] Tarima = pTarima.Split('-');
                        string tarimaetiqueta = Tarima[1];
                        string tarimaetiqueta_cod = "*" + pTarima + "*";
                        string[] Localidad = pLocalidad.Split('|');
                        string localidadetiqueta = Localidad[2];

                        Font printFont_Grande = printFont = new Font("Arial", 14f);
                        Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
                        // The Tarima Viaje barcode uses a 25-point font, against 20 points for
                        // Tarima Completa.
                        Font CodBarra = new Font("3 of 9 Barcode", 25f);

                        if (First)
                        {
                            First = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarimaetiqueta, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localidadetiqueta, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarimaetiqueta_cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
            else
            {
                // Unformatted branch, the one bImprimir_Click uses: the same two layouts, but
                // tarima and localidad print exactly as stored.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool First = true;
                foreach (DataRow dr in pDSEtiq.Tables[0].Rows)
                {
                    if (dr["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        string pTarima = dr["Id_Fol_Tarima"].ToString();
                        string pCod = dr["Num_CodigoBarra"].ToString();
                        string pDesc = dr["Desc_Codigo"].ToString();
                        string pBultos = dr["Cant_Empaque"].ToString();
                        string pLocalidad = dr["Desc_Localidad"].ToString();
                        string pFolio = dr["Id_Num_Cita"].ToString();
                        string pDestino = dr["Desc_Destino"].ToString();
                        string pTarima_SG = pTarima;
                        string pTarima_Cod = "*" + pTarima + "*";
                        string pLocalidad_SG = pLocalidad;
                        string pCod_Codigo = "*" + pCod + "*";

                        Font printFont_Grande = printFont = new Font("Arial", 14f);
                        Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
                        Font CodBarra = new Font("3 of 9 Barcode", 20f);

                        if (First)
                        {
                            First = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + pTarima_SG, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + pCod, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCod_Codigo, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pDesc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + pLocalidad_SG, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pTarima_Cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        string pTarima = dr["Id_Fol_Tarima"].ToString();
                        string pCod = dr["Num_CodigoBarra"].ToString();
                        string pDesc = dr["Desc_Codigo"].ToString();
                        string pBultos = dr["Cant_Empaque"].ToString();
                        string pLocalidad = dr["Desc_Localidad"].ToString();
                        string pFolio = dr["Id_Num_Cita"].ToString();
                        string pDestino = dr["Desc_Destino"].ToString();
                        string pTarima_SG = pTarima;
                        string pTarima_Cod = "*" + pTarima + "*";
                        string pLocalidad_SG = pLocalidad;

                        Font printFont_Grande = printFont = new Font("Arial", 14f);
                        Font printFont_Grande_Bold = printFont = new Font("Arial", 14f, FontStyle.Bold);
                        Font CodBarra = new Font("3 of 9 Barcode", 25f);

                        if (First)
                        {
                            First = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + pTarima_SG, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + pLocalidad_SG, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont_Grande);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pTarima_Cod, 40, false, false, -1, true, printFont_Grande_Bold, CodBarra);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
        }

            /// <summary>
            /// Prints every label of the selected folio. It fetches the label rows with
            /// ReImpresionEtiquetaTarima_x_FolioSurtido_pUP, copies them into a local table, builds
            /// the entries with Formatos and opens the print preview.
            /// </summary>
            private void bImprimir_Click(object sender, EventArgs e)
        {
            // Counters are reset before the folio check. Formatos later sets 13 rows per page
            // again, so this print uses 13.
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int pFolio = Convert.ToInt32(cbFolio.Value);
            wmsProPlus.dllWMSProPlus objConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The server returns the label rows of the whole folio. A result containing
                // "ERROR" is shown and nothing prints.
                string resultado = objConexion.ReImpresionEtiquetaTarima_x_FolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                    Name, pFolio);
                if (resultado.Contains("ERROR"))
                {
                    // Mensaje de Error.
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);

                // Texto Etiqueta
                DataSet dsLocal = new DataSet();
                // Local table with the eight columns Formatos reads. Columns added by name only
                // are string columns.
                dsLocal.Tables.Add("Etiqueta");
                dsLocal.Tables["Etiqueta"].Columns.Add("Tipo_Tarima");
                dsLocal.Tables["Etiqueta"].Columns.Add("Id_Fol_Tarima");
                dsLocal.Tables["Etiqueta"].Columns.Add("Num_CodigoBarra");
                dsLocal.Tables["Etiqueta"].Columns.Add("Desc_Codigo");
                dsLocal.Tables["Etiqueta"].Columns.Add("Cant_Empaque");
                dsLocal.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
                dsLocal.Tables["Etiqueta"].Columns.Add("Id_Num_Cita");
                dsLocal.Tables["Etiqueta"].Columns.Add("Desc_Destino");

                // Each server row is copied field by field with ToString, so a DBNull cell becomes
                // an empty string.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string pTipoTarima = dr["Tipo_Tarima"].ToString();
                    string pTarima = dr["Id_Fol_Tarima"].ToString();
                    string pCod = dr["Num_CodigoBarra"].ToString();
                    string pDesc = dr["Desc_Codigo"].ToString();
                    string pBultos = dr["Cant_Empaque"].ToString();
                    string pLocalidad = dr["Desc_Localidad"].ToString();
                    string pFolioCita = dr["Id_Num_Cita"].ToString();
                    string pDestino = dr["Desc_Destino"].ToString();
                    //Agregar Fila
                    DataRow nuevaRow = dsLocal.Tables["Etiqueta"].NewRow();
                    nuevaRow["Tipo_Tarima"] = pTipoTarima;
                    nuevaRow["Id_Fol_Tarima"] = pTarima;
                    nuevaRow["Num_CodigoBarra"] = pCod;
                    nuevaRow["Desc_Codigo"] = pDesc;
                    nuevaRow["Cant_Empaque"] = pBultos;
                    nuevaRow["Desc_Localidad"] = pLocalidad;
                    nuevaRow["Id_Num_Cita"] = pFolioCita;
                    nuevaRow["Desc_Destino"] = pDestino;
                    dsLocal.Tables[0].Rows.Add(nuevaRow);
                }

                string DocName = "Etiquetas de Surtido de Ordenes de Salida";
                totLineas = 0;
                Con_Logo = false;

                // Same setup as the single-label prints. The fonts are set before the entries are
                // built, because AgregaLinea copies them into each entry.
                PrintPreviewDialog preview = new PrintPreviewDialog();
                Lineas = new Hashtable();
                printFont = new Font("Arial", 14f);
                printFont_bold = new Font("Arial", 14f, FontStyle.Bold);
                CodBarraFont = new Font("3 of 9 Barcode", 19f);

                int mar_bot = Convert.ToInt32(Globales.margen_alto);
                int mar_tp = Convert.ToInt32(Globales.margen_bajo);
                int mar_der = Convert.ToInt32(Globales.margen_der);
                int mar_izq = Convert.ToInt32(Globales.margen_izq);
                // Same margin mapping as the single-label prints: margen_alto becomes the top
                // margin and margen_bajo the bottom one.
                Margins margins = new Margins(mar_izq, mar_der, mar_bot, mar_tp);

                PrintDocument pd = new PrintDocument();
                pd.DefaultPageSettings.Margins = margins;

                int Papel_Ancho = Convert.ToInt32(Globales.ancho);
                int Papel_Alto = Convert.ToInt32(Globales.alto);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", Papel_Ancho, Papel_Alto);

                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                // Built unformatted, so tarima and localidad print exactly as the server sent
                // them.
                Lineas = Formatos(dsLocal, false);
                totLineas = Lineas.Count;
                preview.ClientSize = new System.Drawing.Size(800, 600);
                preview.Location = new System.Drawing.Point(100, 100);
                preview.MinimumSize = new System.Drawing.Size(400, 300);
                preview.Document = pd;
                preview.Document.DocumentName = DocName;
                Application.DoEvents();
                // The preview calls pd_PrintPage once per page. Each label after the first starts
                // after a page-break entry, so every label gets its own page.
                preview.ShowDialog(this);

            }
            catch (Exception ex)
            {
                // Mensaje de error 
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

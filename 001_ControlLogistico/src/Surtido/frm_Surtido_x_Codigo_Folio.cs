/*
 * Screen that lists folios from the dllWMSProPlus service, loads three views of the chosen folio
 * into tabbed grids, closes a folio, and previews pallet labels. Every service call returns a
 * string. When that string contains "ERROR" it is shown as is; otherwise Json.NET turns it into a
 * DataSet whose tables feed the grids or the label builders. Changing the combo clears all three
 * grids and reloads them in order, and each grid's InitializeLayout handler then captions, locks
 * or hides columns by key. Printing runs through shared fields: a Formato method fills the Lineas
 * hashtable with Linea entries keyed 0..n-1, totLineas counts them, and pd_PrintPage walks them
 * page by page with count2 as its cursor, so those fields are reset before each new document.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Surtido
{
    /// <summary>
    /// Holds both the screen state and the printing state. The print fields below are shared by
    /// every label path, so building a second document on the same instance overwrites the first
    /// one's lines and counters.
    /// </summary>
    public class frm_Surtido_x_Codigo_Folio : Form
    {
        /// <summary>
        /// Passed unchanged as the last argument of all three folio queries. Load sets it to 0; as
        /// a public field, a caller can change it before the next reload.
        /// </summary>
        public int considerar_inventario = 0;
        /// <summary>
        /// When true, pd_PrintPage draws the image found at Globales.ruta_logo plus Globales.logo
        /// and a "Pag. n" label on every page. Each print path in this form sets it to false before
        /// opening the preview.
        /// </summary>
        private bool Con_Logo;
        /// <summary>
        /// Besides being captured by the AgregaLinea overloads, its height is the row height in
        /// pd_PrintPage. The last value assigned before the preview therefore sets the line
        /// spacing; the Formato methods leave it as bold Arial 14.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Captured by the AgregaLinea overloads that take no explicit bold font, and used when
        /// such a line is bold. Each print path assigns it before the label lines are built, so it
        /// must be set before any AgregaLinea call.
        /// </summary>
        private Font printFont_bold;
        private Font CodBarraFont;
        /// <summary>
        /// Print queue keyed by consecutive ints from 0, each value a boxed Linea. pd_PrintPage
        /// reads it by index, so a gap in the keys would make the cast fail when the missing index
        /// is reached.
        /// </summary>
        private Hashtable Lineas;
        /// <summary>
        /// Rows per page for pd_PrintPage. 0 means the count is computed from the page's margin
        /// height and the row font; any other value is used as is. Formatos sets it to 13, and the
        /// other print paths leave it at 0.
        /// </summary>
        private int lineas_por_impresion = 0;
        /// <summary>
        /// Page counter that pd_PrintPage increments as pages are produced. It only feeds the "Pag.
        /// n" label drawn in the logo branch.
        /// </summary>
        private int totPages = 1;
        /// <summary>
        /// Number of entries in Lineas and the next free key. AgregaLinea and AgregaPagina use it
        /// as the key and then increment it, so it must return to 0 whenever Lineas is replaced, or
        /// Hashtable.Add would meet keys out of sequence.
        /// </summary>
        private int totLineas = 0;
        /// <summary>
        /// Cursor of the next Linea for pd_PrintPage. It returns to 0 after the last page, so the
        /// preview's own print button can run the same document again from the start.
        /// </summary>
        private int count2 = 0;

        public frm_Surtido_x_Codigo_Folio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the folio combo from the first table of the service's combo query. Load calls it,
        /// and bFinalizar calls it again after closing a folio. On any failure the combo keeps
        /// whatever list it had before.
        /// </summary>
        private void CargaCombos()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The three trailing strings select which list the service returns; they are
                // passed verbatim along with the session values from Globales and this form's
                // Name.
                string output2 = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "sos_Folio", "SurtCod", "");

                // The service reports failures inside the returned string, not as exceptions. Any
                // response containing "ERROR" (case-sensitive) is shown raw and nothing is bound.
                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A missing table or malformed JSON throws here or at the table index below, and
                // lands in the catch with its message.
                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);


                // Binding raises cbFolio_InitializeLayout, which expects the columns
                // Desc_Folio_SOS (shown) and Id_Folio_SOS (the value).
                DataTable dtFolio = datos2.Tables[0];

                // configuro cada uno de los controles
                cbFolio.DataSource = dtFolio;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 1.- Informacion del Folio
        /// </summary>
        private void CargaGridInformacion(int pFolio)
        {
            // Loads the folio summary with option 1 of the folio query. The response holds three
            // tables: summary, detail and log. They are chained by two relations so that
            // gInformacion shows them as bands 0, 1 and 2; gInformacion_InitializeLayout and
            // bSurtir_Click both rely on that table order.
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The tenth argument picks the view: 1 here, 2 in CargaGridTrabajos, 3 in
                // CargaGridPendiente. All three share the same folio and considerar_inventario.
                string output2 = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 1, considerar_inventario);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);


                DataTable dtSurtido = datos2.Tables[0];
                DataTable dtSurtido_Detalle = datos2.Tables[1];
                DataTable dtSurtido_Detalle_Log = datos2.Tables[2];

                // An empty summary returns before any relation is added and before binding.
                // Because cbFolio_ValueChanged has already cleared the grid, it stays empty rather
                // than showing the previous folio.
                if (dtSurtido.Rows.Count == 0)
                {
                    return;
                }

                // The first relation links summary to detail by Id_Folio_SOS, the second detail to
                // log by Id_Cnsc_Surtido. This overload also creates unique and foreign-key
                // constraints, so duplicate parent keys or child rows without a parent make Add
                // throw, and the catch shows that message instead of a grid.
                datos2.Relations.Add("Surtido", dtSurtido.Columns["Id_Folio_SOS"], dtSurtido_Detalle.Columns["Id_Folio_SOS"]);
                datos2.Relations.Add("Detalle", dtSurtido_Detalle.Columns["Id_Cnsc_Surtido"], dtSurtido_Detalle_Log.Columns["Id_Cnsc_Surtido"]);
                // Marks every row Unchanged so the bound grid starts without pending edits.
                datos2.AcceptChanges();

                //Se agregan las relaciones a los grids
                gInformacion.DataSource = datos2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 2.- Trabajos Generados por surtido
        /// </summary>
        private void CargaGridTrabajos(int pFolio)
        {
            // Loads the jobs generated for the folio with option 2. The response has a jobs table
            // and a per-job detail table, linked on seven key columns so gTrabajos shows the
            // detail as band 1 under each job.
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string output2 = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 2, considerar_inventario);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);


                DataTable dtSurtido = datos2.Tables[0];
                DataTable dtTrabajos = datos2.Tables[1];

                // With no job rows the method returns before building the relation, and the grid
                // stays cleared.
                if (dtSurtido.Rows.Count == 0)
                {
                    return;
                }

                //Se agregan las relaciones a los grids
                datos2.Relations.Add("Trabajos",
                    new DataColumn[] { dtSurtido.Columns["Id_Folio_SOS"], dtSurtido.Columns["Id_Cnsc_Surtido"], dtSurtido.Columns["Id_Tarea"], dtSurtido.Columns["Id_Cnsc_TipoTarea"], dtSurtido.Columns["Id_Fol_Tarima"], dtSurtido.Columns["Id_Num_Cliente"], dtSurtido.Columns["Id_Num_Destino"] },
                    new DataColumn[] { dtTrabajos.Columns["Id_Folio_SOS"], dtTrabajos.Columns["Id_Cnsc_Surtido"], dtTrabajos.Columns["Id_Tarea"], dtTrabajos.Columns["Id_Cnsc_TipoTarea"], dtTrabajos.Columns["Id_Fol_Tarima"], dtTrabajos.Columns["Id_Num_Cliente"], dtTrabajos.Columns["Id_Num_Destino"] });
                // The Trabajos relation matches on all seven columns. A detail row therefore
                // appears only under a job equal in every one of them, and each of the seven names
                // must exist in both tables for Add to succeed.
                datos2.AcceptChanges();

                // Binding raises gTrabajos_InitializeLayout, which formats band 0 and the band 1
                // created by the relation.
                gTrabajos.DataSource = datos2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 3.- Analisis Pendiente
        /// </summary>
        private void CargaGridPendiente(int pFolio)
        {
            // Loads the pending analysis with option 3. It is a single flat table with no
            // relation, so gPendientes has only band 0.
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                //Lo obtengo directo de la consulta del layout ya que no tengo un detalle relacionado
                string output2 = wms.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 3, considerar_inventario);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);

                DataTable dtTrabajos = datos2.Tables[0];

                // An empty result leaves gPendientes unbound, as it was cleared by the caller.
                if (dtTrabajos.Rows.Count == 0)
                {
                    return;
                }

                gPendientes.DataSource = datos2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the form caption into the header label, keeps the header picture out of
        /// application styling, resets the inventory flag, and fills the folio list. The grids stay
        /// empty until a folio is chosen.
        /// </summary>
        private void frm_Surtido_x_Codigo_Folio_Load(object sender, EventArgs e)
        {
            var titulo = this.Text;
            lblTitulo.Text = titulo;
            ultraPictureBox1.UseAppStyling = false;
            considerar_inventario = 0;
            CargaCombos();
        }

        /// <summary>
        /// Runs when the combo is bound. The value/display pairing makes cbFolio.Value the folio id
        /// that the loaders convert to int, and every column except the description is hidden, so
        /// the dropdown shows one 350-wide column.
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbFolio.DisplayMember = "Desc_Folio_SOS";
            cbFolio.ValueMember = "Id_Folio_SOS";

            foreach (var column in cbFolio.DisplayLayout.Bands[0].Columns)
            {

                switch (column.Key)
                {
                    case "Desc_Folio_SOS":
                        column.Header.Caption = "Folio de Surtido";
                        column.Width = 350;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads the three grids whenever a listed folio becomes the selection. Text that matches
        /// no row, or a value cleared to null as bFinalizar does, leaves SelectedRow null and
        /// triggers no query.
        /// </summary>
        private void cbFolio_ValueChanged(object sender, EventArgs e)
        {
            if (cbFolio.SelectedRow != null)
            {
                // All three grids are cleared first, so a load that fails or returns nothing shows
                // an empty tab instead of the previous folio's data.
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;

                // Value is the Id_Folio_SOS of the selected row, set as ValueMember in
                // cbFolio_InitializeLayout.
                int folio = Convert.ToInt32(cbFolio.Value);
                CargaGridInformacion(folio);
                CargaGridTrabajos(folio);
                CargaGridPendiente(folio);
            }
        }

        /// <summary>
        /// Formats the three bands produced by CargaGridInformacion. In each band only the listed
        /// keys stay visible and read-only; the default case hides every other column, so a new
        /// column from the service stays hidden until a case is added for it.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // gInformacion allows only multi-cell copy, while the other two grids allow every
            // multi-cell operation.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gInformacion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            // Band 0 is the summary table: dates, generation type, task counts by state and
            // status.
            foreach (var column in gInformacion.DisplayLayout.Bands[0].Columns)
            {

                switch (column.Key)
                {
                    case "Fecx_Inicio":
                        column.Header.Caption = "Fecha Inicio";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Fecx_Final":
                        column.Header.Caption = "Fecha Final";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Tipo":
                        column.Header.Caption = "Tipo Generación";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "T_Total":
                        column.Header.Caption = "Total Tareas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Creada":
                        column.Header.Caption = "Creadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Asignada":
                        column.Header.Caption = "Asignadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_En_Proceso":
                        column.Header.Caption = "En Proceso";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Detenidas":
                        column.Header.Caption = "Detenidas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "T_Terminadas":
                        column.Header.Caption = "Terminadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Estatus":
                        column.Header.Caption = "Estatus";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }

            //Aqui se pone el DETALLE
            foreach (var column in gInformacion.DisplayLayout.Bands[1].Columns)
            {

                // Band 1 exists only because CargaGridInformacion related Tables[0] to Tables[1].
                // If that relation is not added, Bands[1] is missing and this loop would fail.
                // Only the consecutive is shown here.
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }

            //Aqui se pone el SURTIDO
            foreach (var column in gInformacion.DisplayLayout.Bands[2].Columns)
            {

                // Band 2 comes from the second relation, Tables[1] to Tables[2]. Its quantities
                // and balances are the same columns bSurtir_Click reads from Tables[2].
                switch (column.Key)
                {
                    case "Id_Fol_OS":
                        column.Header.Caption = "Orden Salida";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_OC":
                        column.Header.Caption = "OS Original";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;                        
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 350;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cantidad_Pedida":
                        column.Header.Caption = "Pedido";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cantidad_Enviada":
                        column.Header.Caption = "Surtido";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Saldo_Antes_Surtir":
                        column.Header.Caption = "Saldo antes de surtir";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Saldo_Despues_Surtir":
                        column.Header.Caption = "Saldo después de surtir";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // The two flag columns render as checkboxes. They stay read-only through
                    // NoEdit, so the Bit values bSurtir_Click tests are always those returned by
                    // the service.
                    case "Bit_TerminoTarea":
                        column.Header.Caption = "Termino Tarea";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    case "Bit_Analizado":
                        column.Header.Caption = "Ya se analizo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.Style = ColumnStyle.CheckBox;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Formats the jobs grid built by CargaGridTrabajos: band 0 lists jobs with their client
        /// and destination, and band 1 lists the codes and package quantities of each job. Unlisted
        /// columns are hidden, including Id_Cnsc_TipoTarea, which gTrabajos_ClickCellButton still
        /// reads from the row.
        /// </summary>
        private void gTrabajos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            gTrabajos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            gTrabajos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            foreach (var column in gTrabajos.DisplayLayout.Bands[0].Columns)
            {

                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Tarea":
                        column.Header.Caption = "Tarea";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_TipoTarea":
                        column.Header.Caption = "Tipo Trabajo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_TareaStat":
                        column.Header.Caption = "Estatus Trabajo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Bit_Analizada":
                        column.Header.Caption = "Analizada";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // Etiqueta becomes an always-visible button with an empty header. Clicking it
                    // raises ClickCellButton, which offers to reprint that job's pallet label.
                    case "Etiqueta":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }

            //Aqui se pone el detalle
            foreach (var column in gTrabajos.DisplayLayout.Bands[1].Columns)
            {

                // Band 1 is the detail side of the seven-column Trabajos relation. It shows code,
                // description, order folio and package counts to pick versus confirmed.
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Formats the single flat band of the pending analysis. Shown columns are locked and every
        /// other column is hidden.
        /// </summary>
        private void gPendientes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            gPendientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            gPendientes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            foreach (var column in gPendientes.DisplayLayout.Bands[0].Columns)
            {

                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Pendiente":
                        column.Header.Caption = "Pendiente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // Es_Analizable renders as a read-only checkbox.
                    case "Es_Analizable":
                        column.Header.Caption = "Aplica Analizar";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.Style = ColumnStyle.CheckBox;
                        break;

                    default:

                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Collects the log rows that are finished, not yet analyzed and still hold stock, and
        /// passes them to frm_Surtido_x_Codigo_Folio_Confirmar together with the folio. The button
        /// starts hidden in InitializeComponent.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // Counts band 0 rows only; an unbound or empty summary grid ends the click before the
            // DataSource cast below.
            if (gInformacion.Rows.Count == 0)
                return;

            // The selection table's columns are created with a name only, so they are string-typed
            // and every value copied into them goes through ToString.
            DataSet dsAux = new DataSet();
            dsAux.Tables.Add("Sel");
            dsAux.Tables["Sel"].Columns.Add("Id_Fol_OS");
            dsAux.Tables["Sel"].Columns.Add("Id_Num_SKU");
            dsAux.Tables["Sel"].Columns.Add("Id_Num_Cliente");
            dsAux.Tables["Sel"].Columns.Add("Id_Num_Destino");
            dsAux.Tables["Sel"].Columns.Add("Num_CodigoBarra");
            dsAux.Tables["Sel"].Columns.Add("Desc_Codigo");
            dsAux.Tables["Sel"].Columns.Add("Saldo_Despues_Surtir");

            // The DataSource is the DataSet built by CargaGridInformacion, whose Tables[2] is the
            // log band.
            DataSet ds = (DataSet)gInformacion.DataSource;

            // A row qualifies only when Bit_TerminoTarea is true, Bit_Analizado is false and
            // Saldo_Despues_Surtir is above 0. For example, true, false and 3 is copied; true,
            // false and 0 is skipped. Each row must hold values in these three columns, since
            // Convert throws on DBNull.
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                bool bit_TerminoTarea = Convert.ToBoolean(dr["Bit_TerminoTarea"]);
                bool bit_Analizado = Convert.ToBoolean(dr["Bit_Analizado"]);
                int saldo = Convert.ToInt32(dr["Saldo_Despues_Surtir"]);

                if (bit_TerminoTarea)
                {
                    if (!bit_Analizado)
                    {
                        if (saldo > 0)
                        {
                            DataRow drAux = dsAux.Tables["Sel"].NewRow();
                            drAux["Id_Fol_OS"] = dr["Id_Fol_OS"].ToString();
                            drAux["Id_Num_SKU"] = dr["Id_Num_SKU"].ToString();
                            drAux["Id_Num_Cliente"] = dr["Id_Num_Cliente"].ToString();
                            drAux["Id_Num_Destino"] = dr["Id_Num_Destino"].ToString();
                            drAux["Num_CodigoBarra"] = dr["Num_CodigoBarra"].ToString();
                            drAux["Desc_Codigo"] = dr["Desc_Codigo"].ToString();
                            drAux["Saldo_Despues_Surtir"] = dr["Saldo_Despues_Surtir"].ToString();
                            dsAux.Tables[0].Rows.Add(drAux);
                        }
                    }
                }
            }

            // The dialog opens even when no row qualified, receiving an empty selection table.
            int pFolio = Convert.ToInt32(cbFolio.Value);
            frm_Surtido_x_Codigo_Folio_Confirmar solTar = new frm_Surtido_x_Codigo_Folio_Confirmar(pFolio, dsAux);
            DialogResult result = solTar.ShowDialog();
            // Only an OK result reloads the three grids, so a cancelled dialog leaves the current
            // data on screen.
            if (result == DialogResult.OK)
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
        /// Asks the service to close the selected folio. On success it clears every grid and the
        /// combo and refreshes the folio list.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            // Both tests must pass, so nothing is sent to the service unless the combo holds a
            // listed folio.
            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int pFolio = Convert.ToInt32(cbFolio.Value);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Takes the folio and the same Globales session values as the queries; failures
                // are reported inside the returned string.
                string output2 = wms.TerminarFolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se genero el cierre del folio.", "Finalizar folio de surtido", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The grids are cleared before the combo value, so when clearing the value raises
                // ValueChanged with no selected row, nothing is reloaded. CargaCombos then refills
                // the list from the service.
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                cbFolio.Value = null;
                cbFolio.Text = "";
                CargaCombos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the print lines for the "Tarima Completa" label into the shared Lineas and
        /// returns that same table. The caller sets totLineas from its Count. The label has a
        /// title, destination, pallet, code with its barcode, description, package count, location,
        /// folio and the pallet barcode.
        /// </summary>
        public Hashtable Formato_Tarima_Completa(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            Font printFont;
            Font printFont_bold;

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            // Sets the shared printFont to bold Arial 14, so pd_PrintPage measures rows by that
            // font's height.
            this.printFont = printFont_bold;

            Font CodBarraFont;
            // The barcode lines draw with this local font, which is passed explicitly into the
            // barcode AgregaLinea overload.
            CodBarraFont = new Font("3 of 9 Barcode", 20);

            if (Con_Formato)
            {
                // With Con_Formato, only the part after the first '-' of the pallet is printed,
                // and the third '|' part of the location. For example, "A-7" prints 7 and "x|y|z"
                // prints z; inputs with fewer parts throw on the index. The barcode still encodes
                // the whole pallet text.
                string[] PartesTarima = pTarima.Split('-');
                string Tarima_sc = PartesTarima[1];
                string TarimaIzq = "*" + pTarima + "*";

                string[] PartesLocalidad = pLocalidad.Split('|');
                string Localidad_sc = PartesLocalidad[2];
                string CodigoIzq = "*" + pCod + "*";


                // A fresh table and a zero counter keep the keys starting at 0, as pd_PrintPage
                // expects.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                // Each blank entry with Cr true opens a new row, and the following entries without
                // Cr are drawn on that row. The title therefore lands on row 0 at 100 units right
                // of the left margin, and each field takes its own row after a blank row opener.
                AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                // Text wrapped in asterisks, the start and stop character of Code 39, drawn in the
                // barcode font at the left margin plus 40.
                AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                // The four-argument overload stores the current printFont_bold, so the description
                // prints in the bold font the caller assigned before building.
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                // Without Con_Formato, the pallet and the location are printed exactly as given;
                // every print path in this form takes this branch.
                string Tarima_sc = pTarima;
                string TarimaIzq = "*" + pTarima + "*";

                string Localidad_sc = pLocalidad;
                string CodigoIzq = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Same layout and rules as Formato_Tarima_Completa, including the splitting done when
        /// Con_Formato is set. Only the title differs. Imprimir_TarimaCompleta_Reserva_Picking uses
        /// it.
        /// </summary>
        public Hashtable Formato_Tarima_Completa_Reserva_Picking(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            Font printFont;
            Font printFont_bold;

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            this.printFont = printFont_bold;

            Font CodBarraFont;
            CodBarraFont = new Font("3 of 9 Barcode", 20);

            if (Con_Formato)
            {
                string[] PartesTarima = pTarima.Split('-');
                string Tarima_sc = PartesTarima[1];
                string TarimaIzq = "*" + pTarima + "*";

                string[] PartesLocalidad = pLocalidad.Split('|');
                string Localidad_sc = PartesLocalidad[2];
                string CodigoIzq = "*" + pCod + "*";


                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                // The title text is the only line that differs from the Tarima Completa label.
                AgregaLinea(" Tarima a ZT", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                string Tarima_sc = pTarima;
                string TarimaIzq = "*" + pTarima + "*";

                string Localidad_sc = pLocalidad;
                string CodigoIzq = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima a ZT", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Builds the shorter "Tarima Viaje" label: destination, pallet, location, folio and a
        /// pallet barcode, with no code, description or package lines. Extra blank rows spread the
        /// fields down the page.
        /// </summary>
        public Hashtable Formato_Tarima_Viaje(string pTarima, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            Font printFont;
            Font printFont_bold;

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            this.printFont = printFont_bold;

            Font CodBarraFont;
            // The pallet barcode here uses size 25, larger than the 20 used by the full-pallet
            // labels.
            CodBarraFont = new Font("3 of 9 Barcode", 25);

            if (Con_Formato)
            {
                string[] PartesTarima = pTarima.Split('-');
                string Tarima_sc = PartesTarima[1];
                string TarimaIzq = "*" + pTarima + "*";

                // Under Con_Formato the location needs at least three '|' parts and the pallet at
                // least one '-', as in Formato_Tarima_Completa.
                string[] PartesLocalidad = pLocalidad.Split('|');
                string Localidad_sc = PartesLocalidad[2];

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                string Tarima_sc = pTarima;
                string TarimaIzq = "*" + pTarima + "*";

                string Localidad_sc = pLocalidad;

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                //line, left, TRUE
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Previews one full-pallet label. It resets the print counters, sets up a PrintDocument
        /// with margins and paper size from Globales, builds the lines without Con_Formato, and
        /// opens a modal preview that renders them through pd_PrintPage.
        /// </summary>
        private void Imprimir_TarimaCompleta(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino)
        {
            // Zero rows per print lets pd_PrintPage size pages from the margin height, and count2
            // at 0 starts drawing from the first line.
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            string pNombre = "Tarima Surtido Completa";

            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);

            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // Margins takes left, right, top, bottom, so the four Globales values are passed in
            // that order. Their units are hundredths of an inch.
            int t1, t2, t3, t4;
            t1 = Convert.ToInt32(Globales.margen_alto);
            t2 = Convert.ToInt32(Globales.margen_bajo);
            t3 = Convert.ToInt32(Globales.margen_der);
            t4 = Convert.ToInt32(Globales.margen_izq);
            Margins margenes = new Margins(t4, t3, t1, t2);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            // Paper width and height also come from Globales, in hundredths of an inch, under a
            // custom paper name.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
            // The handler is attached to this new document only, so each preview renders the
            // Lineas that exist when the preview draws.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            // The builder replaces Lineas and moves printFont to bold, after the regular font
            // assigned above.
            Lineas = Formato_Tarima_Completa(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;

            dlgPreview.ClientSize = new System.Drawing.Size(800, 600);
            dlgPreview.Location = new Point(100, 100);
            dlgPreview.MinimumSize = new Size(400, 300);
            dlgPreview.Document = pd;
            dlgPreview.Document.DocumentName = pNombre;
            Application.DoEvents();

            // The preview raises PrintPage once per page. pd_PrintPage returns count2 to 0 after
            // the last page, so printing from the preview starts again at the first line.
            dlgPreview.ShowDialog(this);
        }

        /// <summary>
        /// Same setup as Imprimir_TarimaCompleta, but the lines come from
        /// Formato_Tarima_Completa_Reserva_Picking. The document name shown is the same as the
        /// full-pallet preview's.
        /// </summary>
        private void Imprimir_TarimaCompleta_Reserva_Picking(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino)
        {
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;


            string pNombre = "Tarima Surtido Completa";

            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);

            CodBarraFont = new Font("3 of 9 Barcode", 19);

            int t1, t2, t3, t4;
            t1 = Convert.ToInt32(Globales.margen_alto);
            t2 = Convert.ToInt32(Globales.margen_bajo);
            t3 = Convert.ToInt32(Globales.margen_der);
            t4 = Convert.ToInt32(Globales.margen_izq);
            Margins margenes = new Margins(t4, t3, t1, t2);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            Lineas = Formato_Tarima_Completa_Reserva_Picking(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;

            dlgPreview.ClientSize = new System.Drawing.Size(800, 600);
            dlgPreview.Location = new Point(100, 100);
            dlgPreview.MinimumSize = new Size(400, 300);
            dlgPreview.Document = pd;
            dlgPreview.Document.DocumentName = pNombre;
            Application.DoEvents();

            dlgPreview.ShowDialog(this);
        }

        /// <summary>
        /// Same setup as the other label previews, using the travel label builder and its own
        /// document name.
        /// </summary>
        private void Imprimir_TarimaViaje(string pTarima, string pLocalidad, string pFolio, string pDestino)
        {
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            string pNombre = "Tarima Surtido Viaje";

            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);

            CodBarraFont = new Font("3 of 9 Barcode", 19);

            int t1, t2, t3, t4;
            t1 = Convert.ToInt32(Globales.margen_alto);
            t2 = Convert.ToInt32(Globales.margen_bajo);
            t3 = Convert.ToInt32(Globales.margen_der);
            t4 = Convert.ToInt32(Globales.margen_izq);
            Margins margenes = new Margins(t4, t3, t1, t2);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            Lineas = Formato_Tarima_Viaje(pTarima, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;

            dlgPreview.ClientSize = new System.Drawing.Size(800, 600);
            dlgPreview.Location = new Point(100, 100);
            dlgPreview.MinimumSize = new Size(400, 300);
            dlgPreview.Document = pd;
            dlgPreview.Document.DocumentName = pNombre;
            Application.DoEvents();

            dlgPreview.ShowDialog(this);
        }

        /// <summary>
        /// Reprints one job's label. It fetches the pallet data by pallet folio, and the job type
        /// picks the layout: 5 gives the full-pallet label, 6 the travel label, and 8, 10 and 11
        /// the reserve-picking label. Any other type fetches the data and prints nothing.
        /// </summary>
        private void Imprimir(int pTarea, int pTipoTarea, int pTarima)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Only the pallet folio is sent; the service's first row supplies every printed
                // field.
                string output2 = wms.ReImpresionEtiquetaTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);

                // Each branch reads row 0, so an empty result throws and is reported by the catch
                // below.
                DataTable dtResultante = datos2.Tables[0];

                if (pTipoTarea == 5)
                {
                    string pFol_Tarima = dtResultante.Rows[0]["Id_Fol_Tarima"].ToString();
                    string pCod_Barra = dtResultante.Rows[0]["Num_CodigoBarra"].ToString();
                    string pDesc_Cod = dtResultante.Rows[0]["Desc_Codigo"].ToString();
                    string pCant = dtResultante.Rows[0]["Cant_Empaque"].ToString();
                    string pLocalidad = dtResultante.Rows[0]["Desc_Localidad"].ToString();
                    // Id_Num_Cita is what each label prints on its "Folio Surtido" line.
                    string pCita = dtResultante.Rows[0]["Id_Num_Cita"].ToString();
                    string pDestino = dtResultante.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaCompleta(pFol_Tarima, pCod_Barra, pDesc_Cod, pCant, pLocalidad, pCita, pDestino);
                }

                if (pTipoTarea == 6)
                {
                    string pFol_Tarima = dtResultante.Rows[0]["Id_Fol_Tarima"].ToString();
                    string pLocalidad = dtResultante.Rows[0]["Desc_Localidad"].ToString();
                    string pCita = dtResultante.Rows[0]["Id_Num_Cita"].ToString();
                    string pDestino = dtResultante.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaViaje(pFol_Tarima, pLocalidad, pCita, pDestino);
                }

                // These three types share the reserve-picking layout and its fields.
                if (pTipoTarea == 8 || pTipoTarea == 10 || pTipoTarea == 11)
                {
                    string pFol_Tarima = dtResultante.Rows[0]["Id_Fol_Tarima"].ToString();
                    string pCod_Barra = dtResultante.Rows[0]["Num_CodigoBarra"].ToString();
                    string pDesc_Cod = dtResultante.Rows[0]["Desc_Codigo"].ToString();
                    string pCant = dtResultante.Rows[0]["Cant_Empaque"].ToString();
                    string pLocalidad = dtResultante.Rows[0]["Desc_Localidad"].ToString();
                    string pCita = dtResultante.Rows[0]["Id_Num_Cita"].ToString();
                    string pDestino = dtResultante.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaCompleta_Reserva_Picking(pFol_Tarima, pCod_Barra, pDesc_Cod, pCant, pLocalidad, pCita, pDestino);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a plain row-opening entry. When Cr is true it starts a new row in pd_PrintPage; it
        /// is left-aligned and captures the current shared fonts.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr)
        {
            Linea item = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            // The key is the running count, so entries stay numbered 0..n-1 in insertion order,
            // and print order equals insertion order.
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        private void AgregaLinea(string Texto, float Left, Boolean Cr, int Alineacion)
        {
            Linea item = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// Marks the line bold with Align -1 (left). pd_PrintPage then draws it with the
        /// printFont_bold captured at this moment.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold)
        {
            Linea item = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion)
        {
            Linea item = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// The CodBarra flag makes pd_PrintPage draw with the entry's bold font, even when the line
        /// is not bold.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra)
        {
            Linea item = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// The passed font replaces printFont as the entry's regular font; the bold slot still
        /// takes the shared printFont_bold.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra, Font tipotamaño)
        {
            Linea item = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// Both fonts are explicit. The label builders use it for barcodes: the first font is only
        /// used to measure alignment and the second does the drawing.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea item = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// The flag decides which slot receives the passed font. With Bold true the passed font
        /// becomes the bold slot, which is the one drawn. The labels call it that way, so their
        /// field lines print in the font they pass.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea item = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, item);
                totLineas = totLineas + 1;
            }
            else
            {
                Linea item = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, item);
                totLineas = totLineas + 1;
            }
        }

        /// <summary>
        /// Adds an entry with PB true. When pd_PrintPage reaches it, the page ends and the next
        /// page starts with the following entry. Formatos inserts one between consecutive labels.
        /// </summary>
        private void AgregaPagina()
        {
            Linea item = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, item);
            totLineas = totLineas + 1;
        }

        /// <summary>
        /// Draws one page per call from the shared Lineas, starting at count2. It sets HasMorePages
        /// while entries remain, and returns count2 to 0 once the document has ended.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string strLine = null;
            float xPos_aux = 0;
            // The label is built from totPages before this call updates it, and is only drawn in
            // the logo branch.
            string totPag = "Pag. " + totPages.ToString();
            Application.DoEvents();

            // Only reached when Con_Logo is true. The image is loaded from disk and drawn near the
            // top margin, and the page label near the bottom right.
            if (Con_Logo == true)
            {
                string pathImagen = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap img = new Bitmap(pathImagen);
                ev.Graphics.DrawImage(img, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);

                ev.Graphics.DrawString(totPag, this.Font,
                       Brushes.Black, ev.MarginBounds.Right - 50,
                       ev.MarginBounds.Bottom);
            }

            // For example, a margin height of 500 with rows 22.6 high gives about 22.1 rows. With
            // lineas_por_impresion at 13, as Formatos sets, the height is ignored.
            if (lineas_por_impresion == 0)
            {
                linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            }
            else
            {
                linesPerPage = lineas_por_impresion;
            }

            // Convert.ToInt32 rounds to the nearest integer, so the limit only moves when rounding
            // goes up. 22.6 becomes 23, while 22.1 stays fractional. The loop allows rows while
            // count is at most the limit, so a limit of 13 draws up to 14 rows.
            int entero = System.Convert.ToInt32(linesPerPage);
            if (entero > linesPerPage)
                linesPerPage = entero;

            // Starting from 0, the first page always raises it to 1 when there are lines. For
            // example, 26 lines with 13 rows per page reach 2 on the second page.
            if (totLineas > (linesPerPage * totPages))
            {
                totPages++;
            }

            // count2 is a field, not a local, so it carries across the pages of one document.
            // Every print path resets it to 0 before the preview. With totLineas at 0 this loop
            // never runs and the document is a single blank page. Past the row limit the page ends
            // at the next CR line, so the texts of the last row are drawn with it.
            for (; count2 < totLineas && (count <= linesPerPage || !((Linea)Lineas[count2]).CR); count2++)
            {

                Linea lin;
                // Unboxes the stored struct. Every key between the current cursor and totLineas
                // must exist, or the cast fails.
                lin = (Linea)Lineas[count2];
                strLine = lin.Text;
                // Only row openers move the pen: yPos is taken from the row count before it is
                // incremented. Later entries without Cr reuse this yPos, which is how label text
                // lands on the row opened just before it.
                if (lin.CR == true)
                {
                    yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                    count++;
                }

                // The page-break entry is consumed here by hand, because returning skips the
                // loop's own increment. Without it the next page would hit the same break again
                // and never advance.
                if (lin.PB == true)
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }

                // Align below 0 starts at the left margin, above 0 right-aligns to the right
                // margin, and 0 centers between the margins. Widths are measured with the regular
                // font in both branches; the branches differ only in the font used for drawing.
                if (lin.BOLD == true)
                {
                    if (lin.Align < 0)
                    {
                        xPos_aux = leftMargin;

                    }
                    else if (lin.Align > 0)
                    {
                        xPos_aux = rightMargin - ev.Graphics.MeasureString(strLine, lin.Tipo_Tamaño_Letra).Width;
                    }
                    else
                    {
                        xPos_aux = leftMargin + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strLine, lin.Tipo_Tamaño_Letra).Width / 2);
                    }
                }
                else
                {
                    if (lin.Align < 0)
                    {
                        xPos_aux = leftMargin;

                    }
                    else if (lin.Align > 0)
                    {
                        xPos_aux = rightMargin - ev.Graphics.MeasureString(strLine, lin.Tipo_Tamaño_Letra).Width;
                    }
                    else
                    {
                        xPos_aux = leftMargin + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strLine, lin.Tipo_Tamaño_Letra).Width / 2);
                    }
                }

                // Bold lines and barcode lines draw with the entry's bold font, and all others
                // with its regular font. Left is added to the aligned x, which is how the title's
                // 100 and the barcode's 40 indent the text.
                if (lin.BOLD == true)
                {
                    if (lin.Codigo)
                    {
                        ev.Graphics.DrawString(strLine, lin.Tipo_Tamaño_Letra_Bold, Brushes.Black,
                        xPos_aux + lin.Left, yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(strLine, lin.Tipo_Tamaño_Letra_Bold, Brushes.Black,
                        xPos_aux + lin.Left, yPos, new StringFormat());
                }
                else
                {
                    if (lin.Codigo)
                    {
                        ev.Graphics.DrawString(strLine, lin.Tipo_Tamaño_Letra_Bold, Brushes.Black,
                        xPos_aux + lin.Left, yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(strLine, lin.Tipo_Tamaño_Letra, Brushes.Black,
                        xPos_aux + lin.Left, yPos, new StringFormat());
                }
            }

            // Leftover entries request another page. Otherwise the cursor returns to 0, so a
            // second rendering of the same document starts from the first line.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                count2 = 0;
            }
        }

        /// <summary>
        /// Handles the Etiqueta button in band 0 of gTrabajos. It takes the task, task type and
        /// pallet from the clicked row, and on a Yes answer calls Imprimir to fetch and preview
        /// that pallet's label.
        /// </summary>
        private void gTrabajos_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gTrabajos.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un trabajo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Values come from the row that owns the clicked cell, not from the active row.
            // Id_Fol_Tarima must be numeric, since it is converted to int before the service call.
            int pTarea = Convert.ToInt32(e.Cell.Row.Cells["Id_Tarea"].Value);
            int pTipoTarea = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_TipoTarea"].Value);
            int pTarima = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Tarima"].Value);

            DialogResult Dialogo_Respuesta = MessageBox.Show("Desea imprimir la etiqueta del trabajo ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Dialogo_Respuesta == DialogResult.Yes)
            {
                Imprimir(pTarea, pTipoTarea, pTarima);
            }
        }

        /// <summary>
        /// Builds the lines for every label of a folio into the shared Lineas, one label per page,
        /// and returns that table. Rows whose Tipo_Tarima equals "Traslado ZT" get the layout with
        /// code and description; every other row gets the "Tarima Distribución" layout.
        /// </summary>
        public Hashtable Formatos(DataSet pDSEtiq, Boolean Con_Formato)
        {
            // A fixed 13 rows per page replaces the height-based count in pd_PrintPage. A Traslado
            // label opens 13 rows, so its page ends exactly at the page-break entry that follows
            // it.
            lineas_por_impresion = 13;

            if (Con_Formato)
            {

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                // A local flag, separate from the field of the same name, marks the first label. A
                // page break is inserted only before the second and later labels, so the document
                // has no blank first page.
                Boolean Con_Logo = true;

                foreach (DataRow drE in pDSEtiq.Tables[0].Rows)
                {
                    if (drE["Tipo_Tarima"].ToString() == "Traslado ZT")
                    {
                        if (Con_Logo)
                        {
                            Con_Logo = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = drE["Id_Fol_Tarima"].ToString();
                        string pCod = drE["Num_CodigoBarra"].ToString();
                        string pDesc = drE["Desc_Codigo"].ToString();
                        string pCant = drE["Cant_Empaque"].ToString();
                        string pLocalidad = drE["Desc_Localidad"].ToString();
                        string pCita = drE["Id_Num_Cita"].ToString();
                        string pDestino = drE["Desc_Destino"].ToString();

                        // Under Con_Formato each row needs a '-' in the pallet and three '|' parts
                        // in the location, as in Formato_Tarima_Completa; otherwise the index
                        // throws.
                        string[] PartesTarima = pTarima.Split('-');
                        string Tarima_sc = PartesTarima[1];
                        string TarimaIzq = "*" + pTarima + "*";

                        string[] PartesLocalidad = pLocalidad.Split('|');
                        string Localidad_sc = PartesLocalidad[2];
                        string CodigoIzq = "*" + pCod + "*";

                        // Reassigning the shared printFont to bold Arial 14 is what gives
                        // pd_PrintPage its font, while printFont1 keeps the regular font for the
                        // field lines.
                        printFont = new Font("Arial", 14);
                        Font printFont1 = printFont;
                        printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font printFont2 = printFont;
                        Font barcodeFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima ZT", 100, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + pCod, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pDesc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + pCant, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pCita, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        if (Con_Logo)
                        {
                            Con_Logo = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = drE["Id_Fol_Tarima"].ToString();
                        string pCod = drE["Num_CodigoBarra"].ToString();
                        string pDesc = drE["Desc_Codigo"].ToString();
                        string pCant = drE["Cant_Empaque"].ToString();
                        string pLocalidad = drE["Desc_Localidad"].ToString();
                        string pCita = drE["Id_Num_Cita"].ToString();
                        string pDestino = drE["Desc_Destino"].ToString();

                        string[] PartesTarima = pTarima.Split('-');
                        string Tarima_sc = PartesTarima[1];
                        string TarimaIzq = "*" + pTarima + "*";

                        string[] PartesLocalidad = pLocalidad.Split('|');
                        string Localidad_sc = PartesLocalidad[2];

                        printFont = new Font("Arial", 14);
                        Font printFont1 = printFont;
                        printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font printFont2 = printFont;
                        // Distribution labels use a size 25 barcode, and extra blank rows take the
                        // place of the code and description lines.
                        Font barcodeFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Distribución", 100, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pCita, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
            else
            {
                // Without Con_Formato, pallet and location print as given. bImprimir_Click uses
                // this branch, and its Traslado title reads " Tarima a ZT" instead of " Tarima
                // ZT".
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                Boolean Con_Logo = true;

                foreach (DataRow drE in pDSEtiq.Tables[0].Rows)
                {
                    if (drE["Tipo_Tarima"].ToString() == "Traslado ZT")
                    {
                        if (Con_Logo)
                        {
                            Con_Logo = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = drE["Id_Fol_Tarima"].ToString();
                        string pCod = drE["Num_CodigoBarra"].ToString();
                        string pDesc = drE["Desc_Codigo"].ToString();
                        string pCant = drE["Cant_Empaque"].ToString();
                        string pLocalidad = drE["Desc_Localidad"].ToString();
                        string pCita = drE["Id_Num_Cita"].ToString();
                        string pDestino = drE["Desc_Destino"].ToString();

                        string Tarima_sc = pTarima;
                        string TarimaIzq = "*" + pTarima + "*";

                        string Localidad_sc = pLocalidad;
                        string CodigoIzq = "*" + pCod + "*";

                        printFont = new Font("Arial", 14);
                        Font printFont1 = printFont;
                        printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font printFont2 = printFont;
                        Font barcodeFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima a ZT", 100, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + pCod, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea(CodigoIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pDesc, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + pCant, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pCita, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        if (Con_Logo)
                        {
                            Con_Logo = false;
                        }
                        else
                        {
                            AgregaPagina();
                        }

                        string pTarima = drE["Id_Fol_Tarima"].ToString();
                        string pCod = drE["Num_CodigoBarra"].ToString();
                        string pDesc = drE["Desc_Codigo"].ToString();
                        string pCant = drE["Cant_Empaque"].ToString();
                        string pLocalidad = drE["Desc_Localidad"].ToString();
                        string pCita = drE["Id_Num_Cita"].ToString();
                        string pDestino = drE["Desc_Destino"].ToString();

                        string Tarima_sc = pTarima;
                        string TarimaIzq = "*" + pTarima + "*";

                        string Localidad_sc = pLocalidad;

                        printFont = new Font("Arial", 14);
                        Font printFont1 = printFont;
                        printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font printFont2 = printFont;
                        Font barcodeFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Distribución", 100, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + pDestino, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + Tarima_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + Localidad_sc, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + pCita, 0, false, true, printFont1);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(TarimaIzq, 40, false, false, -1, true, printFont2, barcodeFont);
                        AgregaLinea("", 0, true);
                    }
                }
                return Lineas;
            }
        }

        /// <summary>
        /// Previews every label of the selected folio. It fetches the folio's pallets, copies the
        /// eight printed columns into a string table, builds the lines with Formatos, and opens the
        /// same kind of preview as the single-label paths.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            // Counters are reset before validation; the zero rows-per-page is later overridden to
            // 13 inside Formatos.
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            // An empty text or one matching no batch in the list is rejected, so the conversion
            // below receives a batch id.
            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int pFolio = Convert.ToInt32(cbFolio.Value);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // One call returns every pallet of the folio; each returned row becomes one label
                // page.
                string output2 = wms.ReImpresionEtiquetaTarima_x_FolioSurtido_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);

                if (output2.Contains("ERROR"))
                {
                    MessageBox.Show(output2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet datos2 = JsonConvert.DeserializeObject<DataSet>(output2);

                // The Etiqueta table has name-only, hence string, columns. It holds exactly the
                // fields Formatos reads, so extra columns in the response are dropped.
                DataSet pDSEtiq = new DataSet();

                pDSEtiq.Tables.Add("Etiqueta");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Tipo_Tarima");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Id_Fol_Tarima");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Num_CodigoBarra");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Codigo");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Cant_Empaque");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Id_Num_Cita");
                pDSEtiq.Tables["Etiqueta"].Columns.Add("Desc_Destino");

                foreach (DataRow dr2 in datos2.Tables[0].Rows)
                {
                    string Tipo_Tarima = dr2["Tipo_Tarima"].ToString();
                    string Id_Fol_Tarima = dr2["Id_Fol_Tarima"].ToString();
                    string Num_CodigoBarra = dr2["Num_CodigoBarra"].ToString();
                    string Desc_Codigo = dr2["Desc_Codigo"].ToString();
                    string Cant_Empaque = dr2["Cant_Empaque"].ToString();
                    string Desc_Localidad = dr2["Desc_Localidad"].ToString();
                    string Id_Num_Cita = dr2["Id_Num_Cita"].ToString();
                    string Desc_Destino = dr2["Desc_Destino"].ToString();

                    DataRow drE = pDSEtiq.Tables["Etiqueta"].NewRow();
                    drE["Tipo_Tarima"] = Tipo_Tarima;
                    drE["Id_Fol_Tarima"] = Id_Fol_Tarima;
                    drE["Num_CodigoBarra"] = Num_CodigoBarra;
                    drE["Desc_Codigo"] = Desc_Codigo;
                    drE["Cant_Empaque"] = Cant_Empaque;
                    drE["Desc_Localidad"] = Desc_Localidad;
                    drE["Id_Num_Cita"] = Id_Num_Cita;
                    drE["Desc_Destino"] = Desc_Destino;
                    pDSEtiq.Tables[0].Rows.Add(drE);
                }

                string pNombre = "Etiquetas de Surtido de Ordenes de Salida";

                totLineas = 0;
                Con_Logo = false;

                PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
                Lineas = new Hashtable();

                // These fonts are in place before Formatos runs. The bold one is what the
                // description lines capture, while printFont is replaced inside Formatos.
                printFont = new Font("Arial", 14);
                printFont_bold = new Font("Arial", 14, FontStyle.Bold);

                CodBarraFont = new Font("3 of 9 Barcode", 19);

                int t1, t2, t3, t4;
                t1 = Convert.ToInt32(Globales.margen_alto);
                t2 = Convert.ToInt32(Globales.margen_bajo);
                t3 = Convert.ToInt32(Globales.margen_der);
                t4 = Convert.ToInt32(Globales.margen_izq);
                Margins margenes = new Margins(t4, t3, t1, t2);

                PrintDocument pd = new PrintDocument();
                pd.DefaultPageSettings.Margins = margenes;

                int ancho = Convert.ToInt32(Globales.ancho);
                int alto = Convert.ToInt32(Globales.alto);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // The page limit, Lineas and printFont are all set by Formatos, and totLineas is
                // then taken from the count so pd_PrintPage knows where the document ends.
                Lineas = Formatos(pDSEtiq, false);
                totLineas = Lineas.Count;

                dlgPreview.ClientSize = new System.Drawing.Size(800, 600);
                dlgPreview.Location = new Point(100, 100);
                dlgPreview.MinimumSize = new Size(400, 300);
                dlgPreview.Document = pd;
                dlgPreview.Document.DocumentName = pNombre;
                Application.DoEvents();

                dlgPreview.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One print entry. CR opens a new row, PB ends the page, BOLD and Codigo choose between
        /// the two fonts, Align and Left position the text, and Text may be empty for pure row
        /// openers.
        /// </summary>
        public struct Linea
        {
            public string Text;
            public float Left;
            public bool CR;
            public bool PB;
            public bool BOLD;
            /// <summary>
            /// Sign only matters: negative is left, positive is right and zero is centered. Every
            /// builder in this form passes -1.
            /// </summary>
            public int Align;
            public bool Codigo;
            public Font Tipo_Tamaño_Letra;
            public Font Tipo_Tamaño_Letra_Bold;

            /// <summary>
            /// Stores each argument unchanged. The font objects are shared by reference with the
            /// entries built in the same call sequence.
            /// </summary>
            public Linea(string txt, float left, bool cr, bool pb, bool bold, int align, bool CodBarra, Font tipo_tamaño, Font tipo_tamaño_bold)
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
        /// Designer container, disposed with the form when present.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Three tab pages each hold one docked grid, and a top panel holds
        /// the title group, the folio combo and the Imprimir, Surtir and Finalizar buttons. It also
        /// wires every handler in this form to its event, so renaming a handler means changing the
        /// matching subscription here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Surtido_x_Codigo_Folio));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gInformacion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gTrabajos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gPendientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.bImprimir = new Infragistics.Win.Misc.UltraButton();
            this.bFinalizar = new Infragistics.Win.Misc.UltraButton();
            this.bSurtir = new Infragistics.Win.Misc.UltraButton();
            this.cbFolio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gInformacion)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTrabajos)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPendientes)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gInformacion);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(799, 296);
            // 
            // gInformacion
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gInformacion.DisplayLayout.Appearance = appearance1;
            this.gInformacion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInformacion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gInformacion.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInformacion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gInformacion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInformacion.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInformacion.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gInformacion.DisplayLayout.MaxColScrollRegions = 1;
            this.gInformacion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gInformacion.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gInformacion.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gInformacion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gInformacion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gInformacion.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gInformacion.DisplayLayout.Override.CellAppearance = appearance8;
            this.gInformacion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gInformacion.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gInformacion.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gInformacion.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gInformacion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gInformacion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gInformacion.DisplayLayout.Override.RowAppearance = appearance11;
            this.gInformacion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gInformacion.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gInformacion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gInformacion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gInformacion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gInformacion.Location = new System.Drawing.Point(0, 0);
            this.gInformacion.Name = "gInformacion";
            this.gInformacion.Size = new System.Drawing.Size(799, 296);
            this.gInformacion.TabIndex = 3;
            this.gInformacion.Text = "ultraGrid1";
            this.gInformacion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gInformacion_InitializeLayout);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gTrabajos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(799, 296);
            // 
            // gTrabajos
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gTrabajos.DisplayLayout.Appearance = appearance13;
            this.gTrabajos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTrabajos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gTrabajos.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTrabajos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gTrabajos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTrabajos.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTrabajos.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gTrabajos.DisplayLayout.MaxColScrollRegions = 1;
            this.gTrabajos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gTrabajos.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gTrabajos.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gTrabajos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gTrabajos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gTrabajos.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gTrabajos.DisplayLayout.Override.CellAppearance = appearance20;
            this.gTrabajos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gTrabajos.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gTrabajos.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.gTrabajos.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gTrabajos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gTrabajos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gTrabajos.DisplayLayout.Override.RowAppearance = appearance23;
            this.gTrabajos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gTrabajos.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gTrabajos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gTrabajos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gTrabajos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gTrabajos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTrabajos.Location = new System.Drawing.Point(0, 0);
            this.gTrabajos.Name = "gTrabajos";
            this.gTrabajos.Size = new System.Drawing.Size(799, 296);
            this.gTrabajos.TabIndex = 4;
            this.gTrabajos.Text = "ultraGrid1";
            this.gTrabajos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gTrabajos_InitializeLayout);
            this.gTrabajos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gTrabajos_ClickCellButton);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gPendientes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(799, 296);
            // 
            // gPendientes
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gPendientes.DisplayLayout.Appearance = appearance25;
            this.gPendientes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gPendientes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.gPendientes.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gPendientes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.gPendientes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gPendientes.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gPendientes.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.gPendientes.DisplayLayout.MaxColScrollRegions = 1;
            this.gPendientes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gPendientes.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gPendientes.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.gPendientes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gPendientes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.gPendientes.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gPendientes.DisplayLayout.Override.CellAppearance = appearance32;
            this.gPendientes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gPendientes.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.gPendientes.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.gPendientes.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.gPendientes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gPendientes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.gPendientes.DisplayLayout.Override.RowAppearance = appearance35;
            this.gPendientes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gPendientes.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.gPendientes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gPendientes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gPendientes.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gPendientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPendientes.Location = new System.Drawing.Point(0, 0);
            this.gPendientes.Name = "gPendientes";
            this.gPendientes.Size = new System.Drawing.Size(799, 296);
            this.gPendientes.TabIndex = 4;
            this.gPendientes.Text = "ultraGrid1";
            this.gPendientes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gPendientes_InitializeLayout);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bImprimir);
            this.ultraPanel1.ClientArea.Controls.Add(this.bFinalizar);
            this.ultraPanel1.ClientArea.Controls.Add(this.bSurtir);
            this.ultraPanel1.ClientArea.Controls.Add(this.cbFolio);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(803, 137);
            this.ultraPanel1.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(8, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 69);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance37.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance37;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // bImprimir
            // 
            this.bImprimir.Location = new System.Drawing.Point(409, 100);
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(75, 23);
            this.bImprimir.TabIndex = 11;
            this.bImprimir.Text = "Imprimir";
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // bFinalizar
            // 
            this.bFinalizar.Location = new System.Drawing.Point(571, 100);
            this.bFinalizar.Name = "bFinalizar";
            this.bFinalizar.Size = new System.Drawing.Size(75, 23);
            this.bFinalizar.TabIndex = 10;
            this.bFinalizar.Text = "Finalizar";
            this.bFinalizar.Click += new System.EventHandler(this.bFinalizar_Click);
            // 
            // bSurtir
            // 
            this.bSurtir.Location = new System.Drawing.Point(490, 100);
            this.bSurtir.Name = "bSurtir";
            this.bSurtir.Size = new System.Drawing.Size(75, 23);
            this.bSurtir.TabIndex = 9;
            this.bSurtir.Text = "Surtir";
            this.bSurtir.Visible = false;
            this.bSurtir.Click += new System.EventHandler(this.bSurtir_Click);
            // 
            // cbFolio
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbFolio.DisplayLayout.Appearance = appearance38;
            this.cbFolio.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbFolio.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.cbFolio.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.cbFolio.DisplayLayout.MaxColScrollRegions = 1;
            this.cbFolio.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFolio.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbFolio.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.cbFolio.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbFolio.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbFolio.DisplayLayout.Override.CellAppearance = appearance45;
            this.cbFolio.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbFolio.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            this.cbFolio.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.cbFolio.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbFolio.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.cbFolio.DisplayLayout.Override.RowAppearance = appearance48;
            this.cbFolio.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbFolio.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.cbFolio.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbFolio.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbFolio.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbFolio.Location = new System.Drawing.Point(102, 97);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(100, 22);
            this.cbFolio.TabIndex = 8;
            this.cbFolio.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbFolio_InitializeLayout);
            this.cbFolio.ValueChanged += new System.EventHandler(this.cbFolio_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 100);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Folio de Surtido";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraTabControl1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 137);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(803, 322);
            this.ultraPanel2.TabIndex = 8;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(803, 322);
            this.ultraTabControl1.TabIndex = 6;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Información del Folio de Surtido";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Trabajos Generados";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Analisis de Trabajos Pendientes";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(799, 296);
            // 
            // frm_Surtido_x_Codigo_Folio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 459);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(819, 498);
            this.Name = "frm_Surtido_x_Codigo_Folio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Folios de Surtido por Código";
            this.Load += new System.EventHandler(this.frm_Surtido_x_Codigo_Folio_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gInformacion)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTrabajos)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPendientes)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent. The three grids are always cleared and reloaded
        /// together by the combo, Surtir and Finalizar handlers.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bImprimir;
        private Infragistics.Win.Misc.UltraButton bFinalizar;
        /// <summary>
        /// Starts with Visible false, so bSurtir_Click can run only once something shows the
        /// button.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton bSurtir;
        /// <summary>
        /// Its Value is the folio id that every query, the close call and the batch print convert
        /// to int.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cbFolio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Bound to the three-table DataSet from CargaGridInformacion; bSurtir_Click reads that
        /// DataSet back through DataSource.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gInformacion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// The only grid with a cell button. Its ClickCellButton handler drives the single-label
        /// reprint.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gTrabajos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid gPendientes;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

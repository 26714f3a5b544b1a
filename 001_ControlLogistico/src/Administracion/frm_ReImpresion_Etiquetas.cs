/*
 * Looks up a pallet (tarima) number through the wmsProPlus service, lists the returned rows in a
 * grid and reprints the label of a row when its Imprimir button is clicked. bBuscar_Click sends
 * the number to the service, turns the JSON reply into a DataSet and binds it;
 * gTarima_InitializeLayout captions the known columns and hides the rest. gTarima_ClickCellButton
 * reads the row's cells by Tipo_Tarima and calls one Imprimir_ method, which sets margins and
 * paper size from Globales, has a Formato_ method fill the shared Lineas table and opens a print
 * preview. pd_PrintPage then walks Lineas from the count2 cursor, so the table, totLineas, count2
 * and the printFont field must be set before the preview renders.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Newtonsoft.Json;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using wmsProPlus;
using System.Net.Sockets;
using System.Linq;
using System.Collections;
using Control_Logistico.Clases;

namespace Control_Logistico.Administracion
{
    public partial class frm_ReImpresion_Etiquetas : Form
    {
        #region "Variables Globales"
        /// <summary>
        /// When true, pd_PrintPage also draws a logo image and a page number; each Imprimir_ method
        /// clears it before building a label.
        /// </summary>
        private bool Con_Logo;
        /// <summary>
        /// Page counter used only in the "Pag. n" text; gTarima_ClickCellButton resets it to 0 and
        /// pd_PrintPage raises it as rows overflow.
        /// </summary>
        private int totPages = 1;
        /// <summary>
        /// The value held when pd_PrintPage runs sets the row height and rows per page, and
        /// AgregaLinea copies its value at call time into each entry. The Formato_ methods
        /// overwrite it last with a bold Arial of their own size.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Set to Arial 14 bold by the Imprimir_ methods; the Formato_ methods declare a local of
        /// the same name, so entries built from this field keep the Imprimir_ value.
        /// </summary>
        private Font printFont_bold;
        /// <summary>
        /// Set by the Imprimir_ methods; the Formato_ methods pass their own local barcode font
        /// into each barcode entry instead of reading this field.
        /// </summary>
        private Font CodBarraFont;
        /// <summary>
        /// Label entries keyed by the int 0, 1, 2… in the order they were added, so pd_PrintPage
        /// can read them back in sequence with an int index.
        /// </summary>
        private Hashtable Lineas;
        /// <summary>
        /// Number of entries in Lineas and also the next key AgregaLinea will use; it must be reset
        /// together with a new Hashtable or Add meets a duplicate key.
        /// </summary>
        private int totLineas = 0;

        /// <summary>
        /// One drawing instruction for the label; several entries can land on the same printed row,
        /// because only entries with CR set move down a row.
        /// </summary>
        public struct Linea
        {
            public string Text;
            /// <summary>
            /// Offset added to the x position chosen by Align, e.g. 35 moves a barcode 35 units
            /// right of the left margin.
            /// </summary>
            public float Left;
            /// <summary>
            /// When true the entry starts a new row: pd_PrintPage sets yPos from the row count
            /// before drawing it. Blank text with CR set is how the Formato_ methods step down the
            /// label.
            /// </summary>
            public bool CR;
            /// <summary>
            /// When true pd_PrintPage ends the current page at this entry without drawing its text
            /// and continues with the next entry on a new page.
            /// </summary>
            public bool PB;
            /// <summary>
            /// Chooses which font slot pd_PrintPage draws with: true draws with
            /// Tipo_Tamaño_Letra_Bold, false with Tipo_Tamaño_Letra unless Codigo is set.
            /// </summary>
            public bool BOLD;
            /// <summary>
            /// Below zero draws at the left margin, above zero right-aligns to the right margin and
            /// zero centres between the margins. Every entry the Formato_ methods add uses -1.
            /// </summary>
            public int Align;
            /// <summary>
            /// When true the text is drawn with Tipo_Tamaño_Letra_Bold even on a non-bold entry;
            /// the Formato_ methods put the barcode font in that slot, so the text prints as a
            /// barcode.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// Despite the names, these two slots are simply the "regular" and "bold" fonts
            /// described under BOLD and Codigo; callers may place any font in either.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            public Font Tipo_Tamaño_Letra_Bold;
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
        #endregion

        #region"Constructor"
        public frm_ReImpresion_Etiquetas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The title label repeats the window caption, and the logo picture box is excluded from
        /// the Infragistics application style.
        /// </summary>
        private void frm_ReImpresion_Etiquetas_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;
        }

        /// <summary>
        /// Validates the typed pallet number, asks the service for its label data and binds the
        /// result; every failure path shows a message box and leaves without touching the grid,
        /// except an empty result, which clears it.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Empty text is refused here; text made only of spaces passes this test but fails the
            // parse below with the same message.
            if (txtTarima.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un número válido de tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            // Non-digit text or values above 2147483647 are refused with the same message.
            int ptarima;
            if (!int.TryParse(txtTarima.Text, out ptarima))
            {
                MessageBox.Show("Debe de capturar un número válido de tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }
            // TryParse's default style also accepts a leading sign and surrounding spaces, so
            // input such as " 12" or "-3" is sent to the service as 12 or -3.
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                #region Obtiene Tarimas de la Plaza
                // The form's Name is sent along with the session values from Globales; the reply
                // is a string that is either an error text or a JSON DataSet.
                string res = wms.ReImpresionEtiquetaTarima_pUP(
                                 Globales.id_usuario,
                                 Globales.Id_Ambiente,
                                 Globales.Usuario,
                                 Globales.Clave,
                                 Globales.Aplicacion,
                                 Globales.Equipo,
                                 Globales.Sesion,
                                 Name,
                                 ptarima);
                //Muestra Mensaje de Error
                if (res.Contains("ERROR"))
                {
                    // Any reply containing the text "ERROR" anywhere is treated as a failure and
                    // shown to the user verbatim.
                    MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The JSON must describe a DataSet whose first table holds the pallet rows; a
                // parse failure or a missing table raises an exception that the catch below
                // reports.
                DataSet dsTarimas = JsonConvert.DeserializeObject<DataSet>(res);
                DataTable dtTarima = dsTarimas.Tables[0];

                //Verifica la informacion de la tabla
                if (dtTarima.Rows.Count == 0)
                {
                    // With no rows the grid is unbound, so a previous pallet's rows do not stay on
                    // screen.
                    gTarima.DataSource = null;
                    return;
                }

                // The whole DataSet is bound, so the grid's first band is the first table;
                // gTarima_InitializeLayout then formats that band's columns.
                gTarima.DataSource = dsTarimas;
                #endregion
            }
            catch (Exception ex)
            {
                // Reports service, JSON and binding exceptions alike under the same caption; the
                // grid keeps whatever it showed before.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when a data source is bound. Each known column key gets a caption, width, read-only
        /// cells and alignment; every other column is hidden but stays in the row, so
        /// gTarima_ClickCellButton can still read cells such as Id_Num_Localidad, Id_Num_Cita and
        /// Id_Fol_TarimaRecibo.
        /// </summary>
        private void gTarima_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Lets users copy a block of cells with the clipboard while editing stays off through
            // NoEdit and deletion through AllowDelete.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gTarima.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTarima.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // Only band 0 is formatted; columns of any child band keep their defaults.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTarima.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Tipo_Tarima":
                        col.Header.Caption = "Tipo Tarima";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        col.Header.Caption = "Tarima";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        col.Header.Caption = "Parte";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 200;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Localidad":
                        col.Header.Caption = "Localidad";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Destino":
                        col.Header.Caption = "Id Destino";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        col.Header.Caption = "Nombre Destino";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        col.Header.Caption = "Empaques";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cap_Empaque":
                        col.Header.Caption = "Cap. Emp.";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Fecha_Caducidad":
                        col.Header.Caption = "Fecha Caducidad";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Dias_Vida":
                        col.Header.Caption = "Días Vida";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_EdoCal":
                        col.Header.Caption = "Estado Calidad";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // This column is the one set to the Button style here, and with
                    // ButtonDisplayStyle.Always its button is drawn in every row; clicking it
                    // raises ClickCellButton.
                    case "Imprimir":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    // Columns not listed above, including those used only for printing, are hidden
                    // rather than removed.
                    default:
                        col.Hidden = true;
                        break;

                }

            }
        }

        /// <summary>
        /// Prepares a print preview for a generic pallet label. It resets the entry table and logo
        /// flag, builds a PrintDocument from the Globales margin and size values, fills Lineas
        /// through Formato_Tarima_Generica and shows the preview modally; the preview calls
        /// pd_PrintPage to render pages.
        /// </summary>
        private void Imprimir_TarimaGenerica(string pTarima)
        {
            string nombredoc = "Tarima Genérica";
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
            // This table is replaced by the one Formato_Tarima_Generica creates and returns, which
            // is the same object that method stores in Lineas.
            Lineas = new Hashtable();

            // These fonts are overwritten by the Formato_ method called below, so the row height
            // used by pd_PrintPage comes from the Formato_ method, not from these values.
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // VALORES DE CONFIGURACION DE LA IMPRESORA
            int margeAlto = Convert.ToInt32(Globales.margen_alto);
            int margeBajo = Convert.ToInt32(Globales.margen_bajo);
            int margeDer = Convert.ToInt32(Globales.margen_der);
            int margeIzq = Convert.ToInt32(Globales.margen_izq);

            // Margins takes left, right, top and bottom in that order, matching the four values
            // read above.
            Margins margenes = new Margins(margeIzq, margeDer, margeAlto, margeBajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            // PaperSize takes width then height, so the page is Globales.ancho wide and
            // Globales.alto tall, whatever the local names say.
            int alto = Convert.ToInt32(Globales.ancho);
            int ancho = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", alto, ancho);
            // pd_PrintPage draws from the shared Lineas and count2, so the table must be complete
            // before the preview starts rendering.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // The false flag prints the pallet number as given, without splitting it on '-'.
            Lineas = Formato_Tarima_Generica(pTarima, false);
            totLineas = Lineas.Count;

            objPrintPreview.ClientSize = new Size(800, 600);
            objPrintPreview.Location = new Point(100, 100);
            objPrintPreview.MinimumSize = new Size(400, 300);
            objPrintPreview.Document = pd;
            objPrintPreview.Document.DocumentName = nombredoc;
            Application.DoEvents();
            // Modal: the method returns only after the preview window closes, and a print from the
            // preview runs pd_PrintPage again from entry 0.
            objPrintPreview.ShowDialog(this);
        }

        /// <summary>
        /// Same preparation as Imprimir_TarimaGenerica, for a receiving label with product code,
        /// description, package count, location and appointment.
        /// </summary>
        private void Imprimir_TarimaRecibo(string pTarima, string pCod, string pDesc, string pBultos, string Id_Num_Localidad, string pLocalidad, string pCita)
        {
            string nombredoc = "Tarima Recibo";
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // VALORES DE CONFIGURACION DE LA IMPRESORA
            int margeAlto = Convert.ToInt32(Globales.margen_alto);
            int margeBajo = Convert.ToInt32(Globales.margen_bajo);
            int margeDer = Convert.ToInt32(Globales.margen_der);
            int margeIzq = Convert.ToInt32(Globales.margen_izq);

            Margins margenes = new Margins(margeIzq, margeDer, margeAlto, margeBajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int alto = Convert.ToInt32(Globales.ancho);
            int ancho = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", alto, ancho);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // With the false flag the location text is printed as given and Id_Num_Localidad is
            // the value encoded in the location barcode.
            Lineas = Formato_Tarima_Recibo(pTarima, pCod, pDesc, pBultos, Id_Num_Localidad, pLocalidad, pCita, false);
            totLineas = Lineas.Count;

            objPrintPreview.ClientSize = new Size(800, 600);
            objPrintPreview.Location = new Point(100, 100);
            objPrintPreview.MinimumSize = new Size(400, 300);
            objPrintPreview.Document = pd;
            objPrintPreview.Document.DocumentName = nombredoc;
            Application.DoEvents();
            objPrintPreview.ShowDialog(this);
        }

        /// <summary>
        /// Same preparation as Imprimir_TarimaGenerica, for a complete picking pallet label with
        /// destination and picking folio.
        /// </summary>
        private void Imprimir_TarimaCompleta(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino)
        {
            string nombredoc = "Tarima Surtido Completa";
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // VALORES DE CONFIGURACION DE LA IMPRESORA
            int margeAlto = Convert.ToInt32(Globales.margen_alto);
            int margeBajo = Convert.ToInt32(Globales.margen_bajo);
            int margeDer = Convert.ToInt32(Globales.margen_der);
            int margeIzq = Convert.ToInt32(Globales.margen_izq);

            Margins margenes = new Margins(margeIzq, margeDer, margeAlto, margeBajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int alto = Convert.ToInt32(Globales.ancho);
            int ancho = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", alto, ancho);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // pFolio is printed under "Folio Surtido"; the grid handler fills it from the
            // Id_Num_Cita cell.
            Lineas = Formato_Tarima_Completa(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;

            objPrintPreview.ClientSize = new Size(800, 600);
            objPrintPreview.Location = new Point(100, 100);
            objPrintPreview.MinimumSize = new Size(400, 300);
            objPrintPreview.Document = pd;
            objPrintPreview.Document.DocumentName = nombredoc;
            Application.DoEvents();
            objPrintPreview.ShowDialog(this);
        }

        /// <summary>
        /// Same preparation as Imprimir_TarimaGenerica, for a trip pallet label carrying
        /// destination, location and folio but no product.
        /// </summary>
        private void Imprimir_TarimaViaje(string pTarima, string pLocalidad, string pFolio, string pDestino)
        {
            string nombredoc = "Tarima Surtido Viaje";
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // VALORES DE CONFIGURACION DE LA IMPRESORA
            int margeAlto = Convert.ToInt32(Globales.margen_alto);
            int margeBajo = Convert.ToInt32(Globales.margen_bajo);
            int margeDer = Convert.ToInt32(Globales.margen_der);
            int margeIzq = Convert.ToInt32(Globales.margen_izq);

            Margins margenes = new Margins(margeIzq, margeDer, margeAlto, margeBajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int alto = Convert.ToInt32(Globales.ancho);
            int ancho = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", alto, ancho);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // Only the pallet number is encoded as a barcode on this label.
            Lineas = Formato_Tarima_Viaje(pTarima, pLocalidad, pFolio, pDestino, false);
            totLineas = Lineas.Count;

            objPrintPreview.ClientSize = new Size(800, 600);
            objPrintPreview.Location = new Point(100, 100);
            objPrintPreview.MinimumSize = new Size(400, 300);
            objPrintPreview.Document = pd;
            objPrintPreview.Document.DocumentName = nombredoc;
            Application.DoEvents();
            objPrintPreview.ShowDialog(this);
        }
        #endregion

        #region"Métodos Privados"
        /// <summary>
        /// Builds the generic label into a fresh Lineas and returns that table. The Con_Formato
        /// branch expects pTarima to contain a '-' and prints the piece after the first one; the
        /// other branch prints pTarima unchanged. The Imprimir_ methods in this form pass false.
        /// </summary>
        public Hashtable Formato_Tarima_Generica(string pTarima, bool Con_Formato)
        {
            if (Con_Formato)
            {

                // Precondition: at least one '-' in pTarima, or reading element 1 throws. For
                // "G-123-4" the printed text is "123" while the barcode still holds the whole
                // "G-123-4".
                string[] tarima = pTarima.Split('-');

                string str_tarima = tarima[1];
                // The 3 of 9 barcode font follows Code 39, where '*' marks the start and stop of
                // the symbol, so the value is wrapped in asterisks.
                string stra_tarima = "*" + pTarima + "*";

                // A new table and a zero counter are needed together, because AgregaLinea keys
                // each entry by totLineas and Hashtable.Add rejects a repeated key.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                // The field ends up as Arial 25 bold, which sets the row height in pd_PrintPage;
                // the locals below shadow the fields of the same names for this label only.
                printFont = new Font("Arial", 25);
                printFont = new Font("Arial", 25, FontStyle.Bold);
                Font printFont_bold = new Font("Arial", 25, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 35);

                // Each blank entry with CR set moves down one row; the text entry after it has CR
                // false, so it is drawn on the row this entry opened. This label uses 8 rows:
                // title on row 0, the second heading on row 2, the pallet text on row 4 and the
                // barcode on row 6.
                AgregaLinea("", 0, true);
                AgregaLinea("       Tarima Generica", 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("      CEDIS Monterrey", 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("    Tarima : " + str_tarima, 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // Barcode entry: Bold false and Codigo true make pd_PrintPage draw with the second
                // font, CodBarraFont, 25 units right of the left margin.
                AgregaLinea(stra_tarima, 25, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;


            }
            else
            {
                // Same layout as the branch above, but the pallet number is printed exactly as
                // passed.
                string tar_string = pTarima;
                string str_cod = "*" + pTarima + "*";


                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 25);
                printFont = new Font("Arial", 25, FontStyle.Bold);
                Font printFont_bold = new Font("Arial", 25, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 35);
                AgregaLinea("", 0, true);
                AgregaLinea("       Tarima Generica", 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("      CEDIS Monterrey", 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("    Tarima : " + tar_string, 0, false, true, printFont_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(str_cod, 25, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;


            }
        }
        /// <summary>
        /// Builds the receiving label: headings, product code with its barcode, description,
        /// packages, location with its barcode, appointment and the pallet barcode last. It uses 13
        /// rows of the bold Arial 14 printFont height.
        /// </summary>
        public Hashtable Formato_Tarima_Recibo(string pTarima, string pCod, string pDesc, string pBultos, string pId_Num_Localidad, string pLocalidad, string pCita, bool Con_Formato)
        {
            if (Con_Formato)
            {
                string[] tarima = pTarima.Split('-');
                string str_tarima = tarima[1];
                string stra_tarima = "*" + pTarima + "*";

                // Precondition: pLocalidad holds at least three '|'-separated pieces. For "A|B|C"
                // the text shows "C" and the barcode encodes "*A-B-C*", since '|' is replaced by
                // '-' before wrapping.
                string[] str_localidad = pLocalidad.Split('|');
                string str_localidad2 = str_localidad[2];
                pLocalidad = pLocalidad.Replace('|', '-');
                string stra_localidad = "*" + pLocalidad + "*";
                string stra_cod = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                // Keeps the regular 14 pt font before the field is replaced by the bold one, so
                // the text entries below print in regular weight.
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Recibo", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + str_tarima, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(stra_cod, 35, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                // This overload stores the printFont_bold field, which the Imprimir_ caller set to
                // Arial 14 bold, so the description prints bold while the other text prints
                // regular.
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + str_localidad2, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(stra_localidad, 35, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Cita : " + pCita, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(stra_tarima, 35, false, false, -1, true,   printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
            else
            {
                // Without formatting, the location text is printed as given and the location
                // barcode encodes pId_Num_Localidad instead of the text.
                string tar_string = pTarima;
                string str_cod = "*" + pTarima + "*";
                string localidad = pLocalidad;
                // The barcode holds the location identifier, while the line above it shows the
                // descriptive location name.
                string str_localidad = "*" + pId_Num_Localidad + "*";
                string str_productCod = "*" + pCod + "*";


                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Recibo", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tar_string, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(str_productCod, 35, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidad, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(str_localidad, 35, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Cita : " + pCita, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(str_cod, 35, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
        }
        /// <summary>
        /// Builds the complete picking label: destination, pallet, product code with barcode,
        /// description, packages, location, picking folio and the pallet barcode at the bottom,
        /// with barcodes shifted 40 units right.
        /// </summary>
        public Hashtable Formato_Tarima_Completa(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            if (Con_Formato)
            {
                string[] tarima = pTarima.Split('-');
                string str_tarima = tarima[1];
                string stra_tarima = "*" + pTarima + "*";

                // Precondition: at least three '|'-separated pieces; only the third is printed and
                // no location barcode is drawn on this label.
                string[] str_localidad = pLocalidad.Split('|');
                string str_localidad2 = str_localidad[2];
                string stra_cod = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + str_tarima, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(stra_cod, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + str_localidad2, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(stra_tarima, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
            else
            {

                string tar_string = pTarima;
                string str_cod = "*" + pTarima + "*";
                string localidad = pLocalidad;
                string str_productCod = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Completa", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tar_string, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(str_productCod, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidad, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(str_cod, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
        }
        /// <summary>
        /// Builds the trip label: destination, pallet, location and folio separated by extra blank
        /// rows, with only the pallet as a barcode at 25 pt.
        /// </summary>
        public Hashtable Formato_Tarima_Viaje(string pTarima, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            if (Con_Formato)
            {
                string[] tarima = pTarima.Split('-');
                string str_tarima = tarima[1];
                string stra_tarima = "*" + pTarima + "*";

                string[] str_localidad = pLocalidad.Split('|');
                string str_localidad2 = str_localidad[2];

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                // The barcode size here is 25 pt, larger than the 20 pt used on the receiving and
                // complete labels.
                Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + str_tarima, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + str_localidad2, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);

                AgregaLinea(stra_tarima, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
            else
            {
                string tar_string = pTarima;
                string str_cod = "*" + pTarima + "*";
                string localidad = pLocalidad;


                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                printFont = new Font("Arial", 14); //  TAMAÑO DE LETRA NORMAL
                Font fuente_normal = printFont;
                printFont = new Font("Arial", 14, FontStyle.Bold); // BASE PARA EL BOLD
                Font printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tar_string, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localidad, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, fuente_normal);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);

                AgregaLinea(str_cod, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                return Lineas;

            }
        }
        /// <summary>
        /// Builds the distribution label at 10 pt Arial, with no Con_Formato option: every value is
        /// printed as passed and the barcodes encode the product code, the location identifier and
        /// the pallet number, in that order.
        /// </summary>
        public Hashtable Formato_Tarima_Reverse(
            string pTarima,
            string pCod,
            string pDesc,
            string pBultos,
            string pId_Num_Localidad,
            string pLocalidad,
            string pCita,
            string pId_Num_Destino,
            string pDesc_Destino,
            string pId_Fol_TarimaRecibo
                                                                ) 
        {

            Lineas = new Hashtable();
            Lineas.Clear();
            totLineas = 0;

            // The field becomes Arial 10 bold, so rows are shorter than on the 14 pt labels and
            // more of them fit per page.
            printFont = new Font("Arial", 10); //  TAMAÑO DE LETRA NORMAL
            Font fuente_normal = printFont;
            printFont = new Font("Arial", 10, FontStyle.Bold); // BASE PARA EL BOLD
            Font bold = new Font("Arial", 10, FontStyle.Bold);

            Font CodBarraFont = new Font("3 of 9 Barcode", 17);

            string tar_string = pTarima;
            string str_cod = "*" + pTarima + "*";
            string localidad = pLocalidad;
            string str_localidad = "*" + pId_Num_Localidad + "*";
            string str_productCod = "*" + pCod + "*";
            // For receiving pallet 7, pallet 15 and 3 packages this reads "Tarima Recibo : [7]
            // Tarima : [15] Bultos : [3]".
            string linea = "Tarima Recibo : [" + pId_Fol_TarimaRecibo + "] Tarima : [" + tar_string + "] Bultos : [" + pBultos + "]" ;

            AgregaLinea("", 0, true);
            AgregaLinea(" Tarima Distribución", 100, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea(linea, 0, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            // The same variable is reused for the destination line, identifier and name separated
            // by one space.
            linea = "Destino : " + pId_Num_Destino + " " + pDesc_Destino;
            AgregaLinea(linea, 0, false, true,    fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea("Código : " + pCod, 0, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea(str_productCod, 35, false, false, -1, true, bold, CodBarraFont);
            AgregaLinea("", 0, true);
            AgregaLinea("Descripción : ", 0, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea(pDesc, 0, false, true);
            AgregaLinea("", 0, true);
            AgregaLinea("Localidad : " + localidad, 0, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea(str_localidad, 35, false, false, -1, true, bold, CodBarraFont);
            AgregaLinea("", 0, true);
            AgregaLinea("Cita : " + pCita, 0, false, true, fuente_normal);
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);

            AgregaLinea(str_cod, 35, false, false, -1, true, bold, CodBarraFont);
            AgregaLinea("", 0, true);


            return Lineas;

        }
        /// <summary>
        /// Same preparation as Imprimir_TarimaGenerica, for the distribution label built by
        /// Formato_Tarima_Reverse from ten row values.
        /// </summary>
        private void Imprimir_TarimaReverse(
            string ptarima,
             string pCod,
            string pDesc,
            string pBultos,
            string pId_Num_Localidad,
            string pLocalidad,
            string pCita,
             string pId_Num_Destino,
            string pDesc_Destino,
            string pId_Fol_TarimaRecibo
                                                )
        {
            string nombredoc = "Tarima Distribución";
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog objPrintPreview = new PrintPreviewDialog();
            Lineas = new Hashtable();

            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // VALORES DE CONFIGURACION DE LA IMPRESORA
            int margeAlto = Convert.ToInt32(Globales.margen_alto);
            int margeBajo = Convert.ToInt32(Globales.margen_bajo);
            int margeDer = Convert.ToInt32(Globales.margen_der);
            int margeIzq = Convert.ToInt32(Globales.margen_izq);

            Margins margenes = new Margins(margeIzq, margeDer, margeAlto, margeBajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int alto = Convert.ToInt32(Globales.ancho);
            int ancho = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", alto, ancho);
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            Lineas = Formato_Tarima_Reverse(ptarima, pCod, pDesc, pBultos, pId_Num_Localidad, pLocalidad, pCita, pId_Num_Destino, pDesc_Destino,
                                            pId_Fol_TarimaRecibo);
            totLineas = Lineas.Count;

            objPrintPreview.ClientSize = new Size(800, 600);
            objPrintPreview.Location = new Point(100, 100);
            objPrintPreview.MinimumSize = new Size(400, 300);
            objPrintPreview.Document = pd;
            objPrintPreview.Document.DocumentName = nombredoc;
            Application.DoEvents();
            objPrintPreview.ShowDialog(this);
        }

        /// <summary>
        /// Handles the Imprimir button. It resets the paging state, then reads the cells that the
        /// row's Tipo_Tarima needs and calls the matching Imprimir_ method; a type matching none of
        /// the five literals does nothing.
        /// </summary>
        private void gTarima_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // count2 must start at 0, or pd_PrintPage would begin in the middle of the new label's
            // entries.
            totPages = 0;
            totLineas = 0;
            count2 = 0;
            // Index -1 is the grid's value for a row that is not a data row, such as the add-row
            // template.
            if (gTarima.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Cell values are turned into text with ToString, so a database null becomes an empty
            // string on the label.
            string Tipo_Tarima = e.Cell.Row.Cells["Tipo_Tarima"].Value.ToString();

            // The checks are separate ifs, but the literals differ, so at most one branch runs for
            // a row.
            if (Tipo_Tarima == "Generica")
            {
                string Id_Fol_Tarima = e.Cell.Row.Cells["Id_Fol_Tarima"].Value.ToString();
                Imprimir_TarimaGenerica(Id_Fol_Tarima);
            }

            // Id_Num_Localidad and Id_Num_Cita are hidden columns; they are read from the row even
            // though the user cannot see them.
            if (Tipo_Tarima == "Recibo")
            {
                string Id_Fol_Tarima = e.Cell.Row.Cells["Id_Fol_Tarima"].Value.ToString();
                string Num_CodigoBarra = e.Cell.Row.Cells["Num_CodigoBarra"].Value.ToString();
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                string Cant_Empaque = e.Cell.Row.Cells["Cant_Empaque"].Value.ToString();
                string Id_Num_Localidad = e.Cell.Row.Cells["Id_Num_Localidad"].Value.ToString();
                string Desc_Localidad = e.Cell.Row.Cells["Desc_Localidad"].Value.ToString();
                string Id_Num_Cita = e.Cell.Row.Cells["Id_Num_Cita"].Value.ToString();

                Imprimir_TarimaRecibo(Id_Fol_Tarima,                /*pTarima*/
                                      Num_CodigoBarra,              /*pCod*/
                                      Desc_Codigo,                  /*pDesc*/
                                      Cant_Empaque,                 /*pBultos*/
                                      Id_Num_Localidad,             /*Id_Num_Localidad*/
                                      Desc_Localidad,               /*pLocalidad*/
                                      Id_Num_Cita                   /*pCita*/
                                      );
            }
            // The appointment cell Id_Num_Cita is passed as the picking folio, and no location
            // identifier is read for this type.
            if (Tipo_Tarima == "Surtido TC")
            {
                string Id_Fol_Tarima = e.Cell.Row.Cells["Id_Fol_Tarima"].Value.ToString();
                string Num_CodigoBarra = e.Cell.Row.Cells["Num_CodigoBarra"].Value.ToString();
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                string Cant_Empaque = e.Cell.Row.Cells["Cant_Empaque"].Value.ToString();
                string Desc_Localidad = e.Cell.Row.Cells["Desc_Localidad"].Value.ToString();
                string Id_Num_Cita = e.Cell.Row.Cells["Id_Num_Cita"].Value.ToString();
                string Desc_Destino = e.Cell.Row.Cells["Desc_Destino"].Value.ToString();
                Imprimir_TarimaCompleta(Id_Fol_Tarima,              /*pTarima*/
                                      Num_CodigoBarra,              /*pCod*/
                                      Desc_Codigo,                  /*pDesc*/
                                      Cant_Empaque,                 /*pBultos*/
                                      Desc_Localidad,               /*pLocalidad*/
                                      Id_Num_Cita,                  /*pFolio*/
                                      Desc_Destino                  /*pDestino*/
                                      );
            }
            // Needs only the pallet, location, appointment and destination cells.
            if (Tipo_Tarima == "Surtido TV")
            {
                string Id_Fol_Tarima = e.Cell.Row.Cells["Id_Fol_Tarima"].Value.ToString();
                string Desc_Localidad = e.Cell.Row.Cells["Desc_Localidad"].Value.ToString();
                string Id_Num_Cita = e.Cell.Row.Cells["Id_Num_Cita"].Value.ToString();
                string Desc_Destino = e.Cell.Row.Cells["Desc_Destino"].Value.ToString();

                Imprimir_TarimaViaje(Id_Fol_Tarima,                     /*pTarima*/
                                     Desc_Localidad,                    /*pLocalidad*/
                                     Id_Num_Cita,                       /*pFolio*/
                                     Desc_Destino                       /*pDestino*/
                                                                         );
            }
            // Reads ten cells, including the hidden Id_Fol_TarimaRecibo column, for the
            // distribution label.
            if (Tipo_Tarima == "Reverse")
            {
                string Id_Fol_Tarima = e.Cell.Row.Cells["Id_Fol_Tarima"].Value.ToString();
                string Num_CodigoBarra = e.Cell.Row.Cells["Num_CodigoBarra"].Value.ToString();
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                string Cant_Empaque = e.Cell.Row.Cells["Cant_Empaque"].Value.ToString();
                string Id_Num_Localidad = e.Cell.Row.Cells["Id_Num_Localidad"].Value.ToString();
                string Desc_Localidad = e.Cell.Row.Cells["Desc_Localidad"].Value.ToString();
                string Id_Num_Cita = e.Cell.Row.Cells["Id_Num_Cita"].Value.ToString();
                string Id_Num_Destino = e.Cell.Row.Cells["Id_Num_Destino"].Value.ToString();
                string Desc_Destino = e.Cell.Row.Cells["Desc_Destino"].Value.ToString();
                string Id_Fol_TarimaRecibo = e.Cell.Row.Cells["Id_Fol_TarimaRecibo"].Value.ToString();

                Imprimir_TarimaReverse(Id_Fol_Tarima,                /*pTarima*/
                                        Num_CodigoBarra,              /*pCod*/
                                        Desc_Codigo,                  /*pDesc*/
                                        Cant_Empaque,                 /*pBultos*/
                                        Id_Num_Localidad,             /*pId_Num_Localidad*/
                                        Desc_Localidad,               /*pLocalidad*/
                                        Id_Num_Cita,                   /*pCita*/
                                        Id_Num_Destino,                /* Id_Num_Destino*/
                                        Desc_Destino,                  /* Desc_Destino*/
                                        Id_Fol_TarimaRecibo            /* Id_Fol_TarimaRecibo*/
                                        );
            }
    }
        /// <summary>
        /// Each overload builds one Linea, stores it under the key totLineas and advances the
        /// counter; fonts not passed in are taken from the printFont and printFont_bold fields as
        /// they are at call time. This one is used for blank row steps.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            // Lineas must already exist; the key equals the entry's position, which pd_PrintPage
            // relies on when it reads entries by count2.
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        /// <summary>
        /// Adds a regular entry with a chosen alignment; PB is false in every AgregaLinea overload.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, int Alineacion)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        /// <summary>
        /// The given font fills the regular slot while the bold slot stays the printFont_bold
        /// field.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        /// <summary>
        /// The Formato_ methods use this overload for barcodes: Bold false, Codigo true and the
        /// barcode font in the second slot.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea Lin = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
     
        /// <summary>
        /// Whatever Bold is, the given font lands in the slot pd_PrintPage draws from: the bold
        /// slot when Bold is true, the regular slot otherwise. Right or centre alignment would
        /// still be measured with the regular slot.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea Lin = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, Lin);
                totLineas++;
            }
            else
            {
                Linea Lin = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, Lin);
                totLineas++;

            }
        }
        /// <summary>
        /// Adds a page-break entry; pd_PrintPage ends the page when it reaches it.
        /// </summary>
        private void AgregaPagina()
        {
            Linea Lin = new Linea("", 0f, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Lin);
            totLineas++;
        }
        /// <summary>
        /// Renders one page. It computes how many rows fit between the margins, draws entries from
        /// count2 onward and leaves count2 at the first entry not yet drawn, setting HasMorePages
        /// while entries remain. The preview dialog calls it once per page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string strLinea = null;
            float posX;
            // Built before totPages is raised below, so it shows the value the counter had when
            // this page began.
            string strPagina = "Pag. " + totPages.ToString();

            Application.DoEvents();
            // The logo and page number are drawn only when Con_Logo is set, and every Imprimir_
            // method shown sets it to false. The path is Globales.ruta_logo and Globales.logo
            // joined. new Bitmap throws if that file cannot be opened.
            if (Con_Logo)
            {
                string ruta = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap imagenBMP = new Bitmap(ruta);
                ev.Graphics.DrawImage(imagenBMP, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(strPagina, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }

            // Row capacity uses the printFont field left by the last Formato_ call, e.g. the bold
            // Arial 25 of the generic label; GetHeight gives the line spacing in the page's units.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            // totLineas counts entries, not rows, and totPages starts at 0 after a grid click, so
            // the first page always raises it to 1.
            if (totLineas > linesPerPage * totPages)
            {
                totPages = totPages + 1;
            }
            // count counts rows, not entries, because only CR entries advance it. A label of 24
            // entries of which 12 are blank CR lines uses 12 rows. With 20 rows per page the loop
            // stops at the first CR entry after count reaches 20, so row 19 is drawn whole.
            for (; count2 < totLineas && (count < linesPerPage || !((Linea)Lineas[count2]).CR); count2++)
            {
                Linea Lin = (Linea)Lineas[count2];
                strLinea = Lin.Text;
                // The row's y position is computed from the rows already opened on this page, then
                // the row count moves on. The loop stops only at a CR entry, so a continued page
                // starts by setting yPos before any text.
                if (Lin.CR)
                {
                    yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                    count++;
                }
                // count2 is advanced past the break entry by hand because the return skips the
                // loop's own increment.
                if (Lin.PB)
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }

                // The second slot holds the bold or barcode font the Formato_ methods chose.
                Font TipoLetra = Lin.Tipo_Tamaño_Letra_Bold; //Fuente Bold

                if (Lin.BOLD)
                {
                    // All entries from the Formato_ methods have Align -1, so only the left-margin
                    // case is taken for these labels.
                    if (Lin.Align < 0)
                    {
                        posX = leftMargin;
                    }
                    else if (Lin.Align > 0)
                    {
                        // Right alignment subtracts the text width, measured in the regular slot
                        // font, from the right margin edge.
                        posX = rightMargin - ev.Graphics.MeasureString(strLinea, Lin.Tipo_Tamaño_Letra).Width;
                    }
                    else
                    {
                        posX = leftMargin + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strLinea, Lin.Tipo_Tamaño_Letra).Width / 2);
                    }

                    // In this bold branch both cases draw the same way, with the second slot font
                    // at the aligned x plus Left.
                    if (Lin.Codigo)
                    {
                        ev.Graphics.DrawString(strLinea, TipoLetra, Brushes.Black, posX + Lin.Left, yPos, new StringFormat());

                    }
                    else
                        ev.Graphics.DrawString(strLinea, TipoLetra, Brushes.Black, posX + Lin.Left, yPos, new StringFormat());
                }
                else
                {
                    if (Lin.Align < 0)
                    {
                        posX = leftMargin;
                    }
                    else if (Lin.Align > 0)
                    {
                        posX = rightMargin - ev.Graphics.MeasureString(strLinea, Lin.Tipo_Tamaño_Letra).Width;
                    }
                    else
                        posX = leftMargin + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strLinea, Lin.Tipo_Tamaño_Letra).Width / 2);

                    // Non-bold entries draw in the regular slot font unless they are barcodes,
                    // which use the second slot.
                    if (Lin.Codigo)
                    {
                        ev.Graphics.DrawString(strLinea, TipoLetra, Brushes.Black, posX + Lin.Left, yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(strLinea, Lin.Tipo_Tamaño_Letra, Brushes.Black, posX + Lin.Left, yPos, new StringFormat());
                }
            }
            // Entries left over mean another page; when all are drawn, count2 returns to 0 so a
            // later print from the preview starts again at the first entry.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                count2 = 0;
            }
        }
        #endregion

        #region"Métodos Generales"

        /// <summary>
        /// Every key pressed in the pallet box unbinds the grid, so results from an earlier search
        /// vanish as soon as the number is edited. The SoloNumeros object is given the control and
        /// these key arguments.
        /// </summary>
        private void txtTarima_KeyDown(object sender, KeyEventArgs e)
        {
            gTarima.DataSource = null;
            Infragistics.Win.UltraWinEditors.UltraTextEditor txtCtrl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros validador = new SoloNumeros(ref txtCtrl, e);
            // Enter only moves focus to Buscar; the search still needs the button to be clicked.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscar.Focus();
            }

        }
        /// <summary>
        /// Cursor into Lineas shared across pd_PrintPage calls, marking the first entry the next
        /// page will draw.
        /// </summary>
        int count2 = 0;
        #endregion

    }
}

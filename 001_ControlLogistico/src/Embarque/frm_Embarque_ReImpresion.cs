/*
 * Reprints the goods-receipt acknowledgement for a shipment number typed on the form. The click
 * handler fetches a four-table DataSet as JSON and passes it to Documento_Acuse. That method
 * resets the shared print state, lets FormatoAcuse record the whole layout as numbered Linea
 * entries in Lineas, and opens a print preview. pd_PrintPage then reads those entries from the
 * count2 cursor and draws one page per call. It wraps and justifies long text, and at the top of
 * later pages it redraws the heading entries captured between "<E" markers. All entries must be
 * recorded before the preview opens, because printing only reads what the Linea* helpers stored.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Embarque
{
    public partial class frm_Embarque_ReImpresion : Form
    {
        /// <summary>
        /// Footer page number. pd_PrintPage raises it from the recorded entry count and sets it
        /// back to 1 after the last page.
        /// </summary>
        private int totPages = 1;
        /// <summary>
        /// Number of entries in Lineas. It is also the key the next Linea* helper uses, so the keys
        /// run from 0 to totLineas-1 with no gaps.
        /// </summary>
        private int totLineas = 0;
        /// <summary>
        /// Key of the next entry pd_PrintPage will read. It keeps its value between PrintPage calls
        /// so each page resumes where the previous one stopped, and it returns to 0 when the
        /// document ends.
        /// </summary>
        private int count2 = 0;
        /// <summary>
        /// Next key for UltimoEnc. It is set back to 0 whenever an opening marker clears that
        /// table.
        /// </summary>
        private int count3 = 0;
        /// <summary>
        /// Point size of every entry recorded without an explicit size.
        /// </summary>
        private float FontSize = 7f;
        /// <summary>
        /// Regular Arial, rebuilt for each regular entry that is printed. Its height also sets the
        /// row spacing and the rows per page, so both follow the size of the last regular entry
        /// drawn.
        /// </summary>
        private Font printFont;
        private Font printBold;
        /// <summary>
        /// Pieces of one wrapped text, keyed from 1. It is cleared before each wrap.
        /// </summary>
        private Hashtable Justify;
        /// <summary>
        /// The recorded layout: Linea values keyed by the order in which they were recorded.
        /// </summary>
        private Hashtable Lineas;
        /// <summary>
        /// Heading entries captured while Encabezado is on, keyed from 0. While the table is not
        /// empty they are redrawn at the top of each new page.
        /// </summary>
        private Hashtable UltimoEnc;
        /// <summary>
        /// Set once an acuse has been laid out. A further FormatoAcuse call on the same Lineas then
        /// begins with a page-break entry.
        /// </summary>
        private bool bpagina = false;
        /// <summary>
        /// Toggled by each "&lt;E" marker during printing. While it is on, pd_PrintPage copies
        /// every entry it reads into UltimoEnc.
        /// </summary>
        private bool Encabezado = false;

        public frm_Embarque_ReImpresion()
        {
            InitializeComponent();
        }

        #region Documento

        /// <summary>
        /// Rebuilds the layout state for one document, records the acuse and shows the preview,
        /// whose rendering raises pd_PrintPage once per page. count3 and totPages are not reset
        /// here: the first opening marker resets count3, and the end of the previous rendering
        /// resets totPages.
        /// </summary>
        private void Documento_Acuse(DataSet pAcuse)
        {
            Encabezado = false;
            totLineas = 0;
            count2 = 0;
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.ClientSize = new System.Drawing.Size(800, 600);
            ppd.Location = new Point(100, 100);
            ppd.MinimumSize = new Size(400, 300);
            // New tables on every call keep entries from an earlier document out of this one. The
            // fonts go back to the default size because printing rebuilds them for each entry.
            Lineas = new Hashtable();
            UltimoEnc = new Hashtable();
            Justify = new Hashtable();
            printFont = new Font("Arial", FontSize);
            printBold = new Font("Arial", FontSize, FontStyle.Bold);
            PrintDocument pd = new PrintDocument();
            // Each call creates its own PrintDocument, so the handler is attached once per
            // document.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
            // Cleared before FormatoAcuse so the first acuse does not begin with a page break.
            bpagina = false;
            FormatoAcuse(pAcuse);
            // The document is bound only after recording, because pd_PrintPage reads Lineas and
            // totLineas as they stand when rendering starts.
            ppd.Document = pd;
            ppd.Document.DocumentName = "Documentos Embarque - Reporte de Impresión";
            Application.DoEvents();
            ppd.ShowDialog(this);
        }

        /// <summary>
        /// Records the acuse as Linea entries. Entries between two LineaAvanza calls share one
        /// printed row, so a left entry and a right entry can sit side by side. pAcuse needs at
        /// least four tables, read by index 0 to 3. A missing table throws
        /// IndexOutOfRangeException, which the click handler reports.
        /// </summary>
        private void FormatoAcuse(DataSet pAcuse)
        {
            DataTable dtResult = pAcuse.Tables[0];
            DataTable dt_Referencias = pAcuse.Tables[1];
            DataTable dtAcuse = pAcuse.Tables[2];
            DataTable dt_Detalle_Tarimas = pAcuse.Tables[3];
            CultureInfo info = new CultureInfo("en-US", false);
            NumberFormatInfo fmt = info.NumberFormat;
            fmt.NumberDecimalDigits = 3;
            fmt.NumberDecimalSeparator = ".";
            fmt.NumberGroupSeparator = "";

            // Puts each further acuse on a new page. Documento_Acuse clears the flag, so the first
            // acuse gets no break.
            if (bpagina)
            {
                AgregaPagina();
            }

            string cedis_desc = string.Empty;
            string cedis_ciudad = string.Empty;
            string cedis_estado = string.Empty;
            // Each row overwrites the three values, so the last row wins. An empty table leaves
            // them as empty strings.
            foreach (DataRow r3 in dtResult.Rows)
            {
                cedis_desc = r3["Desc_Destino"].ToString();
                cedis_ciudad = r3["Nom_Ciudad"].ToString();
                cedis_estado = r3["Nom_Estado"].ToString();
            }

            string proveedor = string.Empty;
            string num_cita = string.Empty;
            string documento_presentado = string.Empty;
            string fecha_recibo = string.Empty;

            // The last row wins here too. The cast below needs a DateTime in Fecha_EntregaDoc; a
            // null value throws InvalidCastException, which reaches the click handler's catch.
            foreach (DataRow r4 in dt_Referencias.Rows)
            {
                proveedor = r4["Nom_Comercial"].ToString();
                num_cita = r4["Id_Num_Cita"].ToString();
                documento_presentado = r4["Cve_Documento"].ToString();
                DateTime datetime = (DateTime)r4["Fecha_EntregaDoc"];
                datetime = datetime.Date;
                fecha_recibo = datetime.ToString("dd/MM/yyyy");
            }


            // A row advance at the top of a page leaves yPos at the top margin, so the title
            // prints on row 0.
            LineaAvanza();
            LineaCen("ACUSE  DE  RECIBO  DE  MERCANCIA", 0f, true);
            LineaAvanza();
            LineaIzq("Sistema Control Logístico", 0f, true);
            // No LineaAvanza separates this entry from the previous one, so both print on the same
            // row: one at the left margin, this one right-aligned and moved 10 units left.
            LineaDer("Fecha de impresión " + DateTime.Today.ToString("dd/MM/yyyy"), -10f, true);
            LineaAvanza();
            LineaCen("<NOMBRE DE LA EMPRESA> S.A. de C.V.", 0f, true);
            LineaAvanza();
            LineaCen("Entrega en el CEDIS " + cedis_desc, 0f, true);
            LineaDer("Hora de la impresión " + DateTime.Now.ToString("HH:mm"), -10f, true);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaCen("Datos Generales de la Nota de Entrada", 0f, true);
            LineaAvanza();
            // 130 underscores. Their first two characters are "__", which stops pd_PrintPage from
            // wrapping this rule even when it is wider than the margins.
            LineaCen("_".PadRight(130, '_'), 0f);
            LineaAvanza();
            LineaIzq("Proveedor: " + proveedor, 0f);
            LineaAvanza();
            LineaIzq("Número de la cita de entrega: " + num_cita, 0f);
            LineaAvanza();
            LineaIzq("Documento presentado: " + documento_presentado, 0f);
            LineaAvanza();
            LineaIzq("Fecha de Recibo: " + fecha_recibo, 0f);
            LineaAvanza();
            LineaAvanza();
            // Opens the codes heading. When printed, "<E04>" turns capture on and asks for 4 free
            // rows; with fewer left, the rest moves to the next page. The entries up to the "<E>"
            // below are redrawn on later pages.
            LineaDer("<E04>", 0f);
            LineaAvanza();
            LineaCen("Datos de los Códigos", 0f, true);
            LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0f);
            LineaAvanza();
            // Left entries are measured from the left margin. Right entries end at the right
            // margin plus their offset, so "Recibida" ends 300 units left of it.
            LineaIzq("Código", -20f);
            LineaIzq("Descripción", 70f);
            LineaDer("Facturada", -220f);
            LineaDer("Recibida", -300f);
            LineaAvanza();
            LineaDer("<E>", 0f);

            foreach (DataRow r5 in dtAcuse.Rows)
            {
                LineaIzq(r5["Num_CodigoBarra"].ToString().Trim(), -20f);
                // The trimmed description is cut to its first 15 characters, so a 20-character
                // description prints only its first 15.
                LineaIzq(r5["Desc_Codigo"].ToString().Trim().Length > 15 ? r5["Desc_Codigo"].ToString().Trim().Substring(0, 15) : r5["Desc_Codigo"].ToString().Trim(), 60f);
                // Math.Round on a decimal rounds half to even, so 2.0005 prints as 2.000 and
                // 2.0015 as 2.002.
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(r5["Cant_Facturada"]), 3)), -220f);
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(r5["Cant_Recibida"]), 3)), -300f);
                LineaAvanza();
            }
            LineaCen("_".PadRight(130, '_'), 0f);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaIzq("Estimados señores de <NOMBRE DE LA EMPRESA> S.A. de C.V.", 0f, true);
            LineaAvanza();
            // When this bold text is wider than the margins at print time, pd_PrintPage wraps it
            // over several rows and justifies every row except the last.
            LineaIzq("He revisado y estoy de acuerdo que la mercancía descrita en el presente acuse de recibo, corresponde exactamente a lo que", 0f, true);
            LineaAvanza();
            LineaIzq("he entregado a ustedes.", 0f, true);

            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            // Two centered entries on one row, moved 150 units each way from the center, form the
            // two signature lines.
            LineaCen("________________________", -150f);
            LineaCen("________________________", 150f);
            LineaAvanza();
            LineaCen("Nombre de quien entrega ", -150f);
            LineaCen("Firma de Conformidad    ", 150f);
            LineaAvanza();

            LineaAvanza();
            LineaIzq("Estimado proveedor:", 0f, true);
            LineaAvanza();
            LineaIzq("Para presentar una aclaración sobre este documento, ingrese a <ALGUNA DIRECCIÓN WEB>", 0f, true);
            LineaAvanza();
            LineaIzq("Sólo atenderemos aclaraciones hasta antes de que venza el plazo de pago.", 0f, true);
            LineaAvanza();
            // Opens a capture that needs 4 free rows, and the "<E04>" below closes it. The pair
            // only forces a page break when less room is left; the three blank rows are what it
            // captures.
            LineaDer("<E04>", 0f);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaDer("<E04>", 0f);
            // Opens the pallet heading, so the "<E>" below ends it before the pallet rows.
            LineaDer("<E04>", 0f);
            LineaAvanza();
            LineaIzq("Detalle de Tarimas Recibidas", 0f, true);
            LineaAvanza();
            // Pallet column headers, positioned like the code columns above.
            LineaIzq("Código", 0f);
            LineaIzq("Descripción", 100f);
            LineaIzq("Tarima", 300f);
            LineaDer("Empaques", -250f);
            LineaDer("Nombre", -140f);
            LineaDer("Fecha Recibo", 0f);
            LineaDer("", 0f);
            LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0f);
            LineaAvanza();
            // Closes the pallet heading, which is repeated at the top of each following page.
            LineaDer("<E>", 0f);

            // The pallet rows come after the closed heading. Any later page they fill starts with
            // the title, the column names and the rule again.
            foreach (DataRow r7 in dt_Detalle_Tarimas.Rows)
            {
                LineaIzq(r7["Num_CodigoBarra"].ToString(), 0f);
                // Length is tested on the untrimmed text. Longer values keep their first 25
                // characters as they are, and shorter ones are trimmed.
                LineaIzq(r7["Desc_Codigo"].ToString().Length > 25 ? r7["Desc_Codigo"].ToString().Substring(0, 25) : r7["Desc_Codigo"].ToString().Trim(), 100f);
                LineaIzq(r7["Id_Fol_TarimaRecibo"].ToString(), 300f);
                LineaDer(r7["Cant_Unidades"].ToString(), -250f);
                LineaDer(r7["Nombre"].ToString(), -140f);
                LineaDer(r7["Fecha_Recibo"].ToString(), -0f);
                LineaAvanza();
            }
            LineaAvanza();
            // No marker here: the "<E>" of the pallet heading already ended recording.
            LineaAvanza();
            LineaAvanza();
            // Marks the acuse as laid out for any further FormatoAcuse call on this layout.
            bpagina = true;
        }

        #endregion Documento

        private void bImprimir_Click(object sender, EventArgs e)
        {
            int Num_Embarque;
            // int.TryParse with its default settings also accepts a sign and surrounding spaces,
            // so " 12" or "-3" pass this check and reach the query.
            if (txtEmbarque.Text.Length == 0 || !int.TryParse(txtEmbarque.Text, out Num_Embarque))
            {
                MessageBox.Show("Debe de capturar un embarque válido", "Reimprimir documentos de Embarque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtEmbarque.Focus();
            }
            else
            {
                dllWMSProPlus objMyCK = new dllWMSProPlus(Globales.Configuracion);
                try
                {
                    // Sends the session values held in Globales, this form's Name and the shipment
                    // number. The reply is JSON text.
                    string Datos = objMyCK.ConsultarAcuseRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Num_Embarque);
                    // Newtonsoft turns a JSON object whose properties are arrays of rows into
                    // tables in that order. FormatoAcuse reads the tables by that position.
                    DataSet dsResult = JsonConvert.DeserializeObject<DataSet>(Datos);
                    DataTable dtResult = dsResult.Tables[0];
                    DataTable dt_Referencias = dsResult.Tables[1];
                    DataTable dtAcuse = dsResult.Tables[2];
                    // Only table 0 decides whether anything is printed. When it is empty the
                    // handler shows an error and stops here.
                    if (dtResult.Rows.Count == 0)
                    {
                        MessageBox.Show("El Embarque no existe o no tiene generadas sus transferencias", "Reimprimir documentos de Embarque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtEmbarque.Focus();
                    }
                    else
                    {
                        Documento_Acuse(dsResult);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the query, the JSON conversion or the layout only shows
                    // its message, and no preview opens.
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region "Acuses"

        /// <summary>
        /// Records a row advance; printing moves to the next row when it reads it. Its text is a
        /// single space, so it is never taken for a marker.
        /// </summary>
        private void LineaAvanza()
        {
            Linea objLinea = new Linea(" ", 0f, true, false, false, 0, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Printing spaces rows by printFont's height, so the size stored here does not change the
        /// row height.
        /// </summary>
        private void LineaAvanza(float fontsize)
        {
            Linea objLinea = new Linea(" ", 0f, true, false, false, 0, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Left-aligned regular entry (Align -1). OffSet is added to the left margin.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, -1, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaIzq(string Texto, float OffSet, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, -1, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Always records a bold entry. Choosing this overload, not the value of the flag, is what
        /// makes the text bold; the same holds for the other overloads that take Bold.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet, bool Bold)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, -1, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaIzq(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, -1, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Centered entry (Align 0). The text is centered between the margins and then moved by
        /// OffSet.
        /// </summary>
        private void LineaCen(string Texto, float OffSet)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, 0, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaCen(string Texto, float OffSet, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, 0, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaCen(string Texto, float OffSet, bool Bold)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, 0, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaCen(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, 0, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Right-aligned entry (Align 1). The text ends at the right margin plus OffSet, so a
        /// negative offset moves it left.
        /// </summary>
        private void LineaDer(string Texto, float OffSet)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, 1, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaDer(string Texto, float OffSet, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, false, 1, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaDer(string Texto, float OffSet, bool Bold)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, 1, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void LineaDer(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea objLinea = new Linea(Texto, OffSet, false, false, true, 1, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        /// <summary>
        /// Page-break entry: empty text and no row advance. Printing ends the page when it reads it
        /// and drops any captured heading.
        /// </summary>
        private void AgregaPagina()
        {
            Linea objLinea = new Linea("", 0f, false, true, false, 0, FontSize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        private void AgregaPagina(float fontsize)
        {
            Linea objLinea = new Linea("", 0f, false, true, false, 0, fontsize);
            Lineas.Add(totLineas, objLinea);
            totLineas++;
        }

        #endregion "Acuses"

        #region "PrintPage"

        /// <summary>
        /// Draws one page per call: logo, page number, the captured heading, and then entries from
        /// count2. It stops when rows run out, at a page-break entry, or at an opening marker
        /// without enough room. HasMorePages tells the preview whether to call again. All progress
        /// lives in fields, so pages must be drawn in order starting from the reset state.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float yPos = 0;
            float LinesPerPage = 0;
            int lines = 0;
            int EspaciosFaltantes = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string nextwrd = null;

            // The label shows totPages before the increment below.
            string Pages = "Pag. " + totPages.ToString();
            Application.DoEvents();
            string RutaL = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
            // The logo is loaded from the configured folder and file name on every page.
            Bitmap bmp = new Bitmap(RutaL);
            ev.Graphics.DrawImage(bmp, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
            ev.Graphics.DrawString(Pages, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            Linea objLinea;
            objLinea = (Linea)Lineas[count2];
            // Rows per page, as a float. For example, 900 units of margin height with an
            // 11.25-unit font line gives 80 rows.
            LinesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            yPos = topMargin;
            // totLineas counts every entry, text and row advances alike. With 200 entries and 80
            // rows, pages read "Pag. 1", "Pag. 2" and "Pag. 3", after which 200 > 240 is false and
            // the number stays.
            if (totLineas > (LinesPerPage * totPages))
            {
                totPages = totPages + 1;
            }
            // The replay handles only row advances and single-line text: markers are skipped, and
            // nothing is wrapped or broken. It starts at row 0, so the page's own entries continue
            // below it.
            if (UltimoEnc.Count > 0)
            {
                for (int j = 0; j < UltimoEnc.Count; j++)
                {
                    Linea objLinea2;
                    objLinea2 = (Linea)UltimoEnc[j];
                    nextwrd = objLinea2.Text;
                    if (objLinea2.CR)
                    {
                        // A row advance sets yPos to row `lines` and then counts that row. Text
                        // before the first advance and right after it therefore share row 0, and
                        // each later advance moves one font height down.
                        yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                        lines++;
                    }
                    else
                    {
                        string strCveCmd = "";
                        if (nextwrd.Length >= 3)
                        {
                            // Marker test: any text of three or more characters that starts with
                            // "<E" or "<e" is treated as a marker and is not drawn.
                            strCveCmd = nextwrd.ToUpper().Substring(0, 2);
                        }
                        if (strCveCmd != "<E")
                        {
                            float offset;
                            if (objLinea2.Bold)
                            {
                                printBold = new Font("Arial", objLinea2.FontSize, FontStyle.Bold);
                                if (objLinea2.Align < 0)
                                {
                                    // Offsets are worked out from the margins. With margins 100
                                    // and 750 and a text 50 wide, the center gives 100 + 325 - 25
                                    // = 400, and right alignment with offset -300 also gives 750 -
                                    // 50 - 300 = 400.
                                    offset = leftMargin + objLinea2.OffSet;
                                }
                                else if (objLinea2.Align > 0)
                                {
                                    offset = rightMargin - ev.Graphics.MeasureString(nextwrd, printBold).Width + objLinea2.OffSet;
                                }
                                else
                                {
                                    offset = leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(nextwrd, printBold).Width / 2f) + objLinea2.OffSet;
                                }
                                ev.Graphics.DrawString(nextwrd, printBold, Brushes.Black, offset, yPos, new StringFormat());
                            }
                            else
                            {
                                printFont = new Font("Arial", objLinea2.FontSize, FontStyle.Regular);
                                if (objLinea2.Align < 0)
                                {
                                    offset = leftMargin + objLinea2.OffSet;
                                }
                                else if (objLinea2.Align > 0)
                                {
                                    offset = rightMargin - ev.Graphics.MeasureString(nextwrd, printFont).Width + objLinea2.OffSet;
                                }
                                else
                                {
                                    offset = leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(nextwrd, printFont).Width / 2f) + objLinea2.OffSet;
                                }
                                ev.Graphics.DrawString(nextwrd, printFont, Brushes.Black, offset, yPos, new StringFormat());
                            }
                        }
                    }
                }
            }
            // A page ends at the row limit or after the last entry. Wrapped text can push lines
            // past LinesPerPage before this check runs again.
            while ((lines < LinesPerPage) && count2 < totLineas)
            {
                objLinea = (Linea)Lineas[count2];
                // Capture happens before the marker test. A closing "<E>" read while capture is on
                // is stored (and skipped on replay), but an opening marker is not.
                if (Encabezado)
                {
                    UltimoEnc.Add(count3, objLinea);
                    count3++;
                }
                nextwrd = objLinea.Text;
                string strCveCmd2 = "";
                if (nextwrd.Length >= 3)
                {
                    strCveCmd2 = nextwrd.ToUpper().Substring(0, 2);
                }
                if (strCveCmd2 != "<E")
                {
                    if (objLinea.CR)
                    {
                        yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                        lines++;
                    }

                    // Ends the page at an explicit break. The entry is consumed first so the next
                    // page does not read it again, and the heading is dropped so it is not carried
                    // over.
                    if (objLinea.PageBreak)
                    {
                        ev.HasMorePages = true;
                        count2++;
                        UltimoEnc.Clear();
                        return;
                    }

                    if (objLinea.Bold)
                    {
                        printBold = new Font("Arial", objLinea.FontSize, FontStyle.Bold);
                        // Wraps only text wider than the margins whose first two characters have
                        // no underscore, which leaves rule lines whole.
                        if (ev.Graphics.MeasureString(nextwrd, printBold).Width > (rightMargin - leftMargin) && strCveCmd2.IndexOf("_") < 0)
                        {
                            string line = null;
                            Justify.Clear();
                            string[] words = nextwrd.Split(' ');
                            int iPalabra = 0;
                            int palabraIni = 0;
                            int llave = 0;

                            // Greedy wrap. The candidate is measured as line + next word without
                            // the space. For words A B C D where "A BC" is too wide, piece 1 is "A
                            // B"; the loop then reaches the last word with "C", and piece 2
                            // becomes "C D" below.
                            do
                            {
                                line = "";
                                for (iPalabra = palabraIni; iPalabra < words.Length - 1; iPalabra++)
                                {
                                    line = line + ((line.Length == 0) ? "" : " ") + words[iPalabra];
                                    if (ev.Graphics.MeasureString(line + words[iPalabra + 1], printBold).Width > (rightMargin - leftMargin))
                                    {
                                        llave++;
                                        Justify.Add(llave, line);
                                        palabraIni = iPalabra + 1;
                                        break;
                                    }
                                }
                                if (iPalabra == words.Length - 1)
                                {
                                    palabraIni = words.Length;
                                }
                            } while (palabraIni <= words.Length - 1);

                            // The last word is never placed by the loop, so it is added to the
                            // final piece here.
                            line = line + " " + words[words.Length - 1];
                            if (line.Length > 0)
                            {
                                llave++;
                                Justify.Add(llave, line);
                            }

                            double numEspacios = 0;
                            float AnchoRen = 0;
                            float AnchoEspa = 0;

                            // Every piece except the last is padded to the margin width. With a
                            // width of 650, a piece 600 wide and a space 3 wide, round(50/3) = 17,
                            // and 18 spaces are inserted.
                            for (int i = 1; i < Justify.Count; i++)
                            {
                                AnchoEspa = ev.Graphics.MeasureString(" ", printBold).Width;
                                AnchoRen = ev.Graphics.MeasureString(Justify[i].ToString(), printBold).Width;
                                numEspacios = Math.Round((rightMargin - leftMargin - AnchoRen) / AnchoEspa, 0);
                                line = InsertaEspacios(Justify[i].ToString(), Convert.ToInt32(numEspacios) + 1);
                                if (objLinea.Align < 0)
                                {
                                    ev.Graphics.DrawString(line, printBold, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                                    // After each piece yPos moves to the next row and that row is
                                    // counted. After a two-piece text starting on row L, the next
                                    // row advance lands on L+3, leaving row L+2 empty.
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                                else if (objLinea.Align > 0)
                                {
                                    ev.Graphics.DrawString(line, printBold, Brushes.Black, rightMargin - ev.Graphics.MeasureString(line, printBold).Width + objLinea.OffSet, yPos, new StringFormat());
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                                else
                                {
                                    ev.Graphics.DrawString(line, printBold, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(line, printBold).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                            }
                            // The last piece, keyed by Count, is drawn without padding.
                            line = Justify[(Justify.Count)].ToString();
                            if (objLinea.Align < 0)
                            {
                                ev.Graphics.DrawString(line, printBold, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                            else if (objLinea.Align > 0)
                            {
                                ev.Graphics.DrawString(line, printBold, Brushes.Black, rightMargin - ev.Graphics.MeasureString(line, printBold).Width + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                            else
                            {
                                ev.Graphics.DrawString(line, printBold, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(line, printBold).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                        }
                        else
                        {
                            // Text that fits is drawn once at the current yPos and uses no extra
                            // row.
                            if (objLinea.Align < 0)
                            {
                                ev.Graphics.DrawString(nextwrd, printBold, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                            }
                            else if (objLinea.Align > 0)
                            {
                                ev.Graphics.DrawString(nextwrd, printBold, Brushes.Black, rightMargin - ev.Graphics.MeasureString(nextwrd, printBold).Width + objLinea.OffSet, yPos, new StringFormat());
                            }
                            else
                            {
                                ev.Graphics.DrawString(nextwrd, printBold, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(nextwrd, printBold).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                            }
                        }
                    }
                    else
                    {
                        // Rebuilding printFont also changes the row height used by every later row
                        // advance on this page.
                        printFont = new Font("Arial", objLinea.FontSize, FontStyle.Regular);
                        if (ev.Graphics.MeasureString(nextwrd, printFont).Width > (rightMargin - leftMargin) && strCveCmd2.IndexOf("_") < 0)
                        {
                            string line = null;
                            Justify.Clear();
                            string[] words = nextwrd.Split(' ');
                            int iPalabra = 0;
                            int palabraIni = 0;
                            int llave = 0;
                            do
                            {
                                line = "";
                                for (iPalabra = palabraIni; iPalabra < words.Length - 1; iPalabra++)
                                {
                                    line = line + ((line.Length == 0) ? "" : " ") + words[iPalabra];
                                    if (ev.Graphics.MeasureString(line + words[iPalabra + 1], printFont).Width > (rightMargin - leftMargin))
                                    {
                                        llave++;
                                        Justify.Add(llave, line);
                                        palabraIni = iPalabra + 1;
                                        break;
                                    }
                                }
                                if (iPalabra == words.Length - 1)
                                {
                                    palabraIni = words.Length;
                                }
                            } while (palabraIni <= words.Length - 1);

                            line = line + " " + words[words.Length - 1];
                            if (line.Length > 0)
                            {
                                llave++;
                                Justify.Add(llave, line);
                            }

                            double numEspacios = 0;
                            float AnchoRen = 0;
                            float AnchoEspa = 0;

                            for (int i = 1; i < Justify.Count; i++)
                            {
                                AnchoEspa = ev.Graphics.MeasureString(" ", printFont).Width;
                                AnchoRen = ev.Graphics.MeasureString(Justify[i].ToString(), printFont).Width;
                                numEspacios = Math.Round((rightMargin - leftMargin - AnchoRen) / AnchoEspa, 0);
                                line = InsertaEspacios(Justify[i].ToString(), Convert.ToInt32(numEspacios) + 1);
                                if (objLinea.Align < 0)
                                {
                                    ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                                else if (objLinea.Align > 0)
                                {
                                    ev.Graphics.DrawString(line, printFont, Brushes.Black, rightMargin - ev.Graphics.MeasureString(line, printFont).Width + objLinea.OffSet, yPos, new StringFormat());
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                                else
                                {
                                    ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(line, printFont).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                                    yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                    lines++;
                                }
                            }
                            line = Justify[(Justify.Count)].ToString();
                            if (objLinea.Align < 0)
                            {
                                ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                            else if (objLinea.Align > 0)
                            {
                                ev.Graphics.DrawString(line, printFont, Brushes.Black, rightMargin - ev.Graphics.MeasureString(line, printFont).Width + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                            else
                            {
                                ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(line, printFont).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                                yPos = topMargin + (lines * printFont.GetHeight(ev.Graphics));
                                lines++;
                            }
                        }
                        else
                        {
                            if (objLinea.Align < 0)
                            {
                                ev.Graphics.DrawString(nextwrd, printFont, Brushes.Black, leftMargin + objLinea.OffSet, yPos, new StringFormat());
                            }
                            else if (objLinea.Align > 0)
                            {
                                ev.Graphics.DrawString(nextwrd, printFont, Brushes.Black, rightMargin - ev.Graphics.MeasureString(nextwrd, printFont).Width + objLinea.OffSet, yPos, new StringFormat());
                            }
                            else
                            {
                                ev.Graphics.DrawString(nextwrd, printFont, Brushes.Black, leftMargin + ((rightMargin - leftMargin) / 2f) - (ev.Graphics.MeasureString(nextwrd, printFont).Width / 2f) + objLinea.OffSet, yPos, new StringFormat());
                            }
                        }
                    }
                }
                else
                {
                    // A marker toggles capture. A closing marker only switches it off, while an
                    // opening one clears the previous heading and restarts its keys.
                    if (Encabezado)
                    {
                        Encabezado = false;
                    }
                    else
                    {
                        Encabezado = true;
                        count3 = 0;
                        UltimoEnc.Clear();
                        if (nextwrd.Length >= 4)
                        {
                            // The two characters after "<E" give the rows needed, so "<E04>" needs
                            // 4. Markers of four or more characters must carry two digits there,
                            // or Convert.ToInt32 throws.
                            EspaciosFaltantes = Convert.ToInt32(nextwrd.Substring(2, 2));
                            if ((lines + EspaciosFaltantes) > LinesPerPage)
                            {
                                // The marker is consumed before leaving the loop, because the
                                // break skips the count2++ at the end of the loop. The next page
                                // starts with the heading entries, and capture is already on.
                                count2++;
                                break;
                            }
                        }
                        else
                        {
                            // A three-character "<E>" that opens a capture asks for no extra rows.
                            EspaciosFaltantes = 0;
                            if ((lines + EspaciosFaltantes) > LinesPerPage)
                            {
                                count2++;
                                break;
                            }
                        }
                    }
                }
                count2++;
            }
            // With entries left, the preview asks for another page.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                // After the last entry the fonts, cursor and page number are reset. Any later
                // rendering of the same document, such as printing from the preview, then starts
                // again at entry 0 on page 1.
                printFont = new Font("Arial", FontSize, FontStyle.Regular);
                printBold = new Font("Arial", FontSize, FontStyle.Bold);
                ev.HasMorePages = false;
                UltimoEnc.Clear();
                count2 = 0;
                totPages = 1;
            }
        }

        /// <summary>
        /// Restores the single spaces between words, then hands out `espacios` extra spaces one
        /// word at a time, the last word included. For "a b" with 3 it returns "a   b " (three
        /// spaces between, one trailing); a value of 0 or less adds nothing.
        /// </summary>
        private string InsertaEspacios(string palabra, int espacios)
        {
            string[] palabras;
            string result;
            int loop = 0;

            palabras = palabra.Split(' ');
            for (int i = 0; i < (palabras.Length - 1); i++)
            {
                palabras[i] = palabras[i] + " ";
            }
            do
            {
                for (int i = 0; i < palabras.Length; i++)
                {
                    loop++;
                    if (loop > espacios)
                        break;
                    palabras[i] = palabras[i] + " ";
                }
            } while (loop < espacios);
            result = "";
            for (int i = 0; i < palabras.Length; i++)
            {
                result = result + palabras[i];
            }
            return result;
        }

        #endregion "PrintPage"

        /// <summary>
        /// One recorded layout entry, read-only after construction. Align below 0 means left, 0
        /// center and above 0 right. CR marks a row advance and PageBreak an explicit page end.
        /// </summary>
        public struct Linea
        {
            private string text;
            private float offSet;
            private bool cR;
            private bool pageBreak;
            private bool bold;
            private short align;
            private float fontsize;

            public string Text { get { return text; } }

            public float OffSet { get { return offSet; } }

            public bool CR { get { return cR; } }

            public bool PageBreak { get { return pageBreak; } }

            public bool Bold { get { return bold; } }

            public short Align { get { return align; } }

            public float FontSize { get { return fontsize; } }

            public Linea(string text, float offSet, bool cR, bool pageBreak, bool bold, short align, float fontsize)
            {
                this.text = text;
                this.offSet = offSet;
                this.cR = cR;
                this.pageBreak = pageBreak;
                this.bold = bold;
                this.align = align;
                this.fontsize = fontsize;
            }
        } //End Struct Linea

        /// <summary>
        /// The title label shows the window caption, and the logo box is kept out of Infragistics
        /// application styling.
        /// </summary>
        private void frm_Embarque_ReImpresion_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
        }
    }
}

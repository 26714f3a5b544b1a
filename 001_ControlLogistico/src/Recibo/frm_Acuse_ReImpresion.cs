/*
 * Lets a user enter an appointment (cita) number, fetch its goods receipt from the dllWMSProPlus
 * service as JSON, and then browse it in a three-band grid, print-preview a formatted receipt, or
 * open a label-reprint form. Printing runs in two phases: FormatoAcuse appends Linea entries to
 * the Lineas table through the LineaIzq, LineaCen, LineaDer, LineaAvanza and AgregaPagina helpers,
 * and pd_PrintPage later walks that table one page at a time, with count2 as a cursor that
 * persists between pages. Entries whose text starts with "<E" are never drawn; they switch the
 * recording of a heading into UltimoEnc on and off, and that heading is redrawn at the top of a
 * later page. Documento_Acuse resets the shared counters and tables before FormatoAcuse fills
 * them, and pd_PrintPage resets its own cursor, page count and fonts after the last page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using wmsProPlus;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Control_Logistico.Clases;

namespace Control_Logistico.Recibo
{
    public partial class frm_Acuse_ReImpresion : System.Windows.Forms.Form
    {
        /// <summary>
        /// One drawing instruction for the print pass: a text fragment plus its placement.
        /// Fragments that share a printed row are separate entries with no CR entry between them.
        /// Fields are set only by the constructor, and values are boxed when stored in the
        /// Hashtables and unboxed with a (Linea) cast in pd_PrintPage.
        /// </summary>
        public struct Linea
        {
            private string text;
            /// <summary>
            /// Horizontal shift applied after alignment. It is measured from the left margin when
            /// Align is negative, added to the right-aligned position when Align is positive (so
            /// negative values move the text left), and added to the centered position when Align
            /// is 0.
            /// </summary>
            private float offSet;
            /// <summary>
            /// When true, pd_PrintPage claims the next row (yPos = top margin + row index × font
            /// height) before drawing. Entries without it draw on whatever row was claimed last.
            /// </summary>
            private bool cR;
            /// <summary>
            /// Explicit page break: pd_PrintPage ends the current page at this entry and resumes
            /// after it on the next page.
            /// </summary>
            private bool pageBreak;
            private bool bold;
            /// <summary>
            /// Read by the ternaries in pd_PrintPage: any negative value means left, any positive
            /// value means right, and 0 means centered. The helpers only pass -1, 0 and 1.
            /// </summary>
            private Int16 align;
            /// <summary>
            /// Size in points used to build the Arial font for this entry when it is drawn.
            /// </summary>
            private float fontsize;

            public string Text
            {
                get { return text; }
            }
            public float OffSet
            {
                get { return offSet; }
            }
            public bool CR
            {
                get { return cR; }
            }
            public bool PageBreak
            {
                get { return pageBreak; }
            }
            public bool Bold
            {
                get { return bold; }
            }
            public Int16 Align
            {
                get { return align; }
            }
            public float FontSize
            {
                get { return fontsize; }
            }

            /// <summary>
            /// The helper methods pass the flags in this order: CR, PageBreak, Bold, then Align.
            /// </summary>
            public Linea(string text, float offSet, bool cR, bool pageBreak, bool bold, Int16 align, float fontsize)
            {
                this.text = text;
                this.offSet = offSet;
                this.cR = cR;
                this.pageBreak = pageBreak;
                this.bold = bold;
                this.align = align;
                this.fontsize = fontsize;
            }
        }

        /// <summary>
        /// Regular font. pd_PrintPage replaces it with a new font at each regular entry's size. It
        /// also uses this font's height for row spacing and for linesPerPage, so the size of the
        /// last regular entry drawn sets the row height.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Bold font, rebuilt at the entry's size for every bold entry that is drawn.
        /// </summary>
        private Font printBold;
        /// <summary>
        /// Rows produced by wrapping one over-wide entry, keyed 1..n in order. It is cleared before
        /// each wrap.
        /// </summary>
        private System.Collections.Hashtable Justify;
        /// <summary>
        /// The whole laid-out document, keyed 0..totLineas-1. Hashtable.Add throws on a repeated
        /// key, so entries must go through the helpers, which each use totLineas as the key and
        /// then increment it.
        /// </summary>
        private System.Collections.Hashtable Lineas;
        /// <summary>
        /// The most recently recorded heading block, keyed 0..count3-1. It is replayed at the top
        /// of any page that starts while it is non-empty. It is cleared by an explicit page break,
        /// by a marker that opens a new heading, and after the last page.
        /// </summary>
        private System.Collections.Hashtable UltimoEnc;

        /// <summary>
        /// Page number drawn at the bottom of each page. pd_PrintPage reads it for the label before
        /// it may raise it.
        /// </summary>
        int totPages = 1;
        /// <summary>
        /// Shared allow-list read two ways. solo_numeros compares character codes against it.
        /// solo_numeros_KeyDown compares key codes, where 37–40 are the arrow keys and 46 is the
        /// Delete key.
        /// </summary>
        public List<int> valores_permitidos = new List<int>()
            {
                8,
                13,
                37,
                38,
                39,
                40,
                48,
                49,
                50,
                51,
                52,
                53,
                54,
                55,
                56,
                57,
                46
            }; // 8: Backspace, 13: Enter, 48 al 57: 0-9. 46: punto
        /// <summary>
        /// Number of entries in Lineas, and therefore the next key to use.
        /// </summary>
        private int totLineas = 0;
        /// <summary>
        /// Key of the next entry pd_PrintPage will read. It persists between PrintPage events so
        /// each page resumes where the previous page stopped.
        /// </summary>
        private int count2 = 0;
        /// <summary>
        /// Next key in UltimoEnc while a heading is being recorded. It is set back to 0 whenever a
        /// marker opens a new heading.
        /// </summary>
        private int count3 = 0;
        /// <summary>
        /// Default point size for the fonts and for the helper overloads that take no size
        /// argument.
        /// </summary>
        private float FontSize = 7f;
        /// <summary>
        /// Set at the end of FormatoAcuse. If FormatoAcuse runs while it is still true, the new
        /// layout starts with a page break. Documento_Acuse clears it first, so each preview starts
        /// without that break.
        /// </summary>
        private bool bpagina = false;
        /// <summary>
        /// True between an opening "&lt;E" marker and the marker that closes it while pd_PrintPage
        /// walks the entries. Every entry read in this state is copied into UltimoEnc.
        /// </summary>
        private bool Encabezado = false;

        public frm_Acuse_ReImpresion()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPress filter for a numeric box. Setting e.Handled to true drops the character;
        /// setting it to false lets the character through.
        /// </summary>
        public void solo_numeros(ref UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char punto = '.';
            // Digits, codes in the allow-list, Escape (27) and Backspace pass through unchanged.
            if (char.IsNumber(e.KeyChar) | valores_permitidos.Contains((int)e.KeyChar) | e.KeyChar == 27 | e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == punto)
            {
                // This branch refuses a point when the box is empty or already contains one.
                if (textbox.Text.Length == 0 | textbox.Text.LastIndexOf(punto) >= 0)
                {
                    e.Handled = true;
                }
                else
                {
                    // Otherwise the typed point is replaced by the current culture's currency
                    // decimal separator, for example ',' under a culture that writes decimals with
                    // a comma.
                    e.KeyChar = Convert.ToChar(NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == '\r')
            {
                // This branch consumes Enter and sends a Tab instead, so focus moves to the next
                // control.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// KeyDown counterpart that works on key codes. Setting SuppressKeyPress also stops the
        /// KeyPress event for that key. Only keys in the list and Ctrl+C, Ctrl+V and Ctrl+X get
        /// through, so numeric-keypad digits (codes 96–105) are suppressed.
        /// </summary>
        public void solo_numeros_KeyDown(ref UltraTextEditor textbox, KeyEventArgs e)
        {
            bool permitido = valores_permitidos.Contains(e.KeyValue)
                || (e.KeyCode == Keys.C && e.Control)
                || (e.KeyCode == Keys.V && e.Control)
                || (e.KeyCode == Keys.X && e.Control);
            if (permitido)
                e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Builds and shows the print preview. It resets the layout state, creates fresh tables and
        /// fonts, attaches pd_PrintPage to a new PrintDocument, fills Lineas through FormatoAcuse,
        /// and then opens the preview dialog. The dialog raises PrintPage once per page.
        /// </summary>
        private void Documento_Acuse(DataSet pAcuse)
        {
            // Marker handling starts in the not-recording state. A state left over from an earlier
            // document would swap which markers open a heading and which close it.
            this.Encabezado = false;
            totLineas = 0;
            count2 = 0;

            // Size and position of the preview window.
            PrintPreviewDialog myPreviewDlg = new PrintPreviewDialog();
            myPreviewDlg.ClientSize = new System.Drawing.Size(800, 600);
            myPreviewDlg.Location = new System.Drawing.Point(100, 100);
            myPreviewDlg.MinimumSize = new System.Drawing.Size(400, 300);

            // New tables replace those of any previous print, so keys can start again at 0 without
            // Add throwing on a duplicate.
            Lineas = new System.Collections.Hashtable();
            UltimoEnc = new System.Collections.Hashtable();
            Justify = new System.Collections.Hashtable();

            // Both fonts start at the default size. pd_PrintPage uses printFont's height to work
            // out the rows on the first page.
            this.printFont = new Font("Arial", FontSize);
            this.printBold = new Font("Arial", FontSize, FontStyle.Bold);

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            // Prevents a leading page break in this document.
            this.bpagina = false;

            //********************** Arma formato del Acuse
            this.FormatoAcuse(pAcuse);

            // Assigned only after FormatoAcuse has filled Lineas, because the preview renders
            // pages from it.
            myPreviewDlg.Document = pd;
            myPreviewDlg.Document.DocumentName = "Acuse de Recibo - Reporte de Impresión";
            // Lets pending window messages be handled before the modal preview opens.
            System.Windows.Forms.Application.DoEvents();
            // Modal call. It returns only when the preview closes, and pages are rendered while it
            // is open.
            myPreviewDlg.ShowDialog(this);
        }
        /// <summary>
        /// Lays out the receipt from five tables in order: destination, receipt header, code
        /// detail, pallets and missing codes. It only appends entries and draws nothing. Row
        /// positions and heading repetition are decided later by pd_PrintPage from the CR entries
        /// and "&lt;E" markers added here.
        /// </summary>
        private void FormatoAcuse(DataSet pAcuse)
        {
            // The DataTableCollection indexer throws if fewer than five tables arrived. The
            // exception ends in the catch of bImprimir_Click.
            DataTable dtDestinos = pAcuse.Tables[0];
            DataTable dtAcuse = pAcuse.Tables[1];
            DataTable dtDetalle = pAcuse.Tables[2];
            DataTable dtTarimas = pAcuse.Tables[3];
            DataTable dtFaltantes = pAcuse.Tables[4];

            NumberFormatInfo ni = new CultureInfo("en-US", false).NumberFormat;
            ni.NumberDecimalDigits = 3;
            ni.NumberDecimalSeparator = ".";
            ni.NumberGroupSeparator = "";

            // True only if FormatoAcuse already ran since Documento_Acuse last cleared the flag.
            if (this.bpagina)
            {
                this.AgregaPagina();
            }


            //[W-002] ****** Inicia encabezado de la Impresión ***********************************

            string cNomDestino = string.Empty;
            string cNomCiudad = string.Empty;
            string cNomEstado = string.Empty;
            // Each of these loops keeps the values of the last row. With an empty table the
            // strings stay empty.
            foreach (DataRow dtBase in dtDestinos.Rows)
            {
                cNomDestino = dtBase["Desc_Destino"].ToString();
                cNomCiudad = dtBase["Nom_Ciudad"].ToString();
                cNomEstado = dtBase["Nom_Estado"].ToString();
            }

            //Proveedor	Num Cita	Doc Presentado	Fecha
            string NomProveedor = string.Empty;
            string NumCita = string.Empty;
            string DocPresentado = string.Empty;
            string FechaEntrega = string.Empty;
            foreach (DataRow dtBase in dtAcuse.Rows)
            {
                NomProveedor = dtBase["Nom_Comercial"].ToString();
                NumCita = dtBase["Id_Num_Cita"].ToString();
                DocPresentado = dtBase["Cve_Documento"].ToString();
                // Direct cast, so a DBNull or non-date value throws. Only the date part is kept,
                // printed as day/month/year.
                DateTime fDate = (DateTime)dtBase["Fecha_EntregaDoc"];
                fDate = fDate.Date;
                FechaEntrega = fDate.ToString("dd/MM/yyyy");
            }


            // The first CR entry claims row 0 for the title.
            this.LineaAvanza();
            LineaCen("ACUSE  DE  RECIBO  DE  MERCANCIA", 0, true);
            this.LineaAvanza();
            LineaIzq("Sistema Control Logístico", 0, true);
            // Drawn on the same row as the system name, because no CR entry separates them. It is
            // right-aligned and ends 10 units inside the right margin.
            LineaDer("Fecha de impresión " + DateTime.Today.ToString("dd/MM/yyyy"), -10, true);
            this.LineaAvanza();

            LineaCen("<NOMBRE DE LA EMPRESA> S.A. de C.V.", 0, true);
            this.LineaAvanza();
            LineaCen("Entrega en el CEDIS " + cNomDestino, 0, true);
            LineaDer("Hora de la impresión " + DateTime.Now.ToString("HH:mm"), -10, true);
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();

            LineaCen("Datos Generales del Recibo de Mercancía", 0, true );
            this.LineaAvanza();
            // A rule of 130 underscores. Text starting with '_' is never wrapped, so the rule
            // always stays on one row.
            LineaCen("_".PadRight(130, '_'), 0);
            this.LineaAvanza();
            LineaIzq("Proveedor: " + NomProveedor, 0);
            this.LineaAvanza();
            LineaIzq("Número de la cita de entrega: " + NumCita, 0);
            this.LineaAvanza();
            LineaIzq("Documento presentado: " + DocPresentado, 0);
            this.LineaAvanza();
            LineaIzq("Fecha de Recibo: " + FechaEntrega, 0);
            this.LineaAvanza();
            this.LineaAvanza();
            // Opens the recording of the codes heading. The "04" makes pd_PrintPage start a new
            // page here if fewer than four rows remain on the current one.
            LineaDer("<E04>", 0);
            this.LineaAvanza();
            
             LineaCen("Datos de los Códigos", 0, true);
            this.LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0);
            this.LineaAvanza();
            // Column headings share one row. Left offsets are measured from the left margin. The
            // right-aligned headings end 220 and 300 units inside the right margin.
            LineaIzq("Código", -20);
            LineaIzq("Descripción", 70);
            LineaDer("Facturada", -220);
            LineaDer("Recibida", -300);
            this.LineaAvanza();
            // Closes the recording. The block from "Datos de los Códigos" to the column headings
            // is what gets replayed if the code rows run onto another page.
            LineaDer("<E>", 0);
            // Rows counted since the last explicit break. The same counter is used by all three
            // row loops and is not reset between them.
            int j = 0;
            foreach (DataRow dtBase in dtDetalle.Rows)
            {
                // After 45 code rows, an explicit break is added and the heading is written again.
                // The break clears UltimoEnc, so the "<E>" pair around the new heading records it
                // again.
                if (j == 45)
                {
                    this.AgregaPagina();
                    LineaDer("<E>", 0);
                    this.LineaAvanza();
                    LineaCen("Datos de los Códigos", 0, true);
                    this.LineaAvanza();
                    LineaCen("_".PadRight(130, '_'), 0);
                    this.LineaAvanza();
                    LineaIzq("Código", -20);
                    LineaIzq("Descripción", 70);
                    LineaDer("Facturada", -220);
                    LineaDer("Recibida", -300);
                    this.LineaAvanza();
                    LineaDer("<E>", 0);
                    j = 0;
                }

                // Descriptions are trimmed and then cut to 15 characters if longer.
                LineaIzq(dtBase["Num_CodigoBarra"].ToString().Trim(),-20);
                LineaIzq(dtBase["Desc_Codigo"].ToString().Trim().Length > 15 ? dtBase["Desc_Codigo"].ToString().Trim().Substring(0, 15) : dtBase["Desc_Codigo"].ToString().Trim(), 60);
                // Rounded to three decimals (12.34567 becomes 12.346) and formatted with the
                // current culture.
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(dtBase["Cant_Facturada"]), 3)), -220);
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(dtBase["Cant_Recibida"]), 3)), -300);
                this.LineaAvanza();
                j = j + 1;
            }

            // Opens the pallet heading, so the "<E>" below ends it before the pallet rows.
            LineaDer("<E04>", 0);
            LineaIzq("Detalle de Tarimas Recibidas",0,true);
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            LineaIzq("Código", 0);
            LineaIzq("Descripción", 100);
            LineaIzq("Tarima", 300);
            LineaIzq("Empaques", 350);
            LineaIzq("Nombre", 400);
            LineaIzq("Fecha Recibo", 550);
            LineaDer("",0);
            this.LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0);
            this.LineaAvanza();
            LineaDer("<E>", 0);
            // j carries on from the code rows. For example, after 30 code rows the first pallet
            // break comes after 45 pallet rows.
            foreach (DataRow dtBase in dtTarimas.Rows)
            {
                // A pallet page break writes the pallet heading again between an "<E04>" that
                // opens recording and an "<E>" that closes it.
                if (j == 75)
                {
                    this.AgregaPagina();
                    LineaDer("<E04>", 0);
                    LineaIzq("Detalle de Tarimas Recibidas", 0, true);
                    this.LineaAvanza();
                    this.LineaAvanza();
                    this.LineaAvanza();
                    LineaIzq("Código", 0);
                    LineaIzq("Descripción", 100);
                    LineaIzq("Tarima", 300);
                    LineaIzq("Empaques", 350);
                    LineaIzq("Nombre", 400);
                    LineaIzq("Fecha Recibo", 550);
                    LineaDer("", 0);
                    this.LineaAvanza();
                    LineaCen("_".PadRight(130, '_'), 0);
                    this.LineaAvanza();
                    LineaDer("<E>", 0);
                    j = 0;
                }

                LineaIzq(dtBase["Num_CodigoBarra"].ToString(), 0);
                // Descriptions longer than 25 characters are cut to 25 without trimming; shorter
                // ones are trimmed.
                LineaIzq(dtBase["Desc_Codigo"].ToString().Length > 25 ? dtBase["Desc_Codigo"].ToString().Substring(0, 25) : dtBase["Desc_Codigo"].ToString().Trim(), 100);
                LineaIzq(dtBase["Id_Fol_TarimaRecibo"].ToString(), 300);
                LineaIzq(dtBase["Cant_Unidades"].ToString(), 350);
                LineaIzq(dtBase["Nombre"].ToString(), 400);
                // Default ToString of the stored value, formatted with the current culture.
                LineaIzq(dtBase["Fecha_Recibo"].ToString(), 550);
                this.LineaAvanza();
                j = j + 1;
            }
            this.LineaAvanza();
            // Opens the recording of the missing-codes heading, with the same four-row check as
            // the other headings.
            LineaDer("<E04>", 0);
            this.LineaAvanza();
            this.LineaAvanza();

            LineaIzq("Códigos no recibidos", 0, true);
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
             LineaIzq("Código", 0);
            LineaIzq("Descripción", 100);
            LineaIzq("Faltante", 300);
            LineaIzq("Justificación", 400);
            LineaDer("", 0);
            this.LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0);
            this.LineaAvanza();
            LineaDer("<E>", 0);
            // Uses the same limit of 75, with j continuing from the pallet loop.
            foreach (DataRow dtBase in dtFaltantes.Rows)
            {
                if (j == 75)
                {
                    this.AgregaPagina();
                    LineaDer("<E04>", 0);
                    LineaIzq("Códigos no recibidos", 0, true);
                    this.LineaAvanza();
                    this.LineaAvanza();
                    this.LineaAvanza();
                    LineaIzq("Código", 0);
                    LineaIzq("Descripción", 100);
                    LineaIzq("Faltante", 300);
                    LineaIzq("Justificación", 400);
                    LineaDer("", 0);
                    this.LineaAvanza();
                    LineaCen("_".PadRight(130, '_'), 0);
                    this.LineaAvanza();
                    LineaDer("<E>", 0);
                    j = 0;
                }

                LineaIzq(dtBase["Num_CodigoBarra"].ToString(), 0);
                LineaIzq(dtBase["Desc_Codigo"].ToString().Length > 25 ? dtBase["Desc_Codigo"].ToString().Substring(0, 25) : dtBase["Desc_Codigo"].ToString().Trim(), 100);
                LineaIzq(dtBase["Cant_Faltante"].ToString(), 300);
                LineaIzq(dtBase["Desc_Justificacion"].ToString(), 400);
                this.LineaAvanza();
                j = j + 1;
            }
            // No marker here: the "<E>" of the missing codes heading already ended recording.
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            // Closing rule for the table sections.
            LineaCen("_".PadRight(130, '_'), 0);
            this.LineaAvanza();

            this.LineaAvanza();
            this.LineaAvanza();
            // Bold paragraph entries. pd_PrintPage wraps and justifies any single entry that is
            // wider than the margins.
            LineaIzq("Estimados señores de <NOMBRE DE LA EMPRESA> S.A. de C.V.",0, true);
            this.LineaAvanza();
            LineaIzq("He revisado y estoy de acuerdo que la mercancía descrita en el presente acuse de recibo, corresponde exactamente a lo que",0,true);
            this.LineaAvanza();
            LineaIzq("he entregado a ustedes.",0,true);
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            // Two signature lines on one row, centered 150 units left and right of the page
            // center. The captions below use the same offsets.
            LineaCen("________________________",-150);
            LineaCen("________________________", 150);
            this.LineaAvanza();
            LineaCen("Nombre de quien entrega ", -150);
            LineaCen("Firma de Conformidad    ",150);
            this.LineaAvanza();
            this.LineaAvanza();
            LineaIzq("Estimado proveedor:", 0,true);
            this.LineaAvanza();
            LineaIzq("Para presentar una aclaración sobre este documento, ingrese a <ALGUNA DIRECCIÓN WEB>", 0, true);
            this.LineaAvanza();
            LineaIzq("Sólo atenderemos aclaraciones hasta antes de que venza el plazo de pago.", 0, true);
            this.LineaAvanza();
            // Opens a last recorded block of three blank rows. If fewer than four rows remain, the
            // page ends here.
            LineaDer("<E04>", 0);
            this.LineaAvanza();
            this.LineaAvanza();
            this.LineaAvanza();
            // Closes that last block, leaving the marker state as not recording.
            LineaDer("<E04>", 0);
            this.LineaAvanza();
            //***** Termina encabezado de la Impresión

            j = 0;
            // Records that a layout has been built.
            this.bpagina = true;
        }
        /// <summary>
        /// Print path. It requires a non-empty box, queries ConsultarAcuseRecibo_pUP, and needs at
        /// least three tables with rows in the first. It then builds the preview. Errors from the
        /// conversion, the service, parsing, table indexing or layout are shown in a message box.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            // Counters restart for the new document. totPages feeds the page label before
            // pd_PrintPage raises it.
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            // An empty box stops here with a message and gets focus back.
            if (txtCita.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cita válida", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCita.Focus();
            }
            else
            {
                //Obtener los datos de las citas
                //credenciales de la conexion Sql
                dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
                try
                {
                    // Text that is not a whole number within Int32 range throws here and reaches
                    // the message box below.
                    int cita = Convert.ToInt32(txtCita.Text);
                    string consultarAcuse = wmsProPlus.ConsultarAcuseRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                                Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, cita);
                    //deserealizar datos de la respuesta
                    DataSet dsConsultarAcuse = JsonConvert.DeserializeObject<DataSet>(consultarAcuse);
                    DataTable dattconsultarAcuse = dsConsultarAcuse.Tables[0];
                    DataTable dattconsultarAcuse_docs = dsConsultarAcuse.Tables[1];
                    // Reading these tables throws if fewer than three were returned. FormatoAcuse
                    // later reads up to table 4.
                    DataTable dattconsultarAcuse_tarimas = dsConsultarAcuse.Tables[2];

                    // The first table is the one FormatoAcuse reads as the destination. When it
                    // has no rows, nothing is printed.
                    if (dattconsultarAcuse.Rows.Count == 0)
                    {
                        MessageBox.Show("La cita o no existe o no tiene acuse generado", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCita.Focus();
                        return;
                    }

                    Documento_Acuse(dsConsultarAcuse);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Appends a row-advance entry holding a single space. pd_PrintPage claims a new row for it
        /// and then draws the space centered, which leaves no mark.
        /// </summary>
        private void LineaAvanza()
        {
            Linea tmp = new Linea(" ", 0, true, false, false, 0, FontSize);
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
        }
        /// <summary>
        /// Same as above with an explicit size, which only affects the font of that space.
        /// </summary>
        private void LineaAvanza(float fontsize)
        {
            Linea tmp = new Linea(" ", 0, true, false, false, 0, fontsize);
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
        }
        /// <summary>
        /// Left-aligned entry drawn at x = left margin + OffSet. A negative OffSet, such as the -20
        /// of the code column, starts the text left of the margin.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, -1, FontSize); //false: no imprima en nuevalínea, false: no agregue página, false: en negrita, -1: establezca el offset que se pasa como la distancia del texto contando desde la izquierda
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Left-aligned entry with its own font size.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, -1, fontsize); //false: no imprima en nuevalínea, false: no agregue página, false: en negrita, -1: establezca el offset que se pasa como la distancia del texto contando desde la izquierda
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Left-aligned bold entry at the default size.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet, bool Bold)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, -1, FontSize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, -1: establezca el offset que se pasa como la distancia del texto contando desde la izquierda
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Left-aligned bold entry with its own font size.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, -1, fontsize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, -1: establezca el offset que se pasa como la distancia del texto contando desde la izquierda
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Centered entry drawn at x = left + (right − left)/2 − width/2 + OffSet. For example,
        /// with margins at 100 and 750 and text 200 wide, x = 325 + OffSet.
        /// </summary>
        private void LineaCen(string Texto, float OffSet)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, 0, FontSize);//false: no imprima en nuevalínea, false: no agregue página, false: en negrita, 0: centre el texto y aplique el offset desde el centro
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Centered entry with its own font size.
        /// </summary>
        private void LineaCen(string Texto, float OffSet, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, 0, fontsize);//false: no imprima en nuevalínea, false: no agregue página, false: en negrita, 0: centre el texto y aplique el offset desde el centro
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Centered bold entry at the default size.
        /// </summary>
        private void LineaCen(string Texto, float OffSet, bool Bold)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, 0, FontSize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, 0: centre el texto y aplique el offset desde el centro
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Centered bold entry with its own font size.
        /// </summary>
        private void LineaCen(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, 0, fontsize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, 0: centre el texto y aplique el offset desde el centro
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Right-aligned entry drawn at x = right margin − width + OffSet. For example, with the
        /// margin at 750, text 120 wide and OffSet -10, x = 620. The "&lt;E" markers are stored
        /// through this helper but are never drawn.
        /// </summary>
        private void LineaDer(string Texto, float OffSet)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, 1, FontSize);//false: no imprima en nuevalínea, false: no agregue página, false: en negrita, 1: establezca el offset que se pasa como la distancia del texto contando desde la derecha
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Right-aligned entry with its own font size.
        /// </summary>
        private void LineaDer(string Texto, float OffSet, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, false, 1, fontsize);//false: no imprima en nuevalínea, false: no agregue página, false: en negrita, 1: establezca el offset que se pasa como la distancia del texto contando desde la derecha
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Right-aligned bold entry at the default size.
        /// </summary>
        private void LineaDer(string Texto, float OffSet, bool Bold)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, 1, FontSize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, 1: establezca el offset que se pasa como la distancia del texto contando desde la derecha
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Right-aligned bold entry with its own font size.
        /// </summary>
        private void LineaDer(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea tmp = new Linea(Texto, OffSet, false, false, true, 1, fontsize);//false: no imprima en nuevalínea, false: no agregue página, true: en negrita, 1: establezca el offset que se pasa como la distancia del texto contando desde la derecha
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Appends an empty entry with PageBreak set. pd_PrintPage ends the page there and clears
        /// UltimoEnc, so no heading is replayed after an explicit break. Callers therefore write
        /// the heading again themselves.
        /// </summary>
        private void AgregaPagina()
        {
            Linea tmp = new Linea("", 0, false, true, false, 0, FontSize); //false: no imprima en nuevalínea, true: agregue página, false: en negrita, 0: el centro de la página
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Page break with an explicit size. The size is stored, but a break entry is never drawn.
        /// </summary>
        private void AgregaPagina(float fontsize)
        {
            Linea tmp = new Linea("", 0, false, true, false, 0, fontsize); //false: no imprima en nuevalínea, true: agregue página, false: en negrita, 0: el centro de la página
            Lineas.Add(totLineas, tmp);
            totLineas += 1;
            return;
        }
        /// <summary>
        /// Called by the PrintDocument once per page. It draws entries from count2 onward until the
        /// page is full, a page break is reached, a marker needs more rows than remain, or the
        /// entries run out. It then sets HasMorePages. State that must survive between pages lives
        /// in fields.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            // count is the row index on this page. dtlCount is the number of rows a marker asks
            // for.
            int count = 0, dtlCount = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string Text = null;
            string tmpChar = null;
            String[] words;
            // The label uses totPages as it stands before this call.
            String pagestr = "Pag. " + totPages.ToString();

            // Lets pending window messages be handled while pages render.
            System.Windows.Forms.Application.DoEvents();

            Linea tmp;
            // The logo is loaded from disk for every page. A missing or unreadable file makes the
            // Bitmap constructor throw.
            string fc = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
            Bitmap newImage = new Bitmap(fc);
            // Drawn at the page's left margin setting, 30 units below the top edge of the page.
            ev.Graphics.DrawImage(newImage, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
            // The page label is drawn 50 units left of the right margin, at the bottom of the
            // margin area, in the form's own font.
            ev.Graphics.DrawString(pagestr, this.Font, Brushes.Black, ev.MarginBounds.Right - 50,
                       ev.MarginBounds.Bottom);

            tmp = (Linea)Lineas[count2];
            // Rows that fit on the page: the margin height divided by the line height of the
            // current regular font. For example, 900 / 12 gives 75. The loop tests count <
            // linesPerPage, so a fractional result allows one more row.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            yPos = topMargin;

            // Raises totPages while the total number of entries exceeds the rows on the pages
            // counted so far. For example, with 150 entries and 75 rows per page, the first page
            // raises it from 1 to 2. The test counts entries, not drawn rows.
            if (totLineas > linesPerPage * totPages)
            {
                totPages++; //Guarde un número de página
            }
            // Replays the last recorded heading at the top of the page. Each CR entry in it claims
            // a row, so the body starts below the heading. Markers stored in it are skipped.
            if (UltimoEnc.Count > 0)
            {
                for (int i = 0; i < UltimoEnc.Count; ++i)
                {
                    Linea encabezado = (Linea)UltimoEnc[i];
                    Text = encabezado.Text;
                    if (encabezado.CR)
                    {
                        yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                        count++;
                    }
                    else
                    {
                        tmpChar = "";
                        // Only texts of three or more characters are tested, so both "<E>" and
                        // "<E04>" qualify. ToUpper makes "<e" match as well.
                        if (Text.Length >= 3)
                            tmpChar = Text.ToUpper().Substring(0, 2);
                        if (tmpChar != "<E")
                        {
                            float nLineOffset;
                            if (encabezado.Bold)
                            {
                                printBold = new System.Drawing.Font("Arial", encabezado.FontSize, System.Drawing.FontStyle.Bold);
                                // Same alignment formula as in the main loop below.
                                nLineOffset = encabezado.Align < 0 ? leftMargin + encabezado.OffSet :
                                    (encabezado.Align > 0 ? rightMargin - ev.Graphics.MeasureString(Text, printBold).Width + encabezado.OffSet :
                                    leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(Text, printBold).Width / 2 + encabezado.OffSet);
                                ev.Graphics.DrawString(Text, printBold,
                                   Brushes.Black, nLineOffset, yPos, new StringFormat());
                            }
                            else
                            {
                                printFont = new Font("Arial", encabezado.FontSize, FontStyle.Regular);
                                nLineOffset = encabezado.Align < 0 ? leftMargin + encabezado.OffSet :
                                    (encabezado.Align > 0 ? rightMargin - ev.Graphics.MeasureString(Text, printFont).Width + encabezado.OffSet :
                                    leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(Text, printFont).Width / 2 + encabezado.OffSet);
                                ev.Graphics.DrawString(Text, printFont,
                                   Brushes.Black, nLineOffset, yPos, new StringFormat());
                            }
                        }
                    }
                }
            }
            // count2 is not reset here, so each page continues from the entry where the previous
            // page stopped.
            while (count < linesPerPage && count2 < totLineas)
            {
                tmp = (Linea)Lineas[count2];
                // Every entry read while recording is copied, including the closing marker. The
                // opening marker is not copied, because Encabezado is still false when it is read.
                if (Encabezado)
                {
                    UltimoEnc.Add(count3, tmp);
                    count3++;
                }

                Text = tmp.Text;
                tmpChar = "";
                if (Text.Length >= 3)
                    tmpChar = Text.ToUpper().Substring(0, 2);
                // Markers skip all drawing and go to the toggle branch further down.
                if (tmpChar != "<E")
                {
                    // A CR entry sets yPos to row `count` and claims that row. The entries that
                    // follow draw on it until the next CR entry.
                    if (tmp.CR)
                    {
                        yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                        count++;
                    }
                    // Explicit break: count2 moves past the break so the next page resumes after
                    // it, and the recorded heading is discarded.
                    if (tmp.PageBreak)
                    {
                        ev.HasMorePages = true;
                        count2++;
                        UltimoEnc.Clear();
                        return;
                    }

                    float nLineOffset;
                    if (tmp.Bold)
                    {
                        printBold = new System.Drawing.Font("Arial", tmp.FontSize, System.Drawing.FontStyle.Bold);
                        // Descomposición de Texto en múltiples líneas
                        if (ev.Graphics.MeasureString(Text, printBold).Width > rightMargin - leftMargin &&
                            tmpChar.IndexOf("_") < 0)
                        {

                            // imprime la línea completa
                            String StringLine = null;
                            // la línea quedo aliniada por las palabras de la misma.
                            Justify.Clear();
                            // Greedy split on single spaces.
                            words = Text.Split(' ');
                            int i = 0, j = 0, z = 0;
                            do
                            {
                                StringLine = "";

                                // Adds words from j onward while the row plus the next word still
                                // fits. The check measures the two joined without a space. The
                                // last word is never placed by this loop.
                                for (i = j; i < words.Length - 1; i++) // el último solamente cambia por la derecha
                                {
                                    StringLine = StringLine + (StringLine.Length == 0 ? "" : " ") + words[i];
                                    if (ev.Graphics.MeasureString(StringLine + words[i + 1], printBold).Width > rightMargin - leftMargin)
                                    {
                                        z = z + 1;
                                        Justify.Add(z, StringLine);
                                        j = i + 1;
                                        break;
                                    }
                                }
                                // Reaching the last word without a break ends the scan. The words
                                // collected since the last break stay in StringLine.
                                if (i == words.Length - 1)
                                {
                                    j = words.Length;
                                }
                            } while ((j <= words.Length - 1));

                            // The last word joins any leftover words to form the final row. If the
                            // previous break fell just before the last word, StringLine is empty
                            // and this row starts with a space.
                            StringLine = StringLine + " " + words[words.Length - 1];
                            if (StringLine.Length > 0)
                            {
                                z = z + 1;
                                Justify.Add(z, StringLine);
                            }
                            string PalabraNueva = null;
                            double numEspacio = 0.00;
                            float nTextWidth = 0;
                            float nSpaceWidth = 0;
                            // Every row except the last is justified. numEspacio is the number of
                            // spaces that fill the remaining width; for example (650 − 600) / 2.5
                            // gives 20. One more than that is passed to InsertaEspacios.
                            for (i = 1; i < Justify.Count; i++)
                            {
                                nSpaceWidth = ev.Graphics.MeasureString(" ", printBold).Width;
                                nTextWidth = ev.Graphics.MeasureString((string)Justify[i], printBold).Width;
                                numEspacio = Math.Round((rightMargin - leftMargin - nTextWidth) / nSpaceWidth, 0);
                                PalabraNueva = InsertaEspacios((string)Justify[i], Convert.ToInt32(numEspacio) + 1);

                                nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                    (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(PalabraNueva, printBold).Width + tmp.OffSet :
                                    leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(PalabraNueva, printBold).Width / 2 + tmp.OffSet);
                                ev.Graphics.DrawString(PalabraNueva, printBold,
                                    Brushes.Black, nLineOffset, yPos, new StringFormat());
                                // The next row is claimed after each wrapped row, using
                                // printFont's height even though the text is bold.
                                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                                count++;
                            }
                            //se dibuja la última
                            PalabraNueva = (string)Justify[Justify.Count];
                            nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(PalabraNueva, printBold).Width + tmp.OffSet :
                                leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(PalabraNueva, printBold).Width / 2 + tmp.OffSet);
                            ev.Graphics.DrawString(PalabraNueva, printBold,
                                Brushes.Black, nLineOffset, yPos, new StringFormat());
                            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                            count++;
                        }
                        else
                        {
                            // Text that fits is drawn once on the current row.
                            nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(Text, printBold).Width + tmp.OffSet :
                                leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(Text, printBold).Width / 2 + tmp.OffSet);
                            ev.Graphics.DrawString(Text, printBold,
                                Brushes.Black, nLineOffset, yPos, new StringFormat());
                        }

                    }
                    else
                    {
                        // A new regular font at the entry's size. This font's height then sets the
                        // spacing of later rows and the next page's linesPerPage.
                        printFont = new Font("Arial", tmp.FontSize, FontStyle.Regular);
                        // Descomposición de Texto en múltiples líneas
                        if (ev.Graphics.MeasureString(Text, printFont).Width > rightMargin - leftMargin &&
                            tmpChar.IndexOf("_") < 0)
                        {

                            // imprime la línea completa
                            String StringLine = null;
                            // la línea quedo aliniada por las palabras de la misma.
                            Justify.Clear();
                            words = Text.Split(' ');
                            int i = 0, j = 0, z = 0;
                            do
                            {
                                StringLine = "";

                                for (i = j; i < words.Length - 1; i++) // el último solamente cambia por la derecha
                                {
                                    StringLine = StringLine + (StringLine.Length == 0 ? "" : " ") + words[i];
                                    if (ev.Graphics.MeasureString(StringLine + words[i + 1], printFont).Width > rightMargin - leftMargin)
                                    {
                                        z = z + 1;
                                        Justify.Add(z, StringLine);
                                        j = i + 1;
                                        break;
                                    }
                                }
                                if (i == words.Length - 1)
                                {
                                    j = words.Length;
                                }
                            } while ((j <= words.Length - 1));

                            StringLine = StringLine + " " + words[words.Length - 1];
                            if (StringLine.Length > 0)
                            {
                                z = z + 1;
                                Justify.Add(z, StringLine);
                            }
                            string PalabraNueva = null;
                            double numEspacio = 0.00;
                            float nTextWidth = 0;
                            float nSpaceWidth = 0;
                            for (i = 1; i < Justify.Count; i++)
                            {
                                nSpaceWidth = ev.Graphics.MeasureString(" ", printFont).Width;
                                nTextWidth = ev.Graphics.MeasureString((string)Justify[i], printFont).Width;
                                numEspacio = Math.Round((rightMargin - leftMargin - nTextWidth) / nSpaceWidth, 0);
                                PalabraNueva = InsertaEspacios((string)Justify[i], Convert.ToInt32(numEspacio) + 1);

                                nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                    (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(PalabraNueva, printFont).Width + tmp.OffSet :
                                    leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(PalabraNueva, printFont).Width / 2 + tmp.OffSet);
                                ev.Graphics.DrawString(PalabraNueva, printFont,
                                    Brushes.Black, nLineOffset, yPos, new StringFormat());
                                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                                count++;
                            }
                            //se dibuja la última
                            PalabraNueva = (string)Justify[Justify.Count];
                            nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(PalabraNueva, printFont).Width + tmp.OffSet :
                                leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(PalabraNueva, printFont).Width / 2 + tmp.OffSet);
                            ev.Graphics.DrawString(PalabraNueva, printFont,
                                Brushes.Black, nLineOffset, yPos, new StringFormat());
                            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                            count++;
                        }
                        else
                        {
                            nLineOffset = tmp.Align < 0 ? leftMargin + tmp.OffSet :
                                (tmp.Align > 0 ? rightMargin - ev.Graphics.MeasureString(Text, printFont).Width + tmp.OffSet :
                                leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(Text, printFont).Width / 2 + tmp.OffSet);
                            ev.Graphics.DrawString(Text, printFont,
                                Brushes.Black, nLineOffset, yPos, new StringFormat());
                        }
                    }
                }
                else
                {
                    // Markers alternate: this marker closes the recording that the previous marker
                    // opened.
                    if (this.Encabezado)
                    {
                        this.Encabezado = false;
                    }
                    else
                    {
                        // This marker opens a new heading record and discards the old one.
                        this.Encabezado = true;
                        this.count3 = 0;
                        UltimoEnc.Clear();
                        if (Text.Length >= 4)
                        {
                            // The two digits after "<E" give the rows needed, so "<E04>" asks for
                            // 4. If count + 4 exceeds linesPerPage, the marker is consumed and the
                            // page ends. Recording is already on, so the heading is captured at
                            // the top of the next page.
                            dtlCount = Convert.ToInt32(Text.Substring(2, 2));
                            if (count + dtlCount > linesPerPage)
                            {
                                count2++;
                                break;
                            }
                        }
                        else
                        {
                            // "<E>" needs no rows. This test ends the page only if count already
                            // exceeds linesPerPage, which a wrapped entry can cause.
                            dtlCount = 0;
                            if (count + dtlCount > linesPerPage)
                            {
                                count2++;
                                break;
                            }
                        }
                    }
                }
                // Moves to the next entry. The paths that leave the loop early have already
                // advanced count2 themselves.
                count2++;
            }
            // Entries remain, so another page is requested and count2 keeps its position.
            if (count2 < totLineas)
            {
                ev.HasMorePages = true;
            }
            else
            {
                {
                    // After the last page, the fonts, UltimoEnc, count2 and totPages are reset.
                    // Another rendering of the same document, such as printing from the preview,
                    // then starts again at the first entry.
                    printFont = new Font("Arial", FontSize, FontStyle.Regular);
                    printBold = new Font("Arial", FontSize, FontStyle.Bold);

                    ev.HasMorePages = false;
                    UltimoEnc.Clear();
                    count2 = 0;
                    totPages = 1;
                }
            }
        }
        /// <summary>
        /// Widens a row by appending `espacios` spaces one word at a time, cycling through the
        /// words and including the last word. It first restores the single spaces that Split
        /// removed. For example, "a b c" with 4 becomes "a   b  c ". With 0 or fewer, nothing is
        /// added.
        /// </summary>
        private string InsertaEspacios(string palabra, int espacios)
        {
            string[] words;
            string Salida;
            int j = 0;


            words = palabra.Split(' ');
            for (int i = 0; i < words.Length - 1; i++)
            {
                words[i] = words[i] + " ";
            }
            // Each pass adds at most one space per word. j counts the spaces added across passes,
            // so the loop stops once all have been placed.
            do
            {
                for (int i = 0; i < words.Length; i++)
                {
                    j = j + 1;
                    if (j <= espacios)
                    {
                        words[i] = words[i] + " ";
                    }
                    else
                    {
                        break;
                    }
                }
            } while (j < espacios);

            Salida = "";
            for (int i = 0; i < words.Length; i++)
            {
                Salida += words[i];
            }
            return Salida;
        }

        /// <summary>
        /// The title label copies the window caption. Turning off app styling keeps the picture box
        /// from taking the application's style.
        /// </summary>
        private void frm_Acuse_ReImpresion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
        }

        /// <summary>
        /// Every key clears the grid, so the grid never shows results for a different number than
        /// the box holds. Enter only moves focus to Buscar; it does not run the search.
        /// </summary>
        private void txtCita_KeyDown(object sender, KeyEventArgs e)
        {
            gAcuse.DataSource = null;
            UltraTextEditor txtE = (UltraTextEditor)sender;
            // Passes the box and the key event to SoloNumeros.
            SoloNumeros soloNum = new SoloNumeros(ref txtE, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscar.Focus();
            }
        }
        /// <summary>
        /// Buscar para reimprimir el acuse 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <seealso cref="bBuscar_Click"/>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (txtCita.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cita válida", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCita.Focus();
            }
            else
            {
                //Obtener los datos de las citas
                //credenciales de la conexion Sql
                dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
                try
                {
                    // Inside the try, as in bImprimir_Click, so text that is not a whole number
                    // reaches the message box below.
                    int cita = Convert.ToInt32(txtCita.Text);
                    // Any response containing "ERROR" anywhere in its text is shown as it is and
                    // is not parsed.
                    string consultarAcuse = wmsProPlus.ConsultarAcuseRecibo_Previo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                                Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, cita);
                    //almacenamos el contenido de la respuesta
                    //deserealizar datos de la respuesta
                    if(consultarAcuse.Contains("ERROR"))
                    {
                        MessageBox.Show(consultarAcuse, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataSet dsConsultarAcuse = JsonConvert.DeserializeObject<DataSet>(consultarAcuse);
                    DataTable dattconsultarAcuse = dsConsultarAcuse.Tables[0];
                    DataTable dattconsultarAcuse_docs = dsConsultarAcuse.Tables[1];
                    DataTable dattconsultarAcuse_tarimas = dsConsultarAcuse.Tables[2];

                    // No rows in the first table means there is no receipt to show.
                    if (dattconsultarAcuse.Rows.Count == 0)
                    {
                        MessageBox.Show("La cita o no existe o no tiene acuse generado", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCita.Focus();
                        return;
                    }
                    //Definir relaciones
                    dsConsultarAcuse.Relations.Add("Acuse",
                    new DataColumn[] { dattconsultarAcuse.Columns["Id_Num_Cita"] },
                    new DataColumn[] { dattconsultarAcuse_docs.Columns["Id_Num_Cita"] });
                    dsConsultarAcuse.Relations.Add("Tarimas",
                    new DataColumn[] { dattconsultarAcuse.Columns["Id_Num_Cita"] },
                    new DataColumn[] { dattconsultarAcuse_tarimas.Columns["Id_Num_Cita"] });
                    // Marks all rows as unchanged before binding.
                    dsConsultarAcuse.AcceptChanges();
                    // Binding raises InitializeLayout, which sets up the three bands.
                    gAcuse.DataSource = dsConsultarAcuse;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Allows cell copying and row filtering, and blocks row deletion. In each band, the listed
        /// columns get a caption, width, alignment and no editing, and every other column is
        /// hidden. Indexing Bands[1] and Bands[2] relies on the two relations added in
        /// bBuscar_Click.
        /// </summary>
        private void gAcuse_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gAcuse.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gAcuse.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn ip in gAcuse.DisplayLayout.Bands[0].Columns)
            {
                // Keys are compared exactly, case included, so a column with any other name falls
                // to default and is hidden.
                switch (ip.Key)
                {
                    case "Id_Num_Cita":
                        ip.Header.Caption = "Cita";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        ip.Header.Caption = "No Proveedor";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Nom_Comercial":
                        ip.Header.Caption = "Nombre Proveedor";
                        ip.Width = 250;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fecha_Arribo":
                        ip.Header.Caption = "Arribo";
                        ip.Width = 120;
                        // The date columns show both the date and the 24-hour time.
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_IniDoc":
                        ip.Header.Caption = "Inicio Doc.";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_FinDoc":
                        ip.Header.Caption = "Fin Doc.";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_IniRecibo":
                        ip.Header.Caption = "Inicio Recibo";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_FinRecibo":
                        ip.Header.Caption = "Final Recibo";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_EntregaDoc":
                        ip.Header.Caption = "Acuse";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cve_Documento":
                        ip.Header.Caption = "Clave Documento";
                        ip.Width = 150;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_OC":
                        ip.Header.Caption = "Cantidad OC";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Documentos":
                        ip.Header.Caption = "Cantidad Doc.";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        ip.Hidden = true;
                        break;
                }
            }
            // Band 1 holds the document rows linked through the "Acuse" relation.
            foreach (UltraGridColumn ip in gAcuse.DisplayLayout.Bands[1].Columns)
            {
                switch (ip.Key)
                {
                    case "Num_CodigoBarra":
                        ip.Header.Caption = "Código";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        ip.Header.Caption = "Parte";
                        ip.Width = 100;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        ip.Header.Caption = "Descripción";
                        ip.Width = 350;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Facturada":
                        ip.Header.Caption = "Documentado";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cant_Recibida":
                        ip.Header.Caption = "Recibido";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        ip.Hidden = true;
                        break;
                }
            }
            // Band 2 holds the pallet rows linked through the "Tarimas" relation.
            foreach (UltraGridColumn ip in gAcuse.DisplayLayout.Bands[2].Columns)
            {
                switch (ip.Key)
                {
                    case "Id_Fol_TarimaRecibo":
                        ip.Header.Caption = "Tarima Recibo";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Num_CodigoBarra":
                        ip.Header.Caption = "Código";
                        ip.Width = 120;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        ip.Header.Caption = "Parte";
                        ip.Width = 100;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        ip.Header.Caption = "Descripción";
                        ip.Width = 350;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Unidades":
                        ip.Header.Caption = "Cantidad";
                        ip.Width = 100;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Nombre":
                        ip.Header.Caption = "Usuario";
                        ip.Width = 200;
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fecha_Recibo":
                        ip.Header.Caption = "Fecha Recibo";
                        ip.Width = 120;
                        ip.Format = "dd/MM/yyyy HH:mm:ss";
                        ip.CellActivation = Activation.NoEdit;
                        ip.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        ip.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Label reprint path. It requires a non-empty box, queries
        /// ReImpresionEtiquetaTarimaRecibo_x_Cita_pUP, and rejects error text or an empty first
        /// table. It then passes the whole DataSet to frm_Acuse_ReImpresion_Etiq as a modal dialog.
        /// </summary>
        private void bImprimirEtiq_Click(object sender, EventArgs e)
        {
            if (txtCita.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cita válida", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCita.Focus();
            }
            else
            {
                //credenciales de la conexion Sql
                dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
                try
                {                    
                    // Here too the conversion is inside the try, so non-numeric text ends in the
                    // message box.
                    int cita = Convert.ToInt32(txtCita.Text);
                    string reImpresionEtiquetaTarimaRecibo_x_Cita = wmsProPlus.ReImpresionEtiquetaTarimaRecibo_x_Cita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                                Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, cita);
                    if (reImpresionEtiquetaTarimaRecibo_x_Cita.Contains("ERROR"))
                    {
                        MessageBox.Show(reImpresionEtiquetaTarimaRecibo_x_Cita, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataSet dsReImpresionEtiquetaTarimaRecibo_x_Cita = JsonConvert.DeserializeObject<DataSet>(reImpresionEtiquetaTarimaRecibo_x_Cita);
                    DataTable dattReImpresionEtiquetaTarimaRecibo_x_Cita = dsReImpresionEtiquetaTarimaRecibo_x_Cita.Tables[0];
                    

                    // Only the first table is checked before the DataSet is handed to the label
                    // form.
                    if (dattReImpresionEtiquetaTarimaRecibo_x_Cita.Rows.Count == 0)
                    {
                        MessageBox.Show("La cita o no existe o no tiene acuse generado", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCita.Focus();
                        return;
                    }
                    frm_Acuse_ReImpresion_Etiq acuseEtiq = new frm_Acuse_ReImpresion_Etiq(dsReImpresionEtiquetaTarimaRecibo_x_Cita);
                    DialogResult dResult = acuseEtiq.ShowDialog();
                    if (dResult == DialogResult.OK)
                    {

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

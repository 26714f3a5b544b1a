/*
 * A Windows Forms screen takes a receipt folio and looks it up through the wmsProPlus service. It
 * either shows the JSON reply as a four-band hierarchical grid or lays it out as a printed
 * acknowledgement in a print preview. Printing has two stages: FormatoAcuse queues Linea records
 * into Lineas through the LineaIzq, LineaCen, LineaDer, LineaAvanza and AgregaPagina helpers, and
 * pd_PrintPage then walks that queue page by page, using count2 as a cursor kept between calls.
 * Entries whose text starts with "<E" are markers that open and close a heading block, which
 * pd_PrintPage records and redraws at the top of later pages. The counters, tables and fonts are
 * form fields shared by every run, so bImprimir_Click and Documento_Acuse reset them before a run
 * and pd_PrintPage resets them after the last page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using Control_Logistico.Clases;
using System.Drawing.Printing;
using System.Drawing;
using System.Resources;
using System.Globalization;

namespace Control_Logistico.Recibo_Destino
{
    /// <summary>
    /// Besides the controls, the form holds the print queue and paging state as fields;
    /// FormatoAcuse writes them and pd_PrintPage reads and advances them.
    /// </summary>
    public class frm_RecDest_Acuse_ReImpresion : Form
    {
        /// <summary>
        /// One queued print instruction, fixed once built. pd_PrintPage reads CR as "move to the
        /// next row" and PageBreak as "end this page". Any other entry draws Text on the current
        /// row, placed by Align (negative is left, zero is centred, positive is right) plus OffSet,
        /// in Arial at FontSize, and in bold when Bold is set.
        /// </summary>
        public struct Linea
        {
            private string text;
            public string Text { get { return text; } }

            /// <summary>
            /// Added to the x position after alignment. With right alignment a negative value moves
            /// the text's right edge inward; for example, -200 ends the text 200 units left of the
            /// right margin.
            /// </summary>
            private float offSet;
            public float OffSet { get { return offSet; } }

            /// <summary>
            /// Set only by the LineaAvanza overloads.
            /// </summary>
            private bool cR;
            public bool CR { get { return cR; } }

            /// <summary>
            /// Set only by the AgregaPagina overloads.
            /// </summary>
            private bool pageBreak;
            public bool PageBreak { get { return pageBreak; } }

            private bool bold;
            public bool Bold { get { return bold; } }

            private short align;
            public short Align { get { return align; } }

            /// <summary>
            /// pd_PrintPage builds a new Font from this size for every entry it draws.
            /// </summary>
            private float fontsize;
            public float FontSize { get { return fontsize; } }

            /// <summary>
            /// Arguments follow the field order; every helper below builds its entries through this
            /// constructor.
            /// </summary>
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
        }

        /// <summary>
        /// Page number printed on the current page. pd_PrintPage may raise it for the next page and
        /// resets it to 1 after the last page, and bImprimir_Click also resets it.
        /// </summary>
        int totPages = 1;

        /// <summary>
        /// Regular font of the last regular entry drawn. Its height also sets the row pitch and the
        /// rows per page in pd_PrintPage, so both follow the size of whichever regular entry was
        /// drawn last.
        /// </summary>
        private Font printFont;
        /// <summary>
        /// Bold counterpart, rebuilt for every bold entry drawn. It is used for drawing and
        /// measuring but never for row spacing.
        /// </summary>
        private Font printBold;
        /// <summary>
        /// Scratch table for word wrapping. Keys 1 to n hold the pieces of one over-wide entry, and
        /// the table is cleared before each wrap.
        /// </summary>
        private Hashtable Justify;

        /// <summary>
        /// The print queue, with keys 0 to totLineas-1 in the order the helpers were called.
        /// Hashtable.Add throws on a duplicate key, so totLineas must go back to 0 before a new
        /// run, as Documento_Acuse does when it also replaces the table.
        /// </summary>
        private Hashtable Lineas;
        /// <summary>
        /// Entries of the heading block in force, keyed 0 to count3-1 and redrawn at the top of
        /// each new page. The table is cleared when a new block opens, on an explicit page break,
        /// and after the last page.
        /// </summary>
        private Hashtable UltimoEnc;

        //Caracteres Numerico Permitidos para caja de texto
        public List<int> valores_permitidos = new List<int>()
        {
            8,13,37,38,39,40,
            48,49,50,51,52,53,54,55,56,57,'.'
        };

        /// <summary>
        /// Number of queued entries, which is also the next key for Lineas.
        /// </summary>
        int totLineas = 0;
        /// <summary>
        /// Cursor into Lineas kept between pd_PrintPage calls, so each page resumes where the
        /// previous one stopped.
        /// </summary>
        int count2 = 0;
        /// <summary>
        /// Next key for UltimoEnc while a heading block is being recorded.
        /// </summary>
        int count3 = 0;

        /// <summary>
        /// Size in points for helpers without a size argument and for the fonts rebuilt in
        /// Documento_Acuse and after the last page.
        /// </summary>
        float FontSize = 7;
        /// <summary>
        /// When true, FormatoAcuse starts with a page break. FormatoAcuse sets it at its end, and
        /// Documento_Acuse clears it before calling FormatoAcuse.
        /// </summary>
        bool bpagina = false;

        /// <summary>
        /// True while pd_PrintPage is between an opening "&lt;E" marker and the next marker; during
        /// that span every entry read is also copied into UltimoEnc.
        /// </summary>
        bool Encabezado = false;

        public frm_RecDest_Acuse_ReImpresion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPress filter for an UltraTextEditor. A character is let through when it is a number,
        /// when its code is in valores_permitidos, or when it is one of the two control characters
        /// tested alongside. Every other key is marked Handled so it is not entered.
        /// </summary>
        public void solo_numeros(ref UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char cDecimal = '.';
            // The tests run in order, so a code listed in valores_permitidos is accepted by this
            // test before the branches below are checked.
            if (char.IsNumber(e.KeyChar) ||
                valores_permitidos.Contains(e.KeyChar)
                || e.KeyChar == (char)27 || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == cDecimal)
            {
                if (textbox.Text.Length == 0 || textbox.Text.LastIndexOf(
                    cDecimal) >= 0)
                    e.Handled = true;
                else
                {
                    e.KeyChar = Convert.ToChar(
                        NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");//To send a Tab
            }
            else
            { e.Handled = true; }
        }
        /// <summary>
        /// KeyDown counterpart. It sets SuppressKeyPress, which also stops the matching KeyPress,
        /// unless KeyValue is in valores_permitidos or the key is Ctrl+C, Ctrl+V or Ctrl+X, so
        /// copy, paste and cut keep working.
        /// </summary>
        public void solo_numeros_KeyDown(ref UltraTextEditor textbox, KeyEventArgs e)
        {
            if (!valores_permitidos.Contains(e.KeyValue) &&
                !(e.KeyCode == Keys.C && e.Control == true) &&
                !(e.KeyCode == Keys.V && e.Control == true) &&
                !(e.KeyCode == Keys.X && e.Control == true))
            { e.SuppressKeyPress = true; }
            else
            { e.SuppressKeyPress = false; }
        }

        /// <summary>
        /// Queues a row break. pd_PrintPage moves yPos to the row at its current row count and then
        /// advances the count, so entries queued after this one land on the new row. Its
        /// single-space text is then drawn in the regular font, which rebuilds printFont at
        /// FontSize and so resets the row pitch for the following rows.
        /// </summary>
        private void LineaAvanza()
        {
            Linea ln = new Linea(" ", 0, true, false, false, 0, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        /// <summary>
        /// Size variant. Because drawing its blank text rebuilds printFont at this size, it also
        /// changes the pitch of the rows after it.
        /// </summary>
        private void LineaAvanza(float fontsize)
        {
            Linea ln = new Linea(" ", 0, true, false, false, 0, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }

        /// <summary>
        /// Left-aligned entry on the current row, with x equal to the left margin plus OffSet.
        /// Column headings and detail values at offsets -20, 60, 140 and 220 share one row this way
        /// until the next LineaAvanza.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, -1, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaIzq(string Texto, float OffSet, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, -1, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        /// <summary>
        /// Every overload that takes the bool queues a bold entry; the callers here pass true.
        /// </summary>
        private void LineaIzq(string Texto, float OffSet, bool Bold)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, -1, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaIzq(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, -1, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }

        /// <summary>
        /// Centred entry: x is the middle of the margin area minus half the measured width, plus
        /// OffSet. Offsets of -150 and 150 place the two signature blocks on either side of the
        /// centre.
        /// </summary>
        private void LineaCen(string Texto, float OffSet)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, 0, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaCen(string Texto, float OffSet, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, 0, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaCen(string Texto, float OffSet, bool Bold)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, 0, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaCen(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, 0, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }

        /// <summary>
        /// Right-aligned entry whose text ends at the right margin plus OffSet. Marker entries such
        /// as "&lt;E04&gt;" and "&lt;E&gt;" are queued through this helper, but pd_PrintPage never
        /// draws them.
        /// </summary>
        private void LineaDer(string Texto, float OffSet)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, 1, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaDer(string Texto, float OffSet, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, false, 1, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaDer(string Texto, float OffSet, bool Bold)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, 1, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        private void LineaDer(string Texto, float OffSet, bool Bold, float fontsize)
        {
            Linea ln = new Linea(Texto, OffSet, false, false, true, 1, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }

        /// <summary>
        /// Queues an empty page-break entry. When pd_PrintPage reaches it, the page ends, the entry
        /// is consumed and UltimoEnc is cleared, so no heading is replayed unless a new marker
        /// follows.
        /// </summary>
        private void AgregaPagina()
        {
            Linea ln = new Linea("", 0, false, true, false, 0, FontSize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }
        /// <summary>
        /// Size variant; the size is stored, but a break entry is never drawn.
        /// </summary>
        private void AgregaPagina(float fontsize)
        {
            Linea ln = new Linea("", 0, false, true, false, 0, fontsize);
            Lineas.Add(totLineas, ln);
            totLineas++;
        }

        /// <summary>
        /// PrintPage handler that PrintDocument calls once per page. It draws the logo and page
        /// label, replays UltimoEnc, and then consumes Lineas from count2. It stops when the rows
        /// used reach linesPerPage, a page-break entry is met, a heading marker does not fit, or
        /// the queue ends. Only CR entries and wrapped pieces use rows, and the row limit is
        /// checked only before each entry, so a wrapped entry can run past the limit.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;

            int enc = 0;

            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;

            string texto = null;

            string tag = null;

            // The label uses totPages before the check below may raise it.
            String sPage = "Pag. " + totPages.ToString();
            Application.DoEvents();

            // Dibujo de Logo
            string xLogo = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
            // The logo is loaded from Globales.ruta_logo and Globales.logo again on every page and
            // drawn 30 units below the top of the page at the left margin.
            Bitmap logo = new Bitmap(xLogo);
            ev.Graphics.DrawImage(logo, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);

            //Dibujo de numero de página
            ev.Graphics.DrawString(sPage, this.Font, Brushes.Black, (ev.MarginBounds.Right) - 50, (float)ev.MarginBounds.Bottom);

            Linea ln;
            Linea lnEnca;
            string[] palabras;

            ln = (Linea)Lineas[count2];
            // Rows per page come from the margin height and the current printFont height. For
            // example, a 900-unit margin with 11-unit rows gives 81.8, so rows 0 to 81 fit.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            yPos = topMargin;

            // Raises the counter for the next page when the queued entry count exceeds the
            // capacity of the pages so far. For example, 300 entries at 80 rows per page give
            // labels 1, 2, 3 and 4, and the raising stops once 300 is no longer above 320.
            if (totLineas > linesPerPage * totPages)
            {
                totPages++;
            }

            // Heading replay: the block recorded earlier is drawn first, and its CR entries take
            // rows from count, so the body starts below it. For example, the codes heading holds
            // four CR entries, leaving count at 4 and yPos on row 3 for the first detail values.
            if (UltimoEnc.Count > 0)
            {
                for (int ih = 0; ih < UltimoEnc.Count; ih++)
                {
                    lnEnca = (Linea)UltimoEnc[ih];
                    texto = lnEnca.Text;
                    if (lnEnca.CR)
                    {
                        yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                        count++;
                    }
                    else
                    {
                        tag = "";
                        // The tag is the first two upper-cased characters, taken only from text of
                        // three or more characters. Both "<E>" and "<E04>" give "<E", while
                        // shorter text gets an empty tag. The closing "<E>" is stored in the block
                        // and skipped here.
                        if (texto.Length >= 3)
                        {
                            tag = texto.ToUpper().Substring(0, 2);
                        }


                        if (tag != "<E")
                        {
                            float xPos;

                            if (lnEnca.Bold)
                            {
                                // The font is rebuilt for each entry from that entry's size.
                                printBold = new Font("Arial", lnEnca.FontSize, FontStyle.Bold);
                                if (lnEnca.Align < 0)
                                {
                                    xPos = leftMargin + lnEnca.OffSet;
                                }
                                else if (lnEnca.Align > 0)
                                {
                                    xPos = rightMargin - ev.Graphics.MeasureString(texto, printBold).Width + lnEnca.OffSet;
                                }
                                else
                                {
                                    xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(texto, printBold).Width / 2 + lnEnca.OffSet;
                                }

                                ev.Graphics.DrawString(texto, printBold, Brushes.Black, xPos, yPos, new StringFormat());
                            }
                            else
                            {
                                printFont = new Font("Arial", lnEnca.FontSize, FontStyle.Regular);
                                if (lnEnca.Align < 0)
                                {
                                    xPos = leftMargin + lnEnca.OffSet;
                                }
                                else if (lnEnca.Align > 0)
                                {
                                    xPos = rightMargin - ev.Graphics.MeasureString(texto, printFont).Width + lnEnca.OffSet;
                                }
                                else
                                {
                                    xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(texto, printFont).Width / 2 + lnEnca.OffSet;
                                }

                                ev.Graphics.DrawString(texto, printFont, Brushes.Black, xPos, yPos, new StringFormat());
                            }
                        }
                    }
                }
            }


            // Consumes entries from count2. count2 is advanced at the bottom of each pass or just
            // before each early exit, so each entry is read once per run.
            while (count < linesPerPage && count2 < totLineas)
            {
                ln = (Linea)Lineas[count2];

                // While a block is open, every entry read is recorded for replay, whether it is
                // printed or not.
                if (Encabezado)
                {
                    UltimoEnc.Add(count3, ln);
                    count3++;
                }
                texto = ln.Text;
                tag = "";
                if (texto.Length >= 3)
                {
                    tag = texto.ToUpper().Substring(0, 2);
                }
                // For a non-marker entry, a CR moves to the next row, a page break ends the page,
                // and anything else is drawn.
                if (tag != "<E")
                {
                    if (ln.CR)
                    {
                        yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                        count++;
                    }
                    // Ends the page at once: the break is consumed, the recorded heading is
                    // dropped, and the method returns before the normal end-of-page test.
                    if (ln.PageBreak)
                    {
                        ev.HasMorePages = true;
                        count2++;
                        UltimoEnc.Clear();
                        return;
                    }

                    if (ln.Bold)
                    {
                        float xPos;
                        printBold = new Font("Arial", ln.FontSize, FontStyle.Bold);
                        float tallMax = ev.Graphics.MeasureString(texto, printBold).Width;
                        // Wraps only when the measured width exceeds the margin width and the tag
                        // has no underscore, so the "____" rule entries are drawn in one piece
                        // however wide they are.
                        if (tallMax > (rightMargin - leftMargin) && (tag.IndexOf("_") < 0))
                        {
                            string cadena = null;

                            Justify.Clear();
                            // Greedy wrap: words are joined while the current piece plus the next
                            // word, measured without the joining space, still fits. When it would
                            // not fit, the piece is stored in Justify under the next key and the
                            // scan restarts at that word. For words w0 to w4 where "w0 w1 w2" fits
                            // but adding w3 does not, Justify[1] is "w0 w1 w2". The second pass
                            // reaches the last word without overflow, so palali becomes 5 and
                            // cadena is left as "w3".
                            palabras = texto.Split(' ');
                            int j = 0;
                            int palali = 0;
                            int ln_ctdo = 0;
                            do
                            {
                                cadena = "";
                                for (j = palali; j < palabras.Length - 1; j++)
                                {
                                    cadena = cadena + (cadena.Length == 0 ? "" : " ") + palabras[j];
                                    if (ev.Graphics.MeasureString(cadena + palabras[j + 1], printBold).Width > (rightMargin - leftMargin))
                                    {
                                        ln_ctdo++;
                                        Justify.Add(ln_ctdo, cadena);
                                        palali = j + 1;
                                        break;
                                    }
                                }
                                if (j == palabras.Length - 1)
                                {
                                    palali = palabras.Length;
                                }
                            }
                            while (palali <= palabras.Length - 1);
                            // The last word is never added inside the loop, so it is appended here
                            // to close the final piece, giving "w3 w4" in the example. When the
                            // scan broke just before the last word, cadena is empty and the piece
                            // starts with a space.
                            cadena = cadena + " " + palabras[palabras.Length - 1];
                            if (cadena.Length > 0)
                            {
                                ln_ctdo++;
                                Justify.Add(ln_ctdo, cadena);
                            }

                            double EspaciosFaltan = 0;
                            float EspaciosSobran = 0;
                            float font_size = 0;
                            // Every piece except the last is justified to the margin width. The
                            // spaces missing are round((width - pieceWidth) / spaceWidth), and
                            // InsertaEspacios spreads that number plus one. For example, 600 units
                            // available, a 560-wide piece and 2.5-wide spaces give 16, so 17
                            // spaces are added. Each piece is drawn at the current yPos and then
                            // takes a row.
                            for (j = 1; j < Justify.Count; j++)
                            {
                                font_size = ev.Graphics.MeasureString(" ", printBold).Width;
                                EspaciosSobran = ev.Graphics.MeasureString((string)Justify[j], printBold).Width;
                                EspaciosFaltan = Math.Round((rightMargin - leftMargin - EspaciosSobran) / font_size, 0);
                                cadena = InsertaEspacios((string)Justify[j], Convert.ToInt32(EspaciosFaltan) + 1);
                                if (ln.Align < 0)
                                {
                                    xPos = leftMargin + ln.OffSet;
                                }
                                else if (ln.Align > 0)
                                {
                                    xPos = rightMargin - ev.Graphics.MeasureString(cadena, printBold).Width + ln.OffSet;
                                }
                                else
                                {
                                    xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(cadena, printBold).Width / 2 + ln.OffSet;
                                }

                                ev.Graphics.DrawString(cadena, printBold, Brushes.Black, xPos, yPos, new StringFormat());
                                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                                count++;
                            }
                            // The last piece is drawn without justification at the entry's
                            // alignment and also takes a row, so entries queued after a wrapped
                            // entry land on the row below it.
                            cadena = (string)Justify[Justify.Count];
                            if (ln.Align < 0)
                            {
                                xPos = leftMargin + ln.OffSet;
                            }
                            else if (ln.Align > 0)
                            {
                                xPos = rightMargin - ev.Graphics.MeasureString(cadena, printBold).Width + ln.OffSet;
                            }
                            else
                            {
                                xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(cadena, printBold).Width / 2 + ln.OffSet;
                            }
                            ev.Graphics.DrawString(cadena, printBold, Brushes.Black, xPos, yPos, new StringFormat());
                            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                            count++;
                        }
                        else
                        {
                            // The entry fits, or is a rule entry, so it is drawn once on the
                            // current row without using a row.
                            if (ln.Align < 0)
                            {
                                xPos = leftMargin + ln.OffSet;
                            }
                            else if (ln.Align > 0)
                            {
                                xPos = rightMargin - ev.Graphics.MeasureString(texto, printBold).Width + ln.OffSet;
                            }
                            else
                            {
                                xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(texto, printBold).Width / 2 + ln.OffSet;
                            }

                            ev.Graphics.DrawString(texto, printBold, Brushes.Black, xPos, yPos, new StringFormat());
                        }
                    }
                    else
                    {
                        float xPos;
                        // Same wrap and justify steps as the bold branch, with the regular font.
                        // Rebuilding printFont here also changes the row pitch and the next page's
                        // rows per page.
                        printFont = new Font("Arial", ln.FontSize, FontStyle.Regular);
                        float tallMax = ev.Graphics.MeasureString(texto, printFont).Width;
                        if (tallMax > (rightMargin - leftMargin) && (tag.IndexOf("_") < 0))
                        {
                            string cadena = null;

                            Justify.Clear();
                            palabras = texto.Split(' ');
                            int j = 0;
                            int palali = 0;
                            int ln_ctdo = 0;
                            do
                            {
                                cadena = "";
                                for (j = palali; j < palabras.Length - 1; j++)
                                {
                                    cadena = cadena + (cadena.Length == 0 ? "" : " ") + palabras[j];
                                    if (ev.Graphics.MeasureString(cadena + palabras[j + 1], printFont).Width > (rightMargin - leftMargin))
                                    {
                                        ln_ctdo++;
                                        Justify.Add(ln_ctdo, cadena);
                                        palali = j + 1;
                                        break;
                                    }
                                }
                                if (j == palabras.Length - 1)
                                {
                                    palali = palabras.Length;
                                }
                            }
                            while (palali <= palabras.Length - 1);
                            cadena = cadena + " " + palabras[palabras.Length - 1];
                            if (cadena.Length > 0)
                            {
                                ln_ctdo++;
                                Justify.Add(ln_ctdo, cadena);
                            }

                            double EspaciosFaltan = 0;
                            float EspaciosSobran = 0;
                            float font_size = 0;
                            for (j = 1; j < Justify.Count; j++)
                            {
                                font_size = ev.Graphics.MeasureString(" ", printFont).Width;
                                EspaciosSobran = ev.Graphics.MeasureString((string)Justify[j], printFont).Width;
                                EspaciosFaltan = Math.Round((rightMargin - leftMargin - EspaciosSobran) / font_size, 0);
                                cadena = InsertaEspacios((string)Justify[j], Convert.ToInt32(EspaciosFaltan) + 1);
                                if (ln.Align < 0)
                                {
                                    xPos = leftMargin + ln.OffSet;
                                }
                                else if (ln.Align > 0)
                                {
                                    xPos = rightMargin - ev.Graphics.MeasureString(cadena, printFont).Width + ln.OffSet;
                                }
                                else
                                {
                                    xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(cadena, printFont).Width / 2 + ln.OffSet;
                                }

                                ev.Graphics.DrawString(cadena, printFont, Brushes.Black, xPos, yPos, new StringFormat());
                                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                                count++;
                            }
                            cadena = (string)Justify[Justify.Count];
                            if (ln.Align < 0)
                            {
                                xPos = leftMargin + ln.OffSet;
                            }
                            else if (ln.Align > 0)
                            {
                                xPos = rightMargin - ev.Graphics.MeasureString(cadena, printFont).Width + ln.OffSet;
                            }
                            else
                            {
                                xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(cadena, printFont).Width / 2 + ln.OffSet;
                            }
                            ev.Graphics.DrawString(cadena, printFont, Brushes.Black, xPos, yPos, new StringFormat());
                            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                            count++;
                        }
                        else
                        {
                            if (ln.Align < 0)
                            {
                                xPos = leftMargin + ln.OffSet;
                            }
                            else if (ln.Align > 0)
                            {
                                xPos = rightMargin - ev.Graphics.MeasureString(texto, printFont).Width + ln.OffSet;
                            }
                            else
                            {
                                xPos = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(texto, printFont).Width / 2 + ln.OffSet;
                            }

                            ev.Graphics.DrawString(texto, printFont, Brushes.Black, xPos, yPos, new StringFormat());
                        }
                    }
                }
                else
                {
                    // Marker entry: it closes an open block or else opens a new one, discarding
                    // the previous block.
                    if (Encabezado)
                    {
                        Encabezado = false;
                    }
                    else
                    {
                        Encabezado = true;
                        count3 = 0;
                        UltimoEnc.Clear();

                        // The two digits after "<E" give the rows the heading needs. If they do
                        // not fit below the rows already used, the marker is consumed and the page
                        // ends. Encabezado is already set, so the heading is recorded from the top
                        // of the next page. For example, "<E04>" reads 4, and at count 79 with
                        // 81.8 rows per page, 79 + 4 = 83 ends the page.
                        if (texto.Length >= 4)
                        {
                            enc = Convert.ToInt32(texto.Substring(2, 2));
                            if (count + enc > linesPerPage)
                            {
                                count2++;
                                break;
                            }
                        }
                        else
                        {
                            enc = 0;
                            if (count + enc > linesPerPage)
                            {
                                count2++;
                                break;
                            }
                        }
                    }
                }
                count2++;
            }
            // If the queue is not exhausted, another page is requested. Otherwise the fonts,
            // cursor, heading and page counter are reset, so the same PrintDocument can run again,
            // as when the preview dialog sends it to a printer.
            if (count2 < totLineas)
            {
                ev.HasMorePages = true;
            }
            else
            {
                printFont = new Font("Arial", FontSize, FontStyle.Regular);
                printBold = new Font("Arial", FontSize, FontStyle.Bold);
                ev.HasMorePages = false;
                UltimoEnc.Clear();
                count2 = 0;
                totPages = 1;
            }
        }

        /// <summary>
        /// Pads a piece with the requested number of extra spaces. It splits on single spaces, puts
        /// one separator back after every word except the last, then adds one space to each word in
        /// turn, the last word included, wrapping round until espacios are placed. For example, ("a
        /// b c", 4) gives "a   b  c ", with the passes adding to a, b, c and then a again. With
        /// espacios of zero or less the first add is refused, and the text comes back unchanged.
        /// </summary>
        string InsertaEspacios(string palabra, int espacios)
        {
            string[] arrayPalabra;
            string devuelve;
            int numEsp = 0;
            arrayPalabra = palabra.Split(' ');
            for (int i = 0; i < arrayPalabra.Length - 1; i++)
            {
                arrayPalabra[i] = arrayPalabra[i] + " ";
            }
            do
            {
                for (int i = 0; i < arrayPalabra.Length; i++)
                {
                    numEsp++;
                    if (numEsp <= espacios)
                    {
                        arrayPalabra[i] = arrayPalabra[i] + " ";
                    }
                    else
                    {
                        break;
                    }
                }
            }
            while (numEsp < espacios);
            devuelve = "";
            for (int i = 0; i < arrayPalabra.Length; i++)
            {
                devuelve = devuelve + arrayPalabra[i];
            }
            return devuelve;
        }

        /// <summary>
        /// Builds one preview run. It resets the cursor, the recording flag and the queue size,
        /// recreates the three tables and the default fonts, and hooks pd_PrintPage to a new
        /// PrintDocument. It then fills the queue through FormatoAcuse and shows the preview
        /// modally. The queue must be complete before ShowDialog, because the preview calls
        /// pd_PrintPage to render the pages.
        /// </summary>
        private void Documento_Acuse(DataSet pAcuse)
        {
            Encabezado = false;
            totLineas = 0;
            count2 = 0;

            PrintPreviewDialog printPreviewDialog1;

            printPreviewDialog1 = new PrintPreviewDialog();
            // The preview opens at 800 by 600 and can be shrunk down to 400 by 300.
            printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
            printPreviewDialog1.MinimumSize = new System.Drawing.Size(400, 300);

            Lineas = new Hashtable();
            UltimoEnc = new Hashtable();
            Justify = new Hashtable();
            printFont = new Font("Arial", FontSize);
            printBold = new Font("Arial", FontSize, FontStyle.Bold);

            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

            bpagina = false;

            FormatoAcuse(pAcuse);
            printPreviewDialog1.Document = pd;
            printPreviewDialog1.Document.DocumentName = "Acuse de Recibo - Reporte de Impresión";
            Application.DoEvents();

            printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// Queues the whole acknowledgement: a title block, the general receipt data, the codes
        /// table, the seal table and a signature footer. Four tables are expected in order: table 0
        /// with origin and destination names, table 1 with status, folios and Fec_Acuse, table 2
        /// with one row per code line, and table 3 with one row per seal. Each table heading sits
        /// between "&lt;E04&gt;" and "&lt;E&gt;", so pd_PrintPage repeats it on pages the table
        /// overflows onto.
        /// </summary>
        private void FormatoAcuse(DataSet pAcuse)
        {
            DataTable Acuse = pAcuse.Tables[0];
            DataTable Acuse_Mrch = pAcuse.Tables[1];
            DataTable Acuse_Tfrs = pAcuse.Tables[2];
            DataTable Acuse_Tarmas = pAcuse.Tables[3];

            //Formato numérico para golpetear en la impresión
            NumberFormatInfo coin =
            new CultureInfo("en-US", false).NumberFormat;
            coin.NumberDecimalDigits = 3;
            coin.NumberDecimalSeparator = ".";
            coin.NumberGroupSeparator = "";




            if (bpagina)
            {
                AgregaPagina();
            }

            //Datos datos generales
            string O_Desc_Destino = string.Empty;
            string O_Nom_Ciudad = string.Empty;
            string O_Nom_Estado = string.Empty;
            string D_Desc_Destino = string.Empty;
            string D_Nom_Ciudad = string.Empty;
            string D_Nom_Estado = string.Empty;
            // When table 0 has several rows, only the last row's values survive; when it has none,
            // the names stay empty.
            foreach (DataRow drAF_row in Acuse.Rows)
            {
                O_Desc_Destino = drAF_row["O_Desc_Destino"].ToString();
                O_Nom_Ciudad = drAF_row["O_Nom_Ciudad"].ToString();
                O_Nom_Estado = drAF_row["O_Nom_Estado"].ToString();
                D_Desc_Destino = drAF_row["D_Desc_Destino"].ToString();
                D_Nom_Ciudad = drAF_row["D_Nom_Ciudad"].ToString();
                D_Nom_Estado = drAF_row["D_Nom_Estado"].ToString();
            }

            string Desc_RecMciaStat = string.Empty;
            string Id_Fol_Recibo = string.Empty;
            string Id_Fol_Emb = string.Empty;
            string Fec_Acuse = string.Empty;
            // Same rule for table 1. Fec_Acuse is cast straight to DateTime and kept as day, month
            // and year only.
            foreach (DataRow drA_row in Acuse_Mrch.Rows)
            {
                Desc_RecMciaStat = drA_row["Desc_RecMciaStat"].ToString();
                Id_Fol_Recibo = drA_row["Id_Fol_Recibo"].ToString();
                Id_Fol_Emb = drA_row["Id_Fol_Emb"].ToString();
                DateTime dfdate = (DateTime)drA_row["Fec_Acuse"];
                dfdate = dfdate.Date;
                Fec_Acuse = dfdate.ToString("dd/MM/yyyy");
            }


            //Encabezado
            LineaAvanza();
            // Title rows: the left and right texts sharing a row are queued between the same pair
            // of LineaAvanza calls.
            LineaCen("ACUSE  DE  RECIBO  DE  MERCANCIA EN DESTINO", 0, true);
            LineaAvanza();
            LineaIzq("Sistema Control Logístico", 0, true);
            // Right-aligned on the same row as the left text, pulled 10 units in from the margin.
            LineaDer("Fecha de impresión " + DateTime.Today.ToString("dd/MM/yyyy"), -10, true);
            LineaAvanza();
            LineaCen("<NOMBRE DE LA EMPRESA> S.A. de C.V.", 0, true);
            LineaAvanza();
            LineaCen("Enviado por el ORIGEN " + O_Desc_Destino, 0, true);
            LineaAvanza();
            LineaCen("Entrega en el DESTINO " + D_Desc_Destino, 0, true);
            LineaDer("Hora de la impresión " + DateTime.Now.ToString("HH:mm"), -10, true);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();

            LineaCen("Datos Generales del recibo de la mercancía", 0, true);
            LineaAvanza();
            // Rule entry of 130 underscores; its "__" tag keeps pd_PrintPage from wrapping it even
            // when it is wider than the margins.
            LineaCen("_".PadRight(130, '_'), 0);
            LineaAvanza();
            LineaIzq("Estatus: " + Desc_RecMciaStat, 0);
            LineaAvanza();
            LineaIzq("Número del folio de recibo: " + Id_Fol_Recibo, 0);
            LineaAvanza();
            LineaIzq("Documento presentado (Embarque): " + Id_Fol_Emb, 0);
            LineaAvanza();
            LineaIzq("Fecha de Recibo: " + Fec_Acuse, 0);
            LineaAvanza();

            LineaAvanza();
            // Opens the codes heading block with a reserved height of 4 rows. Everything up to the
            // "<E>" below is recorded and printed again at the top of later pages.
            LineaDer("<E04>", 0);
            LineaAvanza();
            LineaCen("Datos de los Códigos", 0, true);
            LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0);
            LineaAvanza();
            // The column headings share one row. Left-aligned columns sit at offsets from the left
            // margin. The right-aligned quantity columns end 200, 125 and 50 units inside the
            // right margin, and 25 units beyond it.
            LineaIzq("Transferencia", -20);
            LineaIzq("Tarima", 60);
            LineaIzq("Código", 140);
            LineaIzq("Descripción", 220);
            LineaDer("Enviada", -200);
            LineaDer("Recibida", -125);
            LineaDer("Faltantes", -50);
            LineaDer("Sobrantes", 25);
            LineaAvanza();
            LineaDer("<E>", 0);

            //Correr los datos detallados
            int j = 0;
            foreach (DataRow drB_row in Acuse_Tfrs.Rows)
            {
                // Every 45 detail rows a page break is forced and the heading block is queued
                // again, because the break clears the recorded block.
                if (j == 45)
                {
                    AgregaPagina();
                    LineaDer("<E04>", 0);
                    LineaAvanza();
                    LineaCen("Datos de los Códigos", 0, true);
                    LineaAvanza();
                    LineaCen("_".PadRight(130, '_'), 0);
                    LineaAvanza();
                    LineaIzq("Transferencia", -20);
                    LineaIzq("Tarima", 60);
                    LineaIzq("Código", 140);
                    LineaIzq("Descripción", 220);
                    LineaDer("Enviada", -200);
                    LineaDer("Recibida", -125);
                    LineaDer("Faltantes", -50);
                    LineaDer("Sobrantes", 25);
                    LineaAvanza();
                    LineaDer("<E>", 0);
                    j = 0;
                }

                // Each detail row queues eight entries on one row and then the row break, so the
                // values draw on the row reached by the previous break.
                LineaIzq(drB_row["Id_Fol_Transferencia"].ToString().Trim(), -20);
                LineaIzq(drB_row["Id_Fol_Tarima"].ToString().Trim(), 60);
                LineaIzq(drB_row["Num_CodigoBarra"].ToString().Trim(), 140);
                // Descriptions are cut to their first 15 characters after trimming.
                LineaIzq(((drB_row["Desc_Codigo"].ToString().Trim().Length > 15) ? drB_row["Desc_Codigo"].ToString().Trim().Substring(0, 15) : drB_row["Desc_Codigo"].ToString().Trim()), 220);
                // Quantities are rounded to three decimals with decimal Math.Round, which rounds
                // ties to even, and written in the current culture. For example, 12.34567 prints
                // as 12.346 under a culture that uses a point.
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(drB_row["Cant_BtosTransf"]), 3)), -200);
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(drB_row["Cant_BtosRecib"]), 3)), -125);
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(drB_row["Cant_BtosFaltantes"]), 3)), -50);
                LineaDer(Convert.ToString(Math.Round(Convert.ToDecimal(drB_row["Cant_BtosSobrantes"]), 3)), 25);
                LineaAvanza();

                j++;
            }

            // Restarts the row counter for the seal table, which forces a break every 75 rows.
            j = 0;

            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            // Opens the seal heading block, again reserving 4 rows; it closes at the "<E>" after
            // the rule entry.
            LineaDer("<E04>", 0);
            LineaIzq("Detalle de los marchamos", 0, true);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaIzq("Marchamo Original", 0);
            LineaIzq("Marchamo Confirmado", 100);
            LineaIzq("Se confirmo?", 300);
            LineaDer("Se agrego?", -200);
            LineaDer("Se violo?", -100);
            // An empty right-aligned entry, which draws nothing visible.
            LineaDer("", 0);
            LineaAvanza();
            LineaCen("_".PadRight(130, '_'), 0);
            LineaAvanza();
            LineaDer("<E>", 0);

            foreach (DataRow drC_row in Acuse_Tarmas.Rows)
            {
                // Same repeat pattern as the codes table: after 75 seal rows, a page break is
                // queued and the seal heading block is queued again.
                if (j == 75)
                {
                    AgregaPagina();
                    LineaDer("<E04>", 0);
                    LineaIzq("Detalle de los marchamos", 0, true);
                    LineaAvanza();
                    LineaAvanza();
                    LineaAvanza();
                    LineaIzq("Marchamo Original", 0);
                    LineaIzq("Marchamo Confirmado", 100);
                    LineaIzq("Se confirmo?", 300);
                    LineaDer("Se agrego?", -200);
                    LineaDer("Se violo?", -100);
                    LineaDer("", 0);
                    LineaAvanza();
                    LineaCen("_".PadRight(130, '_'), 0);
                    LineaAvanza();
                    LineaDer("<E>", 0);
                    j = 0;
                }

                // Seal values are printed as their ToString text without trimming.
                LineaIzq(drC_row["Id_Cve_MarchamoOrigen"].ToString(), 0);
                LineaIzq(drC_row["Cve_MarchamoConfirmado"].ToString(), 100);
                LineaIzq(drC_row["Confirmado"].ToString(), 300);
                LineaDer(drC_row["Agregado"].ToString(), -200);
                LineaDer(drC_row["Violado"].ToString(), -100);
                LineaAvanza();

                j++;
            }

            //Footer
            // No marker here: the seal heading's "<E>" already ended recording, and one more marker
            // would record the footer as a heading.
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();

            LineaCen("_".PadRight(130, '_'), 0);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaIzq("Estimados señores de <NOMBRE DE LA EMPRESA> S.A. de C.V.", 0, true);
            LineaAvanza();
            // A bold entry wider than the margins is wrapped by pd_PrintPage and justified on
            // every piece but the last.
            LineaIzq("He revisado y estoy de acuerdo que la mercancía descrita en el presente acuse de recibo, corresponde exactamente a lo que", 0, true);
            LineaAvanza();
            LineaIzq("he entregado a ustedes.", 0, true);
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            // Two signature lines centred 150 units on either side of the middle, with their
            // captions on the next row at the same offsets.
            LineaCen("________________________", -150);
            LineaCen("________________________", 150);
            LineaAvanza();
            LineaCen("Nombre de quien entrega ", -150);
            LineaCen("Firma de Conformidad    ", 150);
            LineaAvanza();
            LineaAvanza();

            LineaIzq("Estimado TRANSPORTISTA:", 0, true);
            LineaAvanza();
            LineaIzq("Para presentar una aclaración sobre este documento, ingrese a <ALGUNA DIRECCIÓN WEB>", 0, true);
            LineaAvanza();
            LineaIzq("Sólo atenderemos aclaraciones hasta antes de que venza el plazo de pago.", 0, true);
            LineaAvanza();

            // Opens a block that the marker below closes, so only the blank rows between them are
            // recorded. If fewer than 4 rows remain when it is read, the page ends here and the
            // rest moves to a new page.
            LineaDer("<E04>", 0);

            LineaAvanza();
            LineaAvanza();
            LineaAvanza();
            LineaDer("<E04>", 0);
            LineaAvanza();

            // Marks the queue as holding a document; FormatoAcuse starts with a page break when it
            // finds this set.
            bpagina = true;
        }

        /// <summary>
        /// Looks up the typed folio and binds the result to gAcuse. The service's JSON reply is
        /// read as a DataSet of four tables and linked by three relations into a hierarchy. An
        /// empty first table, or a relation that cannot be added, leaves the grid unbound.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (txtCita.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un folio de recibo válido", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCita.Focus();
                return;
            }
            else
            {
                // The text must parse as an Int32; otherwise the user is told and nothing is
                // looked up.
                int Id_Fol_Recibo;
                if (!int.TryParse(txtCita.Text, out Id_Fol_Recibo))
                {
                    MessageBox.Show("Debe de capturar un folio de recibo válido", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCita.Focus();
                    return;
                }

                // The service client is built from Globales.Configuracion, and the call passes the
                // session globals, this form's Name and the folio.
                wmsProPlus.dllWMSProPlus wmspp = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

                try
                {
                    string pResultado = wmspp.AcuseReciboMciaDestino_pUP(
                        Globales.id_usuario,
                        Globales.Id_Ambiente,
                        Globales.Usuario,
                        Globales.Clave,
                        Globales.Aplicacion,
                        Globales.Equipo,
                        Globales.Sesion,
                        Name,
                        Id_Fol_Recibo
                        );

                    // Any reply containing "ERROR" is shown as the message text, and nothing is
                    // bound.
                    if (pResultado.Contains("ERROR"))
                    {
                        MessageBox.Show(pResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Newtonsoft reads the JSON into a DataSet, and the tables are then taken by
                    // position, not by name.
                    DataSet dsRetorno = JsonConvert.DeserializeObject<DataSet>(pResultado);

                    DataTable Acuse = dsRetorno.Tables[0];
                    DataTable Acuse_Mrch = dsRetorno.Tables[1];
                    DataTable Acuse_Tfrs = dsRetorno.Tables[2];
                    DataTable Acuse_Tarmas = dsRetorno.Tables[3];

                    if (Acuse.Rows.Count == 0)
                    {
                        gAcuse.DataSource = null;
                        return;
                    }
                    else
                    {
                        try
                        {
                            // Table 0 is linked to tables 1 and 2 on Id_Fol_Recibo, and table 2 to
                            // table 3 on Id_Fol_Recibo, Id_Fol_Transferencia and Id_Fol_Tarima.
                            // Adding a relation from column arrays also creates a unique
                            // constraint on the parent columns and a foreign key on the child
                            // columns. Duplicate parent keys or child rows without a parent
                            // therefore throw and end in the catch below.
                            dsRetorno.Relations.Add("Marchamos",
                                new DataColumn[] { Acuse.Columns["Id_Fol_Recibo"] },
                                new DataColumn[] { Acuse_Mrch.Columns["Id_Fol_Recibo"] });

                            dsRetorno.Relations.Add("Transferencias",
                                new DataColumn[] { Acuse.Columns["Id_Fol_Recibo"] },
                                new DataColumn[] { Acuse_Tfrs.Columns["Id_Fol_Recibo"] });

                            dsRetorno.Relations.Add("Tarimas",
                                new DataColumn[] { Acuse_Tfrs.Columns["Id_Fol_Recibo"],
                                                   Acuse_Tfrs.Columns["Id_Fol_Transferencia"],
                                                   Acuse_Tfrs.Columns["Id_Fol_Tarima"] },
                                new DataColumn[] { Acuse_Tarmas.Columns["Id_Fol_Recibo"],
                                                   Acuse_Tarmas.Columns["Id_Fol_Transferencia"],
                                                   Acuse_Tarmas.Columns["Id_Fol_Tarima"] });

                            // All rows are marked Unchanged before binding.
                            dsRetorno.AcceptChanges();
                            gAcuse.DataSource = dsRetorno;
                        }
                        catch
                        {
                            gAcuse.DataSource = null;
                        }
                    }
                }
                catch (Exception errores)
                {
                    // Service or deserialisation failures are reported here, including a reply
                    // with fewer than four tables, where Tables[3] throws.
                    MessageBox.Show(errores.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fetches the print version of the acknowledgement and opens its preview. The page
        /// counter, queue size and cursor are reset first, because they are form fields that may
        /// hold values from an earlier run.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {

            totPages = 1;
            totLineas = 0;
            count2 = 0;

            if (txtCita.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cita válida", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCita.Focus();
                return;
            }
            else
            {
                // The text must parse as an Int32, as in the lookup.
                int Id_Fol_Recibo;
                if (!int.TryParse(txtCita.Text, out Id_Fol_Recibo))
                {
                    MessageBox.Show("Debe de capturar una cita válida", "Reimprimir el acuse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCita.Focus();
                    return;
                }

                wmsProPlus.dllWMSProPlus wmspp = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

                try
                {
                    string pResultado = wmspp.AcuseRecibo_Impresion_MciaDestino_pUP(
                        Globales.id_usuario,
                        Globales.Id_Ambiente,
                        Globales.Usuario,
                        Globales.Clave,
                        Globales.Aplicacion,
                        Globales.Equipo,
                        Globales.Sesion,
                        Name,
                        Id_Fol_Recibo
                        );

                    if (pResultado.Contains("ERROR"))
                    {
                        MessageBox.Show(pResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    DataSet dsRetorno = JsonConvert.DeserializeObject<DataSet>(pResultado);

                    DataTable Acuse = dsRetorno.Tables[0];
                    DataTable Acuse_Mrch = dsRetorno.Tables[1];
                    DataTable Acuse_Tfrs = dsRetorno.Tables[2];
                    DataTable Acuse_Tarmas = dsRetorno.Tables[3];

                    // Nothing is printed when table 0 has no rows; the other tables are not
                    // checked for rows.
                    if (Acuse.Rows.Count == 0)
                    {
                        MessageBox.Show("El folio de recibo o no existe o no tiene acuse generado", "Reimprimir el acuse",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCita.Focus();
                        return;
                    }
                    else
                    {
                        Documento_Acuse(dsRetorno);
                    }

                }
                catch (Exception errores)
                {
                    MessageBox.Show(errores.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Styles the grid when data is bound. Multi-cell operations are limited to copying, row
        /// deletion is off and row filtering is on. Bands are taken by index 0 to 3, so the layout
        /// relies on all three relations having been added in bBuscar_Click. In each band only the
        /// columns named in its switch are shown, with caption, width, alignment or check-box
        /// style, and with disabled cells so nothing can be edited.
        /// </summary>
        private void gAcuse_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Establecemos estilo de columnas
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gAcuse.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gAcuse.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            // Datos generales
            foreach (UltraGridColumn column in gAcuse.DisplayLayout.Bands[0].Columns)
            {
                // Columns without a case fall to default and are hidden, so a new column in the
                // service reply stays invisible until a case is added here.
                switch (column.Key)
                {
                    case "Id_Fol_Recibo":
                        column.Header.Caption = "Folio Recibo";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_RecMciaStat":
                        column.Header.Caption = "Estatus";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_OrigenEmb":
                        column.Header.Caption = "Origen";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_Salida_Origen":
                        column.Header.Caption = "Salida Origen";
                        column.Width = 120;
                        // Date columns show day, month and year with a 24-hour time.
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fec_Arribo_Destino":
                        column.Header.Caption = "Fecha Arribo";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fec_Ini_Recibo":
                        column.Header.Caption = "Fecha Inicio Rec.";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fec_Fin_Recibo":
                        column.Header.Caption = "Fecha Fin Rec.";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Marchamos
            foreach (UltraGridColumn column in gAcuse.DisplayLayout.Bands[1].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cve_MarchamoOrigen":
                        column.Header.Caption = "Marchamo Origen";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cve_MarchamoConfirmado":
                        column.Header.Caption = "Marchamo Confirmado";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Bit_Confirmado":
                        column.Header.Caption = "Confirmado";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        // Bit_ columns are shown as check boxes.
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    case "Bit_Agregado":
                        column.Header.Caption = "Agregado";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    case "Bit_Violado":
                        column.Header.Caption = "Violado";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Trasnferencias
            foreach (UltraGridColumn column in gAcuse.DisplayLayout.Bands[2].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_Transferencia":
                        column.Header.Caption = "Transferencia";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    // The transfer band shows the CantTot_ total columns, while the band below
                    // shows the Cant_ columns per row.
                    case "CantTot_BtosTransf":
                        column.Header.Caption = "Cant. Transfer.";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "CantTot_BtosRecib":
                        column.Header.Caption = "Cant. Recibida";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "CantTot_BtosFaltantes":
                        column.Header.Caption = "Cant. Faltante";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "CantTot_BtosDanados":
                        column.Header.Caption = "Cant. Dañados";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "CantTot_BtosSobrantes":
                        column.Header.Caption = "Cant. Sobrante";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Tarimas
            foreach (UltraGridColumn column in gAcuse.DisplayLayout.Bands[3].Columns)
            {
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_BtosTransf":
                        column.Header.Caption = "Empaques";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cap_Emp":
                        column.Header.Caption = "Cap. Emp.";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_BtosRecib":
                        column.Header.Caption = "Cant. Recibida";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Cant_BtosFaltantes":
                        column.Header.Caption = "Cant. Faltante";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Cant_BtosDanados":
                        column.Header.Caption = "Cant. Dañados";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Cant_BtosSobrantes":
                        column.Header.Caption = "Cant. Sobrante";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Bit_Recibido":
                        column.Header.Caption = "Recibido";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    case "Usuario":
                        column.Header.Caption = "Usuario";
                        column.Width = 200;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_Movto":
                        column.Header.Caption = "Fecha Recibo";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Every key press in the folio box unbinds the grid, so shown results never sit next to an
        /// edited folio. The box and the key event are then passed to SoloNumeros, and Enter moves
        /// focus to the search button without clicking it.
        /// </summary>
        private void txtCita_KeyDown(object sender, KeyEventArgs e)
        {
            gAcuse.DataSource = null;
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros nume = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscar.Focus();
            }
        }

        /// <summary>
        /// Shows the window title in the header label and turns off application styling for the
        /// logo box.
        /// </summary>
        private void frm_RecDest_Acuse_ReImpresion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
        }

        /// <summary>
        /// Container that Dispose releases when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases components only when called through Dispose and not from a finaliser, then lets
        /// Form release the rest.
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
        /// Designer layout. It builds the title group with the logo and label, the folio box with
        /// its caption, the search and print buttons, and the grid with its appearance objects. It
        /// wires bBuscar.Click, bImprimir.Click, txtCita.KeyDown, gAcuse.InitializeLayout and the
        /// form's Load event to the handlers above, and makes the form a fixed dialog without
        /// maximise or minimise buttons.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_RecDest_Acuse_ReImpresion));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.bBuscar = new Infragistics.Win.Misc.UltraButton();
            this.gAcuse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bImprimir = new Infragistics.Win.Misc.UltraButton();
            this.txtCita = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gAcuse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCita)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bBuscar
            // 
            this.bBuscar.Location = new System.Drawing.Point(207, 95);
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(75, 23);
            this.bBuscar.TabIndex = 9;
            this.bBuscar.Text = "Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // gAcuse
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gAcuse.DisplayLayout.Appearance = appearance1;
            this.gAcuse.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gAcuse.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gAcuse.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gAcuse.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gAcuse.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gAcuse.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gAcuse.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gAcuse.DisplayLayout.MaxColScrollRegions = 1;
            this.gAcuse.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gAcuse.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gAcuse.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gAcuse.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gAcuse.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gAcuse.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gAcuse.DisplayLayout.Override.CellAppearance = appearance8;
            this.gAcuse.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gAcuse.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gAcuse.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gAcuse.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gAcuse.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gAcuse.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gAcuse.DisplayLayout.Override.RowAppearance = appearance11;
            this.gAcuse.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gAcuse.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gAcuse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gAcuse.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gAcuse.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gAcuse.Location = new System.Drawing.Point(9, 124);
            this.gAcuse.Name = "gAcuse";
            this.gAcuse.Size = new System.Drawing.Size(783, 397);
            this.gAcuse.TabIndex = 8;
            this.gAcuse.Text = "ultraGrid1";
            this.gAcuse.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gAcuse_InitializeLayout);
            // 
            // bImprimir
            // 
            this.bImprimir.Location = new System.Drawing.Point(717, 95);
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(75, 23);
            this.bImprimir.TabIndex = 7;
            this.bImprimir.Text = "Imprimir";
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // txtCita
            // 
            this.txtCita.Location = new System.Drawing.Point(101, 95);
            this.txtCita.Name = "txtCita";
            this.txtCita.Size = new System.Drawing.Size(100, 21);
            this.txtCita.TabIndex = 6;
            this.txtCita.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCita_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 98);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Folio de Recibo";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 69);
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
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_RecDest_Acuse_ReImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 543);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bBuscar);
            this.Controls.Add(this.gAcuse);
            this.Controls.Add(this.bImprimir);
            this.Controls.Add(this.txtCita);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(816, 582);
            this.Name = "frm_RecDest_Acuse_ReImpresion";
            this.Text = "Reimpresión de Acuse";
            this.Load += new System.EventHandler(this.frm_RecDest_Acuse_ReImpresion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gAcuse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCita)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton bBuscar;
        /// <summary>
        /// Grid bound to the lookup DataSet and styled per band in gAcuse_InitializeLayout.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gAcuse;
        private Infragistics.Win.Misc.UltraButton bImprimir;
        /// <summary>
        /// Folio box read by both buttons; its text must parse as an Int32.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCita;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        /// <summary>
        /// Header label filled from the form's Text when the form loads.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

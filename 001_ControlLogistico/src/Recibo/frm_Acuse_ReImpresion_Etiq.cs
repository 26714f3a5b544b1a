/*
 * Shows a grid of pallet label rows that cannot be edited and, when the button is pressed, prints
 * one label per row through a print preview. The click handler copies the rows into a fresh
 * ten-column table. Formato_Tarima_Recibo turns each row into a run of Linea entries, stored in
 * the Lineas hashtable under consecutive integer keys. pd_PrintPage then walks that table one page
 * at a time. The fields totLineas, count2, totPages, lineas_por_impresion and the current fonts
 * are state shared by these steps, so Lineas must be built before the preview renders and the
 * counters must be reset before each run.
 */
#region using
using System;
using System.Collections;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
#endregion
namespace Control_Logistico.Recibo
{
    public partial class frm_Acuse_ReImpresion_Etiq : Form
    {

        #region Atributos
        /// <summary>
        /// The caller's data set. Load binds it to the grid, and the print button reads the rows of
        /// its first table, so that table must hold every column the button copies.
        /// </summary>
        public DataSet etiquetas;
        #endregion

        /// <summary>
        /// When set, each page also gets the logo image named in Globales and a page caption. The
        /// print button clears it before building the preview.
        /// </summary>
        bool Con_Logo;
        /// <summary>
        /// Font given to entries whose overload takes no regular font. Formato_Tarima_Recibo
        /// overwrites it, so each entry gets whatever value it holds at the moment the entry is
        /// added.
        /// </summary>
        Font printFont;
        /// <summary>
        /// Second font for overloads that take none. It is set only by the print button, to Arial
        /// 14 bold, so the bold description line keeps that size even on the 10 pt labels.
        /// </summary>
        Font printFont_bold;
        Font CodBarraFont;
        /// <summary>
        /// Rows per page. At 0, pd_PrintPage derives the count from the margin height and the font
        /// height; Formato_Tarima_Recibo sets it to 13.
        /// </summary>
        int lineas_por_impresion = 0;
        /// <summary>
        /// Pages started so far in the current run; BeginPrint resets it to 0.
        /// </summary>
        int totPages = 0;
        /// <summary>
        /// Number of entries in Lineas and also the next key to use. Keys run from 0 to totLineas -
        /// 1 with no gaps, which pd_PrintPage relies on when it indexes Lineas by count2.
        /// </summary>
        int totLineas = 0;
        /// <summary>
        /// Index of the next entry to print. It survives between PrintPage calls, so each page
        /// resumes where the previous one stopped.
        /// </summary>
        int count2 = 0;
        /// <summary>
        /// Print entries keyed by their position. Hashtable.Add throws on a repeated key, so the
        /// table must be replaced whenever totLineas is reset to 0.
        /// </summary>
        Hashtable Lineas;
        /// <summary>
        /// One print entry: a row break (CR), a page break (PB), or a piece of text drawn on the
        /// current row.
        /// </summary>
        public struct Linea
        {
            public string Text;
            /// <summary>
            /// Extra horizontal offset added after alignment, for example 35 for barcodes and 100
            /// for label titles.
            /// </summary>
            public float Left;
            public bool CR;
            /// <summary>
            /// Ends the page: pd_PrintPage returns as soon as it reads such an entry.
            /// </summary>
            public bool PB;
            /// <summary>
            /// Makes pd_PrintPage draw the text with Tipo_Tamaño_Letra_Bold instead of
            /// Tipo_Tamaño_Letra.
            /// </summary>
            public bool BOLD;
            /// <summary>
            /// Negative places text at the left margin, positive sets it against the right margin,
            /// and zero centres it between the margins.
            /// </summary>
            public int Align;
            /// <summary>
            /// Barcode entry. It is drawn with Tipo_Tamaño_Letra_Bold even when BOLD is false,
            /// which is how the barcode font reaches the page.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// Used to measure text for right or centred alignment and to draw plain entries. On CR
            /// entries it also sets the row spacing.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            /// <summary>
            /// Font used to draw bold entries and barcode entries.
            /// </summary>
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

        /// <summary>
        /// The designer layout is created before the data set is stored; nothing is bound to the
        /// grid until Load.
        /// </summary>
        public frm_Acuse_ReImpresion_Etiq(DataSet petiquetas)
        {
            InitializeComponent();
            etiquetas = petiquetas;
        }

        /// <summary>
        /// Copies the form caption into the header label and binds the grid, which raises
        /// InitializeLayout to set up the columns.
        /// </summary>
        private void frm_Acuse_ReImpresion_Etiq_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            gAcuse.DataSource = etiquetas;
        }

        #region Impresion_etiqueta
        /// <summary>
        /// Appends an entry at key totLineas and advances the counter; every overload below follows
        /// this pattern and differs only in which Linea fields it fills. Called with empty text and
        /// Cr true, it produces the row-break entries that the label builders interleave with text.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, false, -1, false, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Same as the basic overload, with an explicit alignment.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, int Alineacion)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, false, Alineacion, false, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Left-aligned entry that is drawn with printFont_bold when Bold is true.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Replaces only the regular font; the bold slot still takes printFont_bold.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Sets both fonts. The label builders use it for barcodes, passing the text font first and
        /// the barcode font second, so Codigo entries draw in the barcode font.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea linea;
            linea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Puts the given font into the slot pd_PrintPage will draw with: the bold slot when Bold
        /// is true, otherwise the regular slot. The builders pass the regular Arial font with Bold
        /// true, so those lines draw in that non-bold face.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea linea;
                linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, this.printFont, tipotamaño);
                Lineas.Add(this.totLineas, linea);
                this.totLineas++;
            }
            else
            {
                Linea linea;
                linea = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, this.printFont_bold);
                Lineas.Add(this.totLineas, linea);
                this.totLineas++;
            }
        }

        /// <summary>
        /// Appends a page-break entry. Its CR flag is false, so it does not advance the row
        /// counter, and pd_PrintPage ends the page when it reaches it.
        /// </summary>
        private void AgregaPagina()
        {
            Linea linea;
            linea = new Linea("", 0, false, true, false, -1, false, this.printFont, this.printFont_bold);
            Lineas.Add(this.totLineas, linea);
            this.totLineas++;
        }

        /// <summary>
        /// Draws one page per call from Lineas, starting at count2, and tells the print system
        /// through HasMorePages whether another page follows.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float lineHeight = 0;
            float yCr = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string linea = null;
            float Xleft;
            Linea la;
            string result = "Pag. " + this.totPages.ToString();

            // Lets the UI process pending messages while pages are rendered.
            System.Windows.Forms.Application.DoEvents();

            // With the logo on, every page reads the logo file again from the Globales folder
            // before drawing it.
            if (Con_Logo)
            {
                string ruta = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                System.Drawing.Bitmap image = new System.Drawing.Bitmap(ruta);
                ev.Graphics.DrawImage(image, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(result, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }
            // lineHeight holds a row count, not a height. With lineas_por_impresion at 0 it is the
            // margin height divided by one printFont row, for example 650 / 22.5 = 28.9 rows.
            if (lineas_por_impresion == 0)
            {
                lineHeight = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            }
            else
            {
                lineHeight = lineas_por_impresion;
            }
            // Convert.ToInt32 rounds to the nearest integer, so a fractional count is raised only
            // when its fraction rounds up: 28.9 becomes 29, while 28.3 stays 28.3.
            int ii = Convert.ToInt32(lineHeight);
            if (ii > lineHeight) lineHeight = (float)ii;
            // totPages counts pages that still have entries to show. On the first page of a run it
            // goes from 0 to 1 whenever Lineas is not empty.
            if ((totLineas > lineHeight * totPages))
            {
                totPages++;
            }

            // count2 is the cursor into Lineas and persists across PrintPage calls, while count
            // counts rows on this page only. With lineas_por_impresion at 13, rows 0 to 13 are
            // allowed, i.e. 14 per page. Each label built below uses 13 rows, so one label fits on
            // a page. Past the row limit the page ends at the next CR entry, so the texts of the
            // last row are drawn with it.
            for (; count2 < totLineas && (count <= lineHeight || !((Linea)Lineas[count2]).CR); count2++)
            {
                la = (Linea)Lineas[count2];
                linea = la.Text;
                if (la.CR)
                {
                    // Only entries with CR set open a new row; an entry without CR is drawn on the
                    // row opened by the last CR entry. That is why the builders add an empty CR
                    // entry before each piece of text. Row spacing uses the first font of the CR
                    // entry, which is the printFont in effect when that label was built.
                    yCr = topMargin + (float)(count * la.Tipo_Tamaño_Letra.GetHeight(ev.Graphics));
                    count++;
                }
                // A page-break entry is consumed here, so the next page starts just past it. The
                // row count restarts on that page because count is a local variable.
                if (la.PB)
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }

                // Bold entries and barcode entries both draw with the second font of the entry.
                Font tamaño_letra_CodBarra = la.Tipo_Tamaño_Letra_Bold;
                if (la.BOLD)
                {
                    // Alignment is measured with the first font even when the second font draws
                    // the text. Example: with margins 10 and 290 and text 100 wide, Align 1 gives
                    // 190 and Align 0 gives 10 + 140 - 50 = 100, and Left is then added.
                    if (la.Align < 0)
                        Xleft = leftMargin;
                    else if (la.Align > 0)
                        Xleft = (rightMargin - ev.Graphics.MeasureString(linea, la.Tipo_Tamaño_Letra).Width);
                    else
                        Xleft = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(linea, la.Tipo_Tamaño_Letra).Width / 2;
                    if (la.Codigo)
                    {
                        ev.Graphics.DrawString(linea, tamaño_letra_CodBarra, Brushes.Black, Xleft + (float)la.Left, yCr, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(linea, tamaño_letra_CodBarra, Brushes.Black, Xleft + (float)la.Left, yCr, new StringFormat());
                }
                else
                {
                    if (la.Align < 0)
                        Xleft = leftMargin;
                    else if (la.Align > 0)
                        Xleft = (rightMargin - ev.Graphics.MeasureString(linea, la.Tipo_Tamaño_Letra).Width);
                    else
                        Xleft = leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(linea, la.Tipo_Tamaño_Letra).Width / 2;
                    // Barcode entries reach this branch because the builders add them with Bold
                    // false. They draw in the barcode font held in the bold slot, at leftMargin +
                    // 35.
                    if (la.Codigo)
                    {
                        ev.Graphics.DrawString(linea, tamaño_letra_CodBarra, Brushes.Black, Xleft + (float)la.Left, yCr, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(linea, la.Tipo_Tamaño_Letra, Brushes.Black, Xleft + (float)la.Left, yCr, new StringFormat());
                }
            }
            // Ends the job once every entry has been drawn; a page cut off by the row limit
            // continues on the next call.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sets up the grid: multi-cell operations limited to copy, deletes turned off and row
        /// filtering on, plus captions, widths and alignment for the nine known columns of band 0.
        /// </summary>
        private void gAcuse_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gAcuse.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

            this.gAcuse.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn column in this.gAcuse.DisplayLayout.Bands[0].Columns)
            {
                // Listed columns are shown disabled, so they cannot be edited. Any other column,
                // such as Id_Num_Localidad or Desc_Localidad, is hidden in the grid but still
                // printed.
                switch (column.Key)
                {
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima Dist.";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Parte";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 350;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "No Destino";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 250;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Cantidad";
                        column.Width = 100;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Fol_TarimaRecibo":
                        column.Header.Caption = "Tarima Recibo";
                        column.Width = 120;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "OrdenSurtido":
                        column.Header.Caption = "Orden";
                        column.Width = 80;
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
        /// Rebuilds Lineas from the first table of pDSEtiq and returns that same table. Each row
        /// becomes one label of 24 entries, 13 row breaks plus 11 text or barcode entries, with a
        /// page break between rows. It also sets lineas_por_impresion to 13, so pd_PrintPage limits
        /// each page by rows as well.
        /// </summary>
        public Hashtable Formato_Tarima_Recibo(DataSet pDSEtiq, bool Con_Formato)
        {
            Font fuente = printFont = new Font("Arial", 14);
            // Both chained assignments go to printFont, so it ends up as the bold font.
            // The empty CR entries keep the printFont in effect when added, so the row spacing of
            // each label follows that label's bold font (Arial 14 or Arial 10 bold in the per-row
            // branch).
            Font fuenteB = printFont = new Font("Arial", 14, FontStyle.Bold);
            // Code 39 barcode font. The texts drawn with it are wrapped in asterisks, the start
            // and stop character of that symbology.
            Font fuenteC = new Font("3 of 9 Barcode", 20);
            this.lineas_por_impresion = 13;
            #region Formato Tarima del Recibo
            // Con_Formato true builds the receipt label for every row; false chooses between the
            // receipt and distribution layouts row by row.
            if (Con_Formato)
            {

                // Creating a fresh table and resetting totLineas together makes keys start at 0,
                // so Add never meets a repeated key.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                // The first label gets no page break in front of it, so an empty table yields an
                // empty Lineas and n rows give n - 1 breaks.
                bool primera = true;
                foreach (DataRow dr in pDSEtiq.Tables[0].Rows)
                {
                    if (primera) primera = false;
                    else AgregaPagina();
                    string Id_Fol_Tarima = dr["Id_Fol_Tarima"].ToString();
                    string Num_CodigoBarra = dr["Num_CodigoBarra"].ToString();
                    string Desc_Codigo = dr["Desc_Codigo"].ToString();
                    string Cant_Empaque = dr["Cant_Empaque"].ToString();
                    string Id_Num_Localidad = dr["Id_Num_Localidad"].ToString();
                    string Desc_Localidad = dr["Desc_Localidad"].ToString();
                    string Id_Num_Cita = dr["Id_Num_Cita"].ToString();
                    // Id_Fol_Tarima must contain a '-'; the part after the first '-' is printed as
                    // the pallet number. A value without '-' throws IndexOutOfRangeException.
                    string[] vTarima = Id_Fol_Tarima.Split('-');
                    string TarimaBar = vTarima[1];
                    string pCodigoT = "*" + Id_Fol_Tarima + "*";
                    // Desc_Localidad must contain at least two '|'. For "A|B|C" the label shows C
                    // and the barcode encodes *A-B-C*.
                    string[] vLocalidad = Desc_Localidad.Split('|');
                    string LocalidadDesc = vLocalidad[2];
                    Desc_Localidad = Desc_Localidad.Replace("|", "-");
                    string pCodigoL = "*" + Desc_Localidad + "*";
                    string pCodigo = "*" + Num_CodigoBarra + "*";

                    // Each text or barcode entry is preceded by an empty CR entry that opens its
                    // row. Two CR entries in a row, as before the pallet barcode, leave a blank
                    // row.
                    AgregaLinea("", 0, true);
                    AgregaLinea(" Tarima Recibo", 100, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Tarima : " + TarimaBar, 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Código : " + Num_CodigoBarra, 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea(pCodigo, 35, false, false, -1, true, fuenteB, fuenteC);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Descripción : ", 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    // Uses the four-argument overload, so this line prints with printFont_bold
                    // rather than fuente.
                    AgregaLinea(Desc_Codigo, 0, false, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Bultos : " + Cant_Empaque, 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Localidad : " + LocalidadDesc, 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea(pCodigoL, 35, false, false, -1, true, fuenteB, fuenteC);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Cita : " + Id_Num_Cita, 0, false, true, fuente);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea(pCodigoT, 35, false, false, -1, true, fuenteB, fuenteC);
                    AgregaLinea("", 0, true);
                }

                return Lineas;
            }
            #endregion

            #region Formato exclusivo para las tarimas que sirven para relacionar el recibo con la distribución
            else
            {
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool primera = true;
                foreach (DataRow dr in pDSEtiq.Tables[0].Rows)
                {
                    if (primera) primera = false;
                    else AgregaPagina();
                    string Id_Fol_Tarima = dr["Id_Fol_Tarima"].ToString();
                    string Num_CodigoBarra = dr["Num_CodigoBarra"].ToString();
                    string Desc_Codigo = dr["Desc_Codigo"].ToString();
                    string Cant_Empaque = dr["Cant_Empaque"].ToString();
                    string Id_Num_Localidad = dr["Id_Num_Localidad"].ToString();
                    string Desc_Localidad = dr["Desc_Localidad"].ToString();
                    string Id_Num_Cita = dr["Id_Num_Cita"].ToString();
                    string Id_Num_Destino = dr["Id_Num_Destino"].ToString();
                    string Desc_Destino = dr["Desc_Destino"].ToString();
                    string Id_Fol_TarimaRecibo = dr["Id_Fol_TarimaRecibo"].ToString();
                    // Unlike the receipt-only branch, nothing is split here: the whole pallet id
                    // and locality text are printed, and the locality barcode encodes
                    // Id_Num_Localidad.
                    string TarimaBar = Id_Fol_Tarima;
                    string pCodigoT = "*" + Id_Fol_Tarima + "*";
                    string LocalidadDesc = Desc_Localidad;
                    string pCodigoL = "*" + Id_Num_Localidad + "*";
                    string pCodigo = "*" + Num_CodigoBarra + "*";
                    // A row that is its own receipt pallet gets the 14 pt receipt label. Any other
                    // row gets a 10 pt distribution label that also shows its receipt pallet and
                    // destination.
                    if (Id_Fol_Tarima == Id_Fol_TarimaRecibo)
                    {
                        // All three fonts are recreated here because an earlier distribution row
                        // may have left them at the smaller sizes.
                        fuente = printFont = new Font("Arial", 14);
                        fuenteB = printFont = new Font("Arial", 14, FontStyle.Bold);
                        fuenteC = new Font("3 of 9 Barcode", 20);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Recibo", 100, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + TarimaBar, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + Num_CodigoBarra, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigo, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(Desc_Codigo, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + Cant_Empaque, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + LocalidadDesc, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigoL, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Cita : " + Id_Num_Cita, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigoT, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        // Switches this label to 10 pt text and a 17 pt barcode. The entry count
                        // stays at 24, so pagination does not change.
                        fuente = printFont = new Font("Arial", 10);
                        fuenteB = printFont = new Font("Arial", 10, FontStyle.Bold);
                        fuenteC = new Font("3 of 9 Barcode", 17);
                        // Example: receipt pallet R1, pallet D1 and quantity 5 give "Tarima Recibo
                        // : [R1] Tarima : [D1] Bultos : [5]".
                        string pDatos_Trima_Rec = "Tarima Recibo : [" + Id_Fol_TarimaRecibo + "] Tarima : [" + TarimaBar + "] Bultos : [" + Cant_Empaque + "]";
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Distribución", 100, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pDatos_Trima_Rec, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        pDatos_Trima_Rec = "Destino : " + Id_Num_Destino + " " + Desc_Destino;
                        AgregaLinea(pDatos_Trima_Rec, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + Num_CodigoBarra, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigo, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(Desc_Codigo, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + LocalidadDesc, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigoL, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Cita : " + Id_Num_Cita, 0, false, true, fuente);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(pCodigoT, 35, false, false, -1, true, fuenteB, fuenteC);
                        AgregaLinea("", 0, true);
                    }
                }

                return Lineas;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Builds the labels for every row of the caller's data set and shows them in a print
        /// preview.
        /// </summary>
        private void bImprimirEtiq_Click(object sender, EventArgs e)
        {
            // Clears print state left by an earlier click. Formato_Tarima_Recibo later sets
            // lineas_por_impresion to 13, and BeginPrint clears count2 and totPages again at the
            // start of each run.
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;
            // Copies the ten columns the label builders read into a new table of strings. Each
            // value goes through ToString, so a DBNull becomes an empty string, and a missing
            // source column throws before anything prints.
            DataSet dsEtiquetas = new DataSet();
            dsEtiquetas.Tables.Add("Etiqueta");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Id_Fol_Tarima");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Num_CodigoBarra");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Desc_Codigo");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Cant_Empaque");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Id_Num_Localidad");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Id_Num_Cita");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Id_Num_Destino");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Desc_Destino");
            dsEtiquetas.Tables["Etiqueta"].Columns.Add("Id_Fol_TarimaRecibo");
            foreach (DataRow dr in etiquetas.Tables[0].Rows)
            {
                string Id_Fol_Tarima = dr["Id_Fol_Tarima"].ToString();
                string Num_CodigoBarra = dr["Num_CodigoBarra"].ToString();
                string Desc_Codigo = dr["Desc_Codigo"].ToString();
                string Cant_Empaque = dr["Cant_Empaque"].ToString();
                string Id_Num_Localidad = dr["Id_Num_Localidad"].ToString();
                string Desc_Localidad = dr["Desc_Localidad"].ToString();
                string Id_Num_Cita = dr["Id_Num_Cita"].ToString();
                string Id_Num_Destino = dr["Id_Num_Destino"].ToString();
                string Desc_Destino = dr["Desc_Destino"].ToString();
                string Id_Fol_TarimaRecibo = dr["Id_Fol_TarimaRecibo"].ToString();
                DataRow dr1 = dsEtiquetas.Tables["Etiqueta"].NewRow();
                dr1["Id_Fol_Tarima"] = Id_Fol_Tarima;
                dr1["Num_CodigoBarra"] = Num_CodigoBarra;
                dr1["Desc_Codigo"] = Desc_Codigo;
                dr1["Cant_Empaque"] = Cant_Empaque;
                dr1["Id_Num_Localidad"] = Id_Num_Localidad;
                dr1["Desc_Localidad"] = Desc_Localidad;
                dr1["Id_Num_Cita"] = Id_Num_Cita;
                dr1["Id_Num_Destino"] = Id_Num_Destino;
                dr1["Desc_Destino"] = Desc_Destino;
                dr1["Id_Fol_TarimaRecibo"] = Id_Fol_TarimaRecibo;
                dsEtiquetas.Tables[0].Rows.Add(dr1);
            }
            string Formato_Ticket = "Tarimas del Acuse";
            totLineas = 0;
            // With the logo off, pages carry only the label text.
            Con_Logo = false;
            PrintPreviewDialog vPrevisualizar;
            vPrevisualizar = new PrintPreviewDialog();
            #region Sección de impresion
            // This table is replaced by Formato_Tarima_Recibo below. The fonts set here are the
            // starting values for the overloads that take no font, and printFont_bold keeps its
            // value through the whole build.
            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);
            //Ajuste de margenes
            int vSup = Convert.ToInt32(Globales.margen_alto); //top
            int vInf = Convert.ToInt32(Globales.margen_bajo); //bottom
            int vDer = Convert.ToInt32(Globales.margen_der); //right
            int vIzq = Convert.ToInt32(Globales.margen_izq); //left
            System.Drawing.Printing.Margins Margenes;
            // Margins takes left, right, top and bottom in that order, in hundredths of an inch.
            Margenes = new System.Drawing.Printing.Margins(vIzq, vDer, vSup, vInf);

            //Sección de impresion
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            //fija los margenes
            pd.DefaultPageSettings.Margins = Margenes;
            int Width = Convert.ToInt32(Globales.ancho);
            int Height = Convert.ToInt32(Globales.alto);
            // Custom paper size, also in hundredths of an inch, taken from Globales.
            pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Tamaño", Width, Height);
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            // Resets the page cursor at the start of every run, so printing from the preview after
            // it has rendered starts again at entry 0 rather than past the end.
            pd.BeginPrint += (s, a) => { count2 = 0; totPages = 0; };
            #endregion

            #region Configura Forma Tarima Recibo
            // Always passes false, so the layout is chosen row by row. It must run after the
            // fields above are set, because the builder reads printFont_bold and replaces Lineas
            // and totLineas.
            Lineas = Formato_Tarima_Recibo(dsEtiquetas, false);
            // This already equals totLineas, since the keys are consecutive.
            totLineas = Lineas.Count;

            vPrevisualizar.ClientSize = new System.Drawing.Size(800, 600);
            vPrevisualizar.Location = new System.Drawing.Point(100, 100);
            vPrevisualizar.MinimumSize = new System.Drawing.Size(400, 300);
            vPrevisualizar.Document = pd;
            vPrevisualizar.Document.DocumentName = Formato_Ticket;
            System.Windows.Forms.Application.DoEvents();
            // Showing the preview renders the document, calling BeginPrint and then pd_PrintPage
            // until HasMorePages is false.
            vPrevisualizar.ShowDialog(this);
            #endregion

        }

    }
}

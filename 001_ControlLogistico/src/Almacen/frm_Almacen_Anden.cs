/*
 * Lists warehouse docks in a grid and lets the user add, edit, delete or print a barcode label for
 * each one. CargaGrid asks the wmsProPlus service for the catalog with action "L" and binds the
 * first table of the returned JSON DataSet. Deleting sends action "D", while adding and editing
 * open frm_Almacen_Anden_Det and reload the grid only when it returns OK. Printing fills the
 * shared Lineas hashtable with Linea records through the AgregaLinea overloads, then a print
 * preview calls pd_PrintPage once per page, which walks that list with the count2 cursor. The
 * fields printFont, totLineas and count2 are shared between building and drawing, so
 * Formato_Localidad must run before the preview renders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Newtonsoft.Json;
using System.Collections;
using Newtonsoft.Json.Linq;

namespace Control_Logistico.Almacen
{
    public partial class frm_Almacen_Anden : Form
    {
        /// <summary>
        /// One drawable item of a printed document; pd_PrintPage places it by its flags, and its
        /// Text may be empty when it only advances a row or ends a page.
        /// </summary>
        public struct Linea
        {
            /// <summary>
            /// Text to draw; for a barcode line it already carries the asterisks that wrap the Code
            /// 39 value.
            /// </summary>
            public String Text;
            /// <summary>
            /// Horizontal offset added to the x position chosen by Align.
            /// </summary>
            public float Left;
            /// <summary>
            /// When true, drawing moves down to a new row before this line is drawn; lines without
            /// it print on the row of the last CR line.
            /// </summary>
            public bool CR;
            /// <summary>
            /// When true, pd_PrintPage ends the current page at this line and resumes after it on
            /// the next page.
            /// </summary>
            public bool PB;
            /// <summary>
            /// Chooses the drawing branch in pd_PrintPage; in the bold branch the text is drawn
            /// with Tipo_Tamaño_Letra_Bold in both of its cases.
            /// </summary>
            public bool BOLD;
            /// <summary>
            /// Negative puts the text at the left margin, positive right-aligns it to the right
            /// margin, zero centres it between the margins.
            /// </summary>
            public int Align;
            /// <summary>
            /// In the non-bold branch, true draws with Tipo_Tamaño_Letra_Bold instead of
            /// Tipo_Tamaño_Letra, which is how a barcode font stored in that slot gets used.
            /// </summary>
            public Boolean Codigo;
            /// <summary>
            /// Alignment widths are measured with this font in both branches, even when the text is
            /// drawn with the other one.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            public Font Tipo_Tamaño_Letra_Bold;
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
        /// Lines to print, keyed by insertion index 0, 1, 2 and so on; pd_PrintPage reads them back
        /// by that integer key, so the keys must run consecutively from zero.
        /// </summary>
        Hashtable Lineas;
        private bool Con_Logo = false;
        /// <summary>
        /// Zero makes pd_PrintPage derive the rows per page from the margin height and printFont;
        /// any other value is used as the limit directly.
        /// </summary>
        int lineas_por_impresion = 0;
        /// <summary>
        /// Grown by pd_PrintPage as pages render; its text appears only in the page label drawn
        /// with the logo.
        /// </summary>
        int totPages = 0;
        /// <summary>
        /// Both the next key AgregaLinea uses and the number of stored lines; resetting it without
        /// a fresh Lineas table would make Hashtable.Add throw on a duplicate key.
        /// </summary>
        int totLineas = 0;
        /// <summary>
        /// Index of the next line to draw; it persists between PrintPage calls so each page
        /// continues where the previous one stopped.
        /// </summary>
        int count2 = 0;
        /// <summary>
        /// Default font for lines added without their own, and the font whose height sets the row
        /// spacing in pd_PrintPage.
        /// </summary>
        Font printFont;
        Font printFont_bold;
        Font CodBarraFont;

        public frm_Almacen_Anden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the dock list and binds it; any exception is shown to the user and leaves the
        /// grid as it was.
        /// </summary>
        private void CargaGrid()
        {

            wmsProPlus.dllWMSProPlus w = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {

                string resultado = w.Catalogo_Andenes(Globales.id_usuario, Globales.Id_Ambiente,
                        Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L",
                        "", false, false, 0);
                // An empty reply or one holding an empty JSON array is treated as no docks, so the
                // grid is unbound instead of deserializing.
                if (resultado.Length == 0 || resultado.Contains("[]"))
                {
                    this.gCatalogo.DataSource = null;
                    return;
                }
                DataSet dsDatos = JsonConvert.DeserializeObject<System.Data.DataSet>(resultado);
                // Only the first table is shown; gCatalogo_InitializeLayout then hides any column
                // it does not know.
                DataTable tbleliminados = dsDatos.Tables[0];
                this.gCatalogo.DataSource = tbleliminados;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Id 0, an empty key and both flags cleared open the detail form for a new dock; a
            // cancelled dialog leaves the list untouched.
            frm_Almacen_Anden_Det f = new frm_Almacen_Anden_Det(0, "", 0, 0);
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.CargaGrid();
            }
        }

        private void frm_Almacen_Anden_Load(object sender, EventArgs e)
        {
            // The heading repeats the window title.
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // True only for the exact text "SI"; any other value, including "si", keeps the
            // locality id column hidden.
            Boolean Ver_Ids = false;
            if (Globales.Ver_Ids == "SI")
                Ver_Ids = true;

            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // Rows are removed only through the Eliminar button, which goes to the service;
            // grid-level row deletion is turned off.
            this.gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn Col in this.gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (Col.Key)
                {
                    case "Id_Num_Localidad":
                        Col.Header.Caption = "No Localidad";
                        Col.Width = 110;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        Col.Hidden = !Ver_Ids;
                        break;
                    case "Cve_Anden":
                        Col.Header.Caption = "Clave del Andén";
                        Col.Width = 200;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Bit_AndenRecibo":
                        Col.Header.Caption = "Tipo Anden Recibo";
                        Col.Width = 150;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        Col.Style = ColumnStyle.CheckBox; 
                        break;
                    case "Bit_AndenEmbarque":
                        Col.Header.Caption = "Tipo Anden Embarque";
                        Col.Width = 150;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        Col.Style = ColumnStyle.CheckBox; 
                        break;
                    // The three action columns show an always-visible button whose click raises
                    // gCatalogo_ClickCellButton, which dispatches on these keys.
                    case "Imprimir":
                        Col.Header.Caption = "";
                        Col.Width = 100;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        Col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        Col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        Col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Modificar":
                        Col.Header.Caption = "";
                        Col.Width = 100;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        Col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        Col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        Col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        Col.Header.Caption = "";
                        Col.Width = 100;
                        Col.CellActivation = Activation.NoEdit;
                        Col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        Col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        Col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        Col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    // Any column the service returns beyond the seven above is hidden, so a new
                    // field stays invisible until a case is added here.
                    default:
                        Col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends action "D" for the given id; a reply containing "ERROR" is shown as it is and the
        /// grid is not reloaded, otherwise a confirmation is shown and the list is fetched again so
        /// the removed dock disappears.
        /// </summary>
        private void Eliminar(int Id_Num_Localidad)
        {

            wmsProPlus.dllWMSProPlus w = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                string resultado = w.Catalogo_Andenes(Globales.id_usuario, Globales.Id_Ambiente,
                        Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "D", "", false,
                        false, Id_Num_Localidad);

                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino el anden.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the row's current values to the detail form, with the two flags as 0 or 1, and
        /// reloads the grid only when the dialog returns OK.
        /// </summary>
        private void Modificar(int Id_Num_Localidad, string Cve_Anden, int Bit_AndenRecibo, int Bit_AndenEmbarque)
        {
            frm_Almacen_Anden_Det f = new frm_Almacen_Anden_Det(Id_Num_Localidad, Cve_Anden, Bit_AndenRecibo, Bit_AndenEmbarque);
            DialogResult dr = f.ShowDialog();

            if (dr == DialogResult.OK)
            {
                this.CargaGrid();
            }
        }

        /// <summary>
        /// Reads the id, key and both flags from the clicked cell's row, then dispatches on the
        /// column key; the three keys differ, so at most one action runs per click.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {

            if (this.gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un anden válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int Id_Num_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);
            string Cve_Anden = e.Cell.Row.Cells["Cve_Anden"].Value.ToString();
            int Bit_AndenRecibo = 0;
            int Bit_AndenEmbarque = 0;

            // Checkbox values become 1 or 0 because Modificar and the detail form take int flags;
            // a row with only the receiving box checked gives 1 and 0.
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_AndenRecibo"].Value))
                Bit_AndenRecibo = 1;

            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_AndenEmbarque"].Value))
                Bit_AndenEmbarque = 1;

            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult dr = MessageBox.Show("Desea eliminar el anden " + Cve_Anden.ToString() + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // The delete runs only after the user answers Yes.
                    Eliminar(Id_Num_Localidad);
                }
            }

            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_Localidad, Cve_Anden, Bit_AndenRecibo, Bit_AndenEmbarque);
            }

            if (e.Cell.Column.Key == "Imprimir")
            {
                // The label shows the dock key as text and encodes the locality id as the barcode
                // value.
                Documento_Base(Id_Num_Localidad, Cve_Anden);

            }

        }

        /// <summary>
        /// Sets up a PrintDocument with margins and paper size from Globales, fills Lineas through
        /// Formato_Localidad and shows a modal preview that renders pages through pd_PrintPage.
        /// Clearing Con_Logo makes the label print without the logo block.
        /// </summary>
        private void Documento_Base(int pLocalidad, string pDescripcion)
        {

            string NombreDoc = String.Empty;
            NombreDoc = "Andenes";

            Con_Logo = false;
            totLineas = 0;

            PrintPreviewDialog VistaPreviaImpresion = new PrintPreviewDialog();
            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);
            // Margins and PaperSize take hundredths of an inch, so the global values are read as
            // whole numbers in that unit.
            int arriba = Convert.ToInt32(Globales.margen_alto);
            int abajo = Convert.ToInt32(Globales.margen_bajo);
            int derecha = Convert.ToInt32(Globales.margen_der);
            int izquierda = Convert.ToInt32(Globales.margen_izq);

            Margins margenes = new Margins(izquierda, derecha, arriba, abajo);

            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = margenes;

            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);

            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
            // The handler is attached to a fresh PrintDocument on each call, so it is bound once
            // per preview.
            pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
            // Formato_Localidad reassigns printFont, so once the lines are built rows are spaced
            // by its Arial 25 bold font rather than the Arial 14 set above.
            Lineas = Formato_Localidad(pLocalidad, pDescripcion, 0);
            totLineas = Lineas.Count;
            VistaPreviaImpresion.ClientSize = new Size(800, 600);
            VistaPreviaImpresion.Location = new Point(100, 100);
            VistaPreviaImpresion.MinimumSize = new Size(400, 300);
            VistaPreviaImpresion.Document = pd;
            VistaPreviaImpresion.Document.DocumentName = NombreDoc;
            Application.DoEvents();
            VistaPreviaImpresion.ShowDialog(this);
        }

        /// <summary>
        /// Builds the label: two blank rows, the description in a 40-point font, three more blank
        /// rows, then the id three times as barcodes, each on the row opened by the blank line
        /// before it, twelve lines in all. It leaves printFont set to Arial 25 bold for
        /// pd_PrintPage.
        /// </summary>
        public Hashtable Formato_Localidad(int pLocalidad, string pDescripcion, int pPrefijo)
        {
            printFont = new Font("Arial", 40);
            Font TF1 = printFont;
            // The second assignment is the value stored in every line added below without its own
            // font and used for row spacing.
            printFont = new Font("Arial", 25, FontStyle.Bold);
            Font TF3 = printFont;
            Font TFCB = new Font("3 of 9 Barcode", 25);

            String desc = pDescripcion;
            // Code 39 uses asterisks as start and stop characters; for id 17 the text is *17*.
            String localidad = "*" + pLocalidad.ToString() + "*";

            //-- Lista de datos que recibe el PrintDocument
            Lineas = new Hashtable();
            Lineas.Clear();
            totLineas = 0;

            // Detalle
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);
            // Through the Bold overload the 40-point font fills the bold slot, so pd_PrintPage
            // draws the description in it at the left margin plus 75.
            AgregaLinea(desc, 75, false, true, TF1);
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);

            // A non-bold line with Codigo set, so pd_PrintPage draws it with TFCB from the bold
            // slot, at the left margin plus 30.
            AgregaLinea(localidad, 30, false, false, -1, true, TF1, TFCB);
            AgregaLinea("", 0, true);
            AgregaLinea(localidad, 30, false, false, -1, true, TF1, TFCB);
            AgregaLinea("", 0, true);
            AgregaLinea(localidad, 30, false, false, -1, true, TF1, TFCB);
            AgregaLinea("", 0, true);

            return Lineas;
        }

        /// <summary>
        /// Every AgregaLinea overload appends one Linea under key totLineas and then advances it;
        /// omitted arguments default to no page break, not bold, left aligned (-1), no barcode,
        /// printFont and printFont_bold.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr)
        {

            Linea En = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        private void AgregaLinea(String Texto, float Left, bool Cr, int Alineacion)
        {

            Linea En = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold)
        {

            Linea En = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }


        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {

            Linea En = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {

            Linea En = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, System.Drawing.Font tipotamaño)
        {

            Linea En = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, System.Drawing.Font tipotamaño, System.Drawing.Font codigo_tipotamaño)
        {

            Linea En = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        /// <summary>
        /// With Bold true the given font fills the bold slot that bold lines are drawn with; with
        /// Bold false it fills the normal slot.
        /// </summary>
        private void AgregaLinea(String Texto, float Left, bool Cr, bool Bold, System.Drawing.Font tipotamaño)
        {

            if (Bold == true)
            {
                Linea En = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, En);
                totLineas++;
            }
            else
            {
                Linea En = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, En);
                totLineas++;
            }

        }

        /// <summary>
        /// Appends a page-break line; pd_PrintPage ends the page on it and starts the next page
        /// with the line after it.
        /// </summary>
        private void AgregaPagina()
        {
            Linea En = new Linea("", 0, false, true, false, -1, false, this.printFont, this.printFont_bold);
            Lineas.Add(totLineas, En);
            totLineas++;
        }

        /// <summary>
        /// Draws lines from count2 onward until the row limit or a page-break line, then sets
        /// HasMorePages from whatever is left.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float lpp = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            String strTmp = null;
            float maxLines;
            Linea Det;
            String pag = "Pag. " + totPages.ToString();
            // Espera a que se ejecuten los eventos de otros controles
            Application.DoEvents();

            //Impresion de logotipo
            if (Con_Logo == true)
            {
                String Rutalogo = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap bmp;
                bmp = new Bitmap(Rutalogo);
                ev.Graphics.DrawImage(bmp, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(pag, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, (float)ev.MarginBounds.Bottom);
            }


            // Solo un numero posible de lineas por pagina
            if (lineas_por_impresion == 0)
            {
                // A margin height of 900 with a printFont height of 40 gives 22.5 rows.
                lpp = ev.MarginBounds.Height /
               printFont.GetHeight(ev.Graphics);
            }
            else
            {
                lpp = lineas_por_impresion;
            }
            // When rounding goes up, lpp takes the whole number: 22.6 becomes 23, while 22.5
            // rounds to even 22 and stays 22.5. maxLines is later reused as each line's x
            // position.
            maxLines = Convert.ToInt32(lpp);
            if (maxLines > lpp) lpp = maxLines;

            // Grows by at most one per call, while lines remain beyond the pages already counted;
            // twelve lines against 22.5 rows make it 1 on the first call.
            if (totLineas > (lpp * totPages))
            {
                totPages++;
            }

            // Only CR lines advance the row counter, so a line without CR shares the row of the
            // last CR line. For the label from Formato_Localidad, the name lands on row 1 and the
            // three barcodes on rows 4, 5 and 6. Row n sits at the top margin plus n line heights.
            // The page ends at the first CR line past the row limit, so the last row's texts are
            // drawn with it.
            for (; (count2 < totLineas) && (count <= lpp || !((Linea)Lineas[count2]).CR); count2++)
            {
                Det = (Linea)Lineas[count2];
                strTmp = Det.Text;
                if (Det.CR)
                { // Carriage Return
                    yPos = topMargin + count * printFont.GetHeight(ev.Graphics);
                    count++;
                }
                if (Det.PB)
                {
                    ev.HasMorePages = true;
                    // The loop increment does not run on return, so count2 is advanced here to
                    // skip the break line next page.
                    count2++;
                    return;
                }

                Font F = Det.Tipo_Tamaño_Letra_Bold;

                if (Det.BOLD == true)
                {
                    if (Det.Align < 0)
                    {
                        maxLines = leftMargin;
                    }
                    else if (Det.Align > 0)
                    { //Right Align

                        maxLines = rightMargin - ev.Graphics.MeasureString(strTmp, Det.Tipo_Tamaño_Letra).Width;
                    }
                    else
                    {
                        // Margins 50 and 800 with a text 200 wide give 50 + 375 − 100 = 325.
                        maxLines = (leftMargin) + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strTmp, Det.Tipo_Tamaño_Letra).Width / 2);
                    }
                    if (Det.Codigo == true)
                    {
                        ev.Graphics.DrawString(
                            strTmp,
                            F,
                            Brushes.Black,
                            maxLines + Det.Left,
                            yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(
                            strTmp,
                            F,
                            Brushes.Black,
                            maxLines + Det.Left,
                            yPos, new StringFormat());
                }
                else
                {
                    if (Det.Align < 0)
                    {
                        maxLines = leftMargin;
                    }
                    else if (Det.Align > 0)
                    { //Right Align
                        maxLines = rightMargin - ev.Graphics.MeasureString(strTmp, Det.Tipo_Tamaño_Letra).Width;
                    }
                    else
                    {
                        maxLines = (leftMargin) + ((rightMargin - leftMargin) / 2) - (ev.Graphics.MeasureString(strTmp, Det.Tipo_Tamaño_Letra).Width / 2);
                    }

                    // In the non-bold branch only barcode lines use the bold-slot font; plain text
                    // is drawn with the normal one.
                    if (Det.Codigo == true)
                    {
                        ev.Graphics.DrawString(
                            strTmp,
                            F,
                            Brushes.Black,
                            maxLines + Det.Left,
                            yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(
                            strTmp,
                            Det.Tipo_Tamaño_Letra,
                            Brushes.Black,
                            maxLines + Det.Left,
                            yPos, new StringFormat());
                }
            }
            // Lines remaining after the row limit go on another page.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                // Resetting count2 after the last page lets the next rendering of the document, such
                // as printing from the preview, start again at the first line. A page break returns
                // before this point, so the next page resumes after the break line.
                count2 = 0;
            }
        }
    }
}

/*
 * Generates and lists master pallet ("tarima maestra") folios through a remote service call, and
 * prints their labels through a print preview. bGenerar_Click and bConsultar_Click send a count
 * and a mode letter to the service, turn the JSON reply into a DataSet and bind it to gTarimas;
 * the grid shows only the folio, a selection checkbox and a per-row print button. Printing has two
 * steps. First, a Formato_Tarima_Generica overload fills the shared Lineas table with Linea
 * entries through AgregaLinea and AgregaPagina. Then pd_PrintPage walks that table page by page,
 * using the counters totLineas, count2 and totPages. The fonts, line table and counters are form
 * fields, so the formatting step must fully finish before the preview starts rendering.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System.Drawing.Printing;

namespace Control_Logistico.Reverse
{
    public partial class frm_Generar_TarimaMaestra : Form
    {
        /// <summary>
        /// When true, pd_PrintPage draws a logo and a page footer; both print paths set it to false
        /// before showing the preview.
        /// </summary>
        private bool Con_Logo;

        /// <summary>
        /// Row cap per page for pd_PrintPage; 0 makes it compute the cap from the page height. The
        /// DataSet overload of Formato_Tarima_Generica sets it to 13, and the value then stays for
        /// the rest of this form's life, including later single-label prints.
        /// </summary>
        private int lineas_por_impresion = 0;
        /// <summary>
        /// Page counter, reset in pd_BeginPrint and raised once per rendered page while entries
        /// remain.
        /// </summary>
        private int totPages = 0;
        /// <summary>
        /// Number of entries in Lineas and also the key the next AgregaLinea call will use, so it
        /// must be reset together with Lineas.
        /// </summary>
        private int totLineas = 0;
        /// <summary>
        /// Cursor into Lineas that carries over from one PrintPage call to the next; it is reset
        /// only in pd_BeginPrint.
        /// </summary>
        private int count2 = 0;

        /// <summary>
        /// Font whose height sets the row spacing in pd_PrintPage; AgregaLinea also copies it into
        /// the entries it creates.
        /// </summary>
        private System.Drawing.Font printFont;
        private System.Drawing.Font printFont_bold;
        private System.Drawing.Font CodBarraFont;
        /// <summary>
        /// Keys are the ints 0..totLineas-1 and values are boxed Linea structs, read back in order
        /// by pd_PrintPage.
        /// </summary>
        private System.Collections.Hashtable Lineas;

        public frm_Generar_TarimaMaestra()
        {
            InitializeComponent();
        }

        private void bGenerar_Click(object sender, EventArgs e)
        {
            // Empty, non-numeric or out-of-range text is refused here, before the try.
            int Cantidad;
            if (txtCantidad.Text.Length == 0 || !int.TryParse(txtCantidad.Text, out Cantidad))
            {
                MessageBox.Show("Debe de capturar un número válido de tarimas a generar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantidad.Focus();
                return;
            }
            wmsProPlus.dllWMSProPlus ProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Sends the session globals, this form's Name, mode "G" and the requested count;
                // the reply is a string that holds either an error text or JSON.
                string retorno = ProPlus.GenerarTarimasMaestras_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "G", Cantidad);

                // The check is case-sensitive, and any reply that contains the text anywhere is
                // shown as it is and not parsed.
                if (retorno.Contains("ERROR"))
                {
                    MessageBox.Show(retorno, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Newtonsoft turns a JSON object of named row arrays into tables. Malformed JSON
                // or a reply with no table throws here or on the next line, and the catch below
                // shows it.
                DataSet DTS = JsonConvert.DeserializeObject<DataSet>(retorno);
                DataTable Dts = DTS.Tables[0];

                // A reply with an empty first table clears the grid, so stale rows from an earlier
                // call are not left on screen.
                if (Dts.Rows.Count == 0)
                {
                    gTarimas.DataSource = null;
                    return;
                }

                // The whole DataSet is bound, and band 0 (the first table) is then shaped by
                // gTarimas_InitializeLayout.
                gTarimas.DataSource = DTS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as bGenerar_Click, but it reads txtVerTarimas and sends mode "C", so the
        /// service lists folios and does not create them.
        /// </summary>
        private void bConsultar_Click(object sender, EventArgs e)
        {
            int Cantidad;
            if (txtVerTarimas.Text.Length == 0 || !int.TryParse(txtVerTarimas.Text, out Cantidad))
            {
                MessageBox.Show("Debe de capturar un número válido de tarimas a generar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVerTarimas.Focus();
                return;
            }
            wmsProPlus.dllWMSProPlus ProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string retorno = ProPlus.GenerarTarimasMaestras_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "C", Cantidad);

                if (retorno.Contains("ERROR"))
                {
                    MessageBox.Show(retorno, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet DTS = JsonConvert.DeserializeObject<DataSet>(retorno);
                DataTable Dts = DTS.Tables[0];

                if (Dts.Rows.Count == 0)
                {
                    gTarimas.DataSource = null;
                    return;
                }

                gTarimas.DataSource = DTS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on each new binding and keeps only three columns visible; any other column the
        /// service returns is hidden by the default branch.
        /// </summary>
        private void gTarimas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Lets users copy cell ranges but not paste, so the folio values cannot be overwritten
            // through the clipboard.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            //Impedir que se puedan borrar filas
            gTarimas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTarimas.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn uc in gTarimas.DisplayLayout.Bands[0].Columns)
            {
                switch (uc.Key)
                {
                    case "Id_Fol_TarimaMaestra":
                        uc.Header.Caption = "Tarima Maestra";
                        uc.Width = 80;
                        uc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        uc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    // The checkbox is the only editable column; chTodo_CheckedChanged and
                    // bImprimir_Click read and write it by this key.
                    case "Bit_Seleccionar":
                        uc.Header.Caption = "Seleccionar";
                        uc.Width = 100;
                        uc.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    // Renders every cell as a button, and a click on it raises
                    // gTarimas_ClickCellButton for that row.
                    case "Imprimir":
                        uc.Header.Caption = "";
                        uc.Width = 100;
                        uc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        uc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        uc.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        uc.Style = ColumnStyle.Button;
                        uc.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        uc.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Prints one label. It resets the shared print state, sizes the page from the global
        /// margin and label settings, builds the lines and opens a modal preview that renders
        /// through pd_BeginPrint and pd_PrintPage.
        /// </summary>
        private void Imprimir(string pTarima)
        {
            string NombreDocumento = "Tarima Maestra";

            totLineas = 0;
            this.Con_Logo = false;

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
            Lineas = new System.Collections.Hashtable();

            // Formato_Tarima_Generica replaces printFont with Arial 25 bold, so that is the font
            // that sets the row height when the page is drawn.
            printFont = new System.Drawing.Font("Arial", 14);
            printFont_bold = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
            CodBarraFont = new System.Drawing.Font("3 of 9 Barcode", 19);

            //Define tamaño y orientación del papel a imprimir           
            int margen_alto = Convert.ToInt32(Globales.margen_alto);
            int margen_bajo = Convert.ToInt32(Globales.margen_bajo);
            int margen_der = Convert.ToInt32(Globales.margen_der);
            int margen_izq = Convert.ToInt32(Globales.margen_izq);

            // Margins takes left, right, top and bottom in that order, in hundredths of an inch.
            System.Drawing.Printing.Margins margins = new Margins(margen_izq, margen_der, margen_alto, margen_bajo);
            pd.DefaultPageSettings.Margins = margins;

            // Definimos Tamaño de Etiqueta
            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            // PaperSize width and height are in hundredths of an inch; for example, 400 by 300
            // gives a 4 by 3 inch label.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);

            //Fin Define tamaño y orientación del papel a imprimir

            pd.BeginPrint += new PrintEventHandler(this.pd_BeginPrint);
            // The handlers go on a new PrintDocument on each call, so repeated prints do not stack
            // subscriptions.
            pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

            // Se cargan los datos de la(s) tarima(s) a imprimir/mostrar
            Lineas = Formato_Tarima_Generica(pTarima, false);
            totLineas = Lineas.Count;
            printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
            printPreviewDialog1.MinimumSize = new System.Drawing.Size(400, 300);
            // Fin Se cargan los datos de la(s) tarima(s) a imprimir/mostrar

            printPreviewDialog1.Document = pd;
            printPreviewDialog1.Document.DocumentName = NombreDocumento;
            Application.DoEvents();
            // Showing the preview raises BeginPrint and then PrintPage until HasMorePages is
            // false, so Lineas and totLineas must already be filled at this point.
            printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// Builds the 12 entries of one label for a single folio. With Con_Formato true the visible
        /// text shows only the part after the first '-', but the barcode still encodes the whole
        /// folio. Imprimir passes false.
        /// </summary>
        public System.Collections.Hashtable Formato_Tarima_Generica(string pTarima, Boolean Con_Formato)
        {
            // disminuye letra para etiqueta de 10x7cm
            printFont = new System.Drawing.Font("Arial", 25);
            System.Drawing.Font tamaño_letra = printFont;

            // Aumenta letra para etiqueta de 10x7 cm
            printFont = new System.Drawing.Font("Arial", 25, System.Drawing.FontStyle.Bold);
            // printFont is left as Arial 25 bold from here on, and the AgregaLinea calls below
            // copy it into their entries as the regular font.
            System.Drawing.Font tamaño_letra_bold = printFont;
            System.Drawing.Font codigo_tamaño_letra = new System.Drawing.Font("3 of 9 Barcode", 35);

            //*******************************************************************
            // Inicia Generación de Código de Barras para etiquetas
            //*******************************************************************

            if (Con_Formato == true)
            {
                // For example, "TM-15-2" splits into three parts and the second part, "15", is the
                // one shown.
                string[] PalabrasCodigoTarima = pTarima.Split(new[] { '-' });
                string SoloCodigoTarima = PalabrasCodigoTarima[1];
                // Code 39 barcode fonts read the surrounding asterisks as the start and stop
                // characters.
                string cod_bar = "*" + pTarima + "*";

                Lineas = new System.Collections.Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool bPrimeraPagina = true; ;

                if (bPrimeraPagina == true)
                    bPrimeraPagina = false;

                // There are 12 entries and 8 of them start a new row. Each text entry has CR
                // false, so it is drawn on the row opened by the CR entry before it. Tracing the
                // rows: "Tarima Maestra" lands on row 0, "CEDIS" on row 2, the folio on row 4 and
                // the barcode on row 6.
                AgregaLinea("", 0, true);
                AgregaLinea("       Tarima Maestra", 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("      CEDIS Monterrey", 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("    Tarima Maestra: " + SoloCodigoTarima, 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // Goes to the 8-argument overload. It is not bold, has Codigo true and a left
                // offset of 25, and tamaño_letra_bold becomes its Tipo_Tamaño_Letra_Bold, which
                // pd_PrintPage uses to draw coded entries.
                AgregaLinea(cod_bar, 25, false, false, -1, true, codigo_tamaño_letra, tamaño_letra_bold);
                AgregaLinea("", 0, true);

                return Lineas;
            }

            //*******************************************************************
            // Termina Generación de Código de Barras para etiquetas
            //*******************************************************************
            else
            {
                // Comienza Impresion Normal 
                string cod_bar = pTarima;
                string cod_bar2 = "*" + pTarima + "*";

                Lineas = new System.Collections.Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool bPrimeraPagina = true; ;

                if (bPrimeraPagina == true)
                    bPrimeraPagina = false;
                
                AgregaLinea("", 0, true);
                AgregaLinea("       Tarima Maestra", 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("      CEDIS Monterrey", 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("    Tarima Maestra: " + cod_bar, 0, false, true, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(cod_bar2, 25, false, false, -1, true, codigo_tamaño_letra, tamaño_letra_bold);
                AgregaLinea("", 0, true);
                
                return Lineas;
            }
        }

        /// <summary>
        /// Builds labels for every row of the first table, reading the Id_Fol_TarimaMaestra column,
        /// and puts a page-break entry between consecutive labels. An empty table returns an empty
        /// Hashtable.
        /// </summary>
        public System.Collections.Hashtable Formato_Tarima_Generica(System.Data.DataSet pDSEtiq, bool Con_Formato)
        {
            // disminuye letra para etiqueta de 10x7cm
            printFont = new System.Drawing.Font("Arial", 25);
            System.Drawing.Font tamaño_letra = printFont;

            // Aumenta letra para etiqueta de 10x7 cm
            printFont = new System.Drawing.Font("Arial", 25, System.Drawing.FontStyle.Bold);
            System.Drawing.Font tamaño_letra_bold = printFont;
            System.Drawing.Font codigo_tamaño_letra = new System.Drawing.Font("3 of 9 Barcode", 35);

            // 13 is the 12 entries of a label plus its page-break entry. Pages actually end at the
            // page-break entries, because the row cap is not reached by a label's 8 rows.
            lineas_por_impresion = 13;

            //*******************************************************************
            // Inicia Generación de Código de Barras para etiquetas
            //*******************************************************************

            if (Con_Formato == true)
            {
                Lineas = new System.Collections.Hashtable();
                Lineas.Clear();
                totLineas = 0;

                bool bPrimeraPagina = true;

                foreach (DataRow Dr in pDSEtiq.Tables[0].Rows)
                {
                    // The break goes before each label except the first, so no blank page is added
                    // after the last label. For 3 labels this gives 3×12+2 = 38 entries.
                    if (bPrimeraPagina == true)
                        bPrimeraPagina = false;
                    else
                      AgregaPagina();

                    // ToString is used, so the column may hold any type that is stored in it.
                    string pTarima = Dr["Id_Fol_TarimaMaestra"].ToString();
                    string[] PalabrasCodigoTarima = pTarima.Split(new[] { '-' });
                    string SoloCodigoTarima = PalabrasCodigoTarima[1];
                    string cod_bar = "*" + pTarima + "*";

                    AgregaLinea("", 0, true);
                    AgregaLinea("       Tarima Maestra", 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("      CEDIS Monterrey", 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("    Tarima Maestra: " + SoloCodigoTarima, 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea(cod_bar, 25, false, false, -1, true, codigo_tamaño_letra, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                }

                return Lineas;
            }

            //*******************************************************************
            // Termina Generación de Código de Barras para etiquetas
            //*******************************************************************
            else
            {
                Lineas = new System.Collections.Hashtable();
                Lineas.Clear();
                totLineas = 0;

                // Comienza Impresion Normal 
                bool bPrimeraPagina = true;

                foreach (DataRow Dr in pDSEtiq.Tables[0].Rows)
                {
                    if (bPrimeraPagina == true)
                        bPrimeraPagina = false;
                    else
                     AgregaPagina();

                    string pTarima = Dr["Id_Fol_TarimaMaestra"].ToString();
                    string cod_bar = pTarima;
                    string cod_bar2 = "*" + pTarima + "*";

                    AgregaLinea("", 0, true);
                    AgregaLinea("       Tarima Maestra", 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("      CEDIS Monterrey", 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("    Tarima Maestra: " + cod_bar, 0, false, true, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea(cod_bar2, 25, false, false, -1, true, codigo_tamaño_letra, tamaño_letra_bold);
                    AgregaLinea("", 0, true);
                }
                return Lineas;
            }
        }

        /// <summary>
        /// Prints the label of the row whose button was clicked; it does not use the checkbox
        /// selection.
        /// </summary>
        private void gTarimas_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gTarimas.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The folio comes from the clicked cell's row, which can differ from the active
                // row checked above.
                string Tarima = e.Cell.Row.Cells["Id_Fol_TarimaMaestra"].Value.ToString();

                Imprimir(Tarima);
            }
        }

        /// <summary>
        /// Every AgregaLinea overload appends one Linea at key totLineas and then increments it, so
        /// keys stay contiguous from 0. Hashtable.Add throws on a repeated key, which is why
        /// totLineas is reset each time Lineas is replaced.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, Boolean Cr, int Alineacion)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        /// <summary>
        /// The given font becomes the regular font, while the bold slot keeps the current
        /// printFont_bold.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra, System.Drawing.Font tipotamaño)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, int Alineacion, Boolean CodBarra, System.Drawing.Font tipotamaño, System.Drawing.Font codigo_tipotamaño)
        {
            Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        /// <summary>
        /// The single font goes into the slot that pd_PrintPage reads for the requested weight: the
        /// bold slot when Bold is true, otherwise the regular slot.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, System.Drawing.Font tipotamaño)
        {
            if (Bold == true)
            {
                Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, ItemLinea);
                totLineas++;
            }
            else {
                Linea ItemLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, ItemLinea);
                totLineas++;
            }
        }

        /// <summary>
        /// A page-break entry has CR false, so it takes no row; pd_PrintPage ends the page when it
        /// reaches this entry.
        /// </summary>
        private void AgregaPagina()
        {
            Linea ItemLinea = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, ItemLinea);
            totLineas++;
        }
        /// <summary>
        /// One entry of the print table. CR starts a new row; PB ends the page. Align picks left
        /// (&lt;0), right (&gt;0) or center (0). Left is an extra x offset, and Codigo marks a
        /// coded entry drawn with the bold-slot font.
        /// </summary>
        public struct Linea
        {
            public string Text;
            public float Left;
            public Boolean CR;
            public Boolean PB;
            public Boolean BOLD;
            public int Align;
            public Boolean Codigo;
            public System.Drawing.Font Tipo_Tamaño_Letra;
            public System.Drawing.Font Tipo_Tamaño_Letra_Bold;
            public Linea(string txt, float left, Boolean cr, Boolean pb, Boolean bold, int align, Boolean CodBarra, System.Drawing.Font tipo_tamaño, System.Drawing.Font tipo_tamaño_bold)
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
        /// The preview renders the document, and printing from the preview renders it again; this
        /// reset makes each run start from the first entry and page 1.
        /// </summary>
        private void pd_BeginPrint(object sender, PrintEventArgs ev)
        {
            count2 = 0;
            totPages = 0;
        }
        /// <summary>
        /// Draws one page. It walks Lineas from count2, opening a new row for each CR entry and
        /// drawing each entry's text at the current row. It stops at a page-break entry, or when
        /// the row cap is passed and the next entry opens a new row. HasMorePages tells the
        /// printing system whether to call it again.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            // Row counter local to this page; it restarts at 0 on every call, while count2 carries
            // on.
            int count1 = 0;

            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;


            System.String line = null;
            float p_xMargin;

            string pie = "Pag. " + totPages.ToString();
            Application.DoEvents();

            // In this branch the logo is drawn 30 units below the page top at the left margin, and
            // the footer "Pag. n" is drawn 50 units left of the right margin edge at the bottom
            // margin.
            if (this.Con_Logo == true)
            {
                string direccion_logo = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                System.Drawing.Bitmap ImagenEntrada = new System.Drawing.Bitmap(direccion_logo);

                ev.Graphics.DrawImage(ImagenEntrada, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);

                /*****************************
                 *  Pie de impresion
                 ******************************/

                ev.Graphics.DrawString(pie, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, (float)ev.MarginBounds.Bottom);
            }

            // For example, a 300-unit-high margin area with a 38.5-unit font height gives about
            // 7.8 rows.
            if (lineas_por_impresion == 0)
                linesPerPage = (ev.MarginBounds.Height) / printFont.GetHeight(ev.Graphics);
            else
                linesPerPage = lineas_por_impresion;

            // Convert.ToInt32 rounds to the nearest value, so only a round-up is kept. For
            // example, 12.6 becomes 13, while 12.4 stays 12.4.
            int alomejor = Convert.ToInt32(linesPerPage);

            if (alomejor > linesPerPage)
                linesPerPage = alomejor;

            // For the 38-entry, 13-per-page case, totPages goes 0→1 on page 1 (38>0), then 1→2
            // (38>13), then 2→3 (38>26).
            if (totLineas > linesPerPage * totPages)
            {
                totPages++;
            }

            // The test is <=, so up to linesPerPage + 1 CR rows fit on a page, which is 14 when
            // the limit is 13. A label uses 8 rows, so one label always fits before its page
            // break. Past the limit the page ends at the next CR entry, so the texts of the last
            // row are drawn with it.
            while (count2 < totLineas && (count1 <= linesPerPage || !((Linea)Lineas[count2]).CR))
            {
                Linea l1 = (Linea)Lineas[count2];
                line = l1.Text;

                if (l1.CR)
                {
                    // Rows are spaced by printFont's height, not by each entry's own font, so the
                    // gap is the same across a page. For example, row 2 is placed at topMargin +
                    // 2×height.
                    yPos = topMargin + (count1 * printFont.GetHeight(ev.Graphics));
                    count1++;
                }

                if (l1.PB)
                {
                    // count2 steps past the break so the next call starts on the first entry of
                    // the next label. In the 38-entry case, pages start at entries 0, 13 and 26.
                    ev.HasMorePages = true;
                    count2++; // Para que me imprima la pagina que sigue, ya que tengo un salto de pagina
                    return;
                }

                // Entries marked Codigo or BOLD are drawn with this bold-slot font; other entries
                // use Tipo_Tamaño_Letra.
                System.Drawing.Font aux = l1.Tipo_Tamaño_Letra_Bold;

                if (l1.BOLD == true)
                {
                    // Right and center alignment measure the text with Tipo_Tamaño_Letra even when
                    // aux draws it. For example, a 100-unit-wide text centered between margins at
                    // 20 and 420 starts at 20+200−50 = 170, plus Left.
                    p_xMargin = l1.Align < 0 ? leftMargin :
                        l1.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, l1.Tipo_Tamaño_Letra).Width :
                        leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(line, l1.Tipo_Tamaño_Letra).Width / 2;

                    // Se dibuja el string aqui
                    if (l1.Codigo == true)
                        ev.Graphics.DrawString(line, aux, Brushes.Black, p_xMargin + l1.Left, yPos, new StringFormat());
                    else
                        ev.Graphics.DrawString(line, aux, Brushes.Black, p_xMargin + l1.Left, yPos, new StringFormat());
                }
                else
                {
                    p_xMargin = l1.Align < 0 ? leftMargin :
                        l1.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line, l1.Tipo_Tamaño_Letra).Width :
                        leftMargin + (rightMargin - leftMargin) / 2 - ev.Graphics.MeasureString(line, l1.Tipo_Tamaño_Letra).Width / 2;

                    // Se dibuja el string aqui
                    if (l1.Codigo == true)
                        ev.Graphics.DrawString(line, aux, Brushes.Black, p_xMargin + l1.Left, yPos, new StringFormat());
                    else
                        ev.Graphics.DrawString(line, l1.Tipo_Tamaño_Letra, Brushes.Black, p_xMargin + l1.Left, yPos, new StringFormat());
                }
                count2++;

            }//fin del ciclo

            // Reached when the loop stops because the row cap was passed or the entries ran out;
            // leftover entries continue on a further page.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }

        /// <summary>
        /// Copies the checkbox state into every top-level grid row.
        /// </summary>
        private void chTodo_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow ugr in gTarimas.Rows)
            {
                ugr.Cells["Bit_Seleccionar"].Value = chTodo.Checked;
            }

            // Commits the edited cell values to the bound DataSet right away, so later reads do
            // not depend on a pending edit.
            gTarimas.UpdateData();
        }

        /// <summary>
        /// Prints a label for every checked row: it first requires at least one checked row, then
        /// builds a one-column table of those folios and renders it through the DataSet overload.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            bool Seleccionado = false;
            foreach (UltraGridRow ugr in gTarimas.Rows)
            {
                bool Bit_Seleccionado = Convert.ToBoolean(ugr.Cells["Bit_Seleccionar"].Value);

                if (Bit_Seleccionado == true)
                {
                    Seleccionado = true;
                }
            }

            if (Seleccionado == false)
            {
                MessageBox.Show("Debe de seleccionar, cuando menos, una tarima válida a imprimir.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                string NombreDocumento = "Tarima Genérica";

                totLineas = 0;
                this.Con_Logo = false;

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                Lineas = new System.Collections.Hashtable();

                printFont = new System.Drawing.Font("Arial", 14);
                printFont_bold = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                CodBarraFont = new System.Drawing.Font("3 of 9 Barcode", 19);

                //Define tamaño y orientación del papel a imprimir           
                int margen_alto = Convert.ToInt32(Globales.margen_alto);
                int margen_bajo = Convert.ToInt32(Globales.margen_bajo);
                int margen_der = Convert.ToInt32(Globales.margen_der);
                int margen_izq = Convert.ToInt32(Globales.margen_izq);

                System.Drawing.Printing.Margins margins = new Margins(margen_izq, margen_der, margen_alto, margen_bajo);

                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.DefaultPageSettings.Margins = margins;

                // Definimos Tamaño de Etiqueta
                int ancho = Convert.ToInt32(Globales.ancho);
                int alto = Convert.ToInt32(Globales.alto);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
                //Fin Define tamaño y orientación del papel a imprimir

                pd.BeginPrint += new PrintEventHandler(this.pd_BeginPrint);
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);

                // Se cargan los datos de la(s) tarima(s) a imprimir/mostrar
                DataSet dsEtiq = new DataSet();
                dsEtiq.Tables.Add("Etiqueta");
                dsEtiq.Tables["Etiqueta"].Columns.Add("Id_Fol_TarimaMaestra");

                foreach (UltraGridRow ugr in gTarimas.Rows)
                {
                    // The folio is converted to int for every row, checked or not, before the
                    // selection is tested.
                    int Folio = Convert.ToInt32(ugr.Cells["Id_Fol_TarimaMaestra"].Value);
                    bool Seleccionado2 = Convert.ToBoolean(ugr.Cells["Bit_Seleccionar"].Value);

                    if (Seleccionado2 == true)
                    {
                        DataRow drEtiq = dsEtiq.Tables["Etiqueta"].NewRow();

                        drEtiq["Id_Fol_TarimaMaestra"] = Folio;

                        dsEtiq.Tables[0].Rows.Add(drEtiq);
                    }
                }

                // This overload sets lineas_por_impresion to 13 and places a page break between
                // labels, giving one label per page.
                Lineas = Formato_Tarima_Generica(dsEtiq, false);
                totLineas = Lineas.Count;
                printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
                printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
                printPreviewDialog1.MinimumSize = new System.Drawing.Size(400, 300);
                // Fin Se cargan los datos de la(s) tarima(s) a imprimir/mostrar

                printPreviewDialog1.Document = pd;
                printPreviewDialog1.Document.DocumentName = NombreDocumento;
                Application.DoEvents();
                printPreviewDialog1.ShowDialog(this);

            }
        }

        /// <summary>
        /// Copies the form caption into the header label and turns off application styling for the
        /// picture box.
        /// </summary>
        private void frm_Generar_TarimaMaestra_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;

            ultraPictureBox1.UseAppStyling = false;
        }
    }
}

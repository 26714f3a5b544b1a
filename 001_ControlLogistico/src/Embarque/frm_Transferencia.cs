/*
 * Looks up a shipment folio through the wmsProPlus service, shows its header, guides, transfer
 * items and pallets in a four-band grid, and prints them as a paginated report in a print preview.
 * bBuscar_Click parses the folio, and CargaGrid turns the service's JSON into the DataSet that is
 * kept in oDatos and bound to the grid, whose InitializeLayout sets captions per band.
 * bImprimir_Click resets the print cursors and calls Documento_Transferencia, which has
 * Formato_Transferencia turn oDatos into a Hashtable of Linea entries through AgregaLinea and
 * AgregaPagina. pd_PrintPage then walks those entries page by page, sharing Lineas, totLineas,
 * count2, the fonts and Con_Logo as fields, so Lineas must be built before printing starts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;
using Newtonsoft.Json;
using Control_Logistico.Clases;

namespace Control_Logistico.Embarque
{
    public partial class frm_Transferencia : System.Windows.Forms.Form
    {
        //Structures
        public struct Linea
        {
            /// <summary>
            /// Copies each argument into the matching field; pb is the page-break flag and CodBarra
            /// selects the barcode font.
            /// </summary>
            public Linea(string txt, float left, bool cr, bool pb, bool bold, int align, bool CodBarra)
            {
                this.Text = txt;
                this.Left = left;
                this.CR = cr;
                this.PB = pb;
                this.BOLD = bold;
                this.Align = align;
                this.Codigo = CodBarra;

            }
            /// <summary>
            /// Text drawn for this entry; it is empty for entries that only open a row or break a
            /// page.
            /// </summary>
            public string Text;
            /// <summary>
            /// Offset added to the x position after alignment, in the printer graphics units; for
            /// example, 50 on a left-aligned entry draws it 50 units right of the left margin.
            /// </summary>
            public float Left;
            /// <summary>
            /// When true the entry opens a new printed row: pd_PrintPage moves yPos down one line
            /// before drawing, and the entries after it without CR draw on that same row.
            /// </summary>
            public bool CR;
            /// <summary>
            /// Page-break marker; pd_PrintPage ends the current page on it without drawing it.
            /// </summary>
            public bool PB;
            public bool BOLD;
            /// <summary>
            /// Below zero aligns to the left margin, above zero to the right margin, and zero
            /// centers between the margins.
            /// </summary>
            public int Align;
            /// <summary>
            /// Selects CodBarraFont instead of the text font for this entry.
            /// </summary>
            public bool Codigo;
        }
        /// <summary>
        /// DataSet from the last search that returned header rows; Formato_Transferencia reads
        /// Tables[0], [2] and [3] from it, so it must be set before printing.
        /// </summary>
        public System.Data.DataSet oDatos;
        /// <summary>
        /// Created in Documento_Transferencia; pd_PrintPage uses its height for row spacing and for
        /// the number of lines per page.
        /// </summary>
        System.Drawing.Font printFont = null;
        System.Drawing.Font CodBarraFont = null;
        /// <summary>
        /// Report entries keyed by consecutive ints from 0 in print order; pd_PrintPage reads them
        /// by key through count2.
        /// </summary>
        System.Collections.Hashtable Lineas;
        /// <summary>
        /// KeyPress filter that lets a character through by leaving Handled false and drops it by
        /// setting Handled true.
        /// </summary>
        public void solo_numeros(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char chrAccion = '.';            
            // KeyChar is compared with the int list by its character code, so digits, the codes in
            // valores_permitidos, Esc (27) and Backspace (8) are accepted here.
            if (char.IsNumber(e.KeyChar) || valores_permitidos.Contains(e.KeyChar) || e.KeyChar == 27 || e.KeyChar == 8)  //013 ENTER
            {
                e.Handled = false;
            }
            else if ((e.KeyChar == chrAccion))
            {
                if (textbox.Text.Length == 0 || textbox.Text.LastIndexOf(chrAccion) >= 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.KeyChar = Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// KeyDown filter: a key whose KeyValue is not in valores_permitidos is suppressed, except
        /// Ctrl+C, Ctrl+V and Ctrl+X, so the clipboard shortcuts still work.
        /// </summary>
        public void solo_numeros_KeyDown(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyEventArgs e)
        {
            if (!valores_permitidos.Contains(e.KeyValue) &&
                !(e.KeyCode == Keys.C && e.Control) &&
                !(e.KeyCode == Keys.V && e.Control) &&
                !(e.KeyCode == Keys.X && e.Control)
                )
                e.SuppressKeyPress = true;
            else
                e.SuppressKeyPress = false;
        }
        /// <summary>
        /// Shared by both filters. Read as Keys values these are Back (8), Enter (13), the arrow
        /// keys (37-40), Delete (46) and the top-row digits (48-57); numeric keypad digits are not
        /// listed, so the KeyDown filter suppresses them.
        /// </summary>
        public List<int> valores_permitidos = new List<int>() { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 };

        /// <summary>
        /// Number of entries in Lineas, and the key that the next AgregaLinea or AgregaPagina call
        /// uses.
        /// </summary>
        private int totLineas = 0;
        /// <summary>
        /// Key of the next entry to print. It is kept across PrintPage calls so each page resumes
        /// where the previous one stopped, and it is reset to 0 after the last page.
        /// </summary>
        int count2 = 0;
        /// <summary>
        /// When true, pd_PrintPage draws the logo image on every page; Formato_Transferencia sets
        /// it.
        /// </summary>
        bool Con_Logo = false;
        public frm_Transferencia()
        {           
            InitializeComponent();
        }
        /// <summary>
        /// Queries the transfers of shipment pEmb and binds them to the grid; errors are reported
        /// in message boxes and nothing is returned to the caller.
        /// </summary>
        private void CargaGrid(int pEmb)
        {            
            // A new service client is built from Globales.Configuracion on each search.
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            string Resultado;
            try
            {
                // The call passes the session values held in Globales plus this form's Name. A
                // reply that contains the text ERROR anywhere is shown as it is, and the grid is
                // left unchanged.
                Resultado = dll.ConsultarTransferencias_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pEmb);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The JSON must hold at least four tables; with fewer, the Tables indexing throws
                // and the catch shows the message.
                System.Data.DataSet ds = JsonConvert.DeserializeObject<System.Data.DataSet>(Resultado);
                System.Data.DataTable dt = ds.Tables[0];
                System.Data.DataTable dt1 = ds.Tables[1];
                System.Data.DataTable dt2 = ds.Tables[2];
                System.Data.DataTable dt3 = ds.Tables[3];
                // An empty header table clears the grid, so Imprimir then refuses, and oDatos
                // keeps whatever it held before.
                if (dt.Rows.Count == 0)
                {
                    gTransferencia.DataSource = null;
                    return;
                }
                // oDatos is set before the relations are added, so it already holds this result if
                // adding a relation throws.
                oDatos = ds;
                // Each relation also adds a unique constraint on the parent columns and a foreign
                // key on the child columns, so a duplicate header folio or a child row without its
                // parent throws into the catch. Guia links the header to the guides,
                // Transferencias links guides to items by guide folio and destination together,
                // and Tarimas links the header to the pallets.
                ds.Relations.Add("Guia", new System.Data.DataColumn[] { dt.Columns["Id_Fol_Emb"] }, new System.Data.DataColumn[] { dt1.Columns["Id_Fol_Emb"] });
                ds.Relations.Add("Transferencias", new System.Data.DataColumn[] { dt1.Columns["Id_Fol_GuiaEmb"], dt1.Columns["Id_Num_Destino"] }, new System.Data.DataColumn[] { dt2.Columns["Id_Fol_GuiaEmb"], dt2.Columns["Id_Num_Destino"] });
                ds.Relations.Add("Tarimas", new System.Data.DataColumn[] { dt.Columns["Id_Fol_Emb"] }, new System.Data.DataColumn[] { dt3.Columns["Id_Fol_Emb"] });
                // Marks every row as Unchanged before binding.
                ds.AcceptChanges();
                gTransferencia.DataSource = ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the form caption into the title label and lets the logo picture box ignore
        /// application styling.
        /// </summary>
        private void frm_Transferencia_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
        }
        /// <summary>
        /// Builds the whole report into a new Lineas table and returns it: a shipment header, a
        /// pallet list, then, from a new page, the transfer items grouped by guide and transfer. It
        /// needs oDatos loaded. The counters within each section place explicit page breaks, while
        /// pd_PrintPage still breaks on its own when a page fills.
        /// </summary>
        public Hashtable Formato_Transferencia()
        {
            string Fol = string.Empty;
            string Org = string.Empty;
            string ini = string.Empty;
            string fin = string.Empty;
            string ruta = string.Empty;
            string Cve = string.Empty;
            string Transporte = string.Empty;
            string TpoTrans = string.Empty;
            string operador = string.Empty;
            string uni = string.Empty;
            string placas = string.Empty;
            string caja = string.Empty;
            // Takes the header values from Tables[0]; with several rows the last one wins, and
            // with none they stay empty.
            foreach (System.Data.DataRow rowHeader in oDatos.Tables[0].Rows)
            {
                Fol = rowHeader["Id_Fol_Emb"].ToString();
                Org = rowHeader["CEDIS_Origen"].ToString();
                ini = rowHeader["Fec_IniEmb"].ToString();
                fin = rowHeader["Fec_FinEmb"].ToString();
                ruta = rowHeader["Desc_Ruta"].ToString();
                Cve = rowHeader["Id_Cve_Tpta"].ToString();
                Transporte = rowHeader["Nom_Comercial"].ToString();
                TpoTrans = rowHeader["Desc_TptaTipoTpte"].ToString();
                operador = rowHeader["Nom_Operador"].ToString();
                uni = rowHeader["Num_Unidad"].ToString();
                placas = rowHeader["Placas"].ToString();
                caja = rowHeader["Num_Caja"].ToString();
            }
            // A new table with totLineas back at 0 keeps the int keys unique; Hashtable.Add throws
            // on a key already present.
            Lineas = new Hashtable();
            Lineas.Clear();
            totLineas = 0;
            Con_Logo = true;
            bool EncHeader = true;
            string Folio = string.Empty;
            string Organiza = string.Empty;
            string Destino = string.Empty;
            string Transferencia = string.Empty;
            string Codigo = string.Empty;
            string Desc = string.Empty;
            string Cantidad = string.Empty;
            string Empaque = string.Empty;
            string GuiaAnterior = string.Empty;
            string TransfAnterior = string.Empty;
            int cont = 0;
            if (EncHeader)
            {
                // An entry with CR true opens a row and the entries after it draw on that row. So
                // a blank CR entry followed by a text entry prints the text on its own row, and
                // two blank CR entries in a row leave an empty row.
                AgregaLinea(/*Encabezado*/"", 0, true);
                // Drawn bold and centered (alignment 0).
                AgregaLinea(/*Descripcion*/"<NOMBRE DE LA EMPRESA> S.A. de C.V.", 0, false, true, 0);//1
                AgregaLinea(/*Encabezado*/"", 0, true);//2
                AgregaLinea(/*Documento*/"", 0, true);//3
                AgregaLinea(/*Descripcion*/"Transferencias hacia Destinos", 0, false, true, 0);//4
                AgregaLinea(/*Documento*/"", 0, true);//5
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea(/*Encabezado*/"", 0, true);
                // Alignment 1 puts the print timestamp against the right margin.
                AgregaLinea(/*Encabezado*/"Fecha de Impresión : " + DateTime.Now.ToString(), 0, false, false, 1);
                AgregaLinea(/*Encabezado*/"", 0, true);
                AgregaLinea("Cedis origen : " + Org, 94, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Ruta de Embarque : " + ruta, 68, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Transportista : " + Cve + " " + Transporte, 94, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Número de embarque : " + Fol, 58, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Tipo Transporte : " + TpoTrans, 84, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Nombre del Operador : " + operador, 56, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Número de la unidad de transporte : " + uni, 0, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea("Número de caja del transporte : " + caja, 19, false);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea(/*Documento*/"", 0, true);
                AgregaLinea(/*Documento*/"", 0, true);
                EncHeader = false;
            }
            AgregaLinea(/*Detalle Embarque*/"Relación de Tarimas Embarcadas", 0, false, true, 0);
            // A run of 130 underscores drawn as a rule under the section title.
            AgregaLinea(/*Documento*/"_".PadRight(130, '_'), 0, true);
            AgregaLinea(/*Documento*/"", 0, true);
            AgregaLinea(/*Documento*/"", 0, true);
            // Column headings for the pallet rows, drawn bold at offsets 50, 150 and 300 on one
            // row; the data rows below use the same offsets.
            AgregaLinea(/*Documento*/"Guia", 50, false, true);
            AgregaLinea(/*Documento*/"Tarima", 150, false, true);
            AgregaLinea(/*Documento*/"Posición", 300, false, true);
            AgregaLinea(/*Documento*/"", 0, true);
            AgregaLinea(/*Documento*/"", 0, true);
            cont = 0;
            foreach (System.Data.DataRow rowHeader in oDatos.Tables[3].Rows)
            {
                // After 30 pallet rows, a page break is added and the section title and headings
                // repeat; for example, 65 pallets give chunks of 30, 30 and 5.
                if (cont == 30)
                {
                    AgregaPagina();
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Relación de Tarimas Embarcadas", 0, false, true, 0);
                    AgregaLinea("_".PadRight(130, '_'), 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("Guia", 50, false, true);
                    AgregaLinea("Tarima", 150, false, true);
                    AgregaLinea("Posición", 300, false, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    cont = 0;
                }
                // Guide, pallet and position draw on the row opened by the last CR entry, and the
                // blank CR entry after them opens the next row.
                AgregaLinea(/*Documento*/rowHeader["Id_Fol_GuiaEmb"].ToString(), 50, false);
                AgregaLinea(/*Documento*/rowHeader["Id_Fol_Tarima"].ToString(), 150, false);
                AgregaLinea(/*Documento*/rowHeader["Num_Posicion"].ToString(), 300, false);
                AgregaLinea(/*Documento*/"", 0, true);
                cont++;
            }
            AgregaLinea(/*Documento*/"", 0, true);
            AgregaLinea(/*Documento*/"", 0, true);

            // The transfer section always starts on a new page.
            AgregaPagina();
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);
            AgregaLinea(/*Detalle Embarque*/"Relación de Transferencias", 0, false, true, 0);
            AgregaLinea(/*Documento*/"_".PadRight(130, '_'), 0, true);
            AgregaLinea(/*Documento*/"", 0, true);
            AgregaLinea(/*Documento*/"", 0, true);
            Folio = string.Empty;
            Organiza = string.Empty;
            Destino = string.Empty;
            Transferencia = string.Empty;
            Codigo = string.Empty;
            Desc = string.Empty;
            Cantidad = string.Empty;
            Empaque = string.Empty;
            GuiaAnterior = string.Empty;
            TransfAnterior = string.Empty;
            cont = 0;
            // Walks the item rows of Tables[2] in the order they arrived, not through the
            // Transferencias relation.
            foreach (System.Data.DataRow rowHeader in oDatos.Tables[2].Rows)
            {
                Folio = rowHeader["Id_Fol_GuiaEmb"].ToString();
                Organiza = rowHeader["Id_Num_Destino"].ToString();
                Destino = rowHeader["Desc_Destino"].ToString();
                Transferencia = rowHeader["Id_Fol_Transf"].ToString();
                Codigo = rowHeader["Num_CodigoBarra"].ToString();
                Desc = rowHeader["Desc_Codigo"].ToString();
                Cantidad = rowHeader["Cant_Transferida"].ToString();
                Empaque = rowHeader["Capacidad_Empaque"].ToString();
                // cont counts each item as 1 and each group block as 6. At 40 or more, a page
                // break is added before this row and the section title repeats; for example, one
                // block plus 34 items reaches 40, so the 35th item starts after a break.
                if (cont >= 40)
                {
                    AgregaPagina();
                    AgregaLinea("", 0, true);
                    AgregaLinea("", 0, true);
                    AgregaLinea(/*Detalle Embarque*/"Relación de Transferencias", 0, false, true, 0);
                    AgregaLinea(/*Documento*/"_".PadRight(130, '_'), 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    cont = 0;
                }
                // A change of guide prints a block with the guide, destination, transfer number
                // and column headings. It also records the transfer, so the next check does not
                // print a second block for the same row.
                if (GuiaAnterior != Folio)
                {
                    GuiaAnterior = Folio;
                    TransfAnterior = Transferencia;
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Folio de Guia : " + Folio, 159, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Destino : " + Organiza, 129, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Nombre Destino : " + Destino, 142, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Transferencia : " + Transferencia, 100, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"Código", 0, false, true);
                    AgregaLinea(/*Documento*/"Descripción", 100, false, true);
                    AgregaLinea(/*Documento*/"Cantidad", 400, false, true);
                    AgregaLinea(/*Documento*/"Cap. Emp.", 500, false, true);
                    AgregaLinea(/*Detalle Embarque*/"_".PadRight(130, '_'), 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    cont = cont + 6;
                }
                // The same guide with a different transfer number gets its own block. Changes are
                // compared with the previous row only, so a guide or transfer that reappears after
                // another one gets a block again.
                if (TransfAnterior != Transferencia)
                {
                    TransfAnterior = Transferencia;
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Folio de Guia : " + Folio, 159, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Destino : " + Organiza, 129, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Nombre Destino : " + Destino, 142, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Transferencia : " + Transferencia, 100, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"Código", 0, false, true);
                    AgregaLinea(/*Documento*/"Descripción", 100, false, true);
                    AgregaLinea(/*Documento*/"Cantidad", 400, false, true);
                    AgregaLinea(/*Documento*/"Cap. Emp.", 500, false, true);
                    AgregaLinea(/*Detalle Embarque*/"_".PadRight(130, '_'), 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    cont = cont + 6;
                }
                // cont is still 0 here only at the start of the section, or right after a break
                // when neither check above fired, so the block repeats at the top of the new page.
                // At most one of the three blocks prints for a row.
                if (cont == 0)
                {
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Folio de Guia : " + Folio, 159, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Destino : " + Organiza, 129, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Nombre Destino : " + Destino, 142, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea("Número de Transferencia : " + Transferencia, 100, false, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    AgregaLinea(/*Documento*/"Código", 0, false, true);
                    AgregaLinea(/*Documento*/"Descripción", 100, false, true);
                    AgregaLinea(/*Documento*/"Cantidad", 400, false, true);
                    AgregaLinea(/*Documento*/"Cap. Emp.", 500, false, true);
                    AgregaLinea(/*Detalle Embarque*/"_".PadRight(130, '_'), 0, true);
                    AgregaLinea(/*Documento*/"", 0, true);
                    cont = cont + 6;
                }
                // Item code, description, quantity and pack capacity at offsets 0, 100, 400 and
                // 500, under the block headings.
                AgregaLinea(/*Detalle Embarque*/Codigo, 0 , false);
                AgregaLinea(/*Documento*/Desc, 100, false);
                AgregaLinea(/*Documento*/Cantidad, 400, false);
                AgregaLinea(/*Documento*/Empaque, 500, false);
                AgregaLinea(/*Documento*/"", 0, true);
                cont++;
            }
            return Lineas;
        }
        /// <summary>
        /// Sets up the fonts and a PrintDocument wired to pd_PrintPage, builds Lineas through
        /// Formato_Transferencia and shows the print preview modally.
        /// </summary>
        private void Documento_Transferencia()
        {
            string Titulo;
            Titulo = "Transferencias de Embarque";
            totLineas = 0;
            PrintPreviewDialog PreviewDlg = new PrintPreviewDialog();
            Lineas = new Hashtable();
            printFont = new System.Drawing.Font("Arial", 7);
            // Used only for entries whose Codigo flag is set.
            CodBarraFont = new System.Drawing.Font("3 of 9 Barcode", 19);
            
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            Lineas = Formato_Transferencia();
            // Matches the entry count, which pd_PrintPage uses as its stop condition.
            totLineas = Lineas.Count;
            PreviewDlg.ClientSize = new System.Drawing.Size(800, 600);
            PreviewDlg.Location = new System.Drawing.Point(100, 100);
            PreviewDlg.MinimumSize = new System.Drawing.Size(400, 300);
            PreviewDlg.Document = pd;


            PreviewDlg.Document.DocumentName = Titulo;
            // Lets pending window messages run before the modal preview opens.
            Application.DoEvents();
            // The preview renders pages by calling pd_PrintPage until HasMorePages is false.
            // Printing from the preview runs it again, which starts from the top because the last
            // page resets count2 to 0.
            PreviewDlg.ShowDialog(this);
        }
        /// <summary>
        /// Adds a left-aligned, regular entry under key totLineas and advances the count. The
        /// overloads below differ only in which of bold, alignment and barcode flag they accept,
        /// and they default those to false, -1 and false.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr)
        {
            Linea newLine = new Linea(Texto, Left, Cr, false, false, -1, false);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, int Alineacion)
        {
            Linea newLine = new Linea(Texto, Left, Cr, false, false, Alineacion, false);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold)
        {
            Linea newLine = new Linea(Texto, Left, Cr, false, Bold, -1, false);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea newLine = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        /// <summary>
        /// The only overload that can set the barcode flag.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea newLine = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        /// <summary>
        /// Adds a page-break entry; its CR is false, so it opens no row and draws nothing.
        /// </summary>
        private void AgregaPagina()
        {
            Linea newLine = new Linea("", 0, false, true, false, -1, false);
            Lineas.Add(totLineas, newLine);
            totLineas++;
        }
        /// <summary>
        /// Draws one page: entries from count2 onward, each row one printFont height below the
        /// last, until the page is full, a page-break entry is reached or the entries run out.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {           
            float lpp = 0, yPos = 0;
            int curLine = 0;
            float lm = ev.MarginBounds.Left; //  Left margin
            float rm = ev.MarginBounds.Right; //  Right margin
            float tm = ev.MarginBounds.Top; //   Top margin
            string lin = null;
            System.Windows.Forms.Application.DoEvents();
            if (Con_Logo == true)
            {
                // The image file is loaded from Globales.ruta_logo and Globales.logo on each page
                // and drawn at the left margin, 30 units below the page top; new Bitmap throws if
                // the file cannot be read.
                string ImagePath = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap bm = new Bitmap(ImagePath);
                ev.Graphics.DrawImage(bm, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
            }
            // lpp can be fractional; for example, a margin height of 900 and a line height of
            // 11.25 give 80, so rows 0 to 79 fit.
            lpp = (ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics)); //calcula la cantidad de líneas por página
            // curLine counts only CR rows against lpp, while count2 walks every entry. count2 is a
            // field, so the next PrintPage call resumes where this page stopped. The page ends at
            // the first CR entry past lpp, so the texts of the last row are drawn with it.
            for (curLine = 0; count2 < totLineas && (curLine < lpp || !((Linea)Lineas[count2]).CR); count2++)
            {
                Linea actualLinea = (Linea)Lineas[count2];
                lin = actualLinea.Text;
                if (actualLinea.CR)//Si es el último parámetro en la línea se imprime y cambia a la siguiente línea.
                {
                    // yPos starts at 0 and only CR entries set it, so the first text drawn on a
                    // page needs a CR entry before it; Formato_Transferencia puts blank CR entries
                    // first and after every page break.
                    yPos = tm + ((float)curLine * printFont.GetHeight(ev.Graphics));
                    curLine++;
                }
                if (actualLinea.PB)
                {
                    // count2 is advanced past the marker by hand because return skips the loop
                    // increment, so the next call starts on the entry after it.
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }
                float x;
                if (actualLinea.BOLD)
                {
                    // Bold entries draw with a bold Arial 7 that is created for each entry.
                    Font oldFont = new Font("Arial", 7, FontStyle.Bold);
                    // For example, with lm 100, rm 750 and a text 200 wide, left gives 100, right
                    // gives 550 and centered gives 100 + 325 - 100 = 325; Left is added after
                    // that.
                    x = actualLinea.Align < 0 ? lm : actualLinea.Align > 0 ? rm - ev.Graphics.MeasureString(lin, printFont).Width : lm + (rm - lm) / 2 - ev.Graphics.MeasureString(lin, printFont).Width / 2;
                    //Dependiendo del valor será la alineación del mensaje, <0 a la izquierda, >0 a la derecha, 0 al centro.
                    if (actualLinea.Codigo)
                    {
                        ev.Graphics.DrawString(lin, CodBarraFont, Brushes.Black, x + actualLinea.Left, yPos, new StringFormat());

                    }
                    else
                    {
                        ev.Graphics.DrawString(lin, oldFont, Brushes.Black, x + actualLinea.Left, yPos, new StringFormat());

                    }
                }
                else
                {
                    x = actualLinea.Align < 0 ? lm : actualLinea.Align > 0 ? rm - ev.Graphics.MeasureString(lin, printFont).Width : lm + (rm - lm) / 2 - ev.Graphics.MeasureString(lin, printFont).Width / 2;
                    //Dependiendo del valor será la alineación del mensaje, <0 a la izquierda, >0 a la derecha, 0 al centro.
                    if (actualLinea.Codigo)
                    {
                        ev.Graphics.DrawString(lin, CodBarraFont, Brushes.Black, x + actualLinea.Left, yPos, new StringFormat());
                    }
                    else
                    {
                        ev.Graphics.DrawString(lin, printFont, Brushes.Black, x + actualLinea.Left, yPos, new StringFormat());

                    }
                }
            }
            // If entries remain, another call follows; otherwise count2 goes back to 0, so a later
            // render of the same document starts from the first entry.
            if (count2 < totLineas) ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                count2 = 0;
            }
        }
        
        /// <summary>
        /// Runs when data is bound: it allows copy-only multi-cell operations, disables deletes and
        /// enables row filtering. In each of the four bands it sets captions, widths and alignment
        /// for the listed columns and hides every other column.
        /// </summary>
        private void gTransferencia_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gTransferencia.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTransferencia.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // Band 0 holds the header rows; the listed columns are disabled, so they cannot be
            // activated or edited.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTransferencia.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_Emb":
                        col.Header.Caption = "Embarque";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "CEDIS_Origen":
                        col.Header.Caption = "Origen";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Fec_IniEmb":
                        col.Header.Caption = "Inicio Embarque";
                        col.Width = 120;
                        // Day-first date with 24-hour time.
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Fec_FinEmb":
                        col.Header.Caption = "Fin Embarque";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Ruta":
                        col.Header.Caption = "Ruta";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Nom_Comercial":
                        col.Header.Caption = "Transportista";
                        col.Width = 200;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // Any column not listed in this band is hidden.
                    default:
                        col.Hidden = true;
                        break;
                }
            }
            // The column keys matched in bands 1, 2 and 3 are those of Tables[1], [2] and [3],
            // which reach the grid through the relations CargaGrid adds; indexing the bands
            // directly needs all four present.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTransferencia.DisplayLayout.Bands[1].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_GuiaEmb":
                        col.Header.Caption = "Guia Embarque";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Destino":
                        col.Header.Caption = "No Destino";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Destino":
                        col.Header.Caption = "Nombre Destino";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTransferencia.DisplayLayout.Bands[2].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_Transf":
                        col.Header.Caption = "Transferencia";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        col.Header.Caption = "Parte";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 200;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Transferida":
                        col.Header.Caption = "Cantidad";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Capacidad_Empaque":
                        col.Header.Caption = "Cap. Emp.";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTransferencia.DisplayLayout.Bands[3].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Fol_GuiaEmb":
                        col.Header.Caption = "Guia Embarque";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Fol_Tarima":
                        col.Header.Caption = "No Tarima";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Num_Posicion":
                        col.Header.Caption = "Posición";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Resets the entry count and the page cursor so printing starts from the first entry, and
        /// refuses when the grid has no rows.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            totLineas = 0;
            count2 = 0;
            if (gTransferencia.Rows.Count == 0)
            {
                MessageBox.Show("Debe de capturar un embarque válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtEmbarque.Focus();
                return;
            }
            Documento_Transferencia();
        }
        private void txtEmbarque_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key clears the grid, so a changed folio cannot be printed until Buscar loads it
            // again.
            gTransferencia.DataSource = null;

            Infragistics.Win.UltraWinEditors.UltraTextEditor utxt;
            utxt = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;

            SoloNumeros Numeros = new SoloNumeros(ref utxt, e);

            // Enter moves the focus to the Buscar button instead of searching directly.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscar.Focus();
            }
        }

        /// <summary>
        /// Requires text in the folio box. Convert.ToInt32 throws for text that is not a whole
        /// number or that is beyond the Int32 range, such as 2147483648, and that happens outside
        /// CargaGrid's try.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (txtEmbarque.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un folio de embarque válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int miembarque = Convert.ToInt32(txtEmbarque.Text);
            CargaGrid(miembarque);
        }
    }
}

/*
 * Shows the surtido folios from the dllWMSProPlus service, lets the user close one and prints its
 * pallet labels through a print preview. Load fills cbFolio, and choosing a folio clears the three
 * tab grids and reloads each one with its own service call. Each reply is JSON that is turned into
 * a DataSet, and the first two loaders link its tables with DataRelations so the grid shows nested
 * bands, which the InitializeLayout handlers caption by band index. Printing builds a Hashtable of
 * Linea entries through the Formato methods and the AgregaLinea overloads, then opens a
 * PrintDocument whose pd_PrintPage handler walks those entries one page at a time. The fields
 * Lineas, totLineas, count2, totPages, lineas_por_impresion and the fonts are shared by building
 * and drawing, so each print path resets them and fills Lineas before the preview raises
 * PrintPage. Any service reply that contains the text ERROR is shown in a message box and ends the
 * action.
 */
using Control_Logistico.ZonaTraslado;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.ZonaTraslado
{
    public partial class frm_Surtido_a_ZT_Folio : Form
    {

        /// <summary>
        /// Builds the controls and subscribes the Load, combo, grid and button handlers used below.
        /// No service call happens until the Load event runs.
        /// </summary>
        public frm_Surtido_a_ZT_Folio()
        {
            InitializeComponent();
        }

        #region Propiedades
        /// <summary>
        /// One entry of the print list. An entry is a row break (CR), a page break (PB) or a piece
        /// of text drawn on the current row. pd_PrintPage checks the flags in that order: a CR
        /// entry moves yPos down first, a PB entry ends the page, and any other entry is drawn at
        /// the x position chosen from Align plus Left.
        /// </summary>
        public struct Linea
        {
            public string Text;
            /// <summary>
            /// Offset in page units added to the x position that Align picks. The label titles use
            /// 100 and the barcode entries 40; all other entries use 0.
            /// </summary>
            public float Left;
            /// <summary>
            /// When true the entry opens a new row: pd_PrintPage sets yPos from its row counter and
            /// then advances the counter. Every builder here passes an empty text with it, so the
            /// entry itself draws nothing visible.
            /// </summary>
            public bool CR;
            /// <summary>
            /// Page break marker, written only by AgregaPagina. pd_PrintPage ends the current page
            /// when it reaches this entry and draws nothing for it.
            /// </summary>
            public bool PB;
            /// <summary>
            /// Makes pd_PrintPage draw with Tipo_Tamaño_Letra_Bold. The flag only chooses the slot,
            /// so the text is drawn in whatever font sits in that slot, bold or not.
            /// </summary>
            public bool BOLD;
            /// <summary>
            /// Below 0 the text starts at the left margin. Above 0 it is right-aligned after its
            /// width is measured with Tipo_Tamaño_Letra. At 0 it is centred between the margins.
            /// Every builder in this file passes -1.
            /// </summary>
            public int Align;
            /// <summary>
            /// Also selects Tipo_Tamaño_Letra_Bold when BOLD is false. The barcode entries keep the
            /// barcode font in that slot, and this is how they get it.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// Font used when neither BOLD nor Codigo is set. It is also the font measured for
            /// right and centred alignment.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            /// <summary>
            /// Font used when BOLD or Codigo is set. For barcode entries it holds the barcode font.
            /// </summary>
            public Font Tipo_Tamaño_Letra_Bold;

            /// <summary>
            /// Each argument fills the field of the same position. CodBarra fills Codigo, and the
            /// two Font arguments fill the normal and the bold slot.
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
        /// Passed unchanged as the last argument of every ConsultaFolioSurtidoOrdenSalida_SxC_pUP
        /// call. The Load handler sets it to 0 before the combo is filled.
        /// </summary>
        public int considerar_inventario;

        /// <summary>
        /// Rows allowed per page in pd_PrintPage. Zero means the count is derived from the
        /// printable height and the height of printFont. Formatos sets it to 13, and
        /// bImprimir_Click sets it back to 0 just before calling Formatos. The single-label paths
        /// do not touch it, so they keep whatever value the last bulk print left.
        /// </summary>
        private int lineas_por_impresion = 0;
        /// <summary>
        /// totLineas is the key for the next AgregaLinea call and, once a list is built, its entry
        /// count. count2 is the index of the next entry to draw and survives between PrintPage
        /// calls, so a new page resumes where the last one stopped. totPages only feeds the page
        /// text drawn with the logo.
        /// </summary>
        private int totPages = 1, totLineas = 0, count2 = 0;
        /// <summary>
        /// Read by pd_PrintPage to decide whether to draw the logo and the page number. Each print
        /// path assigns it before opening the preview.
        /// </summary>
        private bool Con_Logo = false;
        /// <summary>
        /// Shared fonts. The AgregaLinea overloads copy printFont and printFont_bold into each
        /// entry at the moment it is added, and pd_PrintPage uses the height of printFont as the
        /// row height.
        /// </summary>
        Font printFont;
        Font printFont_bold;
        Font CodBarraFont;
        /// <summary>
        /// Print list keyed by the ints 0 to totLineas-1 in insertion order. pd_PrintPage looks
        /// entries up by count2, so the keys must stay consecutive. Hashtable.Add throws on a
        /// repeated key, which is why each builder creates a new table and zeroes totLineas
        /// together.
        /// </summary>
        Hashtable Lineas;
        #endregion

        #region Funciones
        /// <summary>
        /// Fills cbFolio with the folio list that the CargaCombo service returns as JSON. Assigning
        /// DataSource raises cbFolio_InitializeLayout, which sets the display and value columns. On
        /// an error reply or an exception the combo keeps the data it had before.
        /// </summary>
        private void CargaCombos()
        {
            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // A reply that contains ERROR is shown as it is and nothing is bound. Any other
                // reply is parsed as a serialized DataSet.
                string rest = pwmsProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "sos_Folio", "SurtZT", "");

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Newtonsoft's DataSet converter rebuilds the tables from the JSON, and only the
                // first table is bound. A reply that yields no tables makes Tables[0] throw, and
                // the catch shows the message.
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);
                DataTable dt = ds.Tables[0];

                cbFolio.DataSource = dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Loads the folio summary into gInformacion as three levels: folio rows, then consecutive
        /// rows under each folio, then detail rows under each consecutive. The same service call
        /// with 2 and 3 feeds the other two tabs. When the first table has no rows the method
        /// returns before binding, so the grid stays as the caller left it, which in this file is
        /// cleared.
        /// </summary>
        private void CargaGridInformacion(int pFolio)
        {
            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // pFolio is the combo value, Id_Folio_SOS. The call returns three tables in the
                // order read below.
                string rest = pwmsProPlus.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 1, considerar_inventario);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);
                DataTable dt = ds.Tables[0];
                DataTable dt_pedidos = ds.Tables[1];
                DataTable dt_detalles = ds.Tables[2];

                if (dt.Rows.Count == 0)
                    return;

                // The two relations create bands 1 and 2, which gInformacion_InitializeLayout
                // configures by index. Relations.Add with column arrays also adds a unique
                // constraint on the parent column and a foreign key on the child. A repeated
                // Id_Folio_SOS in the first table, or a detail row whose Id_Cnsc_Surtido has no
                // parent, therefore throws, and the catch shows the message with nothing bound.
                ds.Relations.Add("Surtido", new DataColumn[] { dt.Columns["Id_Folio_SOS"] }, new DataColumn[] { dt_pedidos.Columns["Id_Folio_SOS"] });
                ds.Relations.Add("Detalle", new DataColumn[] { dt_pedidos.Columns["Id_Cnsc_Surtido"] }, new DataColumn[] { dt_detalles.Columns["Id_Cnsc_Surtido"] });

                // Marks every row as unchanged, so the grid starts with no pending edits in the
                // DataSet.
                ds.AcceptChanges();

                // Binding raises gInformacion_InitializeLayout, which expects the three bands
                // built above.
                gInformacion.DataSource = ds;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Loads the tasks of the folio into gTrabajos. The first table holds one row per task and
        /// the second the lines under each task. The two are linked on seven columns at once, so a
        /// line appears under a task only when all seven values match.
        /// </summary>
        private void CargaGridTrabajos(int pFolio)
        {
            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rest = pwmsProPlus.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 2, considerar_inventario);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);
                DataTable dt = ds.Tables[0];
                DataTable dts = ds.Tables[1];


                if (dt.Rows.Count == 0)
                    return;

                // Example: a line with the same Id_Tarea but a different Id_Fol_Tarima does not
                // nest under that task. A line whose seven values are all set but match no task
                // makes Add throw, and the catch reports it. The task side also gets a unique
                // constraint over the seven columns taken together.
                ds.Relations.Add("Trabajos", new DataColumn[] { dt.Columns["Id_Folio_SOS"], dt.Columns["Id_Cnsc_Surtido"], dt.Columns["Id_Tarea"], dt.Columns["Id_Cnsc_TipoTarea"], dt.Columns["Id_Fol_Tarima"], dt.Columns["Id_Num_Cliente"], dt.Columns["Id_Num_Destino"] }, new DataColumn[] { dts.Columns["Id_Folio_SOS"], dts.Columns["Id_Cnsc_Surtido"], dts.Columns["Id_Tarea"], dts.Columns["Id_Cnsc_TipoTarea"], dts.Columns["Id_Fol_Tarima"], dts.Columns["Id_Num_Cliente"], dts.Columns["Id_Num_Destino"] });

                ds.AcceptChanges();

                // Binding raises gTrabajos_InitializeLayout for the two bands.
                gTrabajos.DataSource = ds;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Loads a flat list into gPendientes with no relation, so gPendientes_InitializeLayout
        /// configures only band 0. As in the other loaders, an empty first table means nothing is
        /// bound.
        /// </summary>
        private void CargaGridPendiente(int pFolio)
        {
            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rest = pwmsProPlus.ConsultaFolioSurtidoOrdenSalida_SxC_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, 3, considerar_inventario);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);
                DataTable dt = ds.Tables[0];


                if (dt.Rows.Count == 0)
                    return;

                // The whole DataSet is bound rather than Tables[0], as in the other two loaders.
                gPendientes.DataSource = ds;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Builds the entry list for one full-pallet label and returns it; the same Hashtable is
        /// left in Lineas and its count in totLineas. The label has 13 rows. Each blank CR entry
        /// starts a row, and the text entries after it are drawn on that row: title, destination,
        /// pallet, code, code barcode, description caption, description text, packages, location,
        /// folio, an empty row, the pallet barcode and a trailing empty row.
        /// </summary>
        public Hashtable Formato_Tarima_Completa(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino, bool Con_Formato)
        {
            Font printFont = this.printFont = new Font("Arial", 14);
            Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
            // Barcode font stored in both barcode entries. Their text is wrapped in asterisks, the
            // start and stop characters of Code 39, the symbology this font name refers to.
            Font CodBarraFont = new Font("3 of 9 Barcode", 20);

            // With Con_Formato the pallet and the location are trimmed. The pallet is split on '-'
            // and only the part after the first dash is printed; the location is split on '|' and
            // only the third part is printed. Example: pallet A-17 prints 17 and location X|Y|Z
            // prints Z. A pallet with no dash, or a location with fewer than two bars, throws
            // IndexOutOfRangeException. The callers in this file pass false.
            if (Con_Formato)
            {
                string[] tarimas = pTarima.Split('-');
                string tarm = tarimas[1];
                // The full, untrimmed pallet text goes into the barcode, so the scanned value
                // keeps any part that the printed Tarima line drops.
                string tarim = "*" + pTarima + "*";
                string[] localidad = pLocalidad.Split('|');
                string localida = localidad[2];
                string codig = "*" + pCod + "*";

                // Starts a new list, so entries from an earlier label are dropped rather than
                // appended to.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool first = true;

                if (first)
                    first = false;


                // Opens row 0. The title entry that follows has no CR, so it is drawn on this same
                // row.
                AgregaLinea("", 0, true);




                // The 5-argument overload with Bold true puts the given font in the bold slot, and
                // pd_PrintPage draws BOLD entries with that slot. Left 100 moves the title to the
                // right of the margin.
                AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                // Barcode entry. Bold false with Codigo true makes pd_PrintPage draw it with the
                // last font argument, CodBarraFont; printFont_bold here only fills the normal
                // slot.
                AgregaLinea(codig, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                // The 4-argument overload with Bold true draws the description with the
                // printFont_bold field as it is at this moment, not with a local font.
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                // Two CR entries in a row leave row 10 empty before the pallet barcode on row 11.
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                // Returns the same Hashtable that Lineas now holds.
                return Lineas;
            }
            else
            {
                // Without formatting, the pallet and location are printed exactly as received, so
                // no split can fail in this branch.
                string tarm = pTarima;
                string tarim = "*" + pTarima + "*";
                string localida = pLocalidad;
                string codig = "*" + pCod + "*";

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool first = true;

                if (first)
                    first = false;


                AgregaLinea("", 0, true);




                AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Código : " + pCod, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(codig, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Descripción : ", 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea(pDesc, 0, false, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Bultos : " + pBultos, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Same contract as Formato_Tarima_Completa, for a trip-pallet label with no product lines.
        /// It has 12 rows: row 0 empty, the title on row 1, rows 2 and 3 empty, destination,
        /// pallet, location and folio on rows 4 to 7, rows 8 and 9 empty, the pallet barcode on row
        /// 10 and an empty row 11.
        /// </summary>
        public Hashtable Formato_Tarima_Viaje(string pTarima, string pLocalidad, string pFolio, string pDestino,  bool Con_Formato)
        {
            Font printFont = this.printFont = new Font("Arial", 14);
            Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
            // The barcode font here is 25 points, against 20 on the full-pallet label.
            Font CodBarraFont = new Font("3 of 9 Barcode", 25);

            if (Con_Formato)
            {
                // Same trimming as in Formato_Tarima_Completa: the text after the first dash of
                // the pallet and the third '|' part of the location, with the same exceptions when
                // a separator is missing.
                string[] tarimas = pTarima.Split('-');
                string tarm = tarimas[1];
                string tarim = "*" + pTarima + "*";
                string[] localidad = pLocalidad.Split('|');
                string localida = localidad[2];

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool first = true;

                if (first)
                    first = false;

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
            else
            {
                // The pallet and location are printed untrimmed, as in the matching branch of
                // Formato_Tarima_Completa.
                string tarm = pTarima;
                string tarim = "*" + pTarima + "*";
                string localida = pLocalidad;

                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;
                bool first = true;

                if (first)
                    first = false;

                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("Destino : " + pDestino, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("Folio Surtido : " + pFolio, 0, false, true, printFont);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                AgregaLinea("", 0, true);

                return Lineas;
            }
        }

        /// <summary>
        /// Prints one full-pallet label through a print preview. It resets the drawing cursor, sets
        /// the fonts and takes margins and paper size from Globales. It then builds the entries
        /// with Formato_Tarima_Completa and only after that opens the modal preview, whose
        /// rendering calls pd_PrintPage. It leaves totPages and lineas_por_impresion untouched, so
        /// after a bulk print the fixed 13 rows per page still apply here.
        /// </summary>
        private void Imprimir_TarimaCompleta(string pTarima, string pCod, string pDesc, string pBultos, string pLocalidad, string pFolio, string pDestino)
        {
            string texto = "Tarima Surtido Completa";
            totLineas = 0;
            // count2 must be 0 before the preview renders, or drawing would start part way through
            // the list.
            count2 = 0;
            Con_Logo = false;

            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();

            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            // The Globales values go through Convert.ToInt32. A value that cannot be converted
            // throws, and the exception reaches the catch in Imprimir. System.Drawing reads
            // margins and paper sizes in hundredths of an inch.
            int alto_margen = Convert.ToInt32(Globales.margen_alto);
            int bajo_margen = Convert.ToInt32(Globales.margen_bajo);
            int der_margen = Convert.ToInt32(Globales.margen_der);
            int izq_margen = Convert.ToInt32(Globales.margen_izq);

            Margins margins = new Margins(izq_margen, der_margen, alto_margen, bajo_margen);


            //Definicion del documento
            PrintDocument pd = new PrintDocument();

            //Define el tamaño de la hoja
            pd.DefaultPageSettings.Margins = margins;
            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            // A custom paper size named Tamaño replaces the printer's default, Globales.ancho wide
            // and Globales.alto high.
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);

            //defincion de la funcion de dibujo.. totalmente neesario 
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

            //Limpia los datos 
            Lineas = Formato_Tarima_Completa(pTarima, pCod, pDesc, pBultos, pLocalidad, pFolio, pDestino,false);
            // Formato_Tarima_Completa has already set totLineas to the entry count. This line sets
            // it again from the returned table, the one pd_PrintPage will read.
            totLineas = Lineas.Count;

            //Invoca la pantalla de impresion
            printPreviewDialog1.ClientSize = new Size(800, 600);
            printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
            printPreviewDialog1.MinimumSize = new Size(400, 300);
            printPreviewDialog1.Document = pd;
            printPreviewDialog1.Document.DocumentName = texto;

            //Aqui lo obligo a que se refresque por ue luego la pantalla no se muestra por el retardo, y si no le agrego esto al momento de mostrar la pantalla de preview no se muestra informacion... es bastante dummy pero funciona. 
            Application.DoEvents();
            // ShowDialog blocks until the preview closes. While it is open, rendering the preview
            // and printing from it each run pd_PrintPage from entry 0, because that handler
            // rewinds count2 after the last page.
            printPreviewDialog1.ShowDialog(this);
            
        }

        /// <summary>
        /// Same steps as Imprimir_TarimaCompleta, with the trip-pallet layout from
        /// Formato_Tarima_Viaje, which takes no code, description or package count.
        /// </summary>
        private void Imprimir_TarimaViaje(string pTarima, string pLocalidad, string pFolio, string pDestino)
        {
            string texto = "Tarima Surtido Viaje";
            totLineas = 0;
            count2 = 0;
            Con_Logo = false;

            PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();

            Lineas = new Hashtable();
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);

            int alto_margen = Convert.ToInt32(Globales.margen_alto);
            int bajo_margen = Convert.ToInt32(Globales.margen_bajo);
            int der_margen = Convert.ToInt32(Globales.margen_der);
            int izq_margen = Convert.ToInt32(Globales.margen_izq);

            Margins margins = new Margins(izq_margen, der_margen, alto_margen, bajo_margen);


            //Definicion del documento
            PrintDocument pd = new PrintDocument();

            //Define el tamaño de la hoja
            pd.DefaultPageSettings.Margins = margins;
            int ancho = Convert.ToInt32(Globales.ancho);
            int alto = Convert.ToInt32(Globales.alto);
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);

            //defincion de la funcion de dibujo.. totalmente neesario 
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

            //Limpia los datos 
            Lineas = Formato_Tarima_Viaje(pTarima, pLocalidad, pFolio, pDestino, false);
            // Entry count of the trip label, 18 entries for its 12 rows.
            totLineas = Lineas.Count;

            //Invoca la pantalla de impresion
            printPreviewDialog1.ClientSize = new Size(800, 600);
            printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
            printPreviewDialog1.MinimumSize = new Size(400, 300);
            printPreviewDialog1.Document = pd;
            printPreviewDialog1.Document.DocumentName = texto;

            //Aqui lo obligo a que se refresque por ue luego la pantalla no se muestra por el retardo, y si no le agrego esto al momento de mostrar la pantalla de preview no se muestra informacion... es bastante dummy pero funciona. 
            Application.DoEvents();
            printPreviewDialog1.ShowDialog(this);
            
        }

        /// <summary>
        /// Reprints the label of one task's pallet. It asks ReImpresionEtiquetaTarima_pUP for the
        /// pallet data, reads only the first row and picks the layout from pTipoTarea. A value of 5
        /// prints a full-pallet label, 6 prints a trip-pallet label, and any other value ends
        /// without printing after the service call.
        /// </summary>
        private void Imprimir(int pTarea, int pTipoTarea, int pTarima )
        {
            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Only the pallet number is sent to the service to say which label to reprint.
                string rest = pwmsProPlus.ReImpresionEtiquetaTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);
                DataTable dt = ds.Tables[0];

                // An empty first table makes Rows[0] throw. The catch below shows the message, and
                // it also receives exceptions raised while the preview is being built.
                if (pTipoTarea == 5)
                {
                    string Id_Fol_Tarima = dt.Rows[0]["Id_Fol_Tarima"].ToString();
                    string Num_CodigoBarra = dt.Rows[0]["Num_CodigoBarra"].ToString();
                    string Desc_Codigo = dt.Rows[0]["Desc_Codigo"].ToString();
                    string Cant_Empaque = dt.Rows[0]["Cant_Empaque"].ToString();
                    string Desc_Localidad = dt.Rows[0]["Desc_Localidad"].ToString();
                    string Id_Num_Cita = dt.Rows[0]["Id_Num_Cita"].ToString();
                    string Desc_Destino = dt.Rows[0]["Desc_Destino"].ToString();

                    // Id_Num_Cita is passed as pFolio, so it is the value printed after Folio
                    // Surtido.
                    Imprimir_TarimaCompleta(Id_Fol_Tarima, Num_CodigoBarra, Desc_Codigo, Cant_Empaque, Desc_Localidad, Id_Num_Cita, Desc_Destino);
                }


                if(pTipoTarea == 6)
                {
                    string Id_Fol_Tarima = dt.Rows[0]["Id_Fol_Tarima"].ToString();
                    string Desc_Localidad = dt.Rows[0]["Desc_Localidad"].ToString();
                    string Id_Num_Cita = dt.Rows[0]["Id_Num_Cita"].ToString();
                    string Desc_Destino = dt.Rows[0]["Desc_Destino"].ToString();

                    Imprimir_TarimaViaje(Id_Fol_Tarima, Desc_Localidad, Id_Num_Cita, Desc_Destino);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Every AgregaLinea overload appends one Linea under key totLineas and then advances it,
        /// so entries keep their insertion order. This form, used with empty text and Cr true, is
        /// the row break; it copies the current printFont and printFont_bold fields into the entry.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// Adds an entry with an explicit Align but with no bold, barcode or page flag set.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, int Alineacion)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// Bold decides which of the two field fonts the entry is drawn with.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// Combines the Bold and Align choices; both fonts come from the fields.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// CodBarra makes pd_PrintPage draw the text with the printFont_bold field, whatever Bold
        /// says.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// tipotamaño replaces only the normal-slot font; the bold slot still takes the
        /// printFont_bold field.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// Both font slots come from the arguments. The label builders use this form for barcodes
        /// and pass the barcode font last.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// Puts tipotamaño in the slot that pd_PrintPage will use for this entry: the bold slot
        /// when Bold is true, the normal slot otherwise. The other slot takes the matching field
        /// font. Example: Bold true with an Arial 14 regular font draws the text in regular Arial
        /// 14.
        /// </summary>
        void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, pLinea);
                totLineas++;
            }
            else
            {
                Linea pLinea = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, pLinea);
                totLineas++;
            }
            
        }

        /// <summary>
        /// Appends a page-break entry. It has no CR, so it takes no row, and pd_PrintPage ends the
        /// page when it reaches it. Formatos calls it between labels and never before the first.
        /// </summary>
        void AgregaPagina()
        {
            Linea pLinea = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, pLinea);
            totLineas++;
        }

        /// <summary>
        /// PrintPage handler shared by every print path. Each call draws one page from Lineas,
        /// starting at count2, with rows one printFont height apart from the top margin. It sets
        /// HasMorePages so the document keeps asking for pages until every entry is drawn. Because
        /// count2 is a field, the list must be complete and count2 zero before the first call.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float rightMargin = ev.MarginBounds.Right;
            float topMargin = ev.MarginBounds.Top;
            string line = null;
            // The page text is built before totPages is updated below, and only the logo branch
            // draws it.
            string pag = "Pag. " + totPages;

            // Lets pending window messages run before the page is drawn.
            Application.DoEvents();

            // The logo path is Globales.ruta_logo and Globales.logo joined, and
            // the Bitmap constructor throws if that file cannot be loaded. Every caller in this
            // file sets Con_Logo to false.
            if (Con_Logo)
            {
                string logo_img = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                System.Drawing.Bitmap imagen_png = new System.Drawing.Bitmap(logo_img);
                ev.Graphics.DrawImage(imagen_png, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(pag, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }

            // Rows per page. With no fixed count it is the printable height divided by the height
            // of the printFont field, which can be fractional. Example: a height of 600 over a
            // font 22 units high gives 27.27.
            if (lineas_por_impresion == 0)
            {
                linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            }
            else
            {
                linesPerPage = lineas_por_impresion;
            }

            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even one, so
            // the count becomes a whole number only when it rounds up. 27.27 stays 27.27 and still
            // allows rows 0 to 27 against the int counter. 27.6 becomes 28, which allows one row
            // more than 27.6 would.
            int Entero_linesPerPage = Convert.ToInt32(linesPerPage);
            if(Entero_linesPerPage > linesPerPage)
            {
                linesPerPage = Entero_linesPerPage;
            }

            // totPages goes up by at most one per call, when the number of entries, breaks and
            // texts included, exceeds linesPerPage times the pages counted so far.
            if (totLineas > (linesPerPage * totPages))
            {
                totPages++;
            }

            // count counts the rows placed on this page; count2 walks the whole document. Because
            // count starts at 0 and the test is <=, a page holds rows 0 through linesPerPage. With
            // 13 that is 14 rows. The page ends at the next CR entry, so the texts of the last row
            // are drawn with it.
            while ((count2) < totLineas && (count <= linesPerPage || !((Linea)Lineas[count2]).CR))
            {
                // Unboxes a copy of the entry. The int count2 finds it because the keys were added
                // as ints.
                Linea pLinea = (Linea)Lineas[count2];
                line = pLinea.Text;

                // A row break sets yPos for itself and for the text entries that follow it, then
                // counts the row. Example: with a font 22 units high and a top margin of 50, the
                // third CR entry on a page sets yPos to 50 + 2 × 22 = 94.
                if (pLinea.CR)
                {
                    yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                    count++;
                }

                // A page break ends this page at once. count2 moves past it, so the next call
                // starts after it, and count starts again at 0 in that call. Each label begins
                // with a CR entry, so yPos is set again before any text on the new page.
                if (pLinea.PB)
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }

                // The bold slot, which also holds the barcode font for entries with Codigo set.
                Font tipo_letra_normal_bold = pLinea.Tipo_Tamaño_Letra_Bold;

                if (pLinea.BOLD)
                {
                    // x position: the left margin when Align is below 0; the right margin minus
                    // the text width measured with Tipo_Tamaño_Letra when it is above 0; the
                    // middle of the margins minus half that width when it is 0. Left is added on
                    // top. Example: left margin 50, Align -1 and Left 100 draw at x 150.
                    float posx2 = pLinea.Align < 0 ? (float)leftMargin : (pLinea.Align > 0 ? (float)rightMargin - ev.Graphics.MeasureString(line, pLinea.Tipo_Tamaño_Letra).Width : (float)leftMargin + ((float)rightMargin - (float)leftMargin) / 2.00f - (ev.Graphics.MeasureString(line, pLinea.Tipo_Tamaño_Letra).Width) / 2.00f);
                    // Inside the BOLD branch both cases draw with the bold slot, so Codigo changes
                    // nothing here.
                    if (pLinea.Codigo)
                    {
                        ev.Graphics.DrawString(line, tipo_letra_normal_bold, Brushes.Black, posx2 + pLinea.Left, yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(line, tipo_letra_normal_bold, Brushes.Black, posx2 + pLinea.Left, yPos, new StringFormat());
                }
                else
                {
                    // Same x rule as the BOLD branch.
                    float posx2 = pLinea.Align < 0 ? (float)leftMargin : (pLinea.Align > 0 ? (float)rightMargin - ev.Graphics.MeasureString(line, pLinea.Tipo_Tamaño_Letra).Width : (float)leftMargin + ((float)rightMargin - (float)leftMargin) / 2.00f - (ev.Graphics.MeasureString(line, pLinea.Tipo_Tamaño_Letra).Width) / 2.00f);
                    // Without BOLD, Codigo is what moves the drawing to the bold slot, and that is
                    // how barcode entries get the barcode font.
                    if (pLinea.Codigo)
                    {
                        ev.Graphics.DrawString(line, tipo_letra_normal_bold, Brushes.Black, posx2 + pLinea.Left, yPos, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(line, pLinea.Tipo_Tamaño_Letra, Brushes.Black, posx2 + pLinea.Left, yPos, new StringFormat());
                }

                count2++;
            }

            // The loop stopped at the row limit or a break with entries left, so another page is
            // requested and count2 keeps its place.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                // Back to the first entry, so printing from the preview draws the document again.
                ev.HasMorePages = false;
                count2 = 0;
            }

        }

        #endregion


        #region "Controles"
        /// <summary>
        /// Copies the form caption to the banner, sets considerar_inventario to 0 for the later
        /// queries and fills the folio combo. The grids stay empty until a folio is chosen.
        /// </summary>
        private void frm_Surtido_a_ZT_Folio_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            // Turns off application styling for the picture box, so it keeps its own appearance.
            ultraPictureBox1.UseAppStyling = false;

            considerar_inventario = 0;

            CargaCombos();
        }

        /// <summary>
        /// Runs when CargaCombos binds the list. The combo shows Desc_Folio_SOS and gives
        /// Id_Folio_SOS as its Value, which the loaders and buttons convert to int. Any other
        /// column the service sends is hidden from the dropdown.
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, InitializeLayoutEventArgs e)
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
        /// Reloads the three tabs for the chosen folio. SelectedRow is null when the typed text
        /// matches no row or the value was cleared, as bFinalizar_Click does. In that case nothing
        /// is reloaded and the grids keep what they show.
        /// </summary>
        private void cbFolio_ValueChanged(object sender, EventArgs e)
        {
            if (cbFolio.SelectedRow != null)
            {

                // The grids are cleared first, so a loader that fails or returns no rows leaves
                // its tab empty instead of showing the previous folio.
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;

                // Each loader calls the service on its own, so three requests follow each
                // selection, in this order.
                int Id_Folio_SOS = Convert.ToInt32(cbFolio.Value);
                CargaGridInformacion(Id_Folio_SOS);
                CargaGridTrabajos(Id_Folio_SOS);
                CargaGridPendiente(Id_Folio_SOS);
            }
        }

        /// <summary>
        /// Runs each time gInformacion is bound. It reads Bands[1] and Bands[2], which exist
        /// because CargaGridInformacion adds the two relations before binding. In each band a
        /// column not named in the switch is hidden, so a new column from the service stays
        /// invisible until a case is added. The listed columns are captioned, sized and made
        /// read-only.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Allows copying cell ranges. Editing is blocked through CellActivation on each
            // visible column.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            gInformacion.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;


            foreach (var column in gInformacion.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Fecx_Inicio":
                        column.Header.Caption = "Fecha Inicio";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Fecx_Final":
                        column.Header.Caption = "Fecha Final";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Tipo":
                        column.Header.Caption = "Tipo Generación";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "T_Total":
                        column.Header.Caption = "Total Tareas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "T_Creada":
                        column.Header.Caption = "Creadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "T_Asignada":
                        column.Header.Caption = "Asignadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "T_En_Proceso":
                        column.Header.Caption = "En Proceso";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "T_Terminadas":
                        column.Header.Caption = "Terminadas";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Estatus":
                        column.Header.Caption = "Estatus";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;


                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Band 1 is the consecutive level under each folio and shows only Id_Cnsc_Surtido.
            foreach (var column in gInformacion.DisplayLayout.Bands[1].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;


                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Band 2 holds the detail rows. bSurtir_Click reads the Bit_TerminoTarea,
            // Bit_Analizado and Saldo_Despues_Surtir values of the same rows straight from the
            // DataSet behind this band.
            foreach (var column in gInformacion.DisplayLayout.Bands[2].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_OS":
                        column.Header.Caption = "Orden Salida";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Id_Cve_OC":
                        column.Header.Caption = "OS Original";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 350;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Cantidad_Pedida":
                        column.Header.Caption = "Pedido";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Cantidad_Enviada":
                        column.Header.Caption = "Surtido";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Saldo_Antes_Surtir":
                        column.Header.Caption = "Saldo antes de surtir";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Saldo_Despues_Surtir":
                        column.Header.Caption = "Saldo después de surtir";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    // Shown as a read-only checkbox over the bit value; Bit_Analizado below is
                    // shown the same way.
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
        /// Configures the two bands created by the Trabajos relation. Id_Cnsc_TipoTarea falls into
        /// the default branch and is hidden, yet gTrabajos_ClickCellButton reads it from the row.
        /// Hiding a column here therefore never removes its value from the row.
        /// </summary>
        private void gTrabajos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;

            gTrabajos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTrabajos.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;


            foreach (var column in gTrabajos.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Id_Tarea":
                        column.Header.Caption = "Tarea";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Desc_TipoTarea":
                        column.Header.Caption = "Tipo Trabajo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Desc_TareaStat":
                        column.Header.Caption = "Estatus Trabajo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Bit_Analizada":
                        column.Header.Caption = "Analizada";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    // Etiqueta is drawn as a button on every row. Clicking it raises
                    // ClickCellButton, handled by gTrabajos_ClickCellButton, which prints that
                    // row's label. The header caption is left empty.
                    case "Etiqueta":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;


                    default:
                        column.Hidden = true;
                        break;
                }
            }

            // Band 1 holds the lines under each task, linked by the seven-column relation.
            foreach (var column in gTrabajos.DisplayLayout.Bands[1].Columns)
            {
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only band 0 is configured, since CargaGridPendiente binds the data without a relation.
        /// The other handlers follow the same pattern: unlisted columns are hidden and listed ones
        /// are read-only.
        /// </summary>
        private void gPendientes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;

            gPendientes.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gPendientes.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;


            foreach (var column in gPendientes.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Cnsc_Surtido":
                        column.Header.Caption = "Consecutivo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Cliente":
                        column.Header.Caption = "No Cliente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Nom_Cliente":
                        column.Header.Caption = "Nombre Cliente";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Fol_OS":
                        column.Header.Caption = "Folio OS";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Cant_Empaque":
                        column.Header.Caption = "Emp. Surtir";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Cant_Empaque_Confirmado":
                        column.Header.Caption = "Emp. Confirm.";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Pendiente":
                        column.Header.Caption = "Pendiente";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    // Shown as a read-only checkbox over the value.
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
        /// Collects the detail rows that are ready for a new fill and passes them to
        /// frm_Surtido_a_ZT_Folio_Confirmar. A row qualifies only when Bit_TerminoTarea is true,
        /// Bit_Analizado is false and Saldo_Despues_Surtir is above 0. Example: a finished,
        /// unanalysed row with balance 4 is added, while the same row with balance 0, or already
        /// analysed, is skipped. When the dialog returns OK the three tabs are reloaded.
        /// </summary>
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // With no bound rows there is no DataSet for the cast below.
            if (gInformacion.Rows.Count == 0)
                return;


            // Columns added by name alone are string columns, so each value is copied with
            // ToString.
            DataSet ds_seleccionados = new DataSet();
            ds_seleccionados.Tables.Add("Sel");

            ds_seleccionados.Tables["Sel"].Columns.Add("Id_Fol_OS");
            ds_seleccionados.Tables["Sel"].Columns.Add("Id_Num_SKU");
            ds_seleccionados.Tables["Sel"].Columns.Add("Id_Num_Cliente");
            ds_seleccionados.Tables["Sel"].Columns.Add("Id_Num_Destino");
            ds_seleccionados.Tables["Sel"].Columns.Add("Num_CodigoBarra");
            ds_seleccionados.Tables["Sel"].Columns.Add("Desc_Codigo");
            ds_seleccionados.Tables["Sel"].Columns.Add("Saldo_Despues_Surtir");


            DataSet ds = (DataSet)gInformacion.DataSource;
            // Rows are read from the DataSet, not from the grid, so filters applied in the grid do
            // not narrow the selection.
            foreach (DataRow row in ds.Tables[2].Rows)
            {
                bool termino = Convert.ToBoolean(row["Bit_TerminoTarea"]);
                bool Analizado = Convert.ToBoolean(row["Bit_Analizado"]);
                int saldo = Convert.ToInt32(row["Saldo_Despues_Surtir"]);

                if (termino)
                {
                    if (!Analizado)
                    {
                        if (saldo > 0)
                        {
                            DataRow dr = ds_seleccionados.Tables["Sel"].NewRow();

                            dr["Id_Fol_OS"] = row["Id_Fol_OS"].ToString();
                            dr["Id_Num_SKU"] = row["Id_Num_SKU"].ToString();
                            dr["Id_Num_Cliente"] = row["Id_Num_Cliente"].ToString();
                            dr["Id_Num_Destino"] = row["Id_Num_Destino"].ToString();
                            dr["Num_CodigoBarra"] = row["Num_CodigoBarra"].ToString();
                            dr["Desc_Codigo"] = row["Desc_Codigo"].ToString();
                            dr["Saldo_Despues_Surtir"] = row["Saldo_Despues_Surtir"].ToString();

                            ds_seleccionados.Tables[0].Rows.Add(dr);
                        }
                    }
                }

            }

            // The dialog gets the folio number and the table even when no row qualified.
            int Id_Folio_SOS = Convert.ToInt32(cbFolio.Value);
            frm_Surtido_a_ZT_Folio_Confirmar frm = new frm_Surtido_a_ZT_Folio_Confirmar(Id_Folio_SOS, ds_seleccionados);
            // Modal. Any result other than OK leaves the grids as they are.
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;

                CargaGridInformacion(Id_Folio_SOS);
                CargaGridTrabajos(Id_Folio_SOS);
                CargaGridPendiente(Id_Folio_SOS);
            }
        }

        /// <summary>
        /// Closes the selected folio through TerminarFolioSurtido_pUP, then clears the grids and
        /// the combo and fills the folio list again from the service.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            // Checks the combo text and that it names a folio of the list.
            if(cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);
            // Inside the guard, Value is the Id_Folio_SOS of the selected row.
            int Id_Folio_SOS = Convert.ToInt32(cbFolio.Value);

            try
            {
                string rest = pwmsProPlus.TerminarFolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Folio_SOS);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Shown only after a reply without ERROR; the grids are cleared after the user
                // closes it.
                MessageBox.Show("Se genero el cierre del folio.", "Finalizar folio de surtido", MessageBoxButtons.OK, MessageBoxIcon.Information);

                gInformacion.DataSource = null;
                gTrabajos.DataSource = null;
                gPendientes.DataSource = null;
                // Clearing Value raises cbFolio_ValueChanged, which finds no SelectedRow and
                // reloads nothing.
                cbFolio.Value = null;
                cbFolio.Text = "";

                // The list is read again from the service, so the combo shows the folios as they
                // are after the close.
                CargaCombos(); 
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Asks for confirmation, then prints the label of the clicked task. The values come from
        /// e.Cell.Row, the row whose button was pressed. Id_Tarea, Id_Cnsc_TipoTarea and
        /// Id_Fol_Tarima must hold integers, because Convert.ToInt32 throws otherwise, and the
        /// conversion runs before the question is asked.
        /// </summary>
        private void gTrabajos_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gTrabajos.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un trabajo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The Etiqueta button exists only in band 0, so the clicked row is a task row that
            // carries all three columns.
            int Id_TareaS = Convert.ToInt32(e.Cell.Row.Cells["Id_Tarea"].Value);
            int Id_Cnsc_TipoTareaS = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_TipoTarea"].Value);
            int Id_Fol_TarimaS = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Tarima"].Value);

            DialogResult dialogResult = MessageBox.Show("Desea imprimir la etiqueta del trabajo ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if(dialogResult == DialogResult.Yes)
            {
                // Id_Cnsc_TipoTarea chooses the layout inside Imprimir.
                Imprimir(Id_TareaS, Id_Cnsc_TipoTareaS, Id_Fol_TarimaS);
            }

        }

        /// <summary>
        /// Builds one list for all labels of a folio, one label per row of the first table. Rows
        /// marked Surtido TC get the full-pallet layout and every other row the trip-pallet layout,
        /// with a page-break entry between labels. It also sets lineas_por_impresion to 13, so
        /// pd_PrintPage allows rows 0 to 13 per page and each label, at most 13 rows, fits on its
        /// page before the break. Example: three rows give label, break, label, break, label,
        /// printed on three pages.
        /// </summary>
        public Hashtable Formatos(DataSet pDSEtiq, bool Con_Formato)
        {
            lineas_por_impresion = 13;

            // With Con_Formato the pallet and location are trimmed as in Formato_Tarima_Completa,
            // with the same exceptions when a separator is missing. bImprimir_Click passes false.
            if (Con_Formato)
            {
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                bool first = true;

                foreach (DataRow pTarTarEmp in pDSEtiq.Tables[0].Rows)
                {

                    // The comparison is exact and case-sensitive, so any other text, even with
                    // extra spaces, gets the trip-pallet layout.
                    if(pTarTarEmp["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        // No break comes before the first label, so the document does not start
                        // with a blank page.
                        if (first)
                            first = false;
                        else
                            AgregaPagina();

                        string Id_Fol_Tarima = pTarTarEmp["Id_Fol_Tarima"].ToString();
                        string Num_CodigoBarra = pTarTarEmp["Num_CodigoBarra"].ToString();
                        string Desc_Codigo = pTarTarEmp["Desc_Codigo"].ToString();
                        string Cant_Empaque = pTarTarEmp["Cant_Empaque"].ToString();
                        string Desc_Localidad = pTarTarEmp["Desc_Localidad"].ToString();
                        string Id_Num_Cita = pTarTarEmp["Id_Num_Cita"].ToString();
                        string Desc_Destino = pTarTarEmp["Desc_Destino"].ToString();

                        string[] tarimas = Id_Fol_Tarima.Split('-');
                        string tarm = tarimas[1];
                        string tarim = "*" + Id_Fol_Tarima + "*";
                        string[] localidad = Desc_Localidad.Split('|');
                        string localida = localidad[2];
                        string codig = "*" + Num_CodigoBarra + "*";

                        // These locals hide the fields inside this block. The fonts stored in each
                        // entry of this label come from them.
                        Font printFont = this.printFont = new Font("Arial", 14);
                        Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + Desc_Destino, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + Num_CodigoBarra, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea(codig, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        // Drawn with the printFont_bold field through the 4-argument overload.
                        AgregaLinea(Desc_Codigo, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + Cant_Empaque, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + Id_Num_Cita, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);

                    }
                    else
                    {
                        // Trip-pallet rows get a break before them too, so mixed layouts still
                        // print one per page.
                        if (first)
                            first = false;
                        else
                            AgregaPagina();

                        string Id_Fol_Tarima = pTarTarEmp["Id_Fol_Tarima"].ToString();
                        string Num_CodigoBarra = pTarTarEmp["Num_CodigoBarra"].ToString();
                        string Desc_Codigo = pTarTarEmp["Desc_Codigo"].ToString();
                        string Cant_Empaque = pTarTarEmp["Cant_Empaque"].ToString();
                        string Desc_Localidad = pTarTarEmp["Desc_Localidad"].ToString();
                        string Id_Num_Cita = pTarTarEmp["Id_Num_Cita"].ToString();
                        string Desc_Destino = pTarTarEmp["Desc_Destino"].ToString();

                        string[] tarimas = Id_Fol_Tarima.Split('-');
                        string tarm = tarimas[1];
                        string tarim = "*" + Id_Fol_Tarima + "*";
                        string[] localidad = Desc_Localidad.Split('|');
                        string localida = localidad[2];

                        Font printFont = this.printFont = new Font("Arial", 14);
                        Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + Desc_Destino, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + Id_Num_Cita, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }

                }

                return Lineas;
            }
            else
            {
                // Untrimmed branch, used by bImprimir_Click. Values are printed exactly as the
                // service returned them.
                Lineas = new Hashtable();
                Lineas.Clear();
                totLineas = 0;

                bool first = true;

                foreach (DataRow pTarTarEmp in pDSEtiq.Tables[0].Rows)
                {
                    // Same layout choice as in the formatted branch.
                    if (pTarTarEmp["Tipo_Tarima"].ToString() == "Surtido TC")
                    {
                        if (first)
                            first = false;
                        else
                            AgregaPagina();


                        string Id_Fol_Tarima = pTarTarEmp["Id_Fol_Tarima"].ToString();
                        string Num_CodigoBarra = pTarTarEmp["Num_CodigoBarra"].ToString();
                        string Desc_Codigo = pTarTarEmp["Desc_Codigo"].ToString();
                        string Cant_Empaque = pTarTarEmp["Cant_Empaque"].ToString();
                        string Desc_Localidad = pTarTarEmp["Desc_Localidad"].ToString();
                        string Id_Num_Cita = pTarTarEmp["Id_Num_Cita"].ToString();
                        string Desc_Destino = pTarTarEmp["Desc_Destino"].ToString();

                        // The pallet, barcode text and location keep their full values in this
                        // branch.
                        string tarm = Id_Fol_Tarima;
                        string tarim = "*" + Id_Fol_Tarima + "*";
                        string localida = Desc_Localidad;
                        string codig = "*" + Num_CodigoBarra + "*";

                        Font printFont = this.printFont = new Font("Arial", 14);
                        Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 20);

                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Completa", 100, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + Desc_Destino, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Código : " + Num_CodigoBarra, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea(codig, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Descripción : ", 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea(Desc_Codigo, 0, false, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Bultos : " + Cant_Empaque, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + Id_Num_Cita, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }
                    else
                    {
                        if (first)
                            first = false;
                        else
                            AgregaPagina();


                        string Id_Fol_Tarima = pTarTarEmp["Id_Fol_Tarima"].ToString();
                        string Num_CodigoBarra = pTarTarEmp["Num_CodigoBarra"].ToString();
                        string Desc_Codigo = pTarTarEmp["Desc_Codigo"].ToString();
                        string Cant_Empaque = pTarTarEmp["Cant_Empaque"].ToString();
                        string Desc_Localidad = pTarTarEmp["Desc_Localidad"].ToString();
                        string Id_Num_Cita = pTarTarEmp["Id_Num_Cita"].ToString();
                        string Desc_Destino = pTarTarEmp["Desc_Destino"].ToString();

                        string tarm = Id_Fol_Tarima;
                        string tarim = "*" + Id_Fol_Tarima + "*";
                        string localida = Desc_Localidad;

                        Font printFont = this.printFont = new Font("Arial", 14);
                        Font printFont_bold = this.printFont = new Font("Arial", 14, FontStyle.Bold);
                        Font CodBarraFont = new Font("3 of 9 Barcode", 25);

                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(" Tarima Viaje", 100, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Destino : " + Desc_Destino, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Tarima : " + tarm, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Localidad : " + localida, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("Folio Surtido : " + Id_Num_Cita, 0, false, true, printFont);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea("", 0, true);
                        AgregaLinea(tarim, 40, false, false, -1, true, printFont_bold, CodBarraFont);
                        AgregaLinea("", 0, true);
                    }

                }

                return Lineas;
            }
        }

        /// <summary>
        /// Prints every pallet label of the selected folio. It resets the paging fields, asks
        /// ReImpresionEtiquetaTarima_x_FolioSurtido_pUP for the labels, copies the rows into a
        /// table of strings, builds the entries with Formatos and opens the preview.
        /// </summary>
        private void bImprimir_Click(object sender, EventArgs e)
        {
            // These resets run before the folio check, so they apply even when the click is
            // rejected. Formatos sets lineas_por_impresion to 13 again further down.
            lineas_por_impresion = 0;
            // totPages starts at 0 here but at 1 in the field initializer. It only affects the
            // page text drawn when Con_Logo is set.
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            if (cbFolio.Text.Length == 0 || cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de surtido válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            dllWMSProPlus pwmsProPlus = new dllWMSProPlus(Globales.Configuracion);
            int Id_Folio_SOS = Convert.ToInt32(cbFolio.Value);

            try
            {
                string rest = pwmsProPlus.ReImpresionEtiquetaTarima_x_FolioSurtido_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Folio_SOS);

                if (rest.Contains("ERROR"))
                {
                    MessageBox.Show(rest, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(rest);

                // The rows are copied into a new table of string columns that holds only the eight
                // fields Formatos reads. A reply missing one of them makes the column lookup throw
                // ArgumentException, and the catch reports it.
                DataSet etiqu = new DataSet();
                etiqu.Tables.Add("Etiqueta");
                etiqu.Tables["Etiqueta"].Columns.Add("Tipo_Tarima");
                etiqu.Tables["Etiqueta"].Columns.Add("Id_Fol_Tarima");
                etiqu.Tables["Etiqueta"].Columns.Add("Num_CodigoBarra");
                etiqu.Tables["Etiqueta"].Columns.Add("Desc_Codigo");
                etiqu.Tables["Etiqueta"].Columns.Add("Cant_Empaque");
                etiqu.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
                etiqu.Tables["Etiqueta"].Columns.Add("Id_Num_Cita");
                etiqu.Tables["Etiqueta"].Columns.Add("Desc_Destino");


                // Row order is kept, so labels print in the order the service returned them.
                foreach (DataRow pTarTarEmp in ds.Tables[0].Rows)
                {

                    string pTipoTarima = pTarTarEmp["Tipo_Tarima"].ToString();
                    string Id_Fol_Tarima = pTarTarEmp["Id_Fol_Tarima"].ToString();
                    string Num_CodigoBarra = pTarTarEmp["Num_CodigoBarra"].ToString();
                    string Desc_Codigo = pTarTarEmp["Desc_Codigo"].ToString();
                    string Cant_Empaque = pTarTarEmp["Cant_Empaque"].ToString();
                    string Desc_Localidad = pTarTarEmp["Desc_Localidad"].ToString();
                    string Id_Num_Cita = pTarTarEmp["Id_Num_Cita"].ToString();
                    string Desc_Destino = pTarTarEmp["Desc_Destino"].ToString();

                    DataRow dr = etiqu.Tables["Etiqueta"].NewRow();
                    dr["Tipo_Tarima"] = pTipoTarima;
                    dr["Id_Fol_Tarima"] = Id_Fol_Tarima;
                    dr["Num_CodigoBarra"] = Num_CodigoBarra;
                    dr["Desc_Codigo"] = Desc_Codigo;
                    dr["Cant_Empaque"] = Cant_Empaque;
                    dr["Desc_Localidad"] = Desc_Localidad;
                    dr["Id_Num_Cita"] = Id_Num_Cita;
                    dr["Desc_Destino"] = Desc_Destino;

                    etiqu.Tables[0].Rows.Add(dr);

                }


                // Used as the document name shown for the print job.
                string pTitulo = "Etiquetas de Surtido de Ordenes de Salida";

                totLineas = 0;
                Con_Logo = false;

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();

                Lineas = new Hashtable();
                printFont = new Font("Arial", 14);
                printFont_bold = new Font("Arial", 14, FontStyle.Bold);
                CodBarraFont = new Font("3 of 9 Barcode", 19);

                int alto_margen = Convert.ToInt32(Globales.margen_alto);
                int bajo_margen = Convert.ToInt32(Globales.margen_bajo);
                int der_margen = Convert.ToInt32(Globales.margen_der);
                int izq_margen = Convert.ToInt32(Globales.margen_izq);

                Margins margins = new Margins(izq_margen, der_margen, alto_margen, bajo_margen);


                //Definicion del documento
                PrintDocument pd = new PrintDocument();

                //Define el tamaño de la hoja
                pd.DefaultPageSettings.Margins = margins;
                int ancho = Convert.ToInt32(Globales.ancho);
                int alto = Convert.ToInt32(Globales.alto);
                pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);

                //defincion de la funcion de dibujo.. totalmente neesario 
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

                //Limpia los datos 
                Lineas = Formatos(etiqu, false);
                // totLineas now counts every label entry and break, and pd_PrintPage walks them
                // with count2 from 0.
                totLineas = Lineas.Count;

                //Invoca la pantalla de impresion
                printPreviewDialog1.ClientSize = new Size(800, 600);
                printPreviewDialog1.Location = new System.Drawing.Point(100, 100);
                printPreviewDialog1.MinimumSize = new Size(400, 300);
                printPreviewDialog1.Document = pd;
                printPreviewDialog1.Document.DocumentName = pTitulo;

                //Aqui lo obligo a que se refresque por ue luego la pantalla no se muestra por el retardo, y si no le agrego esto al momento de mostrar la pantalla de preview no se muestra informacion... es bastante dummy pero funciona. 
                Application.DoEvents();
                // Modal. Exceptions thrown while fetching the data or building the document reach
                // the catch below.
                printPreviewDialog1.ShowDialog(this);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        #endregion


    }
}

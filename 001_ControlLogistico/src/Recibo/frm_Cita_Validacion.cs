/*
 * Shows the appointments returned by ValidaCodigosCita_pUP in a banded grid (appointments, their
 * detail rows and, when present, destinations) and prints a barcode label for a detail row.
 * CargaGrid turns the JSON reply into a related DataSet and binds it. Binding raises
 * gCita_InitializeLayout, which reads the Con_Destino flag CargaGrid set just before, to decide
 * whether the third band exists. Clicking a detail row's Imprimir button calls Imprimir, which
 * fills the shared Lineas table through Formato_Codigo and the AgregaLinea overloads. It then
 * opens a print preview whose PrintPage handler walks Lineas with the count2 cursor kept across
 * pages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using wmsProPlus;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace Control_Logistico.Recibo
{
    public class frm_Cita_Validacion : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by CargaGrid before binding and read by gCita_InitializeLayout; true only when the
        /// third returned table has rows, which is when the Destinos relation and band 2 exist.
        /// </summary>
        bool Con_Destino;
        /// <summary>
        /// Gates drawing of the logo and page label in pd_PrintPage; Imprimir sets it to false
        /// before each preview.
        /// </summary>
        bool Con_Logo;
        /// <summary>
        /// Base font: its height sets row spacing and rows per page in pd_PrintPage, and the short
        /// AgregaLinea overloads copy it as the first font. Formato_Codigo reassigns it several
        /// times and leaves it as regular Arial 15.
        /// </summary>
        Font printFont;
        /// <summary>
        /// Default second font for AgregaLinea overloads that take none; Imprimir sets it to bold
        /// Arial 14.
        /// </summary>
        Font printFont_bold;
        Font CodBarraFont;
        /// <summary>
        /// Print entries keyed by consecutive ints from 0 in the order added; pd_PrintPage reads
        /// them by index, so keys must stay gapless and match totLineas.
        /// </summary>
        Hashtable Lineas;

        /// <summary>
        /// Page counter shown only in the logo branch of pd_PrintPage; starts at 1 and grows when
        /// the entry count exceeds rows per page times pages.
        /// </summary>
        int totPages = 1;
        /// <summary>
        /// Next key for Lineas while building and the entry count while printing; Hashtable.Add
        /// throws on a duplicate key, so it is reset to 0 whenever Lineas is recreated.
        /// </summary>
        int totLineas = 0;
        /// <summary>
        /// Cursor into Lineas that persists between PrintPage calls so each page resumes where the
        /// last stopped; reset to 0 after the final page so a later rendering of the same document
        /// starts over.
        /// </summary>
        int count2 = 0;

        public frm_Cita_Validacion()
        {
            InitializeComponent();
        }

        private void CargaGrid()
        {
            dllWMSProPlus cWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The reply is either a JSON-serialised DataSet or text containing ERROR; the
                // form's Name is sent with the session values from Globales.
                string DatosRecibidos = cWMSProPlus.ValidaCodigosCita_pUP(
                    Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name
                );

                // Any reply containing ERROR anywhere is treated as a failure and shown as is,
                // leaving the grid's previous binding in place.
                if (DatosRecibidos.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(DatosRecibidos, "Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                // Tables are taken by position: 0 appointments, 1 detail, 2 destinations. A reply
                // with fewer than three tables throws here and lands in the outer catch.
                DataSet DataSet_p = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(DatosRecibidos);
                DataTable CabeceraTable = (DataTable)DataSet_p.Tables[0];
                DataTable DetalleTable = (DataTable)DataSet_p.Tables[1];
                DataTable DestinosTable = (DataTable)DataSet_p.Tables[2];

                // No appointments or no detail rows unbinds the grid instead of showing empty
                // bands.
                if ((CabeceraTable.Rows.Count == 0) || (DetalleTable.Rows.Count == 0))
                {
                    gCita.DataSource = null;
                    return;
                }

                // Must be set before DataSource is assigned, because binding raises
                // InitializeLayout, which reads it.
                Con_Destino = true;
                if (DestinosTable.Rows.Count == 0)
                {
                    Con_Destino = false;
                }

                try
                {
                    // Links detail rows to their appointment by Id_Num_Cita, which becomes band 1
                    // in the grid. A missing column or a detail value with no matching appointment
                    // makes Add throw, and the inner catch unbinds the grid.
                    DataSet_p.Relations.Add("Citas", new DataColumn[] {
                        CabeceraTable.Columns["Id_Num_Cita"]
                    }, new DataColumn[] {
                        DetalleTable.Columns["Id_Num_Cita"]
                    });

                    if (Con_Destino)
                    {
                        // Added only when destinations exist, so band 2 is present exactly when
                        // Con_Destino is true.
                        DataSet_p.Relations.Add("Destinos", new DataColumn[] {
                            CabeceraTable.Columns["Id_Num_Cita"]
                        }, new DataColumn[] {
                            DestinosTable.Columns["Id_Num_Cita"]
                        });
                    }

                    DataSet_p.AcceptChanges();
                    gCita.DataSource = DataSet_p;
                }
                catch
                {
                    gCita.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Failures from the service call or deserialisation end here, before the binding
                // changes, so the grid keeps what it showed.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void frm_Cita_Validacion_Load(object sender, EventArgs e)
        {
            // The header label copies the form caption before the grid is loaded.
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Rebuilds the DataSet from the service; the new binding raises InitializeLayout
            // again.
            CargaGrid();
        }

        private void gCita_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs on each binding: cells can be copied but not deleted, and row filtering is on.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gCita.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gCita.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            // Band 0 is the appointment table: only the three named columns stay visible, every
            // other column is hidden.
            foreach (UltraGridColumn oColumn in gCita.DisplayLayout.Bands[0].Columns)
            {
                switch (oColumn.Key)
                {
                    case "Id_Num_Cita":
                        oColumn.Header.Caption = "Cita";
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        oColumn.Header.Caption = "No Proveedor";
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        oColumn.Header.Caption = "Nombre Proveedor";
                        oColumn.Width = 250;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        oColumn.Hidden = true;
                        break;
                }
            }

            // Three header lines give room for captions split with \n, such as the three-part
            // picking sequence caption.
            e.Layout.Bands[1].ColHeaderLines = 3;

            // Band 1 is the detail table reached through the Citas relation; its Bit_ flags show
            // as read-only check boxes, and any column not listed is hidden.
            foreach (UltraGridColumn oColumn in gCita.DisplayLayout.Bands[1].Columns)
            {
                switch (oColumn.Key)
                {
                    case "Num_CodigoBarra":
                        oColumn.Header.Caption = "Codigo";
                        oColumn.Width = 100;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        break;

                    case "Id_Cve_Parte":
                        oColumn.Header.Caption = "Parte";
                        oColumn.Width = 100;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Desc_Codigo":
                        oColumn.Header.Caption = "Descripcion";
                        oColumn.Width = 200;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Id_Num_Linea":
                        oColumn.Header.Caption = "Línea";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        break;

                    case "Desc_Linea":
                        oColumn.Header.Caption = "Descripción Línea";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 250;
                        oColumn.CellActivation = Activation.NoEdit;
                        break;

                    case "Id_Num_Categoria":
                        oColumn.Header.Caption = "Categoria";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        break;

                    case "Desc_Categoria":
                        oColumn.Header.Caption = "Descripción Categoria";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 250;
                        oColumn.CellActivation = Activation.NoEdit;
                        break;

                    // Shown as an always-visible button; clicking it raises ClickCellButton, which
                    // is how a label print starts.
                    case "Imprimir":
                        oColumn.Header.Caption = "";
                        oColumn.Width = 100;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        oColumn.CellAppearance.TextVAlign = VAlign.Middle;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        oColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;

                    case "Bit_Linea":
                        oColumn.Header.Caption = "Línea";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_Categoria":
                        oColumn.Header.Caption = "Categoria";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_CodigoBarras":
                        oColumn.Header.Caption = "Código";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_Descripcion":
                        oColumn.Header.Caption = "Descripción";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                         oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_LocalidadPicking":
                        oColumn.Header.Caption = "Picking";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_Calidad":
                        oColumn.Header.Caption = "Calidad";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_GpoSurtido":
                        oColumn.Header.Caption = "Grupo \nSurtido";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_Volumetria":
                        oColumn.Header.Caption = "Volumetría";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_PosicionTarima":
                         oColumn.Header.Caption = "Posición";
                         oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                         oColumn.Width = 80;
                         oColumn.CellActivation = Activation.NoEdit;
                         oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    case "Bit_SecuenciaSurtPick":
                        oColumn.Header.Caption = "Secuencia \nSurtido \nPicking";
                        oColumn.Header.Appearance.TextHAlign = HAlign.Right;
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;

                    default:
                        oColumn.Hidden = true;
                        break;
                }
            }

            // Band 2 is there only when the Destinos relation was added, so it is touched only
            // under Con_Destino.
            if (Con_Destino)
            {
                foreach (UltraGridColumn oColumn in gCita.DisplayLayout.Bands[2].Columns)
                {
                    switch (oColumn.Key)
                    {
                        case "Id_Num_Destino":
                            oColumn.Header.Caption = "Destino";
                            oColumn.Width = 80;
                            oColumn.CellActivation = Activation.NoEdit;
                            oColumn.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Destino":
                            oColumn.Header.Caption = "Nombre Destino";
                            oColumn.Width = 250;
                            oColumn.CellActivation = Activation.NoEdit;
                            oColumn.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Bit_Reverse":
                            oColumn.Header.Caption = "Con Reverse";
                            oColumn.Width = 120;
                            oColumn.CellActivation = Activation.NoEdit;
                            oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            oColumn.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Bit_PreEmbarque":
                            oColumn.Header.Caption = "Con Pre-Embarque";
                            oColumn.Width = 120;
                            oColumn.CellActivation = Activation.NoEdit;
                            oColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            oColumn.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        default:
                            oColumn.Hidden = true;
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Builds a PrintDocument sized from the label settings in Globales, fills Lineas through
        /// Formato_Codigo and shows it in a modal preview; pd_PrintPage draws the pages as the
        /// preview renders them.
        /// </summary>
        void Imprimir(decimal pCodigo, string pDescripcion,string pCateg ,string pLinea)
        {
            String DocumentName = "Código de Barras";
            // Both counters restart here; Formato_Codigo resets them again before adding entries.
            totLineas = 0;
            Con_Logo = false;

            PrintPreviewDialog pr = new PrintPreviewDialog();
            Lineas = new Hashtable();
                 
            printFont = new Font("Arial", 14);
            printFont_bold = new Font("Arial", 14, FontStyle.Bold);
            CodBarraFont = new Font("3 of 9 Barcode", 19);
            // Margins and paper size are converted to whole numbers; System.Drawing takes both in
            // hundredths of an inch, so an ancho of 400 and an alto of 300 give a 4 by 3 inch
            // label. A value that cannot convert to an int throws here.
            int Margen_Alto = Convert.ToInt32(Globales.margen_alto);
            int Margen_Bajo = Convert.ToInt32(Globales.margen_bajo);
            int Margen_Derecho = Convert.ToInt32(Globales.margen_der);
            int Margen_Izquierdo = Convert.ToInt32(Globales.margen_izq);
            int Ancho = Convert.ToInt32(Globales.ancho);
            int Altura = Convert.ToInt32(Globales.alto);


            Margins mg = new Margins(Margen_Izquierdo, Margen_Derecho, Margen_Alto, Margen_Bajo);
            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.Margins = mg;
            pd.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", Ancho, Altura);
            // Attached before the preview exists, so every rendering, in the preview or when
            // printed from it, goes through pd_PrintPage.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // Formato_Codigo also replaces printFont, so the row height used in pd_PrintPage comes
            // from Arial 15 rather than the Arial 14 set above.
            Lineas = Formato_Codigo(pCodigo.ToString(), pDescripcion, pCateg, pLinea);

            
            totLineas = Lineas.Count;
      

            pr.ClientSize = new Size(800, 600);
            pr.Location = new Point(100, 100);
            pr.MinimumSize = new Size(400, 300);
            pr.Document = pd;
            pr.Document.DocumentName = DocumentName;
            Application.DoEvents();
            // Modal: pages are rendered while the preview is open, and the call returns when the
            // user closes it.
            pr.ShowDialog(this);
          

         
        }



        /// <summary>
        /// Lays out the label as 17 entries, 11 of which start a row (CR); a non-CR entry draws on
        /// the row of the CR entry before it. Traced: Código lands on row 1 at Left+120, the
        /// barcode on row 3 at Left+10, the plain code on row 5 at Left+100, the description on row
        /// 7, the category on row 8 and the line on row 9, with row k at Top plus k row heights.
        /// </summary>
        public Hashtable Formato_Codigo(String pCodigo,string pDescripcion,string pCateg,string pLinea)
        {
            // Code 39 uses an asterisk as start and stop character, so the barcode font needs the
            // value wrapped in them; 12345 becomes *12345*.
            String Codigo_p = "*" + pCodigo + "*";

            // Starts a fresh table and key counter, so calling this again does not hit duplicate
            // keys.
            Lineas = new Hashtable();
            Lineas.Clear();
            totLineas = 0;
            bool PaginaDosticket = true;

            // Verificamos si la var es verdadera para modificar la forma de la impresión
            if (PaginaDosticket == true)
            {
                PaginaDosticket = false;
            }

 
                Font tamañoLetra, tamañoLetra_bold, fcodigo, Tamaño_Letra_Pequeña;

                // printFont is reassigned as each font is built; after these lines it is regular
                // Arial 15, which the short AgregaLinea overloads and pd_PrintPage then use.
                printFont = new Font("Arial", 20);
                tamañoLetra = printFont;
                printFont = new Font("Arial", 15, FontStyle.Bold);
                tamañoLetra_bold = printFont;
                fcodigo = new Font("3 of 9 Barcode", 30);
                printFont = new Font("Arial", 15);
                Tamaño_Letra_Pequeña = printFont;

   

                // Blank CR entries draw nothing and only advance the row.
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // Bold Font overload: the given Arial 20 becomes the second font, which is the one
                // drawn for BOLD entries; CR is false, so it shares row 1 with the blank entry
                // before it.
                AgregaLinea("Código", 120, false, true, tamañoLetra);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // Not bold but flagged as barcode, so pd_PrintPage draws it with the second font,
                // fcodigo, the 30-point barcode font.
                AgregaLinea(Codigo_p, 10, false, false, -1, true, tamañoLetra, fcodigo);



                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                // Human-readable code under the bars, in bold Arial 15, offset 100 from the left
                // margin.
                AgregaLinea(pCodigo, 100, false, true, tamañoLetra_bold);
                AgregaLinea("", 0, true); 
                AgregaLinea("", 0, true);


                AgregaLinea(pDescripcion, 0, false, true, tamañoLetra_bold);
                AgregaLinea("", 0, true); 



                // The non-bold Font overload puts the small font in the first slot, which plain
                // entries are drawn with.
                AgregaLinea(pCateg, 0, false, false, Tamaño_Letra_Pequeña);
                AgregaLinea("", 0, true); 

                AgregaLinea(pLinea, 0, false, false, Tamaño_Letra_Pequeña);
                AgregaLinea("", 0, true);  


                return Lineas;
            
         

        }


        /// <summary>
        /// Each overload wraps one Linea and appends it under the next key. Shorter overloads take
        /// their fonts from printFont and printFont_bold as they stand at call time, so the result
        /// depends on what Formato_Codigo last assigned.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, false, -1,false, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }


        private void AgregaLinea(string Texto, float Left, bool Cr, int Alineacion)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, false, Alineacion,false, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }


        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, Bold, Alineacion,false, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        /// <summary>
        /// Overrides only the first font; the second stays printFont_bold.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, Font tipotamaño, Font codigo_tipotamaño)
        {
            Linea Ln = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        /// <summary>
        /// Puts the given font where it will be drawn: the second slot when Bold, the first slot
        /// otherwise.
        /// </summary>
        private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, Font tipotamaño)
        {
            if (Bold)
            {
                Linea Ln = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
                Lineas.Add(totLineas, Ln);
                totLineas++;
            }
            else
            {
                Linea Ln = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
                Lineas.Add(totLineas, Ln);
                totLineas++;
            }
        }


        /// <summary>
        /// Adds a page-break entry; pd_PrintPage ends the page when it reaches it and resumes after
        /// it on the next call.
        /// </summary>
        private void AgregaPagina()
        {
            Linea Ln = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
            Lineas.Add(totLineas, Ln);
            totLineas++;
        }

        /// <summary>
        /// Called once per page: draws Lineas from count2 on, row by row, and sets HasMorePages so
        /// the printing system calls again for the rest.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float Lineasporpagina = 0;
            float YPosition = 0;
            int Count = 0;
            float Left = ev.MarginBounds.Left;
            float Right = ev.MarginBounds.Right;
            float Top = ev.MarginBounds.Top;


            string Texto;
            string pagina = "Pag. " + totPages.ToString();

            Application.DoEvents();
            if (Con_Logo == true)
            {
                // The logo path is the folder and the file name joined.
                string Archivo_logo = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
                Bitmap b = new Bitmap(Archivo_logo);
                ev.Graphics.DrawImage(b, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);
                ev.Graphics.DrawString(pagina, this.Font, Brushes.Black, ev.MarginBounds.Right - 50, ev.MarginBounds.Bottom);
            }



            // Rows that fit between the top and bottom margins, as a float; a margin height of 230
            // with a row height of 23 gives 10.
            Lineasporpagina = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

           
            // Compares all entries, including those that do not start a row, with the row capacity
            // of the pages so far; with 17 entries and 10 rows per page, totPages moves from 1 to
            // 2.
            if (totLineas > Lineasporpagina * totPages)
            {
                totPages++;
            }

            // Past the row limit the page ends at the next CR line, so the last row's texts stay on it.
            while (count2 < totLineas && (Count < Lineasporpagina || !((Linea)Lineas[count2]).CR))
            {
                Linea Ln = (Linea)Lineas[count2];
                Texto = Ln.Text;
                
                // A CR entry starts a new row at Top plus Count row heights, so the first row sits
                // at the top margin.
                if (Ln.CR == true)
                {
                    YPosition = Top + (Count * printFont.GetHeight(ev.Graphics));
                    Count++;
                }
                // A page-break entry ends this page; count2 moves past it so the next call starts
                // after it.
                if (Ln.PB == true)
                {
                    ev.HasMorePages = true;
                    count2++;
                    return;
                }

                Font tamañoBold = Ln.Tipo_Tamaño_Letra_Bold;
                float Posx = 0;
   
                if (Ln.BOLD == true)
                {
                    // Align below 0 keeps the left margin, above 0 right-aligns and 0 centres,
                    // measuring width with the first font; Ln.Left is then added as an extra
                    // offset. Every entry from Formato_Codigo uses -1, so x is the left margin
                    // plus Ln.Left.
                    Posx = Ln.Align < 0 ? Left : Ln.Align > 0 ? Right - ev.Graphics.MeasureString(Texto, Ln.Tipo_Tamaño_Letra).Width : Left + ((Right - Left) / 2) - (ev.Graphics.MeasureString(Texto, Ln.Tipo_Tamaño_Letra).Width / 2);
                    if (Ln.Codigo)
                    {
                        ev.Graphics.DrawString(Texto, tamañoBold, Brushes.Black, Posx + Ln.Left, YPosition, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(Texto, tamañoBold, Brushes.Black, Posx + Ln.Left, YPosition, new StringFormat());
                }
                else
                {
                    Posx = Ln.Align < 0 ? Left : Ln.Align > 0 ? Right - ev.Graphics.MeasureString(Texto, Ln.Tipo_Tamaño_Letra).Width : Left + ((Right - Left) / 2) - (ev.Graphics.MeasureString(Texto, Ln.Tipo_Tamaño_Letra).Width / 2);
                    // A barcode entry draws with the second font even when not bold, which is how
                    // the barcode font reaches the page.
                    if (Ln.Codigo)
                    {
                        ev.Graphics.DrawString(Texto, tamañoBold, Brushes.Black, Posx + Ln.Left, YPosition, new StringFormat());
                    }
                    else
                        ev.Graphics.DrawString(Texto, Ln.Tipo_Tamaño_Letra, Brushes.Black, Posx + Ln.Left, YPosition, new StringFormat());
                }

                count2++;
            }
            // Entries left over mean another page; otherwise the cursor returns to 0 for the next
            // rendering.
            if (count2 < totLineas)
                ev.HasMorePages = true;
            else
            {
                ev.HasMorePages = false;
                count2 = 0;
            }

        }

        /// <summary>
        /// Imprimir is the only column styled as a button, so the click comes from a detail row.
        /// </summary>
        private void gCita_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gCita.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una cita válida.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A label is printed only when the row has both the barcode and description flags set;
            // otherwise the click does nothing.
            bool bit_CodigoBarras = Convert.ToBoolean(e.Cell.Row.Cells["Bit_CodigoBarras"].Value);
            bool bit_Descripcion = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Descripcion"].Value);

            decimal Codigo;
            Codigo = default(decimal);
            String Descripcion = String.Empty;

            if (bit_CodigoBarras && bit_Descripcion)
            {
                // The barcode passes through decimal, so a value that cannot convert throws, and
                // leading zeros in a text value do not survive onto the label.
                Codigo = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
                Descripcion = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                // Category and line are printed as id, a space, then the description; id 12 with
                // description X gives 12 X.
                string Categoria = e.Cell.Row.Cells["Id_Num_Categoria"].Value.ToString() + " " + e.Cell.Row.Cells["Desc_Categoria"].Value.ToString();
                string Linea = e.Cell.Row.Cells["Id_Num_Linea"].Value.ToString() + " " + e.Cell.Row.Cells["Desc_Linea"].Value.ToString();

                if (e.Cell.Column.Key == "Imprimir")
                {
                    
                    Imprimir(Codigo, Descripcion,Categoria,Linea); 
                }

            }
        }

        #region Codigo generado por el Diseñador de Windows Forms
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Besides layout, this attaches the form's handlers: Load, the Refrescar click, and the
        /// grid's InitializeLayout and ClickCellButton.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cita_Validacion));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gCita = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCita)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bRefrescar);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(792, 113);
            this.ultraPanel1.TabIndex = 2;
            // 
            // bRefrescar
            // 
            this.bRefrescar.Location = new System.Drawing.Point(12, 84);
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.Size = new System.Drawing.Size(75, 23);
            this.bRefrescar.TabIndex = 1;
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gCita);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 113);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(792, 342);
            this.ultraPanel2.TabIndex = 3;
            // 
            // gCita
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCita.DisplayLayout.Appearance = appearance1;
            this.gCita.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCita.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gCita.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCita.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gCita.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCita.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCita.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gCita.DisplayLayout.MaxColScrollRegions = 1;
            this.gCita.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCita.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCita.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gCita.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gCita.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gCita.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gCita.DisplayLayout.Override.CellAppearance = appearance8;
            this.gCita.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gCita.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gCita.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gCita.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gCita.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gCita.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gCita.DisplayLayout.Override.RowAppearance = appearance11;
            this.gCita.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCita.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gCita.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gCita.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gCita.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gCita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCita.Location = new System.Drawing.Point(0, 0);
            this.gCita.Name = "gCita";
            this.gCita.Size = new System.Drawing.Size(792, 342);
            this.gCita.TabIndex = 2;
            this.gCita.Text = "ultraGrid1";
            this.gCita.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gCita_InitializeLayout);
            this.gCita.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gCita_ClickCellButton);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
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
            // frm_Cita_Validacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 455);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(808, 494);
            this.Name = "frm_Cita_Validacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Validación de la Cita";
            this.Load += new System.EventHandler(this.frm_Cita_Validacion_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCita)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// One print entry; it holds no behaviour, and pd_PrintPage interprets its fields.
        /// </summary>
        public struct Linea
        {
            public string Text;
            public float Left;
            /// <summary>
            /// True when the entry starts a new row; false draws on the current row.
            /// </summary>
            public bool CR;
            /// <summary>
            /// Page-break marker, set only by AgregaPagina.
            /// </summary>
            public bool PB;
            /// <summary>
            /// Selects the second font for drawing.
            /// </summary>
            public bool BOLD;
            /// <summary>
            /// Negative aligns left, positive aligns right, zero centres.
            /// </summary>
            public int Align;
            /// <summary>
            /// Barcode entry: drawn with the second font whatever BOLD holds.
            /// </summary>
            public bool Codigo;
            /// <summary>
            /// First font: drawn for plain entries and always used to measure width for alignment.
            /// </summary>
            public Font Tipo_Tamaño_Letra;
            /// <summary>
            /// Second font: drawn for bold or barcode entries.
            /// </summary>
            public Font Tipo_Tamaño_Letra_Bold;
            public Linea(string txt, float left, bool cr, bool pb, bool bold, int align, bool CodBarra, Font tipo_tamaño, Font tipo_tamaño_bold)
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
      
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton bRefrescar;
        private Infragistics.Win.UltraWinGrid.UltraGrid gCita;
        private GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

/*
 * Loads a list of warehouse locations from a remote service into a grid and prints location labels
 * through a print preview, either one label from a row button or one label per checked row. Each
 * label is built as entries of the struct Linea in the shared Hashtable Lineas, keyed 0, 1, 2 and
 * so on from totLineas, by Formato_Localidad through the AgregaLinea overloads. pd_PrintPage then
 * reads those entries page by page, with count2 as a cursor that survives between page events. The
 * fonts, Lineas, totLineas, count2, totPages and lineas_por_impresion are form fields shared by
 * the builder and the page handler, so they must be set before the preview first renders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using wmsProPlus;
using Newtonsoft.Json;

namespace Control_Logistico.Almacen
{
	public class frm_Almacen_Localidad_Imprimir : Form
	{
		/// <summary>
		/// Passed to the service in CargaGrid to choose which locations are listed.
		/// </summary>
		public int Id_Num_Lado;
        /// <summary>
        /// Zero makes pd_PrintPage derive rows per page from the margin height and printFont; the
        /// multi-label Formato_Localidad sets it to 13.
        /// </summary>
        private int lineas_por_impresion = 0;
        /// <summary>
        /// Pages counted so far; it feeds the footer text, which is drawn only when Con_Logo is
        /// true.
        /// </summary>
        private int totPages = 0;
        private Boolean Con_Logo;
        //***Variables para impresión
        private Font printFont;
        private Font printFont_bold;
        private Font CodBarraFont;
        private int totLineas = 0;
        /// <summary>
        /// Index of the next Lineas entry to draw; it carries over from one PrintPage call to the
        /// next.
        /// </summary>
        private int count2 = 0;
        private Hashtable Lineas;
		private Infragistics.Win.UltraWinGrid.UltraGrid gLocalidad;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chTodo;
		private Infragistics.Win.Misc.UltraButton bImprimir;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.Misc.UltraLabel lblTitulo;
		private System.ComponentModel.IContainer components = null;
		public frm_Almacen_Localidad_Imprimir(int pId_Num_Lado)
		{
			InitializeComponent();
			Id_Num_Lado = pId_Num_Lado;
		}
		private void CargaGrid()
		{
			dllWMSProPlus l_dll = new dllWMSProPlus(Globales.Configuracion);			
			try
			{
                string consultajson = l_dll.ConsultarLocalidad_Impresion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Id_Num_Lado);
				// An empty reply, or any reply containing "[]" anywhere in its text, clears the
				// grid instead of binding data.
				if (consultajson.Length == 0 || consultajson.Contains("[]"))
				{					
					this.gLocalidad.DataSource = null;
					return;
				}
				// Newtonsoft reads a JSON object whose properties are tables; only the first table
				// is bound, and the grid's InitializeLayout then shapes its columns.
				DataSet DSENTRADA = JsonConvert.DeserializeObject<DataSet>(consultajson);
                DataTable L_DTENTRADA = DSENTRADA.Tables[0];
                this.gLocalidad.DataSource = L_DTENTRADA;
			}
			catch (Exception ex)
			{
				// Any failure in the call, the parse or the binding is only reported, and the grid
				// keeps whatever it showed before.
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void frm_Almacen_Localidad_Imprimir_Load(object sender, EventArgs e)
		{
			lblTitulo.Text = this.Text;
			ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
		}

		/// <summary>
		/// Only three columns stay visible; Id_Num_Localidad and any other column are hidden but
		/// stay in the rows, where the print handlers still read them.
		/// </summary>
		private void gLocalidad_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
			gLocalidad.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			gLocalidad.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn cl in gLocalidad.DisplayLayout.Bands[0].Columns)
			{
				switch (cl.Key)
				{
					case "Desc_Localidad":
						cl.Header.Caption = "Localidad";
						cl.Width = 300;
						cl.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        cl.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;			
						break;
					case "Bit_Seleccionar":
						cl.Header.Caption = "Seleccionar";
                        cl.Width = 100;
                        cl.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;  
						break;
					case "Imprimir":
						cl.Header.Caption = "";
                        cl.Width = 100;
                        cl.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        cl.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; 
                        cl.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        cl.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        cl.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;      
						break;
					default:
						cl.Hidden = true;
						break;
				}
			}
		}
		/// <summary>
		/// The Imprimir column is the only one styled as a button, so the key check below is what
		/// routes the click to a single-label print.
		/// </summary>
		private void gLocalidad_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (gLocalidad.ActiveRow.Index == -1)
			{
				MessageBox.Show("Debe de seleccionar una localidad válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);				
			}
			else
			{
				int Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);
                string Descripcion = e.Cell.Row.Cells["Desc_Localidad"].Value.ToString();
				if (e.Cell.Column.Key == "Imprimir")
				{                   
					Documento_Base(Localidad, Descripcion);
				}
			}
		}
		/// <summary>
		/// Builds one label and shows it in a modal preview; the preview raises PrintPage for each
		/// page it renders. Margins and PaperSize take hundredths of an inch, so the Globales
		/// values must convert to integers in that unit.
		/// </summary>
		private void Documento_Base(int pLocalidad, string pDescripcion)
		{
			string NombreDocto = String.Empty;
			NombreDocto = "Localidad";                		
			totLineas = 0;
			PrintPreviewDialog pd = new PrintPreviewDialog();
			Lineas = new Hashtable();
			printFont = new Font("Arial", 14);
			printFont_bold = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
			CodBarraFont = new Font("3 of 9 Barcode", 19);
			int margen_alto = Convert.ToInt32(Globales.margen_alto);
            int margen_bajo = Convert.ToInt32(Globales.margen_bajo);
            int margen_der = Convert.ToInt32(Globales.margen_der);
            int margen_izq = Convert.ToInt32(Globales.margen_izq);
			Margins margenes = new Margins(margen_izq,margen_der, margen_alto, margen_bajo);            
			PrintDocument myDocToPrint = new PrintDocument();
			myDocToPrint.DefaultPageSettings.Margins = margenes;
			int ancho = Convert.ToInt32(Globales.ancho);
			int alto = Convert.ToInt32(Globales.alto);
			myDocToPrint.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
			myDocToPrint.PrintPage += new PrintPageEventHandler(pd_PrintPage);
			// Formato_Localidad replaces printFont with Arial 25 bold, and that font, not the
			// 14-point one set above, gives the row height in pd_PrintPage.
			Lineas = Formato_Localidad(pLocalidad, pDescripcion, 0);
			totLineas = Lineas.Count;
			pd.ClientSize = new System.Drawing.Size(800, 600);
			pd.Location = new System.Drawing.Point(100, 100);
			pd.MinimumSize = new System.Drawing.Size(400, 300);
			pd.Document = myDocToPrint;
			pd.Document.DocumentName = NombreDocto;            
            // Lets pending window messages run before the modal preview takes over.
            Application.DoEvents();
			pd.ShowDialog(this);
		}
		/// <summary>
		/// One drawing instruction. CR starts a new row, and PB ends the page. BOLD picks which of
		/// the two fonts a text line uses. Align below 0 means the left margin, above 0 means
		/// right-aligned, and 0 means centred, with Left added as an extra offset. A Codigo entry
		/// is drawn with Tipo_Tamaño_Letra_Bold, which is where the barcode font is stored.
		/// </summary>
		public struct Linea
		{
			public string Text;
			public float Left;
			public bool CR;
			public bool PB;
			public bool BOLD;
			public int Align;
			public bool Codigo;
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
		/// <summary>
		/// Lays out one label as 12 entries: eight CR rows, with the description on the second row
		/// and the same barcode on the fifth, sixth and seventh rows.
		/// </summary>
		public Hashtable Formato_Localidad(int pLocalidad, string pDescripcion, int pPrefijo)
		{
			// The chained assignments leave printFont set to Arial 25 bold after the next line;
			// that font sizes every row in pd_PrintPage.
			Font Letra_Arial_40 = printFont = new Font("Arial", 40);
            Font Letra_Arial_25B = printFont = new Font("Arial", 25, System.Drawing.FontStyle.Bold);
            Font Letra_Codigo_25 = new Font("3 of 9 Barcode", 25);
            string localidad = pDescripcion;
            // The asterisks are the Code 39 start and stop characters that the "3 of 9 Barcode"
            // font needs around the number, so id 57 becomes "*57*".
            string cod_localidad = "*" + pLocalidad.ToString() + "*";
			// totLineas must restart at 0 because AgregaLinea uses it as the key. pd_PrintPage
			// reads from key 0 upward, and unboxing a missing key to Linea throws.
			Lineas = new Hashtable();
			Lineas.Clear();
			totLineas = 0;
			AgregaLinea("", 0, true); 
            AgregaLinea("", 0, true);
            // This overload with Bold true stores Arial 40 as the bold font, so the description is
            // drawn in 40 pt at the left margin plus 75. Its CR is false, so it sits on the row
            // set by the entry before it.
            AgregaLinea(localidad, 75, false, true, Letra_Arial_40);			
			AgregaLinea("", 0, true);			
            AgregaLinea("", 0, true);
            AgregaLinea("", 0, true);
            // Bold false and Codigo true make pd_PrintPage draw this with the second font, the 25
            // pt barcode font, at the left margin plus 30.
            AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
            AgregaLinea("", 0, true);
            AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
            AgregaLinea("", 0, true);
            AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
            AgregaLinea("", 0, true);
			return Lineas;
		}
		/// <summary>
		/// Same layout as the single-label version, one label per table row, in table order.
		/// AgregaPagina is added only between labels, so no blank page follows the last label.
		/// </summary>
		public Hashtable Formato_Localidad(DataSet pDSEtiq, int pPrefijo)
		{
            Font Letra_Arial_40 = printFont = new Font("Arial", 40);
            Font Letra_Arial_25B = printFont = new Font("Arial", 25, System.Drawing.FontStyle.Bold);
            Font Letra_Codigo_25 = new Font("3 of 9 Barcode", 25);      
			// Each label has only eight CR rows, so 13 rows per page is never reached; the page
			// break entry is what ends each page.
			lineas_por_impresion = 13;
			Lineas = new Hashtable();
			Lineas.Clear();
			totLineas = 0;
			Boolean Primera = true;
			foreach (DataRow dfilaetique in pDSEtiq.Tables[0].Rows)
			{
				if (Primera)
				{
					Primera = false;
				}
				else
				{
					AgregaPagina();
				}
                string localidad = dfilaetique["Desc_Localidad"].ToString();
                string cod_localidad = "*" + dfilaetique["Id_Num_Localidad"].ToString() + "*";				
				AgregaLinea("", 0, true);				
                AgregaLinea("", 0, true);
                AgregaLinea(localidad, 75, false, true, Letra_Arial_40);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea("", 0, true);
                AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
                AgregaLinea("", 0, true);
                AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
                AgregaLinea("", 0, true);
                AgregaLinea(cod_localidad, 30, false, false, -1, true, Letra_Arial_40, Letra_Codigo_25);
                AgregaLinea("", 0, true);
			}
			return Lineas;
		}
		/// <summary>
		/// Every overload appends at key totLineas and then increments it, which keeps the keys
		/// consecutive. Fonts not passed in are taken from printFont and printFont_bold as they are
		/// at the moment of the call.
		/// </summary>
		private void AgregaLinea(string Texto, float Left, Boolean Cr)
		{
			Linea L = new Linea(Texto, Left, Cr, false, false, -1, false, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, Boolean Cr, int Alineacion)
		{
			Linea L = new Linea(Texto, Left, Cr, false, false, Alineacion, false, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold)
		{
			Linea L = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion)
		{
			Linea L = new Linea(Texto, Left, Cr, false, Bold, Alineacion, false, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra)
		{
			Linea L = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, System.Drawing.Font tipotamaño)
		{
			Linea L = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		private void AgregaLinea(string Texto, float Left, bool Cr, bool Bold, int Alineacion, bool CodBarra, System.Drawing.Font tipotamaño, System.Drawing.Font codigo_tipotamaño )
		{
			Linea L = new Linea(Texto, Left, Cr, false, Bold, Alineacion, CodBarra, tipotamaño, codigo_tipotamaño);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}	
		/// <summary>
		/// The given font goes into the slot that pd_PrintPage uses for this Bold value: the bold
		/// slot when Bold is true, otherwise the regular slot.
		/// </summary>
		private void AgregaLinea(string Texto, float Left, Boolean Cr, Boolean Bold, Font tipotamaño)
		{
			if (Bold)
			{
				Linea L = new Linea(Texto, Left, Cr, false, Bold, -1, false, printFont, tipotamaño);
				Lineas.Add(totLineas, L);
				totLineas = totLineas + 1;
			}
			else
			{
				Linea L = new Linea(Texto, Left, Cr, false, Bold, -1, false, tipotamaño, printFont_bold);
				Lineas.Add(totLineas, L);
				totLineas = totLineas + 1;
			}
		}
		/// <summary>
		/// CR is false, so the break uses no row; pd_PrintPage ends the page when it reaches this
		/// entry.
		/// </summary>
		private void AgregaPagina()
		{
			Linea L = new Linea("", 0, false, true, false, -1, false, printFont, printFont_bold);
			Lineas.Add(totLineas, L);
			totLineas = totLineas + 1;
		}
		/// <summary>
		/// Runs once per rendered page and resumes at count2. It sets HasMorePages to ask for
		/// another call.
		/// </summary>
		private void pd_PrintPage(object sender, PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPos = 0;
			int linCount = 0;
			float leftMargin = ev.MarginBounds.Left;
			float rightMargin = ev.MarginBounds.Right;
			float topMargin = ev.MarginBounds.Top;
			string line = null;
			string footer = "Pag. " + totPages.ToString();
            Application.DoEvents();            
			if (Con_Logo)
			{
				string ruta_ima = System.IO.Path.Combine(Globales.ruta_logo, Globales.logo);
				Bitmap imaeee = new Bitmap(ruta_ima);	
                ev.Graphics.DrawImage(imaeee, ev.PageSettings.Margins.Left, ev.PageBounds.Top + 30);			
				ev.Graphics.DrawString(footer, 
					this.Font, 
					Brushes.Black,
					ev.MarginBounds.Right - 50,
                    ev.MarginBounds.Bottom);
			}
			// With lineas_por_impresion at 0, a 900-unit margin height and a 30-unit font height
			// give 30 rows per page.
			if (lineas_por_impresion == 0)
			{
				linesPerPage = ev.MarginBounds.Height/printFont.GetHeight(ev.Graphics);
			}
			else
			{
				linesPerPage = lineas_por_impresion;
			}
			// Convert.ToInt32 rounds to the nearest whole number. For 12.6 the result is 13, which
			// is larger, so linesPerPage becomes 13; for 12.4 it stays 12.4, and the loop's <=
			// still allows rows 0 through 12.
			int intlinesPerPage = Convert.ToInt32(linesPerPage);
			if ((intlinesPerPage) > linesPerPage)
				linesPerPage = intlinesPerPage;
			if (totLineas > (linesPerPage * totPages))
			{              
				totPages++;
			}
			// Only lines with CR move down a row; a line with CR false is drawn on the row set by
			// the CR line before it. The <= lets one row past linesPerPage through, and the page
			// ends at the first CR line past it, so the last row's texts are drawn with it.
			for (linCount = 0; count2 < totLineas && (linCount <= linesPerPage || !((Linea)Lineas[count2]).CR); count2++)
			{
				Linea L = ((Linea)(Lineas[count2]));
				line = L.Text;				
				if (L.CR)
				{
					// yPos uses linCount before the increment, so the first CR row sits at
					// topMargin and each later one is one printFont height lower. In a label, the
					// description lands on row 1 and the barcodes on rows 4, 5 and 6.
					yPos = topMargin + (linCount * printFont.GetHeight(ev.Graphics));
					linCount = linCount + 1;
				}
				if (L.PB)
				{			
					// The for loop's own count2++ is skipped by the return, so the manual step
					// moves past the break; without it, the next page would stop on the same entry
					// again.
					ev.HasMorePages = true;
					count2 = count2 + 1;
					return;
				}
				// This second font slot holds the barcode font for Codigo entries and the bold
				// text font for BOLD entries.
				Font tamaño_letra_negrita = L.Tipo_Tamaño_Letra_Bold; 				
				if (L.BOLD)
				{
					// For a centred entry (Align 0) with margins at 50 and 350 and a 100-wide
					// string, x is 50 + 150 - 50 = 150. For a left-aligned entry, the measuring
					// branch is not evaluated.
					float leftMovimiento = L.Align < 0 ? leftMargin : (L.Align > 0 ? rightMargin - ev.Graphics.MeasureString(line,
												   L.Tipo_Tamaño_Letra).Width :
                        leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line,
                                                             L.Tipo_Tamaño_Letra).Width / 2);
					if (L.Codigo)
					{
						ev.Graphics.DrawString(line,
						tamaño_letra_negrita,
						Brushes.Black,
						leftMovimiento + L.Left,
						yPos, new StringFormat());
					}									
					else
						ev.Graphics.DrawString(line,
						tamaño_letra_negrita,
						Brushes.Black,
						leftMovimiento + L.Left,
						yPos, new StringFormat());
				}
				else
				{
					float leftMovimiento = L.Align < 0 ? leftMargin : (L.Align > 0 ?
						ev.MarginBounds.Right - ev.Graphics.MeasureString(line,
						L.Tipo_Tamaño_Letra).Width :
                            leftMargin + ((rightMargin - leftMargin) / 2) - ev.Graphics.MeasureString(line,
                                                             L.Tipo_Tamaño_Letra).Width / 2);
					// Non-bold barcode entries also draw with the second font slot, so the barcode
					// font set through the last AgregaLinea overload applies here.
					if (L.Codigo)
					{	
						 ev.Graphics.DrawString(line,
						tamaño_letra_negrita,
						 Brushes.Black,
						leftMovimiento + L.Left,
						 yPos, new StringFormat());
					}
					else
						ev.Graphics.DrawString(line,
						L.Tipo_Tamaño_Letra,
						Brushes.Black,
						leftMovimiento + L.Left,
						yPos, new StringFormat());
				}
			}			
			if (count2 < totLineas)
				ev.HasMorePages = true;
			else
			{
				ev.HasMorePages = false;
				// count2 carries over between pages and goes back to 0 only after the last page,
				// so a later render of the same document, such as printing from the preview,
				// starts again from the first line.
				count2 = 0;
			}
		}

		/// <summary>
		/// Sets every row's checkbox to match chTodo; UpdateData pushes the cell values into the
		/// bound table before the next read.
		/// </summary>
		private void chTodo_CheckedChanged(object sender, EventArgs e)
		{
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow g in this.gLocalidad.Rows)
			{
				g.Cells["Bit_Seleccionar"].Value = chTodo.Checked;
			}
			gLocalidad.UpdateData();
		}		

		/// <summary>
		/// All counters are reset first, because pd_PrintPage resumes from count2 and totPages left
		/// by any earlier preview.
		/// </summary>
		private void bImprimir_Click(object sender, EventArgs e)
		{
            lineas_por_impresion = 0;
            totPages = 0;
            totLineas = 0;
            count2 = 0;

            Boolean localidad_seleccionada = false;
            // Only checks that at least one row is ticked; the rows are read again below to build
            // the label data.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow g in this.gLocalidad.Rows)
            {
                Boolean Seleccionado = Convert.ToBoolean(g.Cells["Bit_Seleccionar"].Value);
                if (Seleccionado)
                {
                    localidad_seleccionada = true;
                }
            }

            if (localidad_seleccionada == false)
            {
                MessageBox.Show("Debe de seleccionar, cuando menos, una localidad válida a imprimir.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string NombreDocto = string.Empty;
                NombreDocto = "Localidad";
                // The logo and footer branch in pd_PrintPage is skipped for these labels.
                Con_Logo = false;
                totLineas = 0;
                PrintPreviewDialog pd = new PrintPreviewDialog();
                Lineas = new Hashtable();
                printFont = new Font("Arial", 14);
                printFont_bold = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
                CodBarraFont = new Font("3 of 9 Barcode", 19);
                int margen_alto = Convert.ToInt32(Globales.margen_alto);
                int margen_bajo = Convert.ToInt32(Globales.margen_bajo);
                int margen_der = Convert.ToInt32(Globales.margen_der);
                int margen_izq = Convert.ToInt32(Globales.margen_izq);
                Margins margenes = new Margins(margen_izq, margen_der, margen_alto, margen_bajo);
                PrintDocument myDocToPrint = new PrintDocument();
                myDocToPrint.DefaultPageSettings.Margins = margenes;
                int ancho = Convert.ToInt32(Globales.ancho);
                int alto = Convert.ToInt32(Globales.alto);
                myDocToPrint.DefaultPageSettings.PaperSize = new PaperSize("Tamaño", ancho, alto);
                myDocToPrint.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                // An in-memory table with exactly the two columns Formato_Localidad reads, holding
                // only the checked rows in grid order.
                DataSet dset = new DataSet();
                dset.Tables.Add("Etiqueta");
                //Creamos columnas adicionales
                dset.Tables["Etiqueta"].Columns.Add("Id_Num_Localidad");
                dset.Tables["Etiqueta"].Columns.Add("Desc_Localidad");
                
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow g in this.gLocalidad.Rows)
                {
                    int Localidad = Convert.ToInt32(g.Cells["Id_Num_Localidad"].Value);
                    string Descripcion = g.Cells["Desc_Localidad"].Value.ToString();
                    Boolean Seleccionado = Convert.ToBoolean(g.Cells["Bit_Seleccionar"].Value);
                    if (Seleccionado)
                    {
                        DataRow drow = dset.Tables["Etiqueta"].NewRow();
                        drow["Id_Num_Localidad"] = Localidad;
                        drow["Desc_Localidad"] = Descripcion;                        
                        dset.Tables[0].Rows.Add(drow);
                    }
                }          
                // This call sets lineas_por_impresion to 13 after the reset above, so multi-label
                // pages use a fixed 13 rows instead of the size-derived count.
                Lineas = Formato_Localidad(dset, 0);
                totLineas = Lineas.Count;
                pd.ClientSize = new System.Drawing.Size(800, 600);
                pd.Location = new System.Drawing.Point(100, 100);
                pd.MinimumSize = new System.Drawing.Size(400, 300);
                pd.Document = myDocToPrint;
                pd.Document.DocumentName = NombreDocto;               
                Application.DoEvents();
                pd.ShowDialog(this);
            }            
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the controls. It wires the Load, InitializeLayout, ClickCellButton,
		/// CheckedChanged and Click handlers; InitializeLayout runs when CargaGrid assigns a
		/// DataSource.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Almacen_Localidad_Imprimir));
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.gLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.chTodo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.bImprimir = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.gLocalidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chTodo)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gLocalidad
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gLocalidad.DisplayLayout.Appearance = appearance1;
			this.gLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.gLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gLocalidad.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gLocalidad.DisplayLayout.MaxColScrollRegions = 1;
			this.gLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.gLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gLocalidad.DisplayLayout.Override.CellAppearance = appearance8;
			this.gLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gLocalidad.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.gLocalidad.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.gLocalidad.DisplayLayout.Override.RowAppearance = appearance11;
			this.gLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.gLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gLocalidad.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gLocalidad.Location = new System.Drawing.Point(8, 117);
			this.gLocalidad.Name = "gLocalidad";
			this.gLocalidad.Size = new System.Drawing.Size(438, 398);
			this.gLocalidad.TabIndex = 0;
			this.gLocalidad.Text = "ultraGrid1";
			this.gLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gLocalidad_InitializeLayout);
			this.gLocalidad.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gLocalidad_ClickCellButton);
			// 
			// chTodo
			// 
			this.chTodo.AutoSize = true;
			this.chTodo.Location = new System.Drawing.Point(259, 89);
			this.chTodo.Name = "chTodo";
			this.chTodo.Size = new System.Drawing.Size(106, 17);
			this.chTodo.TabIndex = 1;
			this.chTodo.Text = "Seleccionar todo";
			this.chTodo.CheckedChanged += new System.EventHandler(this.chTodo_CheckedChanged);
			// 
			// bImprimir
			// 
			this.bImprimir.Location = new System.Drawing.Point(371, 88);
			this.bImprimir.Name = "bImprimir";
			this.bImprimir.Size = new System.Drawing.Size(75, 23);
			this.bImprimir.TabIndex = 2;
			this.bImprimir.Text = "Imprimir";
			this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.ultraPictureBox1);
			this.groupBox1.Controls.Add(this.lblTitulo);
			this.groupBox1.Location = new System.Drawing.Point(8, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(446, 69);
			this.groupBox1.TabIndex = 46;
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
			this.lblTitulo.Size = new System.Drawing.Size(276, 50);
			this.lblTitulo.TabIndex = 1;
			// 
			// frm_Almacen_Localidad_Imprimir
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(458, 530);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bImprimir);
			this.Controls.Add(this.chTodo);
			this.Controls.Add(this.gLocalidad);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(474, 569);
			this.Name = "frm_Almacen_Localidad_Imprimir";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Imprimir Etiquetas de Localidad";
			this.Load += new System.EventHandler(this.frm_Almacen_Localidad_Imprimir_Load);
			((System.ComponentModel.ISupportInitialize)(this.gLocalidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chTodo)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

#nullable disable
namespace Control_Logistico.Reverse
{
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Documents.Excel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinEditors;
    using wmsProPlus;

    /// <summary>
    /// Form whose controls are built in InitializeComponent and whose behaviour lives in the event
    /// handlers wired there: Load, the combo's InitializeLayout and ValueChanged, the check's
    /// CheckedChanged, both button Clicks and the grid's InitializeLayout.
    /// </summary>
    public class frm_Inv_PreEmbarque : Form
    {
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        /// <summary>
        /// Bound to the DataSet from the search; band 0 is master pallets and band 1 their detail
        /// rows, but band 1 exists only when the relation could be added.
        /// </summary>
        private UltraGrid gInventario;
        /// <summary>
        /// Rows come from the first table of the CargaCombo reply; after InitializeLayout its Value
        /// is the row's Id_Num_Destino, which bBuscar_Click converts to int.
        /// </summary>
        private UltraCombo cbDestino;
        private UltraLabel ultraLabel4;
        private UltraButton cbExportar;
        private UltraButton bBuscar;
        private UltraCheckEditor uceTodo;
        /// <summary>
        /// Created with the components container, so it is disposed together with the form in
        /// Dispose.
        /// </summary>
        private UltraGridExcelExporter exportar;
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        public frm_Inv_PreEmbarque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the destination catalog and binds it to cbDestino, passing the form's Name, the
        /// catalog key "Destino" and two empty strings. A reply containing "ERROR" is shown as-is
        /// and leaves the combo unbound. Exceptions from the call, from the JSON parse or from a
        /// reply without a first table are caught and shown under the "Error de Disponibilidad"
        /// title.
        /// </summary>
        private void CargaCombo()
        {
            var wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                var Resultado = wmsProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Destino", "", "");

                // String.Contains is ordinal and case-sensitive, so only the exact upper-case text
                // "ERROR", anywhere in the reply, turns it into an error message.
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var ds = JsonConvert.DeserializeObject<DataSet>(Resultado);
                DataTable Tabla = ds.Tables[0];
                // Setting DataSource raises cbDestino_InitializeLayout, which is where the display
                // and value columns get chosen.
                cbDestino.DataSource = Tabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Inv_PreEmbarque_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption, "Inventario en Pre-Embarque" as set in
            // InitializeComponent.
            lblTitulo.Text = this.Text;
            // Turns off application styling for the logo box so it keeps its own appearance.
            ultraPictureBox1.UseAppStyling = false;
            CargaCombo();
        }

        /// <summary>
        /// Both branches clear the grid; the only difference is that checking disables the
        /// destination combo and unchecking enables it again.
        /// </summary>
        private void uceTodo_CheckedChanged(object sender, EventArgs e)
        {
            if (uceTodo.Checked)
            {   gInventario.DataSource = null;
                cbDestino.Enabled = false;
            }
            else
            {   gInventario.DataSource = null;
                cbDestino.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the text in Desc_Destino and returns Id_Num_Destino as the value. Only
        /// Id_Cve_Destino and Desc_Destino stay visible; every other column is hidden, including
        /// Id_Num_Destino itself.
        /// </summary>
        private void cbDestino_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {   cbDestino.DisplayMember = "Desc_Destino";
            cbDestino.ValueMember = "Id_Num_Destino";

            foreach (UltraGridColumn oCol in cbDestino.DisplayLayout.Bands[0].Columns)
            {
                switch(oCol.Key)
                {   case "Id_Cve_Destino":
                        oCol.Header.Caption = "Clave";
                        oCol.Width = 100;
                        break;

                    case "Desc_Destino":
                        oCol.Header.Caption = "Nombre del Destino";
                        oCol.Width = 350;
                        break;

                    default:
                        oCol.Hidden = true;
                        break;
                }
            }            
        }

        /// <summary>
        /// Clears results only when a real row is selected. Text that matches no row leaves
        /// SelectedRow null, so the previous grid is kept.
        /// </summary>
        private void cbDestino_ValueChanged(object sender, EventArgs e)
        {
            if (cbDestino.SelectedRow != null)
            {   gInventario.DataSource = null;                
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {   int Todo = 0;
            int Id_Num_Destino = 0;

            if (uceTodo.Checked)
            {   Todo = 1;                       
            }
            else
            {   Todo = 0;                        
                // Without a selected row there is no destination id to send, so the search stops
                // here with a message.
                if (cbDestino.SelectedRow == null)
                {   MessageBox.Show("Debe de seleccionar un Destino válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Id_Num_Destino = Convert.ToInt32(cbDestino.Value);
            }

            var wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                var Resultado = wmsProPlus.InventarioPreEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Todo, Id_Num_Destino);

                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var ds = JsonConvert.DeserializeObject<DataSet>(Resultado);
                DataTable Tabla_Master = ds.Tables[0];
                // The second table is read before the empty check, so a reply with only one table
                // throws here and ends in the outer catch.
                DataTable Tabla_Detail = ds.Tables[1];

                // No master pallets means an empty grid; the relation is never built in that case.
                if (Tabla_Master.Rows.Count == 0)
                {   gInventario.DataSource = null;
                    return;
                }

                try
                {
                    // Links each master row to the detail rows with the same Id_Fol_TarimaMaestra,
                    // under the name "Detalle". By default Relations.Add also creates constraints,
                    // so a repeated master key, a detail row with no master, or a missing column
                    // makes it throw.
                    ds.Relations.Add("Detalle", new DataColumn[] { Tabla_Master.Columns["Id_Fol_TarimaMaestra"] },
                        new DataColumn[] { Tabla_Detail.Columns["Id_Fol_TarimaMaestra"] });
                    // Marks every row as unchanged after the load.
                    ds.AcceptChanges();
                    // Binding raises gInv_InitializeLayout, which then sees two bands.
                    gInventario.DataSource = ds;
                }
                catch
                {
                    // Binds the same DataSet without the relation, so the detail rows are not
                    // nested under their masters and the band 1 layout in gInv_InitializeLayout is
                    // skipped.
                    gInventario.DataSource = ds;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        /// <summary>
        /// Runs only when the grid has top-level rows; with an empty grid the button does nothing.
        /// Cancelling the save dialog also does nothing.
        /// </summary>
        private void cbExportar_Click(object sender, EventArgs e)
        {
            if (gInventario.Rows.Count != 0)
            {
                string path = string.Empty;
                System.Windows.Forms.SaveFileDialog dialogo1 = new System.Windows.Forms.SaveFileDialog();
                // Offers two choices, .xls and .xlsx; the one picked decides the workbook format
                // below.
                dialogo1.Filter = "XLS |*.xls|XLSX|*.xlsx";//filtro de tipo de archivo a exportar
                dialogo1.FileName = "Inventario Reverse";//nombre por defecto del archivo
                DialogResult result = dialogo1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    path = dialogo1.FileName.ToString();
                    try
                    {
                        // The format follows the file extension: a name ending in ".xlsx" in any
                        // letter case is written as Excel 2007, and any other name, for example
                        // "Inventario Reverse.xls", as Excel 97-2003. Write failures are shown in
                        // a message box.
                        exportar.Export(gInventario, path, path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? WorkbookFormat.Excel2007 : WorkbookFormat.Excel97To2003);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user copy several cells at once, blocks row deletion and turns on row filters.
        /// Each known master column gets a caption and width, is made read-only, and is aligned:
        /// dates right, names and users left, ids centred. Any column not listed is hidden.
        /// </summary>
        private void gInv_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {   e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gInventario.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gInventario.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn oCol in gInventario.DisplayLayout.Bands[0].Columns)
            {
                switch (oCol.Key)
                {
                    case "Id_Fol_TarimaMaestra":
                        oCol.Header.Caption = "Tarima Maestra";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Id_Num_Destino":
                        oCol.Header.Caption = "No Destino";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_Destino":
                        oCol.Header.Caption = "Nombre Destino";
                        oCol.Width = 300;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_TarimaMaestraStat":
                        oCol.Header.Caption = "Estatus";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_Creacion":
                        oCol.Header.Caption = "Creación";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;                        

                    case "Usuario_Creacion":
                        oCol.Header.Caption = "Usuario Creación";
                        oCol.Width = 150;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_IniArmado":
                        oCol.Header.Caption = "Inicio Armado";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Usuario_IniArmado":
                        oCol.Header.Caption = "Usuario Ini Armado";
                        oCol.Width = 150;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_Cierre":
                        oCol.Header.Caption = "Cierre";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Usuario_Cierre":
                        oCol.Header.Caption = "Usuario Cierre";
                        oCol.Width = 150;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Fec_PreEmbarque":
                        oCol.Header.Caption = "En PreEmbarque";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Usuario_PreEmbarque":
                        oCol.Header.Caption = "Usuario PreEmb";
                        oCol.Width = 150;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:
                        oCol.Hidden = true;
                        break;
                }
            }

            // Band 1 exists only when the "Detalle" relation was added, so this check avoids
            // indexing a band that is not there. Detail columns are set up the same way, and
            // columns not listed are hidden.
            if (gInventario.DisplayLayout.Bands.Count > 1)
            foreach (UltraGridColumn oCol in gInventario.DisplayLayout.Bands[1].Columns)
            {
                switch (oCol.Key)
                {
                    case "Id_Fol_Tarima":
                        oCol.Header.Caption = "Tarima Distribución";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Num_CodigoBarra":
                        oCol.Header.Caption = "Código";
                        oCol.Width = 120;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Id_Cve_Parte":
                        oCol.Header.Caption = "Parte";
                        oCol.Width = 100;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        oCol.Header.Caption = "Descripción";
                        oCol.Width = 350;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_TarimaStat":
                        oCol.Header.Caption = "Estatus";
                        oCol.Width = 150;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Cve_UnidadMedida":
                        oCol.Header.Caption = "Unidad";
                        oCol.Width = 80;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Cant_Empaque":
                        oCol.Header.Caption = "Cantidad";
                        oCol.Width = 100;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Cap_Empaque":
                        oCol.Header.Caption = "Cap Emp";
                        oCol.Width = 100;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Id_Num_Categoria":
                        oCol.Header.Caption = "No Categoria";
                        oCol.Width = 80;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_Categoria":
                        oCol.Header.Caption = "Nombre Categoria";
                        oCol.Width = 200;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_Linea":
                        oCol.Header.Caption = "No Línea";
                        oCol.Width = 80;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_Linea":
                        oCol.Header.Caption = "Nombre Línea";
                        oCol.Width = 200;
                        oCol.CellActivation = Activation.NoEdit;
                        oCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:
                        oCol.Hidden = true;
                        break;
                }
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null once InitializeComponent has run and holds the Excel
            // exporter, so it is disposed only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The top panel is docked at the top, 144 pixels high, and holds the
        /// title box, the check, the combo and both buttons. The grid fills a second panel docked
        /// to fill the rest. The minimum size is 943 × 489. The BeginInit and SuspendLayout calls
        /// are paired with the EndInit and ResumeLayout calls at the end, so the properties are
        /// applied in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Inv_PreEmbarque));
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cbDestino = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbExportar = new Infragistics.Win.Misc.UltraButton();
            this.bBuscar = new Infragistics.Win.Misc.UltraButton();
            this.uceTodo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gInventario = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.exportar = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTodo)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.cbDestino);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.cbExportar);
            this.ultraPanel1.ClientArea.Controls.Add(this.bBuscar);
            this.ultraPanel1.ClientArea.Controls.Add(this.uceTodo);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(927, 144);
            this.ultraPanel1.TabIndex = 0;
            // 
            // cbDestino
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbDestino.DisplayLayout.Appearance = appearance1;
            this.cbDestino.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbDestino.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbDestino.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbDestino.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbDestino.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbDestino.DisplayLayout.MaxColScrollRegions = 1;
            this.cbDestino.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDestino.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbDestino.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbDestino.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbDestino.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbDestino.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbDestino.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbDestino.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbDestino.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbDestino.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbDestino.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbDestino.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbDestino.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbDestino.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbDestino.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbDestino.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbDestino.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbDestino.Location = new System.Drawing.Point(62, 115);
            this.cbDestino.Name = "cbDestino";
            this.cbDestino.Size = new System.Drawing.Size(482, 22);
            this.cbDestino.TabIndex = 25;
            this.cbDestino.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbDestino_InitializeLayout);
            this.cbDestino.ValueChanged += new System.EventHandler(this.cbDestino_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 119);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel4.TabIndex = 24;
            this.ultraLabel4.Text = "Destino";
            // 
            // cbExportar
            // 
            this.cbExportar.Location = new System.Drawing.Point(840, 115);
            this.cbExportar.Name = "cbExportar";
            this.cbExportar.Size = new System.Drawing.Size(75, 23);
            this.cbExportar.TabIndex = 23;
            this.cbExportar.Text = "Exportar";
            this.cbExportar.Click += new System.EventHandler(this.cbExportar_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Location = new System.Drawing.Point(550, 115);
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(75, 23);
            this.bBuscar.TabIndex = 22;
            this.bBuscar.Text = "Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // uceTodo
            // 
            this.uceTodo.AutoSize = true;
            this.uceTodo.Location = new System.Drawing.Point(9, 88);
            this.uceTodo.Name = "uceTodo";
            this.uceTodo.Size = new System.Drawing.Size(47, 17);
            this.uceTodo.TabIndex = 21;
            this.uceTodo.Text = "Todo";
            this.uceTodo.CheckedChanged += new System.EventHandler(this.uceTodo_CheckedChanged);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gInventario);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 144);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(927, 306);
            this.ultraPanel2.TabIndex = 1;
            // 
            // gInventario
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gInventario.DisplayLayout.Appearance = appearance13;
            this.gInventario.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.gInventario.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.gInventario.DisplayLayout.MaxColScrollRegions = 1;
            this.gInventario.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gInventario.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gInventario.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.gInventario.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gInventario.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gInventario.DisplayLayout.Override.CellAppearance = appearance24;
            this.gInventario.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gInventario.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.gInventario.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.gInventario.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gInventario.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.gInventario.DisplayLayout.Override.RowAppearance = appearance27;
            this.gInventario.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gInventario.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.gInventario.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gInventario.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gInventario.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gInventario.Location = new System.Drawing.Point(0, 0);
            this.gInventario.Name = "gInventario";
            this.gInventario.Size = new System.Drawing.Size(927, 306);
            this.gInventario.TabIndex = 0;
            this.gInventario.Text = "ultraGrid1";
            this.gInventario.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gInv_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(915, 69);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance32.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance32;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Inv_PreEmbarque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 450);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(943, 489);
            this.Name = "frm_Inv_PreEmbarque";
            this.Text = "Inventario en Pre-Embarque";
            this.Load += new System.EventHandler(this.frm_Inv_PreEmbarque_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTodo)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

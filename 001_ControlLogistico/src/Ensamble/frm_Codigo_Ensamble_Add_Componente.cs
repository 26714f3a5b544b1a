/*
 * Lets the user search a remote code catalog, move chosen codes from a results grid into a
 * selection grid, and hand the final selection back to the caller through an event. On load, both
 * grids are bound to one empty three-column DataSet. Pressing Enter in the search box splits its
 * text on pipes into up to three terms and calls Buscar. Buscar fills gCodigos from the JSON
 * reply, then removes any SKU already held in oDS or in gSeleccion. Double-clicking a result moves
 * it to gSeleccion, and Guardar turns that selection into Seleccion_Codigos, raises
 * CodSeleccionados and closes with OK.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Ensamble
{
    public class frm_Codigo_Ensamble_Add_Componente : Form
    {
        /// <summary>
        /// Components the caller already holds. Each search result whose Id_Num_SKU matches a row
        /// in its first table is removed, so oDS needs at least one table with an int-convertible
        /// Id_Num_SKU column.
        /// </summary>
        public DataSet oDS;
        /// <summary>
        /// Raised only from bGuardar_Click, before DialogResult becomes OK, so a caller must
        /// subscribe before the user saves.
        /// </summary>
        public EventHandler<Seleccion_CodigosEventArgs> CodSeleccionados;
        private UltraButton bRegresar;
        private UltraButton bGuadar;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraGrid gSeleccion;
        private UltraTextEditor txtBuscar;
        private UltraGrid gCodigos;
        private UltraLabel ultraLabel1;
        private GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private IContainer components = null;

        public frm_Codigo_Ensamble_Add_Componente(DataSet poDS)
        {
            InitializeComponent();
            oDS = poDS;
        }

        /// <summary>
        /// For each captured SKU, scans gCodigos from last to first and deletes every match without
        /// a confirmation prompt. Walking backwards keeps the indices of rows not yet visited valid
        /// after a deletion.
        /// </summary>
        private void QuitarCapturaPrevia()
        {
            if (oDS.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow row in this.oDS.Tables[0].Rows)
                {
                    // A DBNull SKU makes Convert.ToInt32 throw. Because this runs inside Buscar's
                    // try, that error appears as Buscar's error message box.
                    int skuCapturado = Convert.ToInt32(row["Id_Num_SKU"]);
                    for (int i = this.gCodigos.Rows.Count - 1; i >= 0; i--)
                    {
                        UltraGridRow fila = this.gCodigos.Rows[i];
                        int skuResultado = Convert.ToInt32(fila.Cells["Id_Num_SKU"].Value);
                        if (skuCapturado == skuResultado)
                        {
                            fila.Delete(false);
                            this.gCodigos.UpdateData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the three terms together with the session values in Globales. A reply containing
        /// "ERROR" anywhere is shown as an error. An empty reply, or one containing "[]", clears
        /// the results grid. Any other reply is parsed and filtered.
        /// </summary>
        private void Buscar(string pBuscar01, string pBuscar02, string pBuscar03)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string json = dllWMSProPlus.BuscarCodigo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pBuscar01, pBuscar02, pBuscar03, 0, 0);
                if (json.Contains("ERROR"))
                {
                    MessageBox.Show(json, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (json.Length == 0 || json.Contains("[]"))
                {
                    this.gCodigos.DataSource = null;
                }
                else
                {
                    // Json.NET reads the reply as a DataSet, and only its first table becomes the
                    // grid source. Any extra tables are ignored.
                    DataTable table = JsonConvert.DeserializeObject<DataSet>(json).Tables[0];
                    this.gCodigos.DataSource = table;
                    this.QuitarCapturaPrevia();
                    // Codes already in gSeleccion are hidden from the new results as well.
                    this.gSeleccion.UpdateData();
                    foreach (UltraGridRow row in this.gSeleccion.Rows)
                    {
                        int skuSeleccionado = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                        for (int i = this.gCodigos.Rows.Count - 1; i >= 0; i--)
                        {
                            if (Convert.ToInt32(this.gCodigos.Rows[i].Cells["Id_Num_SKU"].Value) == skuSeleccionado)
                                this.gCodigos.Rows[i].Delete(false);
                        }
                    }
                    // Commits the deletions made in the loop above to the bound table.
                    this.gCodigos.UpdateData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs only on Enter with non-empty text. For example, "refrigerador|mabe" gives
        /// pBuscar01="refrigerador", pBuscar02="mabe" and pBuscar03="". With "a|b|c|d", "d" is
        /// dropped. Pieces are not trimmed, so "refrigerador | mabe" sends "refrigerador " and "
        /// mabe".
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.KeyCode.Equals(Keys.Return) || this.txtBuscar.Text.Length == 0)
                return;
            string[] strArray = this.txtBuscar.Text.Split("|".ToCharArray());
            string pBuscar01 = string.Empty;
            string pBuscar02 = string.Empty;
            string pBuscar03 = string.Empty;
            pBuscar01 = strArray[0];
            if (strArray.Length >= 2)
                pBuscar02 = strArray[1];
            if (strArray.Length >= 3)
                pBuscar03 = strArray[2];
            this.Buscar(pBuscar01, pBuscar02, pBuscar03);
        }

        /// <summary>
        /// Closes a modal dialog without raising CodSeleccionados.
        /// </summary>
        private void bRegresar_Click(object sender, EventArgs e) => this.DialogResult = DialogResult.Cancel;

        /// <summary>
        /// The column names and types here match the ones the layout handlers, the double-click
        /// handler and bGuardar_Click read. Num_CodigoBarra is decimal, which is why bGuardar_Click
        /// uses Convert.ToDecimal. Both grids get the same DataSet instance until Buscar rebinds
        /// gCodigos.
        /// </summary>
        private void frm_Codigo_Ensamble_Add_Componente_Load(object sender, EventArgs e)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add("Codigo");
            dataSet.Tables["Codigo"].Columns.Add("Id_Num_SKU", Type.GetType("System.Int32"));
            dataSet.Tables["Codigo"].Columns.Add("Num_CodigoBarra", Type.GetType("System.Decimal"));
            dataSet.Tables["Codigo"].Columns.Add("Desc_Codigo", Type.GetType("System.String"));
            this.gCodigos.DataSource = dataSet;
            this.gSeleccion.DataSource = dataSet;
        }

        /// <summary>
        /// Any edit to the search text clears results that are still shown, so the grid does not
        /// keep rows from the previous query text.
        /// </summary>
        private void txtBuscar_ValueChanged(object sender, EventArgs e)
        {
            if (this.gCodigos.Rows.Count != 0)
                this.gCodigos.DataSource = null;
        }

        /// <summary>
        /// Shows only description and barcode. SKU stays hidden but is still read as the match key,
        /// and any extra column from the service is hidden by the default branch. AllowDelete is
        /// True here because the code deletes rows from this grid.
        /// </summary>
        private void gCodigos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gCodigos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.gCodigos.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.gCodigos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            foreach (UltraGridColumn column in this.gCodigos.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_SKU":
                        column.Header.Caption = "SKU";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        column.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same column setup as gCodigos, but AllowDelete is False, so the user cannot delete
        /// selected rows from this grid.
        /// </summary>
        private void gSeleccion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gSeleccion.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gSeleccion.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.gSeleccion.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            foreach (UltraGridColumn column in this.gSeleccion.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_SKU":
                        column.Header.Caption = "SKU";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        column.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds a new row to gSeleccion and copies the three cells as strings, which the binding
        /// converts to the column types. It then deletes the source row so the same result cannot
        /// be added twice. Any exception is discarded without a message.
        /// </summary>
        private void gCodigos_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                UltraGridRow row = this.gSeleccion.DisplayLayout.Bands[0].AddNew();
                string sku = e.Row.Cells["Id_Num_SKU"].Value.ToString();
                string codigoBarra = e.Row.Cells["Num_CodigoBarra"].Value.ToString();
                string descripcion = e.Row.Cells["Desc_Codigo"].Value.ToString();
                row.Cells["Id_Num_SKU"].Value = sku;
                row.Cells["Num_CodigoBarra"].Value = codigoBarra;
                row.Cells["Desc_Codigo"].Value = descripcion;
                e.Row.Delete(false);
                this.gCodigos.UpdateData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// UpdateData commits a pending added row before the empty check. The list is then built
        /// from the first table of the bound DataSet rather than from the grid rows.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            this.gSeleccion.UpdateData();
            if (this.gSeleccion.Rows.Count == 0)
            {
                MessageBox.Show("Debe de seleccionar cuando menos un código.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                List<Seleccion_Codigos> lseleccion = new List<Seleccion_Codigos>();
                foreach (DataRow row in ((DataSet)this.gSeleccion.DataSource).Tables[0].Rows)
                {
                    lseleccion.Add(new Seleccion_Codigos()
                    {
                        Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]),
                        Num_CodBarra = Convert.ToDecimal(row["Num_CodigoBarra"]),
                        Desc_Codigo = row["Desc_Codigo"].ToString()
                    });
                }
                // Copying the delegate to a local before the null check means an unsubscribe
                // between the check and the call cannot cause a null invocation.
                EventHandler<Seleccion_CodigosEventArgs> codSeleccionados = this.CodSeleccionados;
                if (codSeleccionados != null)
                    codSeleccionados(this, new Seleccion_CodigosEventArgs()
                    {
                        lseleccion = lseleccion
                    });
                // Setting DialogResult closes the form when it is shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base class release the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler above. bGuadar's Click goes to
        /// bGuardar_Click. The three labels explain the pipe search syntax that txtBuscar_KeyDown
        /// implements, and lblTitulo is left without text here.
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Codigo_Ensamble_Add_Componente));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.bRegresar = new UltraButton();
            this.bGuadar = new UltraButton();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.gSeleccion = new UltraGrid();
            this.txtBuscar = new UltraTextEditor();
            this.gCodigos = new UltraGrid();
            this.ultraLabel1 = new UltraLabel();
            this.groupBox1 = new GroupBox();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.lblTitulo = new UltraLabel();
            ((ISupportInitialize)this.gSeleccion).BeginInit();
            ((ISupportInitialize)this.txtBuscar).BeginInit();
            ((ISupportInitialize)this.gCodigos).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bRegresar
            // 
            this.bRegresar.Location = new System.Drawing.Point(676, 570);
            this.bRegresar.Name = "bRegresar";
            this.bRegresar.Size = new System.Drawing.Size(75, 23);
            this.bRegresar.TabIndex = 4;
            this.bRegresar.Text = "Regresar";
            this.bRegresar.Click += new EventHandler(this.bRegresar_Click);
            // 
            // bGuadar
            // 
            this.bGuadar.Location = new System.Drawing.Point(595, 570);
            this.bGuadar.Name = "bGuadar";
            this.bGuadar.Size = new System.Drawing.Size(75, 23);
            this.bGuadar.TabIndex = 3;
            this.bGuadar.Text = "Guardar";
            this.bGuadar.Click += new EventHandler(this.bGuardar_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(117, 146);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(206, 14);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "Esta limitado hasta 2 pipe por busqueda";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(117, 126);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(605, 14);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Por ejemplo: refrigerador | mabe, va a buscar que la descripción sea un refrigerador y que aparte tenga la palabra mabe";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(117, 106);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(595, 14);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Nota: Puede usar el caracter especial | (pipe, por lo regular abajo de la tecla ESC) para hacer una busqueda compleja";
            // 
            // gSeleccion
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gSeleccion.DisplayLayout.Appearance = appearance1;
            this.gSeleccion.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gSeleccion.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gSeleccion.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gSeleccion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gSeleccion.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gSeleccion.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gSeleccion.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gSeleccion.DisplayLayout.MaxColScrollRegions = 1;
            this.gSeleccion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gSeleccion.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gSeleccion.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gSeleccion.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gSeleccion.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gSeleccion.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gSeleccion.DisplayLayout.Override.CellAppearance = appearance8;
            this.gSeleccion.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gSeleccion.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gSeleccion.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gSeleccion.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gSeleccion.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gSeleccion.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gSeleccion.DisplayLayout.Override.RowAppearance = appearance11;
            this.gSeleccion.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gSeleccion.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gSeleccion.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gSeleccion.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gSeleccion.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gSeleccion.Location = new System.Drawing.Point(25, 405);
            this.gSeleccion.Name = "gSeleccion";
            this.gSeleccion.Size = new System.Drawing.Size(726, 159);
            this.gSeleccion.TabIndex = 2;
            this.gSeleccion.Text = "ultraGrid1";
            this.gSeleccion.InitializeLayout += new InitializeLayoutEventHandler(this.gSeleccion_InitializeLayout);
            // 
            // txtBuscar
            // 
            this.txtBuscar.Location = new System.Drawing.Point(117, 78);
            this.txtBuscar.MaxLength = 300;
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(633, 21);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.ValueChanged += new EventHandler(this.txtBuscar_ValueChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // gCodigos
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCodigos.DisplayLayout.Appearance = appearance13;
            this.gCodigos.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gCodigos.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gCodigos.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCodigos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gCodigos.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gCodigos.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCodigos.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gCodigos.DisplayLayout.MaxColScrollRegions = 1;
            this.gCodigos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCodigos.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCodigos.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gCodigos.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gCodigos.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.gCodigos.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gCodigos.DisplayLayout.Override.CellAppearance = appearance20;
            this.gCodigos.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gCodigos.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = GradientAlignment.Element;
            appearance21.BackGradientStyle = GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.gCodigos.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.gCodigos.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gCodigos.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gCodigos.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.gCodigos.DisplayLayout.Override.RowAppearance = appearance23;
            this.gCodigos.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCodigos.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gCodigos.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gCodigos.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gCodigos.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gCodigos.Location = new System.Drawing.Point(25, 170);
            this.gCodigos.Name = "gCodigos";
            this.gCodigos.Size = new System.Drawing.Size(726, 229);
            this.gCodigos.TabIndex = 1;
            this.gCodigos.Text = "ultraGrid1";
            this.gCodigos.InitializeLayout += new InitializeLayoutEventHandler(this.gCodigos_InitializeLayout);
            this.gCodigos.DoubleClickRow += new DoubleClickRowEventHandler(this.gCodigos_DoubleClickRow);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(25, 81);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 14);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Código a buscar";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 69);
            this.groupBox1.TabIndex = 86;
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
            appearance25.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance25.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance25;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(577, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Codigo_Ensamble_Add_Componente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 605);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.gSeleccion);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.gCodigos);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.bGuadar);
            this.Controls.Add(this.bRegresar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Codigo_Ensamble_Add_Componente";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Agregar componente a ensamble";
            this.Load += new EventHandler(this.frm_Codigo_Ensamble_Add_Componente_Load);
            ((ISupportInitialize)this.gSeleccion).EndInit();
            ((ISupportInitialize)this.txtBuscar).EndInit();
            ((ISupportInitialize)this.gCodigos).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

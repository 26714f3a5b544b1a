namespace Control_Logistico.Ensamble
{
    partial class frm_Configuracion_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Configuracion_Add));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            gEntrada = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            gSalida = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            bRegresar = new Infragistics.Win.Misc.UltraButton();
            bGuardar = new Infragistics.Win.Misc.UltraButton();
            gLeadTime = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            bFinalizar = new Infragistics.Win.Misc.UltraButton();
            bConfig = new Infragistics.Win.Misc.UltraButton();
            txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            txtWkSt = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            bRegresarConfig = new Infragistics.Win.Misc.UltraButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gEntrada).BeginInit();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gSalida).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gLeadTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraTabControl1).BeginInit();
            ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtWkSt).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(gEntrada);
            ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(666, 264);
            // 
            // gEntrada
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gEntrada.DisplayLayout.Appearance = appearance1;
            gEntrada.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gEntrada.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            gEntrada.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            gEntrada.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            gEntrada.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gEntrada.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            gEntrada.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            gEntrada.DisplayLayout.MaxColScrollRegions = 1;
            gEntrada.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            gEntrada.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            gEntrada.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            gEntrada.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gEntrada.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            gEntrada.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gEntrada.DisplayLayout.Override.CellAppearance = appearance8;
            gEntrada.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gEntrada.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            gEntrada.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            gEntrada.DisplayLayout.Override.HeaderAppearance = appearance10;
            gEntrada.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gEntrada.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            gEntrada.DisplayLayout.Override.RowAppearance = appearance11;
            gEntrada.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            gEntrada.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            gEntrada.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gEntrada.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gEntrada.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            gEntrada.Location = new System.Drawing.Point(0, 0);
            gEntrada.Name = "gEntrada";
            gEntrada.Size = new System.Drawing.Size(666, 264);
            gEntrada.TabIndex = 0;
            gEntrada.Text = "ultraGrid2";
            gEntrada.InitializeLayout += gEntrada_InitializeLayout;
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(gSalida);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(666, 264);
            // 
            // gSalida
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gSalida.DisplayLayout.Appearance = appearance13;
            gSalida.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gSalida.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            gSalida.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            gSalida.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            gSalida.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gSalida.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            gSalida.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            gSalida.DisplayLayout.MaxColScrollRegions = 1;
            gSalida.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            gSalida.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            gSalida.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            gSalida.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gSalida.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            gSalida.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gSalida.DisplayLayout.Override.CellAppearance = appearance20;
            gSalida.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gSalida.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            gSalida.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            gSalida.DisplayLayout.Override.HeaderAppearance = appearance22;
            gSalida.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gSalida.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            gSalida.DisplayLayout.Override.RowAppearance = appearance23;
            gSalida.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            gSalida.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            gSalida.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gSalida.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gSalida.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gSalida.Dock = System.Windows.Forms.DockStyle.Fill;
            gSalida.Location = new System.Drawing.Point(0, 0);
            gSalida.Name = "gSalida";
            gSalida.Size = new System.Drawing.Size(666, 264);
            gSalida.TabIndex = 1;
            gSalida.Text = "ultraGrid3";
            gSalida.InitializeLayout += gSalida_InitializeLayout;
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(35, 90);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(109, 14);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Código de Ensamble";
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(32, 119);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(259, 14);
            ultraLabel2.TabIndex = 3;
            ultraLabel2.Text = "Cantidad de Estaciones de trabajo para ensamblar";
            // 
            // bRegresar
            // 
            bRegresar.Location = new System.Drawing.Point(608, 625);
            bRegresar.Name = "bRegresar";
            bRegresar.Size = new System.Drawing.Size(75, 23);
            bRegresar.TabIndex = 5;
            bRegresar.Text = "Regresar";
            bRegresar.Click += bRegresar_Click;
            // 
            // bGuardar
            // 
            bGuardar.Location = new System.Drawing.Point(527, 625);
            bGuardar.Name = "bGuardar";
            bGuardar.Size = new System.Drawing.Size(75, 23);
            bGuardar.TabIndex = 6;
            bGuardar.Text = "Guardar";
            bGuardar.Click += bGuardar_Click;
            // 
            // gLeadTime
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gLeadTime.DisplayLayout.Appearance = appearance25;
            gLeadTime.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gLeadTime.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            gLeadTime.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            gLeadTime.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            gLeadTime.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gLeadTime.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            gLeadTime.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            gLeadTime.DisplayLayout.MaxColScrollRegions = 1;
            gLeadTime.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            gLeadTime.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            gLeadTime.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            gLeadTime.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gLeadTime.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            gLeadTime.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gLeadTime.DisplayLayout.Override.CellAppearance = appearance32;
            gLeadTime.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gLeadTime.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            gLeadTime.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            gLeadTime.DisplayLayout.Override.HeaderAppearance = appearance34;
            gLeadTime.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gLeadTime.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            gLeadTime.DisplayLayout.Override.RowAppearance = appearance35;
            gLeadTime.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            gLeadTime.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            gLeadTime.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gLeadTime.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gLeadTime.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gLeadTime.Location = new System.Drawing.Point(14, 470);
            gLeadTime.Name = "gLeadTime";
            gLeadTime.Size = new System.Drawing.Size(669, 149);
            gLeadTime.TabIndex = 7;
            gLeadTime.Text = "ultraGrid1";
            gLeadTime.InitializeLayout += gLeadTime_InitializeLayout;
            gLeadTime.KeyDown += gLeadTime_KeyDown;
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(14, 447);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(207, 14);
            ultraLabel3.TabIndex = 8;
            ultraLabel3.Text = "Tiempo objetivo por Estación de Trabajo";
            // 
            // bFinalizar
            // 
            bFinalizar.Location = new System.Drawing.Point(538, 86);
            bFinalizar.Name = "bFinalizar";
            bFinalizar.Size = new System.Drawing.Size(145, 23);
            bFinalizar.TabIndex = 11;
            bFinalizar.Text = "Finalizar configuración";
            bFinalizar.Visible = false;
            bFinalizar.Click += bFinalizar_Click;
            // 
            // bConfig
            // 
            bConfig.Location = new System.Drawing.Point(387, 114);
            bConfig.Name = "bConfig";
            bConfig.Size = new System.Drawing.Size(145, 23);
            bConfig.TabIndex = 12;
            bConfig.Text = "Configurar";
            bConfig.Click += bConfig_Click;
            // 
            // txtCodigo
            // 
            txtCodigo.Enabled = false;
            txtCodigo.Location = new System.Drawing.Point(148, 86);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(384, 21);
            txtCodigo.TabIndex = 13;
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Controls.Add(ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(ultraTabPageControl1);
            ultraTabControl1.Controls.Add(ultraTabPageControl2);
            ultraTabControl1.Location = new System.Drawing.Point(13, 154);
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            ultraTabControl1.Size = new System.Drawing.Size(670, 290);
            ultraTabControl1.TabIndex = 14;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "Entrada Estación";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "Salida Estación";
            ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(666, 264);
            // 
            // txtWkSt
            // 
            txtWkSt.Location = new System.Drawing.Point(297, 116);
            txtWkSt.MaskInput = "nn";
            txtWkSt.MaxValue = 10;
            txtWkSt.MinValue = 1;
            txtWkSt.Name = "txtWkSt";
            txtWkSt.Size = new System.Drawing.Size(51, 21);
            txtWkSt.SpinButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            txtWkSt.TabIndex = 15;
            txtWkSt.Value = 1;
            txtWkSt.ValueChanged += txtWkSt_ValueChanged;
            // 
            // bRegresarConfig
            // 
            bRegresarConfig.Location = new System.Drawing.Point(538, 115);
            bRegresarConfig.Name = "bRegresarConfig";
            bRegresarConfig.Size = new System.Drawing.Size(145, 23);
            bRegresarConfig.TabIndex = 16;
            bRegresarConfig.Text = "Regresar a configuración";
            bRegresarConfig.Visible = false;
            bRegresarConfig.Click += bRegresarConfig_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new System.Drawing.Point(7, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(682, 69);
            groupBox1.TabIndex = 86;
            groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance37.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance37.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance37;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(162, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(511, 50);
            lblTitulo.TabIndex = 1;
            // 
            // frm_Configuracion_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(695, 660);
            Controls.Add(groupBox1);
            Controls.Add(bRegresarConfig);
            Controls.Add(txtWkSt);
            Controls.Add(ultraTabControl1);
            Controls.Add(txtCodigo);
            Controls.Add(bConfig);
            Controls.Add(bFinalizar);
            Controls.Add(ultraLabel3);
            Controls.Add(gLeadTime);
            Controls.Add(bGuardar);
            Controls.Add(bRegresar);
            Controls.Add(ultraLabel2);
            Controls.Add(ultraLabel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Configuracion_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Configuración del código de ensamble a detalle";
            Load += frm_Configuracion_Add_Load;
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gEntrada).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gSalida).EndInit();
            ((System.ComponentModel.ISupportInitialize)gLeadTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraTabControl1).EndInit();
            ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtWkSt).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton bRegresar;
        private Infragistics.Win.Misc.UltraButton bGuardar;
        private Infragistics.Win.UltraWinGrid.UltraGrid gLeadTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton bFinalizar;
        private Infragistics.Win.Misc.UltraButton bConfig;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid gEntrada;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gSalida;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtWkSt;
        private Infragistics.Win.Misc.UltraButton bRegresarConfig;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

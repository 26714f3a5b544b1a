using Infragistics.Win;

namespace Control_Logistico
{
    partial class frm_Menu
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Menu));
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.uebMenu = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.gbDashboard = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugGrafica03 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugGrafica02 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugGrafica01 = new Infragistics.Win.Misc.UltraGroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbRenglonDest = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gDestino = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbRenglonInv = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gInventario = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.usbEstatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.uebMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDashboard)).BeginInit();
            this.gbDashboard.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRenglonDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRenglonInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica03)).BeginInit();
            this.SuspendLayout();
            // 
            // uebMenu
            // 
            this.uebMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.uebMenu.Location = new System.Drawing.Point(0, 0);
            this.uebMenu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uebMenu.Name = "uebMenu";
            this.uebMenu.Size = new System.Drawing.Size(266, 909);
            this.uebMenu.TabIndex = 5;
            this.uebMenu.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.uebMenu_ActiveItemChanged);
            this.uebMenu.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.uebMenu_ItemClick);
            // 
            // gbDashboard
            // 
            this.gbDashboard.Controls.Add(this.ugGrafica03);
            this.gbDashboard.Controls.Add(this.ugGrafica02);
            this.gbDashboard.Controls.Add(this.ugGrafica01);
            this.gbDashboard.Controls.Add(this.groupBox1);
            this.gbDashboard.Controls.Add(this.ultraGroupBox5);
            this.gbDashboard.Controls.Add(this.ultraGroupBox4);
            this.gbDashboard.Controls.Add(this.bRefrescar);
            this.gbDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDashboard.Location = new System.Drawing.Point(266, 0);
            this.gbDashboard.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbDashboard.Name = "gbDashboard";
            this.gbDashboard.Size = new System.Drawing.Size(1353, 909);
            this.gbDashboard.TabIndex = 7;
            this.gbDashboard.Text = "Dashboard";
            // 
            // ugGrafica03
            // 
            this.ugGrafica03.Location = new System.Drawing.Point(846, 162);
            this.ugGrafica03.Name = "ugGrafica03";
            this.ugGrafica03.Size = new System.Drawing.Size(400, 280);
            this.ugGrafica03.TabIndex = 56;
            this.ugGrafica03.Text = "Ordenes de Salida";
            // 
            // ugGrafica02
            // 
            this.ugGrafica02.Location = new System.Drawing.Point(434, 162);
            this.ugGrafica02.Name = "ugGrafica02";
            this.ugGrafica02.Size = new System.Drawing.Size(400, 280);
            this.ugGrafica02.TabIndex = 55;
            this.ugGrafica02.Text = "Ordenes de Compra";
            // 
            // ugGrafica01
            // 
            this.ugGrafica01.Location = new System.Drawing.Point(28, 162);
            this.ugGrafica01.Name = "ugGrafica01";
            this.ugGrafica01.Size = new System.Drawing.Size(400, 280);
            this.ugGrafica01.TabIndex = 54;
            this.ugGrafica01.Text = "Porcentaje de Ocupación del Almacén";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(21, 32);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(1325, 80);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(7, 15);
            this.ultraPictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(175, 58);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(189, 15);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1129, 58);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Dashboard General";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.cbRenglonDest);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.gDestino);
            this.ultraGroupBox5.Location = new System.Drawing.Point(686, 473);
            this.ultraGroupBox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(648, 288);
            this.ultraGroupBox5.TabIndex = 5;
            this.ultraGroupBox5.Text = "Destinos con más tarimas propias";
            // 
            // cbRenglonDest
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbRenglonDest.DisplayLayout.Appearance = appearance2;
            this.cbRenglonDest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbRenglonDest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRenglonDest.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRenglonDest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.cbRenglonDest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRenglonDest.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.cbRenglonDest.DisplayLayout.MaxColScrollRegions = 1;
            this.cbRenglonDest.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRenglonDest.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbRenglonDest.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.cbRenglonDest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbRenglonDest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.cbRenglonDest.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbRenglonDest.DisplayLayout.Override.CellAppearance = appearance9;
            this.cbRenglonDest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbRenglonDest.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRenglonDest.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.cbRenglonDest.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.cbRenglonDest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbRenglonDest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.cbRenglonDest.DisplayLayout.Override.RowAppearance = appearance12;
            this.cbRenglonDest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbRenglonDest.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.cbRenglonDest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbRenglonDest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbRenglonDest.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbRenglonDest.Location = new System.Drawing.Point(160, 38);
            this.cbRenglonDest.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbRenglonDest.Name = "cbRenglonDest";
            this.cbRenglonDest.Size = new System.Drawing.Size(65, 26);
            this.cbRenglonDest.TabIndex = 4;
            this.cbRenglonDest.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbRenglonDest_InitializeLayout);
            this.cbRenglonDest.ValueChanged += new System.EventHandler(this.cbRenglonDest_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(19, 43);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(126, 18);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Ver cuantos renglones";
            // 
            // gDestino
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gDestino.DisplayLayout.Appearance = appearance14;
            this.gDestino.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gDestino.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gDestino.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gDestino.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.gDestino.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gDestino.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gDestino.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.gDestino.DisplayLayout.MaxColScrollRegions = 1;
            this.gDestino.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gDestino.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gDestino.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.gDestino.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gDestino.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.gDestino.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gDestino.DisplayLayout.Override.CellAppearance = appearance21;
            this.gDestino.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gDestino.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.gDestino.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.gDestino.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.gDestino.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gDestino.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.gDestino.DisplayLayout.Override.RowAppearance = appearance24;
            this.gDestino.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gDestino.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.gDestino.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gDestino.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gDestino.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gDestino.Location = new System.Drawing.Point(19, 78);
            this.gDestino.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gDestino.Name = "gDestino";
            this.gDestino.Size = new System.Drawing.Size(622, 190);
            this.gDestino.TabIndex = 0;
            this.gDestino.Text = "ultraGrid2";
            this.gDestino.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gDestino_InitializeLayout);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.cbRenglonInv);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.gInventario);
            this.ultraGroupBox4.Location = new System.Drawing.Point(21, 473);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(658, 288);
            this.ultraGroupBox4.TabIndex = 4;
            this.ultraGroupBox4.Text = "Códigos con más inventario";
            // 
            // cbRenglonInv
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbRenglonInv.DisplayLayout.Appearance = appearance26;
            this.cbRenglonInv.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbRenglonInv.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRenglonInv.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRenglonInv.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.cbRenglonInv.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRenglonInv.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.cbRenglonInv.DisplayLayout.MaxColScrollRegions = 1;
            this.cbRenglonInv.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRenglonInv.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbRenglonInv.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.cbRenglonInv.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbRenglonInv.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.cbRenglonInv.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbRenglonInv.DisplayLayout.Override.CellAppearance = appearance33;
            this.cbRenglonInv.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbRenglonInv.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRenglonInv.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.cbRenglonInv.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.cbRenglonInv.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbRenglonInv.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.cbRenglonInv.DisplayLayout.Override.RowAppearance = appearance36;
            this.cbRenglonInv.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbRenglonInv.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.cbRenglonInv.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbRenglonInv.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbRenglonInv.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbRenglonInv.Location = new System.Drawing.Point(166, 38);
            this.cbRenglonInv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbRenglonInv.Name = "cbRenglonInv";
            this.cbRenglonInv.Size = new System.Drawing.Size(65, 26);
            this.cbRenglonInv.TabIndex = 2;
            this.cbRenglonInv.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbRenglonInv_InitializeLayout);
            this.cbRenglonInv.ValueChanged += new System.EventHandler(this.cbRenglonInv_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 43);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(126, 18);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Ver cuantos renglones";
            // 
            // gInventario
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gInventario.DisplayLayout.Appearance = appearance38;
            this.gInventario.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.gInventario.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.GroupByBox.Hidden = true;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.gInventario.DisplayLayout.MaxColScrollRegions = 1;
            this.gInventario.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gInventario.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gInventario.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.gInventario.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gInventario.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gInventario.DisplayLayout.Override.CellAppearance = appearance45;
            this.gInventario.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gInventario.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            this.gInventario.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.gInventario.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gInventario.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.gInventario.DisplayLayout.Override.RowAppearance = appearance48;
            this.gInventario.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gInventario.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            this.gInventario.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gInventario.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gInventario.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gInventario.Location = new System.Drawing.Point(24, 78);
            this.gInventario.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gInventario.Name = "gInventario";
            this.gInventario.Size = new System.Drawing.Size(626, 190);
            this.gInventario.TabIndex = 0;
            this.gInventario.Text = "ultraGrid1";
            this.gInventario.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gInventario_InitializeLayout);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Location = new System.Drawing.Point(21, 129);
            this.bRefrescar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.Size = new System.Drawing.Size(88, 27);
            this.bRefrescar.TabIndex = 0;
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // usbEstatus
            // 
            this.usbEstatus.Location = new System.Drawing.Point(266, 882);
            this.usbEstatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.usbEstatus.Name = "usbEstatus";
            ultraStatusPanel1.Key = "Nombre";
            ultraStatusPanel1.Width = 350;
            ultraStatusPanel2.Key = "Ambiente";
            ultraStatusPanel2.Width = 400;
            ultraStatusPanel3.Key = "Login";
            ultraStatusPanel3.Width = 200;
            this.usbEstatus.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.usbEstatus.Size = new System.Drawing.Size(1353, 27);
            this.usbEstatus.TabIndex = 9;
            // 
            // frm_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1619, 909);
            this.Controls.Add(this.usbEstatus);
            this.Controls.Add(this.gbDashboard);
            this.Controls.Add(this.uebMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frm_Menu";
            this.Text = "wmsPro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.frm_Menu_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Menu_FormClosed);
            this.Load += new System.EventHandler(this.frm_Menu_Load);
            this.Leave += new System.EventHandler(this.frm_Menu_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.uebMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDashboard)).EndInit();
            this.gbDashboard.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRenglonDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRenglonInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGrafica03)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar uebMenu;
        private Infragistics.Win.Misc.UltraGroupBox gbDashboard;
        private Infragistics.Win.Misc.UltraButton bRefrescar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid gDestino;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gInventario;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbRenglonDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbRenglonInv;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbEstatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraGroupBox ugGrafica03;
        private Infragistics.Win.Misc.UltraGroupBox ugGrafica02;
        private Infragistics.Win.Misc.UltraGroupBox ugGrafica01;
    }
}

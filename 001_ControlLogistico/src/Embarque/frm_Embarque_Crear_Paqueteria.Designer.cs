namespace Control_Logistico.Embarque
{
    partial class frm_Embarque_Crear_Paqueteria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Embarque_Crear_Paqueteria));
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbProvPaq = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbFolio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbRuta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.bSubir = new Infragistics.Win.Misc.UltraButton();
            this.iconos = new System.Windows.Forms.ImageList(this.components);
            this.bBajar = new Infragistics.Win.Misc.UltraButton();
            this.bGenerar = new Infragistics.Win.Misc.UltraButton();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.lvSeleccionados = new System.Windows.Forms.ListBox();
            this.lvDisponibles = new System.Windows.Forms.ListBox();
            this.bQuitarTodos = new Infragistics.Win.Misc.UltraButton();
            this.bQuitarUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelTodos = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbProvPaq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuta)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 99);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(114, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Proveedor Paquetería";
            // 
            // cbProvPaq
            // 
            this.cbProvPaq.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbProvPaq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbProvPaq.DisplayLayout.Appearance = appearance1;
            this.cbProvPaq.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbProvPaq.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbProvPaq.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbProvPaq.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbProvPaq.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbProvPaq.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbProvPaq.DisplayLayout.MaxColScrollRegions = 1;
            this.cbProvPaq.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbProvPaq.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbProvPaq.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbProvPaq.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbProvPaq.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbProvPaq.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbProvPaq.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbProvPaq.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbProvPaq.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbProvPaq.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbProvPaq.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbProvPaq.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbProvPaq.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbProvPaq.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbProvPaq.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbProvPaq.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbProvPaq.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.Scroll;
            this.cbProvPaq.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbProvPaq.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbProvPaq.Location = new System.Drawing.Point(123, 96);
            this.cbProvPaq.Name = "cbProvPaq";
            this.cbProvPaq.Size = new System.Drawing.Size(404, 22);
            this.cbProvPaq.TabIndex = 1;
            this.cbProvPaq.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbProvPaq_InitializeLayout);
            // 
            // cbFolio
            // 
            this.cbFolio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbFolio.DisplayLayout.Appearance = appearance13;
            this.cbFolio.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbFolio.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.cbFolio.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.cbFolio.DisplayLayout.MaxColScrollRegions = 1;
            this.cbFolio.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFolio.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbFolio.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.cbFolio.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbFolio.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbFolio.DisplayLayout.Override.CellAppearance = appearance20;
            this.cbFolio.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbFolio.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.cbFolio.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.cbFolio.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbFolio.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.cbFolio.DisplayLayout.Override.RowAppearance = appearance23;
            this.cbFolio.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbFolio.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.cbFolio.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.Scroll;
            this.cbFolio.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbFolio.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbFolio.Location = new System.Drawing.Point(123, 124);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(404, 22);
            this.cbFolio.TabIndex = 2;
            this.cbFolio.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbFolio_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(41, 127);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Folio de Arribo";
            // 
            // cbRuta
            // 
            this.cbRuta.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbRuta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbRuta.DisplayLayout.Appearance = appearance25;
            this.cbRuta.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbRuta.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRuta.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.cbRuta.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRuta.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.cbRuta.DisplayLayout.MaxColScrollRegions = 1;
            this.cbRuta.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRuta.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbRuta.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.cbRuta.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbRuta.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbRuta.DisplayLayout.Override.CellAppearance = appearance32;
            this.cbRuta.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbRuta.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.cbRuta.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.cbRuta.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbRuta.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.cbRuta.DisplayLayout.Override.RowAppearance = appearance35;
            this.cbRuta.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbRuta.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.cbRuta.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.Scroll;
            this.cbRuta.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbRuta.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbRuta.Location = new System.Drawing.Point(123, 152);
            this.cbRuta.Name = "cbRuta";
            this.cbRuta.Size = new System.Drawing.Size(404, 22);
            this.cbRuta.TabIndex = 3;
            this.cbRuta.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbRuta_InitializeLayout);
            this.cbRuta.ValueChanged += new System.EventHandler(this.cbRuta_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(89, 156);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(28, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Ruta";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(55, 199);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(98, 14);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Destinos de la ruta";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(303, 199);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(123, 14);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Destinos seleccionados";
            // 
            // bSubir
            // 
            appearance37.Image = "uparrow_arriba_1538.png";
            appearance37.TextHAlignAsString = "Center";
            this.bSubir.Appearance = appearance37;
            this.bSubir.Location = new System.Drawing.Point(478, 260);
            this.bSubir.Name = "bSubir";
            this.bSubir.Size = new System.Drawing.Size(91, 27);
            this.bSubir.TabIndex = 10;
            this.bSubir.Text = "Subir";
            this.bSubir.Click += new System.EventHandler(this.bSubir_Click);
            // 
            // iconos
            // 
            this.iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconos.ImageStream")));
            this.iconos.TransparentColor = System.Drawing.Color.Transparent;
            this.iconos.Images.SetKeyName(0, "1486348813-music-forward-front-next-arrow-blue_80474.png");
            this.iconos.Images.SetKeyName(1, "1486348816-arrow-back-backwards-repeat-previous-blue_80479.png");
            this.iconos.Images.SetKeyName(2, "1486348818-forward-arrows-arrow-front-go-blue_80478.png");
            this.iconos.Images.SetKeyName(3, "1486348819-back-backwards-repeat-arrows-arrow-blue_80473.png");
            this.iconos.Images.SetKeyName(4, "arrowdown_flech_1539.png");
            this.iconos.Images.SetKeyName(5, "arrows_left_40380.png");
            this.iconos.Images.SetKeyName(6, "arrows_right_40376.png");
            this.iconos.Images.SetKeyName(7, "cancellationbutton_exitneartheaction_botondecancelacion_salida_6335.png");
            this.iconos.Images.SetKeyName(8, "gonext_103393.png");
            this.iconos.Images.SetKeyName(9, "goprevious_103394.png");
            this.iconos.Images.SetKeyName(10, "printer-orange256_24944.png");
            this.iconos.Images.SetKeyName(11, "refresh_arrows_14418.png");
            this.iconos.Images.SetKeyName(12, "Save_37110.png");
            this.iconos.Images.SetKeyName(13, "solicit_accept_check_ok_theaction_6340.png");
            this.iconos.Images.SetKeyName(14, "uparrow_arriba_1538.png");
            // 
            // bBajar
            // 
            appearance38.Image = "arrowdown_flech_1539.png";
            appearance38.TextHAlignAsString = "Center";
            this.bBajar.Appearance = appearance38;
            this.bBajar.Location = new System.Drawing.Point(478, 306);
            this.bBajar.Name = "bBajar";
            this.bBajar.Size = new System.Drawing.Size(91, 27);
            this.bBajar.TabIndex = 11;
            this.bBajar.Text = "Bajar";
            this.bBajar.Click += new System.EventHandler(this.bBajar_Click);
            // 
            // bGenerar
            // 
            appearance39.Image = "solicit_accept_check_ok_theaction_6340.png";
            this.bGenerar.Appearance = appearance39;
            this.bGenerar.ImageSize = new System.Drawing.Size(32, 32);
            this.bGenerar.Location = new System.Drawing.Point(350, 398);
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.Size = new System.Drawing.Size(106, 27);
            this.bGenerar.TabIndex = 12;
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler(this.bGenerar_Click);
            // 
            // bSalir
            // 
            appearance40.Image = "cancellationbutton_exitneartheaction_botondecancelacion_salida_6335.png";
            this.bSalir.Appearance = appearance40;
            this.bSalir.Location = new System.Drawing.Point(462, 398);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(91, 27);
            this.bSalir.TabIndex = 13;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // lvSeleccionados
            // 
            this.lvSeleccionados.FormattingEnabled = true;
            this.lvSeleccionados.Location = new System.Drawing.Point(303, 219);
            this.lvSeleccionados.Name = "lvSeleccionados";
            this.lvSeleccionados.Size = new System.Drawing.Size(165, 173);
            this.lvSeleccionados.TabIndex = 9;
            // 
            // lvDisponibles
            // 
            this.lvDisponibles.FormattingEnabled = true;
            this.lvDisponibles.Location = new System.Drawing.Point(47, 219);
            this.lvDisponibles.Name = "lvDisponibles";
            this.lvDisponibles.Size = new System.Drawing.Size(165, 173);
            this.lvDisponibles.TabIndex = 4;
            // 
            // bQuitarTodos
            // 
            appearance41.Image = "1486348819-back-backwards-repeat-arrows-arrow-blue_80473.png";
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarTodos.Appearance = appearance41;
            this.bQuitarTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarTodos.Location = new System.Drawing.Point(218, 339);
            this.bQuitarTodos.Name = "bQuitarTodos";
            this.bQuitarTodos.Size = new System.Drawing.Size(79, 27);
            this.bQuitarTodos.TabIndex = 8;
            this.bQuitarTodos.Text = "Quitar todos";
            this.bQuitarTodos.Click += new System.EventHandler(this.bQuitarTodos_Click);
            // 
            // bQuitarUno
            // 
            appearance42.Image = "1486348816-arrow-back-backwards-repeat-previous-blue_80479.png";
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarUno.Appearance = appearance42;
            this.bQuitarUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarUno.Location = new System.Drawing.Point(218, 306);
            this.bQuitarUno.Name = "bQuitarUno";
            this.bQuitarUno.Size = new System.Drawing.Size(79, 27);
            this.bQuitarUno.TabIndex = 7;
            this.bQuitarUno.Text = "Quitar uno";
            this.bQuitarUno.Click += new System.EventHandler(this.bQuitarUno_Click);
            // 
            // bSelUno
            // 
            appearance43.Image = "1486348813-music-forward-front-next-arrow-blue_80474.png";
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelUno.Appearance = appearance43;
            this.bSelUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelUno.Location = new System.Drawing.Point(218, 272);
            this.bSelUno.Name = "bSelUno";
            this.bSelUno.Size = new System.Drawing.Size(79, 27);
            this.bSelUno.TabIndex = 6;
            this.bSelUno.Text = "Pasar uno";
            this.bSelUno.Click += new System.EventHandler(this.bSelUno_Click);
            // 
            // bSelTodos
            // 
            appearance44.Image = "1486348818-forward-arrows-arrow-front-go-blue_80478.png";
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelTodos.Appearance = appearance44;
            this.bSelTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelTodos.Location = new System.Drawing.Point(218, 240);
            this.bSelTodos.Name = "bSelTodos";
            this.bSelTodos.Size = new System.Drawing.Size(79, 27);
            this.bSelTodos.TabIndex = 5;
            this.bSelTodos.Text = "Pasor todos";
            this.bSelTodos.Click += new System.EventHandler(this.bSelTodos_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 69);
            this.groupBox1.TabIndex = 52;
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
            appearance45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance45.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance45;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(395, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Embarque_Crear_Paqueteria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 439);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bQuitarTodos);
            this.Controls.Add(this.bQuitarUno);
            this.Controls.Add(this.bSelUno);
            this.Controls.Add(this.bSelTodos);
            this.Controls.Add(this.lvSeleccionados);
            this.Controls.Add(this.lvDisponibles);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGenerar);
            this.Controls.Add(this.bBajar);
            this.Controls.Add(this.bSubir);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cbRuta);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cbFolio);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cbProvPaq);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(597, 478);
            this.Name = "frm_Embarque_Crear_Paqueteria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definir embarque por Paquetería";
            this.Load += new System.EventHandler(this.frm_Embarque_Crear_Paqueteria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbProvPaq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbProvPaq;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbFolio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbRuta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton bSubir;
        private Infragistics.Win.Misc.UltraButton bBajar;
        private Infragistics.Win.Misc.UltraButton bGenerar;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private System.Windows.Forms.ListBox lvSeleccionados;
        private System.Windows.Forms.ListBox lvDisponibles;
        private Infragistics.Win.Misc.UltraButton bQuitarTodos;
        private Infragistics.Win.Misc.UltraButton bQuitarUno;
        private Infragistics.Win.Misc.UltraButton bSelUno;
        private Infragistics.Win.Misc.UltraButton bSelTodos;
        private System.Windows.Forms.ImageList iconos;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

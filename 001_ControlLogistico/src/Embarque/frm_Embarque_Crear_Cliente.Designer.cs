namespace Control_Logistico.Embarque
{
    partial class frm_Embarque_Crear_Cliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Embarque_Crear_Cliente));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.cbFolio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFolio
            // 
            this.cbFolio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbFolio.DisplayLayout.Appearance = appearance1;
            this.cbFolio.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbFolio.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbFolio.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbFolio.DisplayLayout.MaxColScrollRegions = 1;
            this.cbFolio.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFolio.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbFolio.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbFolio.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbFolio.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbFolio.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbFolio.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbFolio.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbFolio.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbFolio.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbFolio.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbFolio.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbFolio.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbFolio.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbFolio.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbFolio.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbFolio.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbFolio.Location = new System.Drawing.Point(115, 103);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(404, 22);
            this.cbFolio.TabIndex = 2;
            this.cbFolio.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbFolio_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 106);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Folio de Arribo";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(43, 141);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(105, 14);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Clientes disponibles";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(290, 141);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 14);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Clientes Seleccionados";
            // 
            // bSubir
            // 
            appearance13.Image = "uparrow_arriba_1538.png";
            appearance13.TextHAlignAsString = "Center";
            this.bSubir.Appearance = appearance13;
            this.bSubir.Location = new System.Drawing.Point(465, 202);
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
            appearance14.Image = "arrowdown_flech_1539.png";
            appearance14.TextHAlignAsString = "Center";
            this.bBajar.Appearance = appearance14;
            this.bBajar.Location = new System.Drawing.Point(465, 248);
            this.bBajar.Name = "bBajar";
            this.bBajar.Size = new System.Drawing.Size(91, 27);
            this.bBajar.TabIndex = 11;
            this.bBajar.Text = "Bajar";
            this.bBajar.Click += new System.EventHandler(this.bBajar_Click);
            // 
            // bGenerar
            // 
            appearance15.Image = "solicit_accept_check_ok_theaction_6340.png";
            this.bGenerar.Appearance = appearance15;
            this.bGenerar.ImageSize = new System.Drawing.Size(32, 32);
            this.bGenerar.Location = new System.Drawing.Point(337, 340);
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.Size = new System.Drawing.Size(106, 27);
            this.bGenerar.TabIndex = 12;
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler(this.bGenerar_Click);
            // 
            // bSalir
            // 
            appearance16.Image = "cancellationbutton_exitneartheaction_botondecancelacion_salida_6335.png";
            this.bSalir.Appearance = appearance16;
            this.bSalir.Location = new System.Drawing.Point(449, 340);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(91, 27);
            this.bSalir.TabIndex = 13;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // lvSeleccionados
            // 
            this.lvSeleccionados.FormattingEnabled = true;
            this.lvSeleccionados.Location = new System.Drawing.Point(290, 161);
            this.lvSeleccionados.Name = "lvSeleccionados";
            this.lvSeleccionados.Size = new System.Drawing.Size(165, 173);
            this.lvSeleccionados.TabIndex = 9;
            // 
            // lvDisponibles
            // 
            this.lvDisponibles.FormattingEnabled = true;
            this.lvDisponibles.Location = new System.Drawing.Point(35, 161);
            this.lvDisponibles.Name = "lvDisponibles";
            this.lvDisponibles.Size = new System.Drawing.Size(165, 173);
            this.lvDisponibles.TabIndex = 4;
            // 
            // bQuitarTodos
            // 
            appearance17.Image = "1486348819-back-backwards-repeat-arrows-arrow-blue_80473.png";
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarTodos.Appearance = appearance17;
            this.bQuitarTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarTodos.Location = new System.Drawing.Point(206, 281);
            this.bQuitarTodos.Name = "bQuitarTodos";
            this.bQuitarTodos.Size = new System.Drawing.Size(78, 27);
            this.bQuitarTodos.TabIndex = 8;
            this.bQuitarTodos.Text = "Quitar todos";
            this.bQuitarTodos.Click += new System.EventHandler(this.bQuitarTodos_Click);
            // 
            // bQuitarUno
            // 
            appearance18.Image = "1486348816-arrow-back-backwards-repeat-previous-blue_80479.png";
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarUno.Appearance = appearance18;
            this.bQuitarUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarUno.Location = new System.Drawing.Point(206, 248);
            this.bQuitarUno.Name = "bQuitarUno";
            this.bQuitarUno.Size = new System.Drawing.Size(78, 27);
            this.bQuitarUno.TabIndex = 7;
            this.bQuitarUno.Text = "Quitar uno";
            this.bQuitarUno.Click += new System.EventHandler(this.bQuitarUno_Click);
            // 
            // bSelUno
            // 
            appearance19.Image = "1486348813-music-forward-front-next-arrow-blue_80474.png";
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelUno.Appearance = appearance19;
            this.bSelUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelUno.Location = new System.Drawing.Point(206, 214);
            this.bSelUno.Name = "bSelUno";
            this.bSelUno.Size = new System.Drawing.Size(78, 27);
            this.bSelUno.TabIndex = 6;
            this.bSelUno.Text = "Pasar uno";
            this.bSelUno.Click += new System.EventHandler(this.bSelUno_Click);
            // 
            // bSelTodos
            // 
            appearance20.Image = "1486348818-forward-arrows-arrow-front-go-blue_80478.png";
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelTodos.Appearance = appearance20;
            this.bSelTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelTodos.Location = new System.Drawing.Point(206, 182);
            this.bSelTodos.Name = "bSelTodos";
            this.bSelTodos.Size = new System.Drawing.Size(78, 27);
            this.bSelTodos.TabIndex = 5;
            this.bSelTodos.Text = "Pasar todos";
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
            this.groupBox1.Size = new System.Drawing.Size(552, 69);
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
            appearance21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance21.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance21;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(384, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Embarque_Crear_Cliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 384);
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
            this.Controls.Add(this.cbFolio);
            this.Controls.Add(this.ultraLabel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(586, 423);
            this.Name = "frm_Embarque_Crear_Cliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definir embarque para Clientes";
            this.Load += new System.EventHandler(this.frm_Embarque_Crear_Cliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraCombo cbFolio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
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

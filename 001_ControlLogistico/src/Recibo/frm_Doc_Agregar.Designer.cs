namespace Control_Logistico.Recibo
{
    partial class frm_Doc_Agregar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Doc_Agregar));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.gCaptura = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.gValores = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIVA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIEPS = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubtotal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ck_Bit_CumpleFiscales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_Id_Cnsc_Cita = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Id_Num_Cita = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dt_Fecha_Cita = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Cve_Documento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gCaptura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gValores)).BeginInit();
            this.gValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Bit_CumpleFiscales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id_Cnsc_Cita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id_Num_Cita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Fecha_Cita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cve_Documento)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gCaptura
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCaptura.DisplayLayout.Appearance = appearance1;
            this.gCaptura.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCaptura.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gCaptura.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCaptura.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gCaptura.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCaptura.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCaptura.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gCaptura.DisplayLayout.MaxColScrollRegions = 1;
            this.gCaptura.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCaptura.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCaptura.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gCaptura.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gCaptura.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gCaptura.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gCaptura.DisplayLayout.Override.CellAppearance = appearance8;
            this.gCaptura.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gCaptura.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gCaptura.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gCaptura.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gCaptura.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gCaptura.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gCaptura.DisplayLayout.Override.RowAppearance = appearance11;
            this.gCaptura.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCaptura.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gCaptura.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gCaptura.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gCaptura.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gCaptura.Location = new System.Drawing.Point(14, 308);
            this.gCaptura.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gCaptura.Name = "gCaptura";
            this.gCaptura.Size = new System.Drawing.Size(1153, 342);
            this.gCaptura.TabIndex = 10;
            this.gCaptura.Text = "ultraGrid1";
            this.gCaptura.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gCaptura_InitializeLayout);
            this.gCaptura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gCaptura_KeyDown);
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(1079, 666);
            this.bSalir.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(88, 27);
            this.bSalir.TabIndex = 12;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(985, 666);
            this.bGrabar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(88, 27);
            this.bGrabar.TabIndex = 11;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
            // 
            // gValores
            // 
            this.gValores.Controls.Add(this.txtTotal);
            this.gValores.Controls.Add(this.ultraLabel5);
            this.gValores.Controls.Add(this.txtIVA);
            this.gValores.Controls.Add(this.ultraLabel4);
            this.gValores.Controls.Add(this.txtIEPS);
            this.gValores.Controls.Add(this.ultraLabel3);
            this.gValores.Controls.Add(this.txtSubtotal);
            this.gValores.Controls.Add(this.ultraLabel2);
            this.gValores.Controls.Add(this.ck_Bit_CumpleFiscales);
            this.gValores.Location = new System.Drawing.Point(14, 173);
            this.gValores.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gValores.Name = "gValores";
            this.gValores.Size = new System.Drawing.Size(1153, 127);
            this.gValores.TabIndex = 19;
            this.gValores.Text = "Valores del Documento";
            this.gValores.Click += new System.EventHandler(this.gValores_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(625, 70);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(117, 25);
            this.txtTotal.TabIndex = 17;
            this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTotal_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(588, 74);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(37, 21);
            this.ultraLabel5.TabIndex = 19;
            this.ultraLabel5.Text = "Total";
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new System.Drawing.Point(461, 70);
            this.txtIVA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new System.Drawing.Size(117, 25);
            this.txtIVA.TabIndex = 16;
            this.txtIVA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIVA_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(432, 74);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel4.TabIndex = 18;
            this.ultraLabel4.Text = "IVA";
            // 
            // txtIEPS
            // 
            this.txtIEPS.Location = new System.Drawing.Point(304, 70);
            this.txtIEPS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIEPS.Name = "txtIEPS";
            this.txtIEPS.Size = new System.Drawing.Size(117, 25);
            this.txtIEPS.TabIndex = 14;
            this.txtIEPS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIEPS_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(266, 74);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 21);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "IEPS";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Location = new System.Drawing.Point(139, 70);
            this.txtSubtotal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(117, 25);
            this.txtSubtotal.TabIndex = 13;
            this.txtSubtotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubtotal_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(80, 74);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(58, 21);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Subtotal";
            // 
            // ck_Bit_CumpleFiscales
            // 
            this.ck_Bit_CumpleFiscales.Location = new System.Drawing.Point(19, 33);
            this.ck_Bit_CumpleFiscales.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ck_Bit_CumpleFiscales.Name = "ck_Bit_CumpleFiscales";
            this.ck_Bit_CumpleFiscales.Size = new System.Drawing.Size(180, 23);
            this.ck_Bit_CumpleFiscales.TabIndex = 6;
            this.ck_Bit_CumpleFiscales.Text = "Cumple requisitos fiscales";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txt_Id_Cnsc_Cita);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.txt_Id_Num_Cita);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.dt_Fecha_Cita);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.txt_Cve_Documento);
            this.ultraGroupBox1.Location = new System.Drawing.Point(14, 97);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1153, 69);
            this.ultraGroupBox1.TabIndex = 20;
            this.ultraGroupBox1.Text = "Generales";
            // 
            // txt_Id_Cnsc_Cita
            // 
            this.txt_Id_Cnsc_Cita.Enabled = false;
            this.txt_Id_Cnsc_Cita.Location = new System.Drawing.Point(304, 30);
            this.txt_Id_Cnsc_Cita.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Id_Cnsc_Cita.Name = "txt_Id_Cnsc_Cita";
            this.txt_Id_Cnsc_Cita.Size = new System.Drawing.Size(117, 25);
            this.txt_Id_Cnsc_Cita.TabIndex = 28;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(229, 33);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(69, 18);
            this.ultraLabel8.TabIndex = 34;
            this.ultraLabel8.Text = "Documento";
            // 
            // txt_Id_Num_Cita
            // 
            this.txt_Id_Num_Cita.Enabled = false;
            this.txt_Id_Num_Cita.Location = new System.Drawing.Point(102, 29);
            this.txt_Id_Num_Cita.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Id_Num_Cita.Name = "txt_Id_Num_Cita";
            this.txt_Id_Num_Cita.Size = new System.Drawing.Size(117, 25);
            this.txt_Id_Num_Cita.TabIndex = 27;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(66, 31);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(26, 18);
            this.ultraLabel7.TabIndex = 33;
            this.ultraLabel7.Text = "Cita";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(691, 35);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 18);
            this.ultraLabel6.TabIndex = 32;
            this.ultraLabel6.Text = "Fecha Documento";
            // 
            // dt_Fecha_Cita
            // 
            this.dt_Fecha_Cita.Location = new System.Drawing.Point(807, 31);
            this.dt_Fecha_Cita.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dt_Fecha_Cita.Name = "dt_Fecha_Cita";
            this.dt_Fecha_Cita.Size = new System.Drawing.Size(140, 25);
            this.dt_Fecha_Cita.TabIndex = 31;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(430, 35);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(118, 18);
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "Clave de Documento";
            // 
            // txt_Cve_Documento
            // 
            this.txt_Cve_Documento.Location = new System.Drawing.Point(564, 31);
            this.txt_Cve_Documento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Cve_Documento.Name = "txt_Cve_Documento";
            this.txt_Cve_Documento.Size = new System.Drawing.Size(117, 25);
            this.txt_Cve_Documento.TabIndex = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(14, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(1153, 80);
            this.groupBox1.TabIndex = 86;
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
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(189, 15);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(957, 58);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Doc_Agregar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 706);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.gValores);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.gCaptura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Doc_Agregar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generar Documento";
            this.Load += new System.EventHandler(this.frm_Doc_Agregar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gCaptura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gValores)).EndInit();
            this.gValores.ResumeLayout(false);
            this.gValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Bit_CumpleFiscales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id_Cnsc_Cita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id_Num_Cita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Fecha_Cita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cve_Documento)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid gCaptura;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private Infragistics.Win.Misc.UltraGroupBox gValores;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIVA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIEPS;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubtotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ck_Bit_CumpleFiscales;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Id_Cnsc_Cita;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Id_Num_Cita;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dt_Fecha_Cita;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Cve_Documento;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

namespace Control_Logistico.Catalogos
{
    partial class frm_Cambio_Ambiente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cambio_Ambiente));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.gbCambio = new Infragistics.Win.Misc.UltraGroupBox();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cbAmbiente = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lbDesc = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbCambio)).BeginInit();
            this.gbCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAmbiente)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCambio
            // 
            this.gbCambio.Controls.Add(this.bSalir);
            this.gbCambio.Controls.Add(this.bGuardar);
            this.gbCambio.Controls.Add(this.cbAmbiente);
            this.gbCambio.Controls.Add(this.lbDesc);
            this.gbCambio.Controls.Add(this.ultraLabel7);
            this.gbCambio.Controls.Add(this.ultraLabel16);
            this.gbCambio.Location = new System.Drawing.Point(10, 86);
            this.gbCambio.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbCambio.Name = "gbCambio";
            this.gbCambio.Size = new System.Drawing.Size(504, 303);
            this.gbCambio.TabIndex = 6;
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(396, 254);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(95, 23);
            this.bSalir.TabIndex = 33;
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Location = new System.Drawing.Point(298, 254);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(92, 23);
            this.bGuardar.TabIndex = 32;
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // cbAmbiente
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbAmbiente.DisplayLayout.Appearance = appearance2;
            this.cbAmbiente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbAmbiente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.cbAmbiente.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbAmbiente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.cbAmbiente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbAmbiente.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.cbAmbiente.DisplayLayout.MaxColScrollRegions = 1;
            this.cbAmbiente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbAmbiente.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbAmbiente.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.cbAmbiente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbAmbiente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.cbAmbiente.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbAmbiente.DisplayLayout.Override.CellAppearance = appearance9;
            this.cbAmbiente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbAmbiente.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.cbAmbiente.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.cbAmbiente.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.cbAmbiente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbAmbiente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.cbAmbiente.DisplayLayout.Override.RowAppearance = appearance12;
            this.cbAmbiente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbAmbiente.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.cbAmbiente.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbAmbiente.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbAmbiente.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbAmbiente.Location = new System.Drawing.Point(9, 193);
            this.cbAmbiente.Name = "cbAmbiente";
            this.cbAmbiente.Size = new System.Drawing.Size(482, 22);
            this.cbAmbiente.TabIndex = 31;
            this.cbAmbiente.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbAmbiente_InitializeLayout);
            // 
            // lbDesc
            // 
            this.lbDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lbDesc.Location = new System.Drawing.Point(9, 49);
            this.lbDesc.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new System.Drawing.Size(482, 106);
            this.lbDesc.TabIndex = 28;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 16);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(481, 23);
            this.ultraLabel7.TabIndex = 27;
            this.ultraLabel7.Text = "Ambiente actual";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 165);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(482, 23);
            this.ultraLabel16.TabIndex = 24;
            this.ultraLabel16.Text = "Seleccionar ambiente";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 69);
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
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(329, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Cambio_Ambiente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 402);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbCambio);
            this.MinimumSize = new System.Drawing.Size(542, 441);
            this.Name = "frm_Cambio_Ambiente";
            this.Text = "Cambio de Ambiente";
            this.Load += new System.EventHandler(this.frm_Cambio_Ambiente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbCambio)).EndInit();
            this.gbCambio.ResumeLayout(false);
            this.gbCambio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAmbiente)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbCambio;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGuardar;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbAmbiente;
        private Infragistics.Win.Misc.UltraLabel lbDesc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

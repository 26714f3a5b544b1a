namespace Control_Logistico.Catalogos
{
    partial class frm_Unidades_Propias_Add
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
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Unidades_Propias_Add));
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
      this.cbTipoTransporte = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.txtNumUnidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.txtPlacas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.txtNumCaja = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.bSalir = new Infragistics.Win.Misc.UltraButton();
      this.bGrabar = new Infragistics.Win.Misc.UltraButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.cbTipoTransporte)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumUnidad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPlacas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumCaja)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // cbTipoTransporte
      // 
      this.cbTipoTransporte.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
      this.cbTipoTransporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cbTipoTransporte.DisplayLayout.Appearance = appearance1;
      this.cbTipoTransporte.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cbTipoTransporte.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.cbTipoTransporte.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cbTipoTransporte.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.cbTipoTransporte.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cbTipoTransporte.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.cbTipoTransporte.DisplayLayout.MaxColScrollRegions = 1;
      this.cbTipoTransporte.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cbTipoTransporte.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cbTipoTransporte.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.cbTipoTransporte.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cbTipoTransporte.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.cbTipoTransporte.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cbTipoTransporte.DisplayLayout.Override.CellAppearance = appearance8;
      this.cbTipoTransporte.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cbTipoTransporte.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.cbTipoTransporte.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.cbTipoTransporte.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.cbTipoTransporte.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cbTipoTransporte.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.cbTipoTransporte.DisplayLayout.Override.RowAppearance = appearance11;
      this.cbTipoTransporte.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cbTipoTransporte.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.cbTipoTransporte.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cbTipoTransporte.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cbTipoTransporte.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cbTipoTransporte.Location = new System.Drawing.Point(127, 82);
      this.cbTipoTransporte.Name = "cbTipoTransporte";
      this.cbTipoTransporte.Size = new System.Drawing.Size(451, 22);
      this.cbTipoTransporte.TabIndex = 1;
      this.cbTipoTransporte.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbTipoTransporte_InitializeLayout);
      // 
      // txtNumUnidad
      // 
      this.txtNumUnidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumUnidad.Location = new System.Drawing.Point(127, 111);
      this.txtNumUnidad.Name = "txtNumUnidad";
      this.txtNumUnidad.Size = new System.Drawing.Size(100, 21);
      this.txtNumUnidad.TabIndex = 2;
      // 
      // txtPlacas
      // 
      this.txtPlacas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtPlacas.Location = new System.Drawing.Point(127, 138);
      this.txtPlacas.Name = "txtPlacas";
      this.txtPlacas.Size = new System.Drawing.Size(100, 21);
      this.txtPlacas.TabIndex = 3;
      // 
      // txtNumCaja
      // 
      this.txtNumCaja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtNumCaja.Location = new System.Drawing.Point(127, 165);
      this.txtNumCaja.Name = "txtNumCaja";
      this.txtNumCaja.Size = new System.Drawing.Size(100, 21);
      this.txtNumCaja.TabIndex = 4;
      // 
      // ultraLabel6
      // 
      this.ultraLabel6.AutoSize = true;
      this.ultraLabel6.Location = new System.Drawing.Point(39, 86);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(84, 14);
      this.ultraLabel6.TabIndex = 26;
      this.ultraLabel6.Text = "Tipo Transporte";
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.AutoSize = true;
      this.ultraLabel4.Location = new System.Drawing.Point(24, 115);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(99, 14);
      this.ultraLabel4.TabIndex = 25;
      this.ultraLabel4.Text = "Número de Unidad";
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.AutoSize = true;
      this.ultraLabel3.Location = new System.Drawing.Point(85, 141);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(38, 14);
      this.ultraLabel3.TabIndex = 24;
      this.ultraLabel3.Text = "Placas";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.AutoSize = true;
      this.ultraLabel2.Location = new System.Drawing.Point(36, 168);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(86, 14);
      this.ultraLabel2.TabIndex = 23;
      this.ultraLabel2.Text = "Número de Caja";
      // 
      // bSalir
      // 
      this.bSalir.Location = new System.Drawing.Point(503, 189);
      this.bSalir.Name = "bSalir";
      this.bSalir.Size = new System.Drawing.Size(75, 23);
      this.bSalir.TabIndex = 6;
      this.bSalir.Text = "Salir";
      this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
      // 
      // bGrabar
      // 
      this.bGrabar.Location = new System.Drawing.Point(422, 189);
      this.bGrabar.Name = "bGrabar";
      this.bGrabar.Size = new System.Drawing.Size(75, 23);
      this.bGrabar.TabIndex = 5;
      this.bGrabar.Text = "Grabar";
      this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.ultraPictureBox1);
      this.groupBox1.Controls.Add(this.lblTitulo);
      this.groupBox1.Location = new System.Drawing.Point(6, 4);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(592, 69);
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
      appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      appearance13.TextVAlignAsString = "Middle";
      this.lblTitulo.Appearance = appearance13;
      this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitulo.Location = new System.Drawing.Point(162, 13);
      this.lblTitulo.Name = "lblTitulo";
      this.lblTitulo.Size = new System.Drawing.Size(424, 50);
      this.lblTitulo.TabIndex = 1;
      // 
      // frm_Unidades_Propias_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(610, 221);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.bSalir);
      this.Controls.Add(this.bGrabar);
      this.Controls.Add(this.cbTipoTransporte);
      this.Controls.Add(this.txtNumUnidad);
      this.Controls.Add(this.txtPlacas);
      this.Controls.Add(this.txtNumCaja);
      this.Controls.Add(this.ultraLabel6);
      this.Controls.Add(this.ultraLabel4);
      this.Controls.Add(this.ultraLabel3);
      this.Controls.Add(this.ultraLabel2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frm_Unidades_Propias_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Unidad Propia";
      this.Load += new System.EventHandler(this.frm_Unidades_Propias_Add_Load);
      ((System.ComponentModel.ISupportInitialize)(this.cbTipoTransporte)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumUnidad)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPlacas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumCaja)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
        }
    #endregion
    private Infragistics.Win.UltraWinGrid.UltraCombo cbTipoTransporte;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumUnidad;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlacas;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumCaja;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraButton bSalir;
    private Infragistics.Win.Misc.UltraButton bGrabar;
    private System.Windows.Forms.GroupBox groupBox1;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
    private Infragistics.Win.Misc.UltraLabel lblTitulo;
  }
}

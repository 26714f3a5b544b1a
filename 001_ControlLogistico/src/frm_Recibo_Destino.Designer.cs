namespace Control_Logistico
{
    partial class frm_Recibo_Destino
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.gbMarcha = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Marcha_Estado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Marcha_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Marcha_Folio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbFinal = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_Fin_Folio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gbRecibo = new Infragistics.Win.Misc.UltraGroupBox();
            this.cb_Rec_CondTarima = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_Rec_Cantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lbDesc = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Rec_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Rec_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Rec_Folio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbMarcha)).BeginInit();
            this.gbMarcha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Folio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFinal)).BeginInit();
            this.gbFinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fin_Folio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRecibo)).BeginInit();
            this.gbRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Rec_CondTarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Folio)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMarcha
            // 
            this.gbMarcha.Controls.Add(this.ultraLabel8);
            this.gbMarcha.Controls.Add(this.ultraLabel4);
            this.gbMarcha.Controls.Add(this.txt_Marcha_Estado);
            this.gbMarcha.Controls.Add(this.ultraLabel12);
            this.gbMarcha.Controls.Add(this.txt_Marcha_Confirm);
            this.gbMarcha.Controls.Add(this.txt_Marcha_Folio);
            this.gbMarcha.Controls.Add(this.ultraLabel1);
            this.gbMarcha.Location = new System.Drawing.Point(10, 17);
            this.gbMarcha.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbMarcha.Name = "gbMarcha";
            this.gbMarcha.Size = new System.Drawing.Size(372, 463);
            this.gbMarcha.TabIndex = 2;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(8, 211);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "1. OK 2. Violado";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 179);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 24;
            this.ultraLabel4.Text = "Estado Marchamo";
            // 
            // txt_Marcha_Estado
            // 
            this.txt_Marcha_Estado.Enabled = false;
            this.txt_Marcha_Estado.Location = new System.Drawing.Point(6, 242);
            this.txt_Marcha_Estado.Name = "txt_Marcha_Estado";
            this.txt_Marcha_Estado.Size = new System.Drawing.Size(354, 31);
            this.txt_Marcha_Estado.TabIndex = 23;
            this.txt_Marcha_Estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Marcha_Estado_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 286);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel12.TabIndex = 22;
            this.ultraLabel12.Text = "Marchamo";
            // 
            // txt_Marcha_Confirm
            // 
            this.txt_Marcha_Confirm.Enabled = false;
            this.txt_Marcha_Confirm.Location = new System.Drawing.Point(6, 317);
            this.txt_Marcha_Confirm.Name = "txt_Marcha_Confirm";
            this.txt_Marcha_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Marcha_Confirm.TabIndex = 21;
            this.txt_Marcha_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Marcha_Confirm_KeyDown);
            // 
            // txt_Marcha_Folio
            // 
            this.txt_Marcha_Folio.Location = new System.Drawing.Point(9, 140);
            this.txt_Marcha_Folio.Name = "txt_Marcha_Folio";
            this.txt_Marcha_Folio.Size = new System.Drawing.Size(354, 31);
            this.txt_Marcha_Folio.TabIndex = 1;
            this.txt_Marcha_Folio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Marcha_Folio_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Folio de Recibo";
            // 
            // gbFinal
            // 
            this.gbFinal.Controls.Add(this.txt_Fin_Folio);
            this.gbFinal.Controls.Add(this.ultraLabel3);
            this.gbFinal.Location = new System.Drawing.Point(401, 13);
            this.gbFinal.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbFinal.Name = "gbFinal";
            this.gbFinal.Size = new System.Drawing.Size(372, 463);
            this.gbFinal.TabIndex = 3;
            // 
            // txt_Fin_Folio
            // 
            this.txt_Fin_Folio.Location = new System.Drawing.Point(9, 140);
            this.txt_Fin_Folio.Name = "txt_Fin_Folio";
            this.txt_Fin_Folio.Size = new System.Drawing.Size(354, 31);
            this.txt_Fin_Folio.TabIndex = 1;
            this.txt_Fin_Folio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Fin_Folio_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Folio de Recibo";
            // 
            // gbRecibo
            // 
            this.gbRecibo.Controls.Add(this.cb_Rec_CondTarima);
            this.gbRecibo.Controls.Add(this.txt_Rec_Cantidad);
            this.gbRecibo.Controls.Add(this.ultraLabel9);
            this.gbRecibo.Controls.Add(this.lbDesc);
            this.gbRecibo.Controls.Add(this.ultraLabel7);
            this.gbRecibo.Controls.Add(this.txt_Rec_Codigo);
            this.gbRecibo.Controls.Add(this.ultraLabel5);
            this.gbRecibo.Controls.Add(this.ultraLabel16);
            this.gbRecibo.Controls.Add(this.txt_Rec_Tarima);
            this.gbRecibo.Controls.Add(this.ultraLabel6);
            this.gbRecibo.Controls.Add(this.txt_Rec_Folio);
            this.gbRecibo.Controls.Add(this.ultraLabel2);
            this.gbRecibo.Location = new System.Drawing.Point(795, 17);
            this.gbRecibo.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbRecibo.Name = "gbRecibo";
            this.gbRecibo.Size = new System.Drawing.Size(372, 463);
            this.gbRecibo.TabIndex = 4;
            // 
            // cb_Rec_CondTarima
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cb_Rec_CondTarima.DisplayLayout.Appearance = appearance1;
            this.cb_Rec_CondTarima.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cb_Rec_CondTarima.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cb_Rec_CondTarima.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cb_Rec_CondTarima.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cb_Rec_CondTarima.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cb_Rec_CondTarima.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cb_Rec_CondTarima.DisplayLayout.MaxColScrollRegions = 1;
            this.cb_Rec_CondTarima.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Rec_CondTarima.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cb_Rec_CondTarima.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cb_Rec_CondTarima.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cb_Rec_CondTarima.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cb_Rec_CondTarima.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cb_Rec_CondTarima.DisplayLayout.Override.CellAppearance = appearance8;
            this.cb_Rec_CondTarima.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cb_Rec_CondTarima.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cb_Rec_CondTarima.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cb_Rec_CondTarima.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cb_Rec_CondTarima.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cb_Rec_CondTarima.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cb_Rec_CondTarima.DisplayLayout.Override.RowAppearance = appearance11;
            this.cb_Rec_CondTarima.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cb_Rec_CondTarima.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cb_Rec_CondTarima.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cb_Rec_CondTarima.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cb_Rec_CondTarima.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cb_Rec_CondTarima.Enabled = false;
            this.cb_Rec_CondTarima.Location = new System.Drawing.Point(9, 193);
            this.cb_Rec_CondTarima.Name = "cb_Rec_CondTarima";
            this.cb_Rec_CondTarima.Size = new System.Drawing.Size(351, 32);
            this.cb_Rec_CondTarima.TabIndex = 31;
            this.cb_Rec_CondTarima.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cb_Rec_CondTarima_InitializeLayout);
            this.cb_Rec_CondTarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Rec_CondTarima_KeyDown);
            // 
            // txt_Rec_Cantidad
            // 
            this.txt_Rec_Cantidad.Enabled = false;
            this.txt_Rec_Cantidad.Location = new System.Drawing.Point(10, 424);
            this.txt_Rec_Cantidad.Name = "txt_Rec_Cantidad";
            this.txt_Rec_Cantidad.Size = new System.Drawing.Size(354, 31);
            this.txt_Rec_Cantidad.TabIndex = 29;
            this.txt_Rec_Cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Rec_Cantidad_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 393);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 30;
            this.ultraLabel9.Text = "Cantidad";
            // 
            // lbDesc
            // 
            this.lbDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lbDesc.Location = new System.Drawing.Point(9, 336);
            this.lbDesc.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new System.Drawing.Size(354, 47);
            this.lbDesc.TabIndex = 28;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 303);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel7.TabIndex = 27;
            this.ultraLabel7.Text = "Descripción";
            // 
            // txt_Rec_Codigo
            // 
            this.txt_Rec_Codigo.Enabled = false;
            this.txt_Rec_Codigo.Location = new System.Drawing.Point(9, 264);
            this.txt_Rec_Codigo.Name = "txt_Rec_Codigo";
            this.txt_Rec_Codigo.Size = new System.Drawing.Size(354, 31);
            this.txt_Rec_Codigo.TabIndex = 25;
            this.txt_Rec_Codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Rec_Codigo_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 233);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 26;
            this.ultraLabel5.Text = "Código";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 165);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel16.TabIndex = 24;
            this.ultraLabel16.Text = "Condición Tarima";
            // 
            // txt_Rec_Tarima
            // 
            this.txt_Rec_Tarima.Enabled = false;
            this.txt_Rec_Tarima.Location = new System.Drawing.Point(9, 126);
            this.txt_Rec_Tarima.Name = "txt_Rec_Tarima";
            this.txt_Rec_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_Rec_Tarima.TabIndex = 3;
            this.txt_Rec_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Rec_Tarima_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 95);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Tarima";
            // 
            // txt_Rec_Folio
            // 
            this.txt_Rec_Folio.Location = new System.Drawing.Point(9, 56);
            this.txt_Rec_Folio.Name = "txt_Rec_Folio";
            this.txt_Rec_Folio.Size = new System.Drawing.Size(354, 31);
            this.txt_Rec_Folio.TabIndex = 1;
            this.txt_Rec_Folio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Rec_Folio_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 25);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Folio de Recibo";
            // 
            // frm_Recibo_Destino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 488);
            this.Controls.Add(this.gbRecibo);
            this.Controls.Add(this.gbFinal);
            this.Controls.Add(this.gbMarcha);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 527);
            this.Name = "frm_Recibo_Destino";
            this.Text = "Recibo en Destino";
            this.Load += new System.EventHandler(this.frm_Recibo_Destino_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbMarcha)).EndInit();
            this.gbMarcha.ResumeLayout(false);
            this.gbMarcha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Marcha_Folio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFinal)).EndInit();
            this.gbFinal.ResumeLayout(false);
            this.gbFinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fin_Folio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRecibo)).EndInit();
            this.gbRecibo.ResumeLayout(false);
            this.gbRecibo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Rec_CondTarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rec_Folio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbMarcha;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Marcha_Folio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Marcha_Confirm;
        private Infragistics.Win.Misc.UltraGroupBox gbFinal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Fin_Folio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox gbRecibo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Rec_Folio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Rec_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lbDesc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Rec_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Rec_Cantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinGrid.UltraCombo cb_Rec_CondTarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Marcha_Estado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    }
}

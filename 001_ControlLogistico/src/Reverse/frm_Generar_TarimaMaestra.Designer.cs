namespace Control_Logistico.Reverse
{
    partial class frm_Generar_TarimaMaestra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frm_Generar_TarimaMaestra ) );
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.bImprimir = new Infragistics.Win.Misc.UltraButton();
            this.chTodo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bConsultar = new Infragistics.Win.Misc.UltraButton();
            this.bGenerar = new Infragistics.Win.Misc.UltraButton();
            this.txtVerTarimas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gTarimas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerTarimas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTarimas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bImprimir
            // 
            this.bImprimir.Location = new System.Drawing.Point( 357, 176 );
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size( 75, 23 );
            this.bImprimir.TabIndex = 5;
            this.bImprimir.Text = "Imprimir";
            this.bImprimir.Click += new System.EventHandler( this.bImprimir_Click );
            // 
            // chTodo
            // 
            this.chTodo.AutoSize = true;
            this.chTodo.Location = new System.Drawing.Point( 245, 177 );
            this.chTodo.Name = "chTodo";
            this.chTodo.Size = new System.Drawing.Size( 106, 17 );
            this.chTodo.TabIndex = 4;
            this.chTodo.Text = "Seleccionar todo";
            this.chTodo.CheckedChanged += new System.EventHandler( this.chTodo_CheckedChanged );
            // 
            // bConsultar
            // 
            this.bConsultar.Location = new System.Drawing.Point( 238, 149 );
            this.bConsultar.Name = "bConsultar";
            this.bConsultar.Size = new System.Drawing.Size( 75, 23 );
            this.bConsultar.TabIndex = 3;
            this.bConsultar.Text = "Consultar";
            this.bConsultar.Click += new System.EventHandler( this.bConsultar_Click );
            // 
            // bGenerar
            // 
            this.bGenerar.Location = new System.Drawing.Point( 238, 122 );
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.Size = new System.Drawing.Size( 75, 23 );
            this.bGenerar.TabIndex = 1;
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler( this.bGenerar_Click );
            // 
            // txtVerTarimas
            // 
            this.txtVerTarimas.Location = new System.Drawing.Point( 132, 149 );
            this.txtVerTarimas.Name = "txtVerTarimas";
            this.txtVerTarimas.Size = new System.Drawing.Size( 100, 21 );
            this.txtVerTarimas.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point( 67, 152 );
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size( 62, 14 );
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Ver tarimas";
            // 
            // gTarimas
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gTarimas.DisplayLayout.Appearance = appearance1;
            this.gTarimas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTarimas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTarimas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gTarimas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTarimas.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTarimas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gTarimas.DisplayLayout.MaxColScrollRegions = 1;
            this.gTarimas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gTarimas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gTarimas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gTarimas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gTarimas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gTarimas.DisplayLayout.Override.CellAppearance = appearance8;
            this.gTarimas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gTarimas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gTarimas.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gTarimas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gTarimas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gTarimas.DisplayLayout.Override.RowAppearance = appearance11;
            this.gTarimas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gTarimas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gTarimas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gTarimas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gTarimas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gTarimas.Location = new System.Drawing.Point( 7, 205 );
            this.gTarimas.Name = "gTarimas";
            this.gTarimas.Size = new System.Drawing.Size( 425, 343 );
            this.gTarimas.TabIndex = 6;
            this.gTarimas.Text = "ultraGrid1";
            this.gTarimas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler( this.gTarimas_InitializeLayout );
            this.gTarimas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.gTarimas_ClickCellButton );
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point( 132, 122 );
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size( 100, 21 );
            this.txtCantidad.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point( 14, 125 );
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size( 115, 14 );
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Cantidad de Etiquetas";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add( this.ultraPictureBox1 );
            this.groupBox1.Controls.Add( this.lblTitulo );
            this.groupBox1.Location = new System.Drawing.Point( 7, 12 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 434, 69 );
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ( (object)( resources.GetObject( "ultraPictureBox1.Image" ) ) );
            this.ultraPictureBox1.Location = new System.Drawing.Point( 6, 13 );
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size( 150, 50 );
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font( "Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTitulo.Location = new System.Drawing.Point( 162, 13 );
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size( 266, 50 );
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Generar_TarimaMaestra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 444, 562 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.bImprimir );
            this.Controls.Add( this.chTodo );
            this.Controls.Add( this.bConsultar );
            this.Controls.Add( this.bGenerar );
            this.Controls.Add( this.txtVerTarimas );
            this.Controls.Add( this.ultraLabel2 );
            this.Controls.Add( this.gTarimas );
            this.Controls.Add( this.txtCantidad );
            this.Controls.Add( this.ultraLabel1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 460, 601 );
            this.Name = "frm_Generar_TarimaMaestra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Tarimas Maestras";
            this.Load += new System.EventHandler( this.frm_Generar_TarimaMaestra_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.chTodo ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtVerTarimas ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.gTarimas ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtCantidad ) ).EndInit();
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton bImprimir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chTodo;
        private Infragistics.Win.Misc.UltraButton bConsultar;
        private Infragistics.Win.Misc.UltraButton bGenerar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVerTarimas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gTarimas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

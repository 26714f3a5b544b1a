namespace Control_Logistico.Inventario
{
    partial class frm_Inventario_Crear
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Inventario_Crear));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.gb01 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cbTipo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.bAnterior = new Infragistics.Win.Misc.UltraButton();
            this.bSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.gb02 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bQuitarTodos_01 = new Infragistics.Win.Misc.UltraButton();
            this.bQuitarUno_01 = new Infragistics.Win.Misc.UltraButton();
            this.bPasarUno_01 = new Infragistics.Win.Misc.UltraButton();
            this.bPasarTodos_01 = new Infragistics.Win.Misc.UltraButton();
            this.lbDestino_01 = new System.Windows.Forms.ListBox();
            this.lbOrigen_01 = new System.Windows.Forms.ListBox();
            this.gb03 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bQuitarTodos_02 = new Infragistics.Win.Misc.UltraButton();
            this.bQuitarUno_02 = new Infragistics.Win.Misc.UltraButton();
            this.bPasarUno_02 = new Infragistics.Win.Misc.UltraButton();
            this.bPasarTodos_02 = new Infragistics.Win.Misc.UltraButton();
            this.lbDestino_02 = new System.Windows.Forms.ListBox();
            this.lbOrigen_02 = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gb01)).BeginInit();
            this.gb01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb02)).BeginInit();
            this.gb02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb03)).BeginInit();
            this.gb03.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb01
            // 
            this.gb01.Controls.Add(this.cbTipo);
            this.gb01.Controls.Add(this.ultraLabel1);
            this.gb01.Location = new System.Drawing.Point(7, 85);
            this.gb01.Name = "gb01";
            this.gb01.Size = new System.Drawing.Size(521, 300);
            this.gb01.TabIndex = 0;
            this.gb01.Text = "Paso 1 de 3";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbTipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbTipo.DisplayLayout.Appearance = appearance1;
            this.cbTipo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbTipo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbTipo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbTipo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbTipo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbTipo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbTipo.DisplayLayout.MaxColScrollRegions = 1;
            this.cbTipo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTipo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbTipo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbTipo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbTipo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbTipo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbTipo.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbTipo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbTipo.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbTipo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbTipo.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbTipo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbTipo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbTipo.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbTipo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbTipo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbTipo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbTipo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbTipo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbTipo.Location = new System.Drawing.Point(123, 131);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(339, 22);
            this.cbTipo.TabIndex = 1;
            this.cbTipo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbTipo_InitializeLayout);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 135);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Tipo de Inventario";
            // 
            // bAnterior
            // 
            this.bAnterior.Enabled = false;
            this.bAnterior.Location = new System.Drawing.Point(372, 395);
            this.bAnterior.Name = "bAnterior";
            this.bAnterior.Size = new System.Drawing.Size(75, 23);
            this.bAnterior.TabIndex = 1;
            this.bAnterior.Text = "Anterior";
            this.bAnterior.Click += new System.EventHandler(this.bAnterior_Click);
            // 
            // bSiguiente
            // 
            this.bSiguiente.Location = new System.Drawing.Point(453, 395);
            this.bSiguiente.Name = "bSiguiente";
            this.bSiguiente.Size = new System.Drawing.Size(75, 23);
            this.bSiguiente.TabIndex = 2;
            this.bSiguiente.Text = "Siguiente";
            this.bSiguiente.Click += new System.EventHandler(this.bSiguiente_Click);
            // 
            // gb02
            // 
            this.gb02.Controls.Add(this.bQuitarTodos_01);
            this.gb02.Controls.Add(this.bQuitarUno_01);
            this.gb02.Controls.Add(this.bPasarUno_01);
            this.gb02.Controls.Add(this.bPasarTodos_01);
            this.gb02.Controls.Add(this.lbDestino_01);
            this.gb02.Controls.Add(this.lbOrigen_01);
            this.gb02.Location = new System.Drawing.Point(1140, 364);
            this.gb02.Name = "gb02";
            this.gb02.Size = new System.Drawing.Size(502, 300);
            this.gb02.TabIndex = 3;
            this.gb02.Text = "Paso 2 de 3";
            this.gb02.Visible = false;
            // 
            // bQuitarTodos_01
            // 
            this.bQuitarTodos_01.Location = new System.Drawing.Point(221, 197);
            this.bQuitarTodos_01.Name = "bQuitarTodos_01";
            this.bQuitarTodos_01.Size = new System.Drawing.Size(75, 23);
            this.bQuitarTodos_01.TabIndex = 5;
            this.bQuitarTodos_01.Text = "<=";
            this.bQuitarTodos_01.Click += new System.EventHandler(this.bQuitarTodos_01_Click);
            // 
            // bQuitarUno_01
            // 
            this.bQuitarUno_01.Location = new System.Drawing.Point(221, 168);
            this.bQuitarUno_01.Name = "bQuitarUno_01";
            this.bQuitarUno_01.Size = new System.Drawing.Size(75, 23);
            this.bQuitarUno_01.TabIndex = 4;
            this.bQuitarUno_01.Text = "<-";
            this.bQuitarUno_01.Click += new System.EventHandler(this.bQuitarUno_01_Click);
            // 
            // bPasarUno_01
            // 
            this.bPasarUno_01.Location = new System.Drawing.Point(221, 139);
            this.bPasarUno_01.Name = "bPasarUno_01";
            this.bPasarUno_01.Size = new System.Drawing.Size(75, 23);
            this.bPasarUno_01.TabIndex = 3;
            this.bPasarUno_01.Text = "->";
            this.bPasarUno_01.Click += new System.EventHandler(this.bPasarUno_01_Click);
            // 
            // bPasarTodos_01
            // 
            this.bPasarTodos_01.Location = new System.Drawing.Point(221, 110);
            this.bPasarTodos_01.Name = "bPasarTodos_01";
            this.bPasarTodos_01.Size = new System.Drawing.Size(75, 23);
            this.bPasarTodos_01.TabIndex = 2;
            this.bPasarTodos_01.Text = "=>";
            this.bPasarTodos_01.Click += new System.EventHandler(this.bPasarTodos_01_Click);
            // 
            // lbDestino_01
            // 
            this.lbDestino_01.FormattingEnabled = true;
            this.lbDestino_01.Location = new System.Drawing.Point(302, 35);
            this.lbDestino_01.Name = "lbDestino_01";
            this.lbDestino_01.Size = new System.Drawing.Size(184, 251);
            this.lbDestino_01.TabIndex = 1;
            // 
            // lbOrigen_01
            // 
            this.lbOrigen_01.FormattingEnabled = true;
            this.lbOrigen_01.Location = new System.Drawing.Point(21, 35);
            this.lbOrigen_01.Name = "lbOrigen_01";
            this.lbOrigen_01.Size = new System.Drawing.Size(184, 251);
            this.lbOrigen_01.TabIndex = 0;
            // 
            // gb03
            // 
            this.gb03.Controls.Add(this.bQuitarTodos_02);
            this.gb03.Controls.Add(this.bQuitarUno_02);
            this.gb03.Controls.Add(this.bPasarUno_02);
            this.gb03.Controls.Add(this.bPasarTodos_02);
            this.gb03.Controls.Add(this.lbDestino_02);
            this.gb03.Controls.Add(this.lbOrigen_02);
            this.gb03.Location = new System.Drawing.Point(605, 364);
            this.gb03.Name = "gb03";
            this.gb03.Size = new System.Drawing.Size(502, 300);
            this.gb03.TabIndex = 4;
            this.gb03.Text = "Paso 3 de 3";
            this.gb03.Visible = false;
            // 
            // bQuitarTodos_02
            // 
            this.bQuitarTodos_02.Location = new System.Drawing.Point(221, 197);
            this.bQuitarTodos_02.Name = "bQuitarTodos_02";
            this.bQuitarTodos_02.Size = new System.Drawing.Size(75, 23);
            this.bQuitarTodos_02.TabIndex = 5;
            this.bQuitarTodos_02.Text = "<=";
            this.bQuitarTodos_02.Click += new System.EventHandler(this.bQuitarTodos_02_Click);
            // 
            // bQuitarUno_02
            // 
            this.bQuitarUno_02.Location = new System.Drawing.Point(221, 168);
            this.bQuitarUno_02.Name = "bQuitarUno_02";
            this.bQuitarUno_02.Size = new System.Drawing.Size(75, 23);
            this.bQuitarUno_02.TabIndex = 4;
            this.bQuitarUno_02.Text = "<-";
            this.bQuitarUno_02.Click += new System.EventHandler(this.bQuitarUno_02_Click);
            // 
            // bPasarUno_02
            // 
            this.bPasarUno_02.Location = new System.Drawing.Point(221, 139);
            this.bPasarUno_02.Name = "bPasarUno_02";
            this.bPasarUno_02.Size = new System.Drawing.Size(75, 23);
            this.bPasarUno_02.TabIndex = 3;
            this.bPasarUno_02.Text = "->";
            this.bPasarUno_02.Click += new System.EventHandler(this.bPasarUno_02_Click);
            // 
            // bPasarTodos_02
            // 
            this.bPasarTodos_02.Location = new System.Drawing.Point(221, 110);
            this.bPasarTodos_02.Name = "bPasarTodos_02";
            this.bPasarTodos_02.Size = new System.Drawing.Size(75, 23);
            this.bPasarTodos_02.TabIndex = 2;
            this.bPasarTodos_02.Text = "=>";
            this.bPasarTodos_02.Click += new System.EventHandler(this.bPasarTodos_02_Click);
            // 
            // lbDestino_02
            // 
            this.lbDestino_02.FormattingEnabled = true;
            this.lbDestino_02.Location = new System.Drawing.Point(302, 31);
            this.lbDestino_02.Name = "lbDestino_02";
            this.lbDestino_02.Size = new System.Drawing.Size(184, 251);
            this.lbDestino_02.TabIndex = 1;
            // 
            // lbOrigen_02
            // 
            this.lbOrigen_02.FormattingEnabled = true;
            this.lbOrigen_02.Location = new System.Drawing.Point(21, 31);
            this.lbOrigen_02.Name = "lbOrigen_02";
            this.lbOrigen_02.Size = new System.Drawing.Size(184, 251);
            this.lbOrigen_02.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(7, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 69);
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
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(345, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Inventario_Crear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 430);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb03);
            this.Controls.Add(this.gb02);
            this.Controls.Add(this.bSiguiente);
            this.Controls.Add(this.bAnterior);
            this.Controls.Add(this.gb01);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(557, 469);
            this.Name = "frm_Inventario_Crear";
            this.Text = "Crear folio de Inventario";
            this.Load += new System.EventHandler(this.frm_Inventario_Crear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb01)).EndInit();
            this.gb01.ResumeLayout(false);
            this.gb01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb02)).EndInit();
            this.gb02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gb03)).EndInit();
            this.gb03.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gb01;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbTipo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton bAnterior;
        private Infragistics.Win.Misc.UltraButton bSiguiente;
        private Infragistics.Win.Misc.UltraGroupBox gb02;
        private Infragistics.Win.Misc.UltraButton bQuitarTodos_01;
        private Infragistics.Win.Misc.UltraButton bQuitarUno_01;
        private Infragistics.Win.Misc.UltraButton bPasarUno_01;
        private Infragistics.Win.Misc.UltraButton bPasarTodos_01;
        private System.Windows.Forms.ListBox lbDestino_01;
        private System.Windows.Forms.ListBox lbOrigen_01;
        private Infragistics.Win.Misc.UltraGroupBox gb03;
        private Infragistics.Win.Misc.UltraButton bQuitarTodos_02;
        private Infragistics.Win.Misc.UltraButton bQuitarUno_02;
        private Infragistics.Win.Misc.UltraButton bPasarUno_02;
        private Infragistics.Win.Misc.UltraButton bPasarTodos_02;
        private System.Windows.Forms.ListBox lbDestino_02;
        private System.Windows.Forms.ListBox lbOrigen_02;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

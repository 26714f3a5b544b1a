namespace Control_Logistico.Catalogos
{
    partial class frm_Parametro_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Parametro_Add));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAbreviacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uosTipo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtValorCadena = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.neValorEntero = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorDecimal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ckValorBoleano = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbreviacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCadena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValorBoleano)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDescripcion
            // 
                        this.txtDescripcion.Location = new System.Drawing.Point(127, 86);
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(451, 21);
            this.txtDescripcion.TabIndex = 1;
            // 
            // txtAbreviacion
            // 
            this.txtAbreviacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbreviacion.Location = new System.Drawing.Point(127, 113);
            this.txtAbreviacion.MaxLength = 30;
            this.txtAbreviacion.Name = "txtAbreviacion";
            this.txtAbreviacion.Size = new System.Drawing.Size(100, 21);
            this.txtAbreviacion.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(57, 90);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 14);
            this.ultraLabel1.TabIndex = 25;
            this.ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(57, 117);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 14);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Abreviación";
            // 
            // uosTipo
            // 
            this.uosTipo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Cadena";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Entero";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Decimal";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Booleano";
            this.uosTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uosTipo.ItemSpacingHorizontal = 10;
            this.uosTipo.Location = new System.Drawing.Point(127, 140);
            this.uosTipo.Name = "uosTipo";
            this.uosTipo.Size = new System.Drawing.Size(451, 21);
            this.uosTipo.TabIndex = 3;
            this.uosTipo.ValueChanged += new System.EventHandler(this.uosTipo_ValueChanged);
            // 
            // txtValorCadena
            // 
            this.txtValorCadena.MaxLength = 200;
            this.txtValorCadena.Location = new System.Drawing.Point(127, 167);
            this.txtValorCadena.Name = "txtValorCadena";
            this.txtValorCadena.Size = new System.Drawing.Size(451, 21);
            this.txtValorCadena.TabIndex = 4;
            // 
            // neValorEntero
            // 
            this.neValorEntero.MaskInput = "nnnnnnnnn";
            this.neValorEntero.MinValue = 0;
            this.neValorEntero.Location = new System.Drawing.Point(127, 194);
            this.neValorEntero.Name = "neValorEntero";
            this.neValorEntero.Size = new System.Drawing.Size(120, 21);
            this.neValorEntero.TabIndex = 5;
            // 
            // txtValorDecimal
            // 
            this.txtValorDecimal.MaxLength = 18;
            this.txtValorDecimal.Location = new System.Drawing.Point(127, 221);
            this.txtValorDecimal.Name = "txtValorDecimal";
            this.txtValorDecimal.Size = new System.Drawing.Size(120, 21);
            this.txtValorDecimal.TabIndex = 6;
            // 
            // ckValorBoleano
            // 
            this.ckValorBoleano.Location = new System.Drawing.Point(127, 248);
            this.ckValorBoleano.Name = "ckValorBoleano";
            this.ckValorBoleano.Size = new System.Drawing.Size(200, 20);
            this.ckValorBoleano.TabIndex = 7;
            this.ckValorBoleano.Text = "Activo";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(95, 143);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(28, 14);
            this.ultraLabel3.TabIndex = 27;
            this.ultraLabel3.Text = "Tipo";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(50, 171);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 14);
            this.ultraLabel4.TabIndex = 28;
            this.ultraLabel4.Text = "Valor Cadena";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(54, 198);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(69, 14);
            this.ultraLabel5.TabIndex = 29;
            this.ultraLabel5.Text = "Valor Entero";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(47, 225);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(76, 14);
            this.ultraLabel6.TabIndex = 30;
            this.ultraLabel6.Text = "Valor Decimal";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(43, 251);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel7.TabIndex = 31;
            this.ultraLabel7.Text = "Valor Booleano";
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(503, 280);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 9;
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(422, 280);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 8;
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
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(424, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Parametro_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 313);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.txtAbreviacion);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.uosTipo);
            this.Controls.Add(this.txtValorCadena);
            this.Controls.Add(this.neValorEntero);
            this.Controls.Add(this.txtValorDecimal);
            this.Controls.Add(this.ckValorBoleano);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Parametro_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parámetro del sistema";
            this.Load += new System.EventHandler(this.frm_Parametro_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbreviacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorCadena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckValorBoleano)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAbreviacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorCadena;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neValorEntero;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtValorDecimal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckValorBoleano;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

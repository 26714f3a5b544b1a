namespace Control_Logistico.Catalogos {
    partial class frm_Codigo_Costo_Add {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Codigo_Costo_Add));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            bSalir = new Infragistics.Win.Misc.UltraButton();
            bGrabar = new Infragistics.Win.Misc.UltraButton();
            txtNumCodigoBarra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            txtDescCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtLinea = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtCtoNuevo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            txtCtoActual = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtMensaje = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)txtNumCodigoBarra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLinea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMensaje).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // bSalir
            // 
            bSalir.Location = new System.Drawing.Point(378, 278);
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(75, 23);
            bSalir.TabIndex = 24;
            bSalir.Text = "Regresar";
            bSalir.Click += bSalir_Click;
            // 
            // bGrabar
            // 
            bGrabar.Location = new System.Drawing.Point(287, 278);
            bGrabar.Name = "bGrabar";
            bGrabar.Size = new System.Drawing.Size(75, 23);
            bGrabar.TabIndex = 23;
            bGrabar.Text = "Grabar";
            bGrabar.Click += bGrabar_Click;
            // 
            // txtNumCodigoBarra
            // 
            txtNumCodigoBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNumCodigoBarra.Enabled = false;
            txtNumCodigoBarra.Location = new System.Drawing.Point(144, 169);
            txtNumCodigoBarra.MaxLength = 14;
            txtNumCodigoBarra.Name = "txtNumCodigoBarra";
            txtNumCodigoBarra.Size = new System.Drawing.Size(110, 21);
            txtNumCodigoBarra.TabIndex = 20;
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new System.Drawing.Point(47, 172);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(92, 14);
            ultraLabel4.TabIndex = 27;
            ultraLabel4.Text = "Código de Barras";
            // 
            // txtDescCodigo
            // 
            txtDescCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDescCodigo.Enabled = false;
            txtDescCodigo.Location = new System.Drawing.Point(143, 196);
            txtDescCodigo.MaxLength = 250;
            txtDescCodigo.Name = "txtDescCodigo";
            txtDescCodigo.Size = new System.Drawing.Size(310, 21);
            txtDescCodigo.TabIndex = 19;
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(74, 199);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(63, 14);
            ultraLabel3.TabIndex = 26;
            ultraLabel3.Text = "Descripción";
            // 
            // txtLinea
            // 
            txtLinea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtLinea.Enabled = false;
            txtLinea.Location = new System.Drawing.Point(143, 142);
            txtLinea.Name = "txtLinea";
            txtLinea.Size = new System.Drawing.Size(267, 21);
            txtLinea.TabIndex = 17;
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(105, 145);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(32, 14);
            ultraLabel1.TabIndex = 22;
            ultraLabel1.Text = "Línea";
            // 
            // txtCtoNuevo
            // 
            txtCtoNuevo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            txtCtoNuevo.InputMask = "{LOC}nn,nnn,nnn.nnn";
            txtCtoNuevo.Location = new System.Drawing.Point(236, 248);
            txtCtoNuevo.MaxValue = new decimal(new int[] { 99999999, 0, 0, 196608 });
            txtCtoNuevo.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCtoNuevo.Name = "txtCtoNuevo";
            txtCtoNuevo.NonAutoSizeHeight = 20;
            txtCtoNuevo.Size = new System.Drawing.Size(100, 20);
            txtCtoNuevo.TabIndex = 29;
            // 
            // txtCtoActual
            // 
            txtCtoActual.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            txtCtoActual.Enabled = false;
            txtCtoActual.InputMask = "{LOC}nn,nnn,nnn.nnn";
            txtCtoActual.Location = new System.Drawing.Point(236, 222);
            txtCtoActual.Name = "txtCtoActual";
            txtCtoActual.NonAutoSizeHeight = 20;
            txtCtoActual.Size = new System.Drawing.Size(100, 20);
            txtCtoActual.TabIndex = 28;
            // 
            // ultraLabel6
            // 
            ultraLabel6.AutoSize = true;
            ultraLabel6.Location = new System.Drawing.Point(64, 251);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(167, 14);
            ultraLabel6.TabIndex = 31;
            ultraLabel6.Text = "Costo en unidad de venta nuevo";
            // 
            // ultraLabel5
            // 
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new System.Drawing.Point(64, 225);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(166, 14);
            ultraLabel5.TabIndex = 30;
            ultraLabel5.Text = "Costo en unidad de venta actual";
            // 
            // txtMensaje
            // 
            txtMensaje.Enabled = false;
            txtMensaje.Location = new System.Drawing.Point(29, 83);
            txtMensaje.Multiline = true;
            txtMensaje.Name = "txtMensaje";
            txtMensaje.Size = new System.Drawing.Size(448, 53);
            txtMensaje.TabIndex = 32;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new System.Drawing.Point(6, 7);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(496, 69);
            groupBox1.TabIndex = 77;
            groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance1.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance1;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(162, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(328, 50);
            lblTitulo.TabIndex = 1;
            // 
            // frm_Codigo_Costo_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(508, 324);
            Controls.Add(groupBox1);
            Controls.Add(txtMensaje);
            Controls.Add(txtCtoNuevo);
            Controls.Add(txtCtoActual);
            Controls.Add(ultraLabel6);
            Controls.Add(ultraLabel5);
            Controls.Add(bSalir);
            Controls.Add(bGrabar);
            Controls.Add(txtNumCodigoBarra);
            Controls.Add(ultraLabel4);
            Controls.Add(txtDescCodigo);
            Controls.Add(ultraLabel3);
            Controls.Add(txtLinea);
            Controls.Add(ultraLabel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Codigo_Costo_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Costos";
            Load += frm_Codigo_Costo_Add_Load;
            ((System.ComponentModel.ISupportInitialize)txtNumCodigoBarra).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLinea).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMensaje).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumCodigoBarra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLinea;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCtoNuevo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCtoActual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMensaje;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

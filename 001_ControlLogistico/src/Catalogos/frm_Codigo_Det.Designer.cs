namespace Control_Logistico.Catalogos
{
    partial class frm_Codigo_Det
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Codigo_Det));
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.txtLinea = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCveParte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumCodigoBarra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumCodigoInterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCveParte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCodigoBarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCodigoInterno)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLinea
            // 
            this.txtLinea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLinea.Enabled = false;
            this.txtLinea.Location = new System.Drawing.Point(136, 85);
            this.txtLinea.Name = "txtLinea";
            this.txtLinea.Size = new System.Drawing.Size(267, 21);
            this.txtLinea.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(98, 88);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 14);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Línea";
            // 
            // txtCveParte
            // 
            this.txtCveParte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCveParte.Location = new System.Drawing.Point(136, 111);
            this.txtCveParte.MaxLength = 20;
            this.txtCveParte.Name = "txtCveParte";
            this.txtCveParte.Size = new System.Drawing.Size(110, 21);
            this.txtCveParte.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(40, 115);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 14);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Clave de la Parte";
            // 
            // txtDescCodigo
            // 
            this.txtDescCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescCodigo.Location = new System.Drawing.Point(136, 139);
            this.txtDescCodigo.MaxLength = 250;
            this.txtDescCodigo.Name = "txtDescCodigo";
            this.txtDescCodigo.Size = new System.Drawing.Size(310, 21);
            this.txtDescCodigo.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(67, 142);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(63, 14);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Descripción";
            // 
            // txtNumCodigoBarra
            // 
            this.txtNumCodigoBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumCodigoBarra.Location = new System.Drawing.Point(136, 168);
            this.txtNumCodigoBarra.MaxLength = 14;
            this.txtNumCodigoBarra.Name = "txtNumCodigoBarra";
            this.txtNumCodigoBarra.Size = new System.Drawing.Size(110, 21);
            this.txtNumCodigoBarra.TabIndex = 4;
            this.txtNumCodigoBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumCodigoBarra_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(39, 171);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(92, 14);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Código de Barras";
            // 
            // txtNumCodigoInterno
            // 
            this.txtNumCodigoInterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumCodigoInterno.Location = new System.Drawing.Point(136, 195);
            this.txtNumCodigoInterno.MaxLength = 14;
            this.txtNumCodigoInterno.Name = "txtNumCodigoInterno";
            this.txtNumCodigoInterno.Size = new System.Drawing.Size(110, 21);
            this.txtNumCodigoInterno.TabIndex = 5;
            this.txtNumCodigoInterno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumCodigoInterno_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(2, 198);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(130, 14);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Código de Barras Interno";
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(228, 254);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 7;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(137, 254);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 6;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(443, 69);
            this.groupBox1.TabIndex = 77;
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
            appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance31.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance31;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(275, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Codigo_Det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 289);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtNumCodigoInterno);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtNumCodigoBarra);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtDescCodigo);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtCveParte);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtLinea);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Codigo_Det";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_Codigo_Det_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLinea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCveParte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCodigoBarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCodigoInterno)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLinea;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCveParte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumCodigoBarra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumCodigoInterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

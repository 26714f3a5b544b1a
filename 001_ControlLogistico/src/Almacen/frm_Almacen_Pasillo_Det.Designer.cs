namespace Control_Logistico.Almacen
{
    partial class frm_Almacen_Pasillo_Det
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Almacen_Pasillo_Det));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.txtCvePasillo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAlm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtCvePasillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlm)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(156, 145);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 3;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(65, 145);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 2;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
            // 
            // txtCvePasillo
            // 
            this.txtCvePasillo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCvePasillo.Location = new System.Drawing.Point(131, 100);
            this.txtCvePasillo.Name = "txtCvePasillo";
            this.txtCvePasillo.Size = new System.Drawing.Size(100, 21);
            this.txtCvePasillo.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(39, 104);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(88, 14);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "Clave del Pasillo";
            // 
            // txtAlm
            // 
            this.txtAlm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlm.Enabled = false;
            this.txtAlm.Location = new System.Drawing.Point(131, 73);
            this.txtAlm.Name = "txtAlm";
            this.txtAlm.Size = new System.Drawing.Size(188, 21);
            this.txtAlm.TabIndex = 19;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(79, 76);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "Almacén";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(5, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 69);
            this.groupBox1.TabIndex = 51;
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
            this.lblTitulo.Size = new System.Drawing.Size(178, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Almacen_Pasillo_Det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 201);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtCvePasillo);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtAlm);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Almacen_Pasillo_Det";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_Almacen_Pasillo_Det_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCvePasillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlm)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCvePasillo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAlm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

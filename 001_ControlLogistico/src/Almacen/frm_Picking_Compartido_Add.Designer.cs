namespace Control_Logistico.Almacen
{
    partial class frm_Picking_Compartido_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Picking_Compartido_Add));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbCodigo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbAlm = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cbPasillo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cbLado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cbLocalidad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMaximo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.bGuardar = new Infragistics.Win.Misc.UltraButton();
            this.bRegresar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPasillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 69);
            this.groupBox1.TabIndex = 48;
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
            this.lblTitulo.Size = new System.Drawing.Size(374, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 92);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Código";
            // 
            // cbCodigo
            // 
            this.cbCodigo.Location = new System.Drawing.Point(118, 88);
            this.cbCodigo.Name = "cbCodigo";
            this.cbCodigo.Size = new System.Drawing.Size(430, 22);
            this.cbCodigo.TabIndex = 0;
            this.cbCodigo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbCodigo_InitializeLayout);
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(118, 88);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(430, 21);
            this.txtCodigo.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 124);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Almacén";
            // 
            // cbAlm
            // 
            this.cbAlm.Location = new System.Drawing.Point(118, 120);
            this.cbAlm.Name = "cbAlm";
            this.cbAlm.Size = new System.Drawing.Size(430, 22);
            this.cbAlm.TabIndex = 1;
            this.cbAlm.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbAlm_InitializeLayout);
            this.cbAlm.ValueChanged += new System.EventHandler(this.cbAlm_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 156);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Pasillo";
            // 
            // cbPasillo
            // 
            this.cbPasillo.Location = new System.Drawing.Point(118, 152);
            this.cbPasillo.Name = "cbPasillo";
            this.cbPasillo.Size = new System.Drawing.Size(200, 22);
            this.cbPasillo.TabIndex = 2;
            this.cbPasillo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbPasillo_InitializeLayout);
            this.cbPasillo.ValueChanged += new System.EventHandler(this.cbPasillo_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 188);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Lado";
            // 
            // cbLado
            // 
            this.cbLado.Location = new System.Drawing.Point(118, 184);
            this.cbLado.Name = "cbLado";
            this.cbLado.Size = new System.Drawing.Size(200, 22);
            this.cbLado.TabIndex = 3;
            this.cbLado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbLado_InitializeLayout);
            this.cbLado.ValueChanged += new System.EventHandler(this.cbLado_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 220);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Localidad";
            // 
            // cbLocalidad
            // 
            this.cbLocalidad.Location = new System.Drawing.Point(118, 216);
            this.cbLocalidad.Name = "cbLocalidad";
            this.cbLocalidad.Size = new System.Drawing.Size(200, 22);
            this.cbLocalidad.TabIndex = 4;
            this.cbLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbLocalidad_InitializeLayout);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 252);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Emp. Mínimo";
            // 
            // txtMinimo
            // 
            this.txtMinimo.Location = new System.Drawing.Point(118, 248);
            this.txtMinimo.MaskInput = "nnnnnn";
            this.txtMinimo.MaxValue = 999999;
            this.txtMinimo.MinValue = 0;
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.Size = new System.Drawing.Size(100, 21);
            this.txtMinimo.TabIndex = 5;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(12, 284);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "Emp. Máximo";
            // 
            // txtMaximo
            // 
            this.txtMaximo.Location = new System.Drawing.Point(118, 280);
            this.txtMaximo.MaskInput = "nnnnnn";
            this.txtMaximo.MaxValue = 999999;
            this.txtMaximo.MinValue = 0;
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.Size = new System.Drawing.Size(100, 21);
            this.txtMaximo.TabIndex = 6;
            // 
            // bGuardar
            // 
            this.bGuardar.Location = new System.Drawing.Point(392, 320);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(75, 23);
            this.bGuardar.TabIndex = 7;
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bRegresar
            // 
            this.bRegresar.Location = new System.Drawing.Point(473, 320);
            this.bRegresar.Name = "bRegresar";
            this.bRegresar.Size = new System.Drawing.Size(75, 23);
            this.bRegresar.TabIndex = 8;
            this.bRegresar.Text = "Regresar";
            this.bRegresar.Click += new System.EventHandler(this.bRegresar_Click);
            // 
            // frm_Picking_Compartido_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 355);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cbCodigo);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cbAlm);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cbPasillo);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cbLado);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.cbLocalidad);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtMinimo);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.txtMaximo);
            this.Controls.Add(this.bGuardar);
            this.Controls.Add(this.bRegresar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Picking_Compartido_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Picking Compartido";
            this.Load += new System.EventHandler(this.frm_Picking_Compartido_Add_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAlm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPasillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbCodigo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbAlm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbPasillo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbLado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbLocalidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMinimo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMaximo;
        private Infragistics.Win.Misc.UltraButton bGuardar;
        private Infragistics.Win.Misc.UltraButton bRegresar;
    }
}

namespace Control_Logistico.Recibo
{
    partial class frm_Justifica_Faltantes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Justifica_Faltantes));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.lblCita = new Infragistics.Win.Misc.UltraLabel();
            this.lblProveedor = new Infragistics.Win.Misc.UltraLabel();
            this.gFaltantes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbJustificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bGuardar = new Infragistics.Win.Misc.UltraButton();
            this.bRegresar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gFaltantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbJustificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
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
            this.groupBox1.Size = new System.Drawing.Size(722, 69);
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
            this.lblTitulo.Size = new System.Drawing.Size(554, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // lblCita
            // 
            appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblCita.Appearance = appearance2;
            this.lblCita.Location = new System.Drawing.Point(12, 84);
            this.lblCita.Name = "lblCita";
            this.lblCita.Size = new System.Drawing.Size(200, 18);
            this.lblCita.TabIndex = 3;
            // 
            // lblProveedor
            // 
            appearance3.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblProveedor.Appearance = appearance3;
            this.lblProveedor.Location = new System.Drawing.Point(218, 84);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(510, 18);
            this.lblProveedor.TabIndex = 4;
            // 
            // gFaltantes
            // 
            this.gFaltantes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gFaltantes.DisplayLayout.GroupByBox.Hidden = true;
            this.gFaltantes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gFaltantes.Location = new System.Drawing.Point(12, 108);
            this.gFaltantes.Name = "gFaltantes";
            this.gFaltantes.Size = new System.Drawing.Size(716, 220);
            this.gFaltantes.TabIndex = 0;
            this.gFaltantes.Text = "ultraGrid1";
            this.gFaltantes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gFaltantes_InitializeLayout);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(12, 342);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Justificación";
            // 
            // cbJustificacion
            // 
            this.cbJustificacion.Location = new System.Drawing.Point(118, 338);
            this.cbJustificacion.Name = "cbJustificacion";
            this.cbJustificacion.Size = new System.Drawing.Size(400, 22);
            this.cbJustificacion.TabIndex = 1;
            this.cbJustificacion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbJustificacion_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 374);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 14);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(118, 370);
            this.txtObservaciones.MaxLength = 250;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(610, 21);
            this.txtObservaciones.TabIndex = 2;
            // 
            // bGuardar
            // 
            this.bGuardar.Location = new System.Drawing.Point(572, 404);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(75, 23);
            this.bGuardar.TabIndex = 3;
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bRegresar
            // 
            this.bRegresar.Location = new System.Drawing.Point(653, 404);
            this.bRegresar.Name = "bRegresar";
            this.bRegresar.Size = new System.Drawing.Size(75, 23);
            this.bRegresar.TabIndex = 4;
            this.bRegresar.Text = "Regresar";
            this.bRegresar.Click += new System.EventHandler(this.bRegresar_Click);
            // 
            // frm_Justifica_Faltantes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 439);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblCita);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.gFaltantes);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.cbJustificacion);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.bGuardar);
            this.Controls.Add(this.bRegresar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Justifica_Faltantes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Justificar Faltantes de la Cita";
            this.Load += new System.EventHandler(this.frm_Justifica_Faltantes_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gFaltantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbJustificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraLabel lblCita;
        private Infragistics.Win.Misc.UltraLabel lblProveedor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gFaltantes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbJustificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.Misc.UltraButton bGuardar;
        private Infragistics.Win.Misc.UltraButton bRegresar;
    }
}

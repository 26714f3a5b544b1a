namespace Control_Logistico.Surtido
{
    partial class frm_Surtido_x_Codigo_Folio_Confirmar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Surtido_x_Codigo_Folio_Confirmar));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.lblFolio = new Infragistics.Win.Misc.UltraLabel();
            this.lblMensaje = new Infragistics.Win.Misc.UltraLabel();
            this.gSeleccion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bSurtir = new Infragistics.Win.Misc.UltraButton();
            this.bRegresar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSeleccion)).BeginInit();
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
            // lblFolio
            // 
            appearance2.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblFolio.Appearance = appearance2;
            this.lblFolio.Location = new System.Drawing.Point(12, 84);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(300, 18);
            this.lblFolio.TabIndex = 3;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(12, 106);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(716, 18);
            this.lblMensaje.TabIndex = 4;
            // 
            // gSeleccion
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gSeleccion.DisplayLayout.Appearance = appearance3;
            this.gSeleccion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gSeleccion.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gSeleccion.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            appearance5.TextHAlignAsString = "Left";
            this.gSeleccion.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.gSeleccion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gSeleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gSeleccion.Location = new System.Drawing.Point(12, 130);
            this.gSeleccion.Name = "gSeleccion";
            this.gSeleccion.Size = new System.Drawing.Size(716, 260);
            this.gSeleccion.TabIndex = 0;
            this.gSeleccion.Text = "ultraGrid1";
            this.gSeleccion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gSeleccion_InitializeLayout);
            // 
            // bSurtir
            // 
            this.bSurtir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSurtir.Location = new System.Drawing.Point(572, 398);
            this.bSurtir.Name = "bSurtir";
            this.bSurtir.Size = new System.Drawing.Size(75, 23);
            this.bSurtir.TabIndex = 1;
            this.bSurtir.Text = "Surtir";
            this.bSurtir.Click += new System.EventHandler(this.bSurtir_Click);
            // 
            // bRegresar
            // 
            this.bRegresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRegresar.Location = new System.Drawing.Point(653, 398);
            this.bRegresar.Name = "bRegresar";
            this.bRegresar.Size = new System.Drawing.Size(75, 23);
            this.bRegresar.TabIndex = 2;
            this.bRegresar.Text = "Regresar";
            this.bRegresar.Click += new System.EventHandler(this.bRegresar_Click);
            // 
            // frm_Surtido_x_Codigo_Folio_Confirmar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 433);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblFolio);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.gSeleccion);
            this.Controls.Add(this.bSurtir);
            this.Controls.Add(this.bRegresar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frm_Surtido_x_Codigo_Folio_Confirmar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmar Surtido de Pendientes por Código";
            this.Load += new System.EventHandler(this.frm_Surtido_x_Codigo_Folio_Confirmar_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gSeleccion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraLabel lblFolio;
        private Infragistics.Win.Misc.UltraLabel lblMensaje;
        private Infragistics.Win.UltraWinGrid.UltraGrid gSeleccion;
        private Infragistics.Win.Misc.UltraButton bSurtir;
        private Infragistics.Win.Misc.UltraButton bRegresar;
    }
}

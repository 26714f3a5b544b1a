namespace Control_Logistico.Almacen {
    partial class frm_Almacen_Zona_Det {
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
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Almacen_Zona_Det));
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescZona = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uosTipoZona = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtAbrevZona = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescZona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoZona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrevZona)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 98);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Descripción de la Zona";
            // 
            // txtDescZona
            // 
            this.txtDescZona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescZona.Location = new System.Drawing.Point(141, 95);
            this.txtDescZona.Name = "txtDescZona";
            this.txtDescZona.Size = new System.Drawing.Size(188, 21);
            this.txtDescZona.TabIndex = 1;
            // 
            // uosTipoZona
            // 
            this.uosTipoZona.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem6.DataValue = "Default Item";
            valueListItem6.DisplayText = "Zona de Recibo";
            valueListItem7.DataValue = "ValueListItem1";
            valueListItem7.DisplayText = "Zona de Surtido";
            valueListItem8.DataValue = "ValueListItem2";
            valueListItem8.DisplayText = "Zona de Calidad";
            valueListItem9.DataValue = "ValueListItem3";
            valueListItem9.DisplayText = "Zona de Producción";
            valueListItem10.DataValue = "ValueListItem4";
            valueListItem10.DisplayText = "Zona de Traslado";
            valueListItem11.DataValue = "ValueListItem5";
            valueListItem11.DisplayText = "Zona de Reverse Virtual";
            this.uosTipoZona.Items.Add(valueListItem6);
            this.uosTipoZona.Items.Add(valueListItem7);
            this.uosTipoZona.Items.Add(valueListItem8);
            this.uosTipoZona.Items.Add(valueListItem9);
            this.uosTipoZona.Items.Add(valueListItem10);
            this.uosTipoZona.Items.Add(valueListItem11);
            this.uosTipoZona.ItemSpacingVertical = 5;
            this.uosTipoZona.Location = new System.Drawing.Point(141, 149);
            this.uosTipoZona.Name = "uosTipoZona";
            this.uosTipoZona.Size = new System.Drawing.Size(188, 120);
            this.uosTipoZona.TabIndex = 3;
            this.uosTipoZona.ValueChanged += new System.EventHandler(this.uosTipoZona_ValueChanged);
            // 
            // txtAbrevZona
            // 
            this.txtAbrevZona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbrevZona.Location = new System.Drawing.Point(141, 122);
            this.txtAbrevZona.Name = "txtAbrevZona";
            this.txtAbrevZona.Size = new System.Drawing.Size(100, 21);
            this.txtAbrevZona.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(15, 125);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 14);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Abreviación de la Zona";
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(170, 275);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 5;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(79, 275);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 4;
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
            this.groupBox1.Size = new System.Drawing.Size(334, 69);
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
            appearance29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance29.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance29;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(166, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Almacen_Zona_Det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 320);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtAbrevZona);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.uosTipoZona);
            this.Controls.Add(this.txtDescZona);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Almacen_Zona_Det";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_Almacen_Zona_Det_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescZona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoZona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrevZona)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescZona;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoZona;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAbrevZona;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

namespace Control_Logistico
{
    partial class frmRecibo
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
            gbInicio = new Infragistics.Win.Misc.UltraGroupBox();
            txtAnden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtCita = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            gbFin = new Infragistics.Win.Misc.UltraGroupBox();
            txtAndenFin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtCitaFin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            gbRecibo = new Infragistics.Win.Misc.UltraGroupBox();
            txtFecCad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            txtCant = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            txtCapEmp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            lbDesc = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txtTarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)gbInicio).BeginInit();
            gbInicio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtAnden).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCita).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbFin).BeginInit();
            gbFin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtAndenFin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCitaFin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbRecibo).BeginInit();
            gbRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtFecCad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCant).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCapEmp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTarima).BeginInit();
            SuspendLayout();
            // 
            // gbInicio
            // 
            gbInicio.Controls.Add(txtAnden);
            gbInicio.Controls.Add(ultraLabel2);
            gbInicio.Controls.Add(txtCita);
            gbInicio.Controls.Add(ultraLabel1);
            gbInicio.Location = new System.Drawing.Point(1, 3);
            gbInicio.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            gbInicio.Name = "gbInicio";
            gbInicio.Size = new System.Drawing.Size(372, 463);
            gbInicio.TabIndex = 1;
            // 
            // txtAnden
            // 
            txtAnden.Location = new System.Drawing.Point(9, 219);
            txtAnden.Name = "txtAnden";
            txtAnden.Size = new System.Drawing.Size(354, 31);
            txtAnden.TabIndex = 2;
            txtAnden.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAnden_KeyDown);
            // 
            // ultraLabel2
            // 
            ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel2.Location = new System.Drawing.Point(9, 188);
            ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(354, 23);
            ultraLabel2.TabIndex = 4;
            ultraLabel2.Text = "Anden";
            // 
            // txtCita
            // 
            txtCita.Location = new System.Drawing.Point(9, 140);
            txtCita.Name = "txtCita";
            txtCita.Size = new System.Drawing.Size(354, 31);
            txtCita.TabIndex = 1;
            txtCita.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCita_KeyDown);
            // 
            // ultraLabel1
            // 
            ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel1.Location = new System.Drawing.Point(9, 109);
            ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(354, 23);
            ultraLabel1.TabIndex = 2;
            ultraLabel1.Text = "Cita";
            // 
            // gbFin
            // 
            gbFin.Controls.Add(txtAndenFin);
            gbFin.Controls.Add(ultraLabel3);
            gbFin.Controls.Add(txtCitaFin);
            gbFin.Controls.Add(ultraLabel4);
            gbFin.Location = new System.Drawing.Point(448, 7);
            gbFin.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            gbFin.Name = "gbFin";
            gbFin.Size = new System.Drawing.Size(372, 463);
            gbFin.TabIndex = 2;
            // 
            // txtAndenFin
            // 
            txtAndenFin.Location = new System.Drawing.Point(9, 219);
            txtAndenFin.Name = "txtAndenFin";
            txtAndenFin.Size = new System.Drawing.Size(354, 31);
            txtAndenFin.TabIndex = 2;
            txtAndenFin.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAndenFin_KeyDown);
            // 
            // ultraLabel3
            // 
            ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel3.Location = new System.Drawing.Point(9, 188);
            ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(354, 23);
            ultraLabel3.TabIndex = 4;
            ultraLabel3.Text = "Anden";
            // 
            // txtCitaFin
            // 
            txtCitaFin.Location = new System.Drawing.Point(9, 140);
            txtCitaFin.Name = "txtCitaFin";
            txtCitaFin.Size = new System.Drawing.Size(354, 31);
            txtCitaFin.TabIndex = 1;
            txtCitaFin.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCitaFin_KeyDown);
            // 
            // ultraLabel4
            // 
            ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel4.Location = new System.Drawing.Point(9, 109);
            ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(354, 23);
            ultraLabel4.TabIndex = 2;
            ultraLabel4.Text = "Cita";
            // 
            // gbRecibo
            // 
            gbRecibo.Controls.Add(txtFecCad);
            gbRecibo.Controls.Add(ultraLabel10);
            gbRecibo.Controls.Add(txtCant);
            gbRecibo.Controls.Add(ultraLabel9);
            gbRecibo.Controls.Add(txtCapEmp);
            gbRecibo.Controls.Add(ultraLabel8);
            gbRecibo.Controls.Add(lbDesc);
            gbRecibo.Controls.Add(ultraLabel7);
            gbRecibo.Controls.Add(txtCodigo);
            gbRecibo.Controls.Add(ultraLabel5);
            gbRecibo.Controls.Add(txtTarima);
            gbRecibo.Controls.Add(ultraLabel6);
            gbRecibo.Location = new System.Drawing.Point(842, 7);
            gbRecibo.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            gbRecibo.Name = "gbRecibo";
            gbRecibo.Size = new System.Drawing.Size(372, 463);
            gbRecibo.TabIndex = 3;
            // 
            // txtFecCad
            // 
            txtFecCad.Enabled = false;
            txtFecCad.Location = new System.Drawing.Point(12, 417);
            txtFecCad.MaxLength = 8;
            txtFecCad.Name = "txtFecCad";
            txtFecCad.Size = new System.Drawing.Size(354, 31);
            txtFecCad.TabIndex = 12;
            txtFecCad.KeyDown += new System.Windows.Forms.KeyEventHandler(txtFecCad_KeyDown);
            // 
            // ultraLabel10
            // 
            ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel10.Location = new System.Drawing.Point(9, 386);
            ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(354, 23);
            ultraLabel10.TabIndex = 13;
            ultraLabel10.Text = "Fecha Caducidad (aaaammdd)";
            // 
            // txtCant
            // 
            txtCant.Enabled = false;
            txtCant.Location = new System.Drawing.Point(12, 350);
            txtCant.Name = "txtCant";
            txtCant.Size = new System.Drawing.Size(354, 31);
            txtCant.TabIndex = 4;
            txtCant.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCant_KeyDown);
            // 
            // ultraLabel9
            // 
            ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel9.Location = new System.Drawing.Point(9, 319);
            ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(354, 23);
            ultraLabel9.TabIndex = 11;
            ultraLabel9.Text = "Cantidad";
            // 
            // txtCapEmp
            // 
            txtCapEmp.Enabled = false;
            txtCapEmp.Location = new System.Drawing.Point(12, 280);
            txtCapEmp.Name = "txtCapEmp";
            txtCapEmp.Size = new System.Drawing.Size(354, 31);
            txtCapEmp.TabIndex = 3;
            txtCapEmp.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCapEmp_KeyDown);
            // 
            // ultraLabel8
            // 
            ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel8.Location = new System.Drawing.Point(9, 249);
            ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(354, 23);
            ultraLabel8.TabIndex = 9;
            ultraLabel8.Text = "Capacidad Empaque";
            // 
            // lbDesc
            // 
            lbDesc.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            lbDesc.Location = new System.Drawing.Point(12, 192);
            lbDesc.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lbDesc.Name = "lbDesc";
            lbDesc.Size = new System.Drawing.Size(354, 47);
            lbDesc.TabIndex = 7;
            // 
            // ultraLabel7
            // 
            ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel7.Location = new System.Drawing.Point(12, 164);
            ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(354, 23);
            ultraLabel7.TabIndex = 6;
            ultraLabel7.Text = "Descripción";
            // 
            // txtCodigo
            // 
            txtCodigo.Enabled = false;
            txtCodigo.Location = new System.Drawing.Point(12, 125);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new System.Drawing.Size(354, 31);
            txtCodigo.TabIndex = 2;
            txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCodigo_KeyDown);
            // 
            // ultraLabel5
            // 
            ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel5.Location = new System.Drawing.Point(9, 94);
            ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(354, 23);
            ultraLabel5.TabIndex = 4;
            ultraLabel5.Text = "Código";
            // 
            // txtTarima
            // 
            txtTarima.Location = new System.Drawing.Point(12, 55);
            txtTarima.Name = "txtTarima";
            txtTarima.Size = new System.Drawing.Size(354, 31);
            txtTarima.TabIndex = 1;
            txtTarima.KeyDown += new System.Windows.Forms.KeyEventHandler(txtTarima_KeyDown);
            // 
            // ultraLabel6
            // 
            ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel6.Location = new System.Drawing.Point(9, 24);
            ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(354, 23);
            ultraLabel6.TabIndex = 2;
            ultraLabel6.Text = "Tarima";
            // 
            // frmRecibo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(383, 476);
            Controls.Add(gbRecibo);
            Controls.Add(gbFin);
            Controls.Add(gbInicio);
            Font = new System.Drawing.Font("Courier New", 14.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(399, 515);
            Name = "frmRecibo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Recibo Mercancía";
            Load += new System.EventHandler(frmRecibo_Load);
            ((System.ComponentModel.ISupportInitialize)gbInicio).EndInit();
            gbInicio.ResumeLayout(false);
            gbInicio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtAnden).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCita).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbFin).EndInit();
            gbFin.ResumeLayout(false);
            gbFin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtAndenFin).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCitaFin).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbRecibo).EndInit();
            gbRecibo.ResumeLayout(false);
            gbRecibo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtFecCad).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCant).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCapEmp).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTarima).EndInit();
            ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox gbInicio;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnden;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCita;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbFin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAndenFin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCitaFin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox gbRecibo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCant;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCapEmp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lbDesc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFecCad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}

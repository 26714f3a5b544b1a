namespace Control_Logistico
{
    partial class frm_InvCiclico
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox gbToma;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Descripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_DescLoc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Localidad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox gbCierre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Fin_Descipcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Fin_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuCiclico;
        private Infragistics.Win.Misc.UltraButton bt03;
        private Infragistics.Win.Misc.UltraButton bt02;
        private Infragistics.Win.Misc.UltraButton bt01;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuCiclico;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Cantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        public string nombre_opcion;
        public int num_opcion;
        public int Id_Num_Folio;
        public int Id_Num_SKU;
        public int Bit_Picking;

        protected override void Dispose(bool disponiendo)
        {
            if (disponiendo)
            {
                components?.Dispose();
            }
            base.Dispose(disponiendo);
        }

        private void InitializeComponent()
        {
            gbToma = new Infragistics.Win.Misc.UltraGroupBox();
            txt_TI_Cantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            txt_TI_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            txt_GT_DescLoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_GT_Localidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txt_GT_Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_GT_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            gbCierre = new Infragistics.Win.Misc.UltraGroupBox();
            txt_Fin_Descipcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_Fin_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            gbMenuCiclico = new Infragistics.Win.Misc.UltraGroupBox();
            bt03 = new Infragistics.Win.Misc.UltraButton();
            bt02 = new Infragistics.Win.Misc.UltraButton();
            bt01 = new Infragistics.Win.Misc.UltraButton();
            txtMenuCiclico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();

            ((System.ComponentModel.ISupportInitialize)(gbToma)).BeginInit();
            gbToma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_TI_Cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_TI_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_DescLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Localidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbCierre)).BeginInit();
            gbCierre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_Fin_Descipcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Fin_Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbMenuCiclico)).BeginInit();
            gbMenuCiclico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtMenuCiclico)).BeginInit();
            SuspendLayout();
            // 
            // gbToma
            // 
            gbToma.Controls.Add(txt_TI_Cantidad);
            gbToma.Controls.Add(ultraLabel7);
            gbToma.Controls.Add(txt_TI_Tarima);
            gbToma.Controls.Add(ultraLabel6);
            gbToma.Controls.Add(txt_GT_DescLoc);
            gbToma.Controls.Add(txt_GT_Localidad);
            gbToma.Controls.Add(ultraLabel2);
            gbToma.Controls.Add(txt_GT_Descripcion);
            gbToma.Controls.Add(txt_GT_Codigo);
            gbToma.Controls.Add(ultraLabel3);
            gbToma.Location = new System.Drawing.Point(450, 6);
            gbToma.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gbToma.Name = "gbToma";
            gbToma.Size = new System.Drawing.Size(372, 463);
            gbToma.TabIndex = 0;
            // 
            // txt_TI_Cantidad
            // 
            txt_TI_Cantidad.Enabled = false;
            txt_TI_Cantidad.Location = new System.Drawing.Point(12, 382);
            txt_TI_Cantidad.Name = "txt_TI_Cantidad";
            txt_TI_Cantidad.Size = new System.Drawing.Size(354, 31);
            txt_TI_Cantidad.TabIndex = 4;
            txt_TI_Cantidad.KeyDown += txt_TI_Cantidad_KeyDown;
            // 
            // ultraLabel7
            // 
            ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel7.Location = new System.Drawing.Point(12, 351);
            ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(354, 23);
            ultraLabel7.TabIndex = 28;
            ultraLabel7.Text = "Cantidad";
            // 
            // txt_TI_Tarima
            // 
            txt_TI_Tarima.Enabled = false;
            txt_TI_Tarima.Location = new System.Drawing.Point(14, 312);
            txt_TI_Tarima.Name = "txt_TI_Tarima";
            txt_TI_Tarima.Size = new System.Drawing.Size(354, 31);
            txt_TI_Tarima.TabIndex = 3;
            txt_TI_Tarima.KeyDown += txt_TI_Tarima_KeyDown;
            // 
            // ultraLabel6
            // 
            ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel6.Location = new System.Drawing.Point(14, 281);
            ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(354, 23);
            ultraLabel6.TabIndex = 26;
            ultraLabel6.Text = "Tarima";
            // 
            // txt_GT_DescLoc
            // 
            txt_GT_DescLoc.Enabled = false;
            txt_GT_DescLoc.Location = new System.Drawing.Point(14, 242);
            txt_GT_DescLoc.Name = "txt_GT_DescLoc";
            txt_GT_DescLoc.Size = new System.Drawing.Size(354, 31);
            txt_GT_DescLoc.TabIndex = 24;
            // 
            // txt_GT_Localidad
            // 
            txt_GT_Localidad.Enabled = false;
            txt_GT_Localidad.Location = new System.Drawing.Point(12, 205);
            txt_GT_Localidad.Name = "txt_GT_Localidad";
            txt_GT_Localidad.Size = new System.Drawing.Size(354, 31);
            txt_GT_Localidad.TabIndex = 2;
            txt_GT_Localidad.KeyDown += txt_GT_Localidad_KeyDown;
            // 
            // ultraLabel2
            // 
            ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel2.Location = new System.Drawing.Point(12, 174);
            ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(354, 23);
            ultraLabel2.TabIndex = 23;
            ultraLabel2.Text = "Localidad";
            // 
            // txt_GT_Descripcion
            // 
            txt_GT_Descripcion.Enabled = false;
            txt_GT_Descripcion.Location = new System.Drawing.Point(12, 111);
            txt_GT_Descripcion.Multiline = true;
            txt_GT_Descripcion.Name = "txt_GT_Descripcion";
            txt_GT_Descripcion.Size = new System.Drawing.Size(354, 55);
            txt_GT_Descripcion.TabIndex = 19;
            // 
            // txt_GT_Codigo
            // 
            txt_GT_Codigo.Location = new System.Drawing.Point(12, 69);
            txt_GT_Codigo.Name = "txt_GT_Codigo";
            txt_GT_Codigo.Size = new System.Drawing.Size(354, 31);
            txt_GT_Codigo.TabIndex = 1;
            txt_GT_Codigo.KeyDown += txt_GT_Codigo_KeyDown;
            // 
            // ultraLabel3
            // 
            ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel3.Location = new System.Drawing.Point(12, 38);
            ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(354, 23);
            ultraLabel3.TabIndex = 18;
            ultraLabel3.Text = "Código";
            // 
            // gbCierre
            // 
            gbCierre.Controls.Add(txt_Fin_Descipcion);
            gbCierre.Controls.Add(txt_Fin_Codigo);
            gbCierre.Controls.Add(ultraLabel1);
            gbCierre.Location = new System.Drawing.Point(834, 7);
            gbCierre.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gbCierre.Name = "gbCierre";
            gbCierre.Size = new System.Drawing.Size(372, 463);
            gbCierre.TabIndex = 1;
            // 
            // txt_Fin_Descipcion
            // 
            txt_Fin_Descipcion.Enabled = false;
            txt_Fin_Descipcion.Location = new System.Drawing.Point(6, 110);
            txt_Fin_Descipcion.Multiline = true;
            txt_Fin_Descipcion.Name = "txt_Fin_Descipcion";
            txt_Fin_Descipcion.Size = new System.Drawing.Size(354, 55);
            txt_Fin_Descipcion.TabIndex = 19;
            // 
            // txt_Fin_Codigo
            // 
            txt_Fin_Codigo.Location = new System.Drawing.Point(6, 68);
            txt_Fin_Codigo.Name = "txt_Fin_Codigo";
            txt_Fin_Codigo.Size = new System.Drawing.Size(354, 31);
            txt_Fin_Codigo.TabIndex = 1;
            txt_Fin_Codigo.KeyDown += txt_Fin_Codigo_KeyDown;
            // 
            // ultraLabel1
            // 
            ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel1.Location = new System.Drawing.Point(6, 37);
            ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(354, 23);
            ultraLabel1.TabIndex = 18;
            ultraLabel1.Text = "Código";
            // 
            // gbMenuCiclico
            // 
            gbMenuCiclico.Controls.Add(bt03);
            gbMenuCiclico.Controls.Add(bt02);
            gbMenuCiclico.Controls.Add(bt01);
            gbMenuCiclico.Controls.Add(txtMenuCiclico);
            gbMenuCiclico.Location = new System.Drawing.Point(4, 6);
            gbMenuCiclico.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gbMenuCiclico.Name = "gbMenuCiclico";
            gbMenuCiclico.Size = new System.Drawing.Size(372, 463);
            gbMenuCiclico.TabIndex = 6;
            gbMenuCiclico.Text = "Menu Inv. Cíclico";
            gbMenuCiclico.Visible = false;
            // 
            // bt03
            // 
            bt03.Location = new System.Drawing.Point(16, 150);
            bt03.Name = "bt03";
            bt03.Size = new System.Drawing.Size(350, 50);
            bt03.TabIndex = 21;
            bt03.Text = "Regresar";
            bt03.Click += bt03_Click;
            // 
            // bt02
            // 
            bt02.Location = new System.Drawing.Point(16, 94);
            bt02.Name = "bt02";
            bt02.Size = new System.Drawing.Size(350, 50);
            bt02.TabIndex = 4;
            bt02.Text = "Cierre cíclico";
            bt02.Click += bt02_Click;
            // 
            // bt01
            // 
            bt01.Location = new System.Drawing.Point(16, 38);
            bt01.Name = "bt01";
            bt01.Size = new System.Drawing.Size(350, 50);
            bt01.TabIndex = 3;
            bt01.Text = "Toma Inv. Cíclico";
            bt01.Click += bt01_Click;
            // 
            // txtMenuCiclico
            // 
            txtMenuCiclico.Location = new System.Drawing.Point(318, 417);
            txtMenuCiclico.Name = "txtMenuCiclico";
            txtMenuCiclico.Size = new System.Drawing.Size(35, 31);
            txtMenuCiclico.TabIndex = 1;
            txtMenuCiclico.Visible = false;
            txtMenuCiclico.KeyDown += txtMenuCiclico_KeyDown;
            // 
            // frm_InvCiclico
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 476);
            Controls.Add(gbMenuCiclico);
            Controls.Add(gbCierre);
            Controls.Add(gbToma);
            Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(400, 515);
            Name = "frm_InvCiclico";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += frm_InvCiclico_Load;
            ((System.ComponentModel.ISupportInitialize)(gbToma)).EndInit();
            gbToma.ResumeLayout(false);
            gbToma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_TI_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_TI_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_DescLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Localidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_GT_Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbCierre)).EndInit();
            gbCierre.ResumeLayout(false);
            gbCierre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_Fin_Descipcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Fin_Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbMenuCiclico)).EndInit();
            gbMenuCiclico.ResumeLayout(false);
            gbMenuCiclico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtMenuCiclico)).EndInit();
            ResumeLayout(false);

        }
    }
}

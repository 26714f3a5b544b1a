namespace Control_Logistico
{
    partial class frmInventario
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbTomaInv = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_TI_Localidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbGenTar = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_GT_DescLoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_GT_Cantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_GT_Localidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_GT_Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_GT_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_GT_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.gbTomaInv_Tarima = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_TI_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.gbTomaInv_Picking = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_TI_Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_TI_Cantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_TI_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv)).BeginInit();
            this.gbTomaInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Localidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGenTar)).BeginInit();
            this.gbGenTar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_DescLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Localidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv_Tarima)).BeginInit();
            this.gbTomaInv_Tarima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv_Picking)).BeginInit();
            this.gbTomaInv_Picking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Codigo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTomaInv
            // 
            this.gbTomaInv.Controls.Add(this.txt_TI_Localidad);
            this.gbTomaInv.Controls.Add(this.ultraLabel1);
            this.gbTomaInv.Location = new System.Drawing.Point(1, 3);
            this.gbTomaInv.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbTomaInv.Name = "gbTomaInv";
            this.gbTomaInv.Size = new System.Drawing.Size(372, 463);
            this.gbTomaInv.TabIndex = 3;
            this.gbTomaInv.Visible = false;
            // 
            // txt_TI_Localidad
            // 
            this.txt_TI_Localidad.Location = new System.Drawing.Point(9, 140);
            this.txt_TI_Localidad.Name = "txt_TI_Localidad";
            this.txt_TI_Localidad.Size = new System.Drawing.Size(354, 31);
            this.txt_TI_Localidad.TabIndex = 1;
            this.txt_TI_Localidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_TI_Localidad_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Localidad";
            // 
            // gbGenTar
            // 
            this.gbGenTar.Controls.Add(this.txt_GT_DescLoc);
            this.gbGenTar.Controls.Add(this.txt_GT_Cantidad);
            this.gbGenTar.Controls.Add(this.ultraLabel9);
            this.gbGenTar.Controls.Add(this.txt_GT_Localidad);
            this.gbGenTar.Controls.Add(this.ultraLabel2);
            this.gbGenTar.Controls.Add(this.txt_GT_Descripcion);
            this.gbGenTar.Controls.Add(this.txt_GT_Codigo);
            this.gbGenTar.Controls.Add(this.ultraLabel3);
            this.gbGenTar.Controls.Add(this.txt_GT_Tarima);
            this.gbGenTar.Controls.Add(this.ultraLabel4);
            this.gbGenTar.Location = new System.Drawing.Point(424, 7);
            this.gbGenTar.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbGenTar.Name = "gbGenTar";
            this.gbGenTar.Size = new System.Drawing.Size(372, 463);
            this.gbGenTar.TabIndex = 4;
            this.gbGenTar.Visible = false;
            // 
            // txt_GT_DescLoc
            // 
            this.txt_GT_DescLoc.Enabled = false;
            this.txt_GT_DescLoc.Location = new System.Drawing.Point(12, 327);
            this.txt_GT_DescLoc.Name = "txt_GT_DescLoc";
            this.txt_GT_DescLoc.Size = new System.Drawing.Size(354, 31);
            this.txt_GT_DescLoc.TabIndex = 21;
            // 
            // txt_GT_Cantidad
            // 
            this.txt_GT_Cantidad.Enabled = false;
            this.txt_GT_Cantidad.Location = new System.Drawing.Point(10, 399);
            this.txt_GT_Cantidad.Name = "txt_GT_Cantidad";
            this.txt_GT_Cantidad.Size = new System.Drawing.Size(354, 31);
            this.txt_GT_Cantidad.TabIndex = 19;
            this.txt_GT_Cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_GT_Cantidad_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 368);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Cantidad de Empaques";
            // 
            // txt_GT_Localidad
            // 
            this.txt_GT_Localidad.Enabled = false;
            this.txt_GT_Localidad.Location = new System.Drawing.Point(10, 290);
            this.txt_GT_Localidad.Name = "txt_GT_Localidad";
            this.txt_GT_Localidad.Size = new System.Drawing.Size(354, 31);
            this.txt_GT_Localidad.TabIndex = 17;
            this.txt_GT_Localidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_GT_Localidad_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 259);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 18;
            this.ultraLabel2.Text = "Localidad";
            // 
            // txt_GT_Descripcion
            // 
            this.txt_GT_Descripcion.Enabled = false;
            this.txt_GT_Descripcion.Location = new System.Drawing.Point(10, 198);
            this.txt_GT_Descripcion.Multiline = true;
            this.txt_GT_Descripcion.Name = "txt_GT_Descripcion";
            this.txt_GT_Descripcion.Size = new System.Drawing.Size(354, 55);
            this.txt_GT_Descripcion.TabIndex = 16;
            // 
            // txt_GT_Codigo
            // 
            this.txt_GT_Codigo.Enabled = false;
            this.txt_GT_Codigo.Location = new System.Drawing.Point(10, 156);
            this.txt_GT_Codigo.Name = "txt_GT_Codigo";
            this.txt_GT_Codigo.Size = new System.Drawing.Size(354, 31);
            this.txt_GT_Codigo.TabIndex = 2;
            this.txt_GT_Codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_GT_Codigo_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 125);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Código";
            // 
            // txt_GT_Tarima
            // 
            this.txt_GT_Tarima.Location = new System.Drawing.Point(10, 77);
            this.txt_GT_Tarima.Name = "txt_GT_Tarima";
            this.txt_GT_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_GT_Tarima.TabIndex = 1;
            this.txt_GT_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_GT_Tarima_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 46);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Tarima Generica";
            // 
            // gbTomaInv_Tarima
            // 
            this.gbTomaInv_Tarima.Controls.Add(this.txt_TI_Tarima);
            this.gbTomaInv_Tarima.Controls.Add(this.ultraLabel6);
            this.gbTomaInv_Tarima.Location = new System.Drawing.Point(804, 7);
            this.gbTomaInv_Tarima.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbTomaInv_Tarima.Name = "gbTomaInv_Tarima";
            this.gbTomaInv_Tarima.Size = new System.Drawing.Size(372, 463);
            this.gbTomaInv_Tarima.TabIndex = 5;
            this.gbTomaInv_Tarima.Visible = false;
            // 
            // txt_TI_Tarima
            // 
            this.txt_TI_Tarima.Location = new System.Drawing.Point(9, 140);
            this.txt_TI_Tarima.Name = "txt_TI_Tarima";
            this.txt_TI_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_TI_Tarima.TabIndex = 1;
            this.txt_TI_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_TI_Tarima_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 2;
            this.ultraLabel6.Text = "Tarima";
            // 
            // gbTomaInv_Picking
            // 
            this.gbTomaInv_Picking.Controls.Add(this.txt_TI_Descripcion);
            this.gbTomaInv_Picking.Controls.Add(this.txt_TI_Cantidad);
            this.gbTomaInv_Picking.Controls.Add(this.ultraLabel7);
            this.gbTomaInv_Picking.Controls.Add(this.txt_TI_Codigo);
            this.gbTomaInv_Picking.Controls.Add(this.ultraLabel8);
            this.gbTomaInv_Picking.Location = new System.Drawing.Point(1184, 7);
            this.gbTomaInv_Picking.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbTomaInv_Picking.Name = "gbTomaInv_Picking";
            this.gbTomaInv_Picking.Size = new System.Drawing.Size(372, 463);
            this.gbTomaInv_Picking.TabIndex = 6;
            this.gbTomaInv_Picking.Visible = false;
            // 
            // txt_TI_Descripcion
            // 
            this.txt_TI_Descripcion.Enabled = false;
            this.txt_TI_Descripcion.Location = new System.Drawing.Point(9, 177);
            this.txt_TI_Descripcion.Multiline = true;
            this.txt_TI_Descripcion.Name = "txt_TI_Descripcion";
            this.txt_TI_Descripcion.Size = new System.Drawing.Size(354, 55);
            this.txt_TI_Descripcion.TabIndex = 17;
            // 
            // txt_TI_Cantidad
            // 
            this.txt_TI_Cantidad.Enabled = false;
            this.txt_TI_Cantidad.Location = new System.Drawing.Point(9, 269);
            this.txt_TI_Cantidad.Name = "txt_TI_Cantidad";
            this.txt_TI_Cantidad.Size = new System.Drawing.Size(354, 31);
            this.txt_TI_Cantidad.TabIndex = 2;
            this.txt_TI_Cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_TI_Cantidad_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 238);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Cantidad";
            // 
            // txt_TI_Codigo
            // 
            this.txt_TI_Codigo.Location = new System.Drawing.Point(9, 140);
            this.txt_TI_Codigo.Name = "txt_TI_Codigo";
            this.txt_TI_Codigo.Size = new System.Drawing.Size(354, 31);
            this.txt_TI_Codigo.TabIndex = 1;
            this.txt_TI_Codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_TI_Codigo_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Código";
            // 
            // frmInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 476);
            this.Controls.Add(this.gbTomaInv_Picking);
            this.Controls.Add(this.gbTomaInv_Tarima);
            this.Controls.Add(this.gbGenTar);
            this.Controls.Add(this.gbTomaInv);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 515);
            this.Name = "frmInventario";
            this.Load += new System.EventHandler(this.frm_Inventario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv)).EndInit();
            this.gbTomaInv.ResumeLayout(false);
            this.gbTomaInv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Localidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbGenTar)).EndInit();
            this.gbGenTar.ResumeLayout(false);
            this.gbGenTar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_DescLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Localidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GT_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv_Tarima)).EndInit();
            this.gbTomaInv_Tarima.ResumeLayout(false);
            this.gbTomaInv_Tarima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTomaInv_Picking)).EndInit();
            this.gbTomaInv_Picking.ResumeLayout(false);
            this.gbTomaInv_Picking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TI_Codigo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gbTomaInv;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Localidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbGenTar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox gbTomaInv_Tarima;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox gbTomaInv_Picking;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Cantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Cantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Localidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_Descripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TI_Descripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_GT_DescLoc;
    }
}

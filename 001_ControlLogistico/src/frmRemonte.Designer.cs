namespace Control_Logistico
{
    partial class frmRemonte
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
            this.gbRemonteTotal = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_RT_Tarima_Destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_RT_Tarima_Origen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbRemonteParcial = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_RP_Cantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_RP_Tarima_Destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_RP_Tarima_Origen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_RP_Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_RP_Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbRemonteTotal)).BeginInit();
            this.gbRemonteTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RT_Tarima_Destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RT_Tarima_Origen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRemonteParcial)).BeginInit();
            this.gbRemonteParcial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Tarima_Destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Tarima_Origen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Codigo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRemonteTotal
            // 
            this.gbRemonteTotal.Controls.Add(this.txt_RT_Tarima_Destino);
            this.gbRemonteTotal.Controls.Add(this.ultraLabel2);
            this.gbRemonteTotal.Controls.Add(this.txt_RT_Tarima_Origen);
            this.gbRemonteTotal.Controls.Add(this.ultraLabel1);
            this.gbRemonteTotal.Location = new System.Drawing.Point(7, 6);
            this.gbRemonteTotal.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbRemonteTotal.Name = "gbRemonteTotal";
            this.gbRemonteTotal.Size = new System.Drawing.Size(372, 463);
            this.gbRemonteTotal.TabIndex = 2;
            this.gbRemonteTotal.Visible = false;
            // 
            // txt_RT_Tarima_Destino
            // 
            this.txt_RT_Tarima_Destino.Enabled = false;
            this.txt_RT_Tarima_Destino.Location = new System.Drawing.Point(9, 219);
            this.txt_RT_Tarima_Destino.Name = "txt_RT_Tarima_Destino";
            this.txt_RT_Tarima_Destino.Size = new System.Drawing.Size(354, 31);
            this.txt_RT_Tarima_Destino.TabIndex = 2;
            this.txt_RT_Tarima_Destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RT_Tarima_Destino_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 188);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Tarima Destino";
            // 
            // txt_RT_Tarima_Origen
            // 
            this.txt_RT_Tarima_Origen.Location = new System.Drawing.Point(9, 140);
            this.txt_RT_Tarima_Origen.Name = "txt_RT_Tarima_Origen";
            this.txt_RT_Tarima_Origen.Size = new System.Drawing.Size(354, 31);
            this.txt_RT_Tarima_Origen.TabIndex = 1;
            this.txt_RT_Tarima_Origen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RT_Tarima_Origen_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 109);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Tarima Origen";
            // 
            // gbRemonteParcial
            // 
            this.gbRemonteParcial.Controls.Add(this.txt_RP_Cantidad);
            this.gbRemonteParcial.Controls.Add(this.ultraLabel7);
            this.gbRemonteParcial.Controls.Add(this.txt_RP_Tarima_Destino);
            this.gbRemonteParcial.Controls.Add(this.ultraLabel6);
            this.gbRemonteParcial.Controls.Add(this.txt_RP_Tarima_Origen);
            this.gbRemonteParcial.Controls.Add(this.ultraLabel5);
            this.gbRemonteParcial.Controls.Add(this.txt_RP_Descripcion);
            this.gbRemonteParcial.Controls.Add(this.ultraLabel3);
            this.gbRemonteParcial.Controls.Add(this.txt_RP_Codigo);
            this.gbRemonteParcial.Controls.Add(this.ultraLabel4);
            this.gbRemonteParcial.Location = new System.Drawing.Point(401, 6);
            this.gbRemonteParcial.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbRemonteParcial.Name = "gbRemonteParcial";
            this.gbRemonteParcial.Size = new System.Drawing.Size(372, 463);
            this.gbRemonteParcial.TabIndex = 3;
            this.gbRemonteParcial.Visible = false;
            // 
            // txt_RP_Cantidad
            // 
            this.txt_RP_Cantidad.Enabled = false;
            this.txt_RP_Cantidad.Location = new System.Drawing.Point(9, 334);
            this.txt_RP_Cantidad.Name = "txt_RP_Cantidad";
            this.txt_RP_Cantidad.Size = new System.Drawing.Size(354, 31);
            this.txt_RP_Cantidad.TabIndex = 9;
            this.txt_RP_Cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RP_Cantidad_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 303);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Cantidad";
            // 
            // txt_RP_Tarima_Destino
            // 
            this.txt_RP_Tarima_Destino.Enabled = false;
            this.txt_RP_Tarima_Destino.Location = new System.Drawing.Point(9, 406);
            this.txt_RP_Tarima_Destino.Name = "txt_RP_Tarima_Destino";
            this.txt_RP_Tarima_Destino.Size = new System.Drawing.Size(354, 31);
            this.txt_RP_Tarima_Destino.TabIndex = 7;
            this.txt_RP_Tarima_Destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RP_Tarima_Destino_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 375);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Tarima Destino";
            // 
            // txt_RP_Tarima_Origen
            // 
            this.txt_RP_Tarima_Origen.Location = new System.Drawing.Point(9, 100);
            this.txt_RP_Tarima_Origen.Name = "txt_RP_Tarima_Origen";
            this.txt_RP_Tarima_Origen.Size = new System.Drawing.Size(354, 31);
            this.txt_RP_Tarima_Origen.TabIndex = 5;
            this.txt_RP_Tarima_Origen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RP_Tarima_Origen_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 69);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Tarima Origen";
            // 
            // txt_RP_Descripcion
            // 
            this.txt_RP_Descripcion.Enabled = false;
            this.txt_RP_Descripcion.Location = new System.Drawing.Point(9, 264);
            this.txt_RP_Descripcion.Name = "txt_RP_Descripcion";
            this.txt_RP_Descripcion.Size = new System.Drawing.Size(354, 31);
            this.txt_RP_Descripcion.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 233);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Descripcion";
            // 
            // txt_RP_Codigo
            // 
            this.txt_RP_Codigo.Enabled = false;
            this.txt_RP_Codigo.Location = new System.Drawing.Point(9, 185);
            this.txt_RP_Codigo.Name = "txt_RP_Codigo";
            this.txt_RP_Codigo.Size = new System.Drawing.Size(354, 31);
            this.txt_RP_Codigo.TabIndex = 1;
            this.txt_RP_Codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RP_Codigo_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 154);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Código";
            // 
            // frmRemonte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 476);
            this.Controls.Add(this.gbRemonteParcial);
            this.Controls.Add(this.gbRemonteTotal);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(404, 515);
            this.Name = "frmRemonte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmRemonte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbRemonteTotal)).EndInit();
            this.gbRemonteTotal.ResumeLayout(false);
            this.gbRemonteTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RT_Tarima_Destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RT_Tarima_Origen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRemonteParcial)).EndInit();
            this.gbRemonteParcial.ResumeLayout(false);
            this.gbRemonteParcial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Tarima_Destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Tarima_Origen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RP_Codigo)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gbRemonteTotal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RT_Tarima_Destino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RT_Tarima_Origen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbRemonteParcial;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RP_Descripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RP_Codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RP_Tarima_Destino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RP_Tarima_Origen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RP_Cantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}

namespace Control_Logistico
{
    partial class frmDistribucion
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
            this.gpoPaso01 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_d_disp_desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_d_disp_cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_bultos_totales = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_tarima_cargar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gpoPaso02 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_d_Loc_Dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_confirm_loc_dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_confirm_bultos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_bultos_dejar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_d_desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_d_cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).BeginInit();
            this.gpoPaso01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_disp_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_disp_cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_bultos_totales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_tarima_cargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso02)).BeginInit();
            this.gpoPaso02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_Loc_Dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_confirm_loc_dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_confirm_bultos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_bultos_dejar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_cod)).BeginInit();
            this.SuspendLayout();
            // 
            // gpoPaso01
            // 
            this.gpoPaso01.Controls.Add(this.txt_d_disp_desc);
            this.gpoPaso01.Controls.Add(this.txt_d_disp_cod);
            this.gpoPaso01.Controls.Add(this.ultraLabel5);
            this.gpoPaso01.Controls.Add(this.txt_d_bultos_totales);
            this.gpoPaso01.Controls.Add(this.ultraLabel8);
            this.gpoPaso01.Controls.Add(this.txt_d_tarima_cargar);
            this.gpoPaso01.Controls.Add(this.ultraLabel1);
            this.gpoPaso01.Location = new System.Drawing.Point(5, 3);
            this.gpoPaso01.Name = "gpoPaso01";
            this.gpoPaso01.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso01.TabIndex = 1;
            // 
            // txt_d_disp_desc
            // 
            this.txt_d_disp_desc.Enabled = false;
            this.txt_d_disp_desc.Location = new System.Drawing.Point(8, 226);
            this.txt_d_disp_desc.Multiline = true;
            this.txt_d_disp_desc.Name = "txt_d_disp_desc";
            this.txt_d_disp_desc.Size = new System.Drawing.Size(354, 55);
            this.txt_d_disp_desc.TabIndex = 15;
            // 
            // txt_d_disp_cod
            // 
            this.txt_d_disp_cod.Enabled = false;
            this.txt_d_disp_cod.Location = new System.Drawing.Point(8, 189);
            this.txt_d_disp_cod.Name = "txt_d_disp_cod";
            this.txt_d_disp_cod.Size = new System.Drawing.Size(354, 31);
            this.txt_d_disp_cod.TabIndex = 13;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 158);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Código";
            // 
            // txt_d_bultos_totales
            // 
            this.txt_d_bultos_totales.Enabled = false;
            this.txt_d_bultos_totales.Location = new System.Drawing.Point(9, 319);
            this.txt_d_bultos_totales.Name = "txt_d_bultos_totales";
            this.txt_d_bultos_totales.Size = new System.Drawing.Size(354, 31);
            this.txt_d_bultos_totales.TabIndex = 11;
            this.txt_d_bultos_totales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_d_bultos_totales_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 289);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 12;
            this.ultraLabel8.Text = "Bultos Totales";
            // 
            // txt_d_tarima_cargar
            // 
            this.txt_d_tarima_cargar.Location = new System.Drawing.Point(8, 119);
            this.txt_d_tarima_cargar.Name = "txt_d_tarima_cargar";
            this.txt_d_tarima_cargar.Size = new System.Drawing.Size(354, 31);
            this.txt_d_tarima_cargar.TabIndex = 3;
            this.txt_d_tarima_cargar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_d_tarima_cargar_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 89);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Tarima";
            // 
            // gpoPaso02
            // 
            this.gpoPaso02.Controls.Add(this.txt_d_Loc_Dest);
            this.gpoPaso02.Controls.Add(this.ultraLabel6);
            this.gpoPaso02.Controls.Add(this.txt_d_confirm_loc_dest);
            this.gpoPaso02.Controls.Add(this.ultraLabel10);
            this.gpoPaso02.Controls.Add(this.txt_d_confirm_bultos);
            this.gpoPaso02.Controls.Add(this.ultraLabel4);
            this.gpoPaso02.Controls.Add(this.txt_d_bultos_dejar);
            this.gpoPaso02.Controls.Add(this.ultraLabel3);
            this.gpoPaso02.Controls.Add(this.txt_d_destino);
            this.gpoPaso02.Controls.Add(this.ultraLabel14);
            this.gpoPaso02.Controls.Add(this.txt_d_desc);
            this.gpoPaso02.Controls.Add(this.txt_d_cod);
            this.gpoPaso02.Controls.Add(this.ultraLabel2);
            this.gpoPaso02.Location = new System.Drawing.Point(405, 3);
            this.gpoPaso02.Name = "gpoPaso02";
            this.gpoPaso02.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso02.TabIndex = 2;
            // 
            // txt_d_Loc_Dest
            // 
            this.txt_d_Loc_Dest.Enabled = false;
            this.txt_d_Loc_Dest.Location = new System.Drawing.Point(9, 265);
            this.txt_d_Loc_Dest.Name = "txt_d_Loc_Dest";
            this.txt_d_Loc_Dest.Size = new System.Drawing.Size(354, 31);
            this.txt_d_Loc_Dest.TabIndex = 25;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 235);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 26;
            this.ultraLabel6.Text = "Localidad Destino";
            // 
            // txt_d_confirm_loc_dest
            // 
            this.txt_d_confirm_loc_dest.Location = new System.Drawing.Point(9, 403);
            this.txt_d_confirm_loc_dest.Name = "txt_d_confirm_loc_dest";
            this.txt_d_confirm_loc_dest.Size = new System.Drawing.Size(354, 31);
            this.txt_d_confirm_loc_dest.TabIndex = 23;
            this.txt_d_confirm_loc_dest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_d_confirm_loc_dest_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 373);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = "Confirmar Localidad Destino";
            // 
            // txt_d_confirm_bultos
            // 
            this.txt_d_confirm_bultos.Enabled = false;
            this.txt_d_confirm_bultos.Location = new System.Drawing.Point(9, 472);
            this.txt_d_confirm_bultos.Name = "txt_d_confirm_bultos";
            this.txt_d_confirm_bultos.Size = new System.Drawing.Size(354, 31);
            this.txt_d_confirm_bultos.TabIndex = 21;
            this.txt_d_confirm_bultos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_d_confirm_bultos_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 442);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 22;
            this.ultraLabel4.Text = "Confirmar bultos";
            // 
            // txt_d_bultos_dejar
            // 
            this.txt_d_bultos_dejar.Enabled = false;
            this.txt_d_bultos_dejar.Location = new System.Drawing.Point(9, 334);
            this.txt_d_bultos_dejar.Name = "txt_d_bultos_dejar";
            this.txt_d_bultos_dejar.Size = new System.Drawing.Size(354, 31);
            this.txt_d_bultos_dejar.TabIndex = 19;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 304);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel3.TabIndex = 20;
            this.ultraLabel3.Text = "Bultos a dejar";
            // 
            // txt_d_destino
            // 
            this.txt_d_destino.Enabled = false;
            this.txt_d_destino.Location = new System.Drawing.Point(9, 196);
            this.txt_d_destino.Name = "txt_d_destino";
            this.txt_d_destino.Size = new System.Drawing.Size(354, 31);
            this.txt_d_destino.TabIndex = 17;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 165);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel14.TabIndex = 18;
            this.ultraLabel14.Text = "Destino";
            // 
            // txt_d_desc
            // 
            this.txt_d_desc.Enabled = false;
            this.txt_d_desc.Location = new System.Drawing.Point(9, 102);
            this.txt_d_desc.Multiline = true;
            this.txt_d_desc.Name = "txt_d_desc";
            this.txt_d_desc.Size = new System.Drawing.Size(354, 55);
            this.txt_d_desc.TabIndex = 8;
            // 
            // txt_d_cod
            // 
            this.txt_d_cod.Enabled = false;
            this.txt_d_cod.Location = new System.Drawing.Point(9, 65);
            this.txt_d_cod.Name = "txt_d_cod";
            this.txt_d_cod.Size = new System.Drawing.Size(354, 31);
            this.txt_d_cod.TabIndex = 6;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 34);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Código";
            // 
            // frmDistribucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 587);
            this.Controls.Add(this.gpoPaso02);
            this.Controls.Add(this.gpoPaso01);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 626);
            this.Name = "frmDistribucion";
            this.Text = "Distribución a Reverse";
            this.Load += new System.EventHandler(this.frmDistribucion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).EndInit();
            this.gpoPaso01.ResumeLayout(false);
            this.gpoPaso01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_disp_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_disp_cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_bultos_totales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_tarima_cargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso02)).EndInit();
            this.gpoPaso02.ResumeLayout(false);
            this.gpoPaso02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_Loc_Dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_confirm_loc_dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_confirm_bultos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_bultos_dejar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_d_cod)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gpoPaso01;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_tarima_cargar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso02;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_bultos_totales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_destino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_bultos_dejar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_confirm_bultos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_confirm_loc_dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_disp_desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_disp_cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_d_Loc_Dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}

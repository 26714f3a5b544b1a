namespace Control_Logistico
{
    partial class frmTrabajo_Rev_PreEmb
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
            this.gpoPaso01 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_rpe_Loc_Dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rpe_confirm_loc_dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rpe_destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rpe_tm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).BeginInit();
            this.gpoPaso01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_Loc_Dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_confirm_loc_dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_tm)).BeginInit();
            this.SuspendLayout();
            // 
            // gpoPaso01
            // 
            this.gpoPaso01.Controls.Add(this.txt_rpe_Loc_Dest);
            this.gpoPaso01.Controls.Add(this.ultraLabel1);
            this.gpoPaso01.Controls.Add(this.txt_rpe_confirm_loc_dest);
            this.gpoPaso01.Controls.Add(this.ultraLabel10);
            this.gpoPaso01.Controls.Add(this.txt_rpe_destino);
            this.gpoPaso01.Controls.Add(this.ultraLabel20);
            this.gpoPaso01.Controls.Add(this.txt_rpe_tm);
            this.gpoPaso01.Controls.Add(this.ultraLabel6);
            this.gpoPaso01.Location = new System.Drawing.Point(5, 3);
            this.gpoPaso01.Name = "gpoPaso01";
            this.gpoPaso01.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso01.TabIndex = 2;
            // 
            // txt_rpe_Loc_Dest
            // 
            this.txt_rpe_Loc_Dest.Enabled = false;
            this.txt_rpe_Loc_Dest.Location = new System.Drawing.Point(9, 221);
            this.txt_rpe_Loc_Dest.Name = "txt_rpe_Loc_Dest";
            this.txt_rpe_Loc_Dest.Size = new System.Drawing.Size(354, 31);
            this.txt_rpe_Loc_Dest.TabIndex = 29;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 191);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 30;
            this.ultraLabel1.Text = "Localidad Destino";
            // 
            // txt_rpe_confirm_loc_dest
            // 
            this.txt_rpe_confirm_loc_dest.Enabled = false;
            this.txt_rpe_confirm_loc_dest.Location = new System.Drawing.Point(9, 290);
            this.txt_rpe_confirm_loc_dest.Name = "txt_rpe_confirm_loc_dest";
            this.txt_rpe_confirm_loc_dest.Size = new System.Drawing.Size(354, 31);
            this.txt_rpe_confirm_loc_dest.TabIndex = 27;
            this.txt_rpe_confirm_loc_dest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rpe_confirm_loc_dest_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 260);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 28;
            this.ultraLabel10.Text = "Confirmar Localidad Destino";
            // 
            // txt_rpe_destino
            // 
            this.txt_rpe_destino.Enabled = false;
            this.txt_rpe_destino.Location = new System.Drawing.Point(9, 150);
            this.txt_rpe_destino.Name = "txt_rpe_destino";
            this.txt_rpe_destino.Size = new System.Drawing.Size(354, 31);
            this.txt_rpe_destino.TabIndex = 21;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel20.Location = new System.Drawing.Point(9, 120);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel20.TabIndex = 22;
            this.ultraLabel20.Text = "Destino";
            // 
            // txt_rpe_tm
            // 
            this.txt_rpe_tm.Location = new System.Drawing.Point(9, 81);
            this.txt_rpe_tm.Name = "txt_rpe_tm";
            this.txt_rpe_tm.Size = new System.Drawing.Size(354, 31);
            this.txt_rpe_tm.TabIndex = 19;
            this.txt_rpe_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rpe_tm_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 51);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "Tarima Maestra";
            // 
            // frmTrabajo_Rev_PreEmb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 587);
            this.Controls.Add(this.gpoPaso01);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 626);
            this.Name = "frmTrabajo_Rev_PreEmb";
            this.Text = "Reverse a Pre-Embarque";
            this.Load += new System.EventHandler(this.frmTrabajo_Rev_PreEmb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).EndInit();
            this.gpoPaso01.ResumeLayout(false);
            this.gpoPaso01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_Loc_Dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_confirm_loc_dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rpe_tm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso01;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rpe_tm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rpe_destino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rpe_Loc_Dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rpe_confirm_loc_dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}

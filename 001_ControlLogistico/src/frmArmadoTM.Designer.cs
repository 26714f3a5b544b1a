namespace Control_Logistico
{
    partial class frmArmadoTM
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
            this.gpoPaso01 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bt06 = new Infragistics.Win.Misc.UltraButton();
            this.bt05 = new Infragistics.Win.Misc.UltraButton();
            this.bt04 = new Infragistics.Win.Misc.UltraButton();
            this.bt03 = new Infragistics.Win.Misc.UltraButton();
            this.bt02 = new Infragistics.Win.Misc.UltraButton();
            this.bt01 = new Infragistics.Win.Misc.UltraButton();
            this.txt_atm_menu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gpoPaso02 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_1_tm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_1_posicion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_1_destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_1_loc_dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.gpoPaso03 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_2_tm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.gpoPaso04 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_3_Tarima_Maestra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_3_tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.gpoPaso05 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_4_tarima_maestra = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_4_tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.gpoPaso06 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_5_tm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).BeginInit();
            this.gpoPaso01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_atm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso02)).BeginInit();
            this.gpoPaso02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_posicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_loc_dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso03)).BeginInit();
            this.gpoPaso03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_2_tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso04)).BeginInit();
            this.gpoPaso04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_3_Tarima_Maestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_3_tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso05)).BeginInit();
            this.gpoPaso05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_4_tarima_maestra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_4_tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso06)).BeginInit();
            this.gpoPaso06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_5_tm)).BeginInit();
            this.SuspendLayout();
            // 
            // gpoPaso01
            // 
            this.gpoPaso01.Controls.Add(this.bt06);
            this.gpoPaso01.Controls.Add(this.bt05);
            this.gpoPaso01.Controls.Add(this.bt04);
            this.gpoPaso01.Controls.Add(this.bt03);
            this.gpoPaso01.Controls.Add(this.bt02);
            this.gpoPaso01.Controls.Add(this.bt01);
            this.gpoPaso01.Controls.Add(this.txt_atm_menu);
            this.gpoPaso01.Location = new System.Drawing.Point(3, 4);
            this.gpoPaso01.Name = "gpoPaso01";
            this.gpoPaso01.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso01.TabIndex = 0;
            this.gpoPaso01.Text = "Menu Armado";
            // 
            // bt06
            // 
            this.bt06.Location = new System.Drawing.Point(13, 309);
            this.bt06.Name = "bt06";
            this.bt06.Size = new System.Drawing.Size(350, 50);
            this.bt06.TabIndex = 22;
            this.bt06.Text = "Regresar";
            this.bt06.Click += new System.EventHandler(this.bt06_Click);
            // 
            // bt05
            // 
            this.bt05.Location = new System.Drawing.Point(13, 253);
            this.bt05.Name = "bt05";
            this.bt05.Size = new System.Drawing.Size(350, 50);
            this.bt05.TabIndex = 11;
            this.bt05.Text = "Cancelar TM";
            this.bt05.Click += new System.EventHandler(this.bt05_Click);
            // 
            // bt04
            // 
            this.bt04.Location = new System.Drawing.Point(13, 197);
            this.bt04.Name = "bt04";
            this.bt04.Size = new System.Drawing.Size(350, 50);
            this.bt04.TabIndex = 10;
            this.bt04.Text = "Bajar Bulto";
            this.bt04.Click += new System.EventHandler(this.bt04_Click);
            // 
            // bt03
            // 
            this.bt03.Location = new System.Drawing.Point(13, 141);
            this.bt03.Name = "bt03";
            this.bt03.Size = new System.Drawing.Size(350, 50);
            this.bt03.TabIndex = 9;
            this.bt03.Text = "Armar";
            this.bt03.Click += new System.EventHandler(this.bt03_Click);
            // 
            // bt02
            // 
            this.bt02.Location = new System.Drawing.Point(13, 85);
            this.bt02.Name = "bt02";
            this.bt02.Size = new System.Drawing.Size(350, 50);
            this.bt02.TabIndex = 8;
            this.bt02.Text = "Cerrar TM";
            this.bt02.Click += new System.EventHandler(this.bt02_Click);
            // 
            // bt01
            // 
            this.bt01.Location = new System.Drawing.Point(13, 29);
            this.bt01.Name = "bt01";
            this.bt01.Size = new System.Drawing.Size(350, 50);
            this.bt01.TabIndex = 7;
            this.bt01.Text = "Abrir TM";
            this.bt01.Click += new System.EventHandler(this.bt01_Click);
            // 
            // txt_atm_menu
            // 
            this.txt_atm_menu.Location = new System.Drawing.Point(328, 543);
            this.txt_atm_menu.Name = "txt_atm_menu";
            this.txt_atm_menu.Size = new System.Drawing.Size(35, 31);
            this.txt_atm_menu.TabIndex = 5;
            this.txt_atm_menu.Visible = false;
            this.txt_atm_menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_atm_menu_KeyDown);
            // 
            // gpoPaso02
            // 
            this.gpoPaso02.Controls.Add(this.txt_1_tm);
            this.gpoPaso02.Controls.Add(this.ultraLabel5);
            this.gpoPaso02.Controls.Add(this.txt_1_posicion);
            this.gpoPaso02.Controls.Add(this.ultraLabel22);
            this.gpoPaso02.Controls.Add(this.txt_1_destino);
            this.gpoPaso02.Controls.Add(this.ultraLabel20);
            this.gpoPaso02.Controls.Add(this.txt_1_loc_dest);
            this.gpoPaso02.Controls.Add(this.ultraLabel21);
            this.gpoPaso02.Location = new System.Drawing.Point(398, 4);
            this.gpoPaso02.Name = "gpoPaso02";
            this.gpoPaso02.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso02.TabIndex = 1;
            this.gpoPaso02.Text = "Abrir Tarima Maestra";
            // 
            // txt_1_tm
            // 
            this.txt_1_tm.Enabled = false;
            this.txt_1_tm.Location = new System.Drawing.Point(9, 290);
            this.txt_1_tm.Name = "txt_1_tm";
            this.txt_1_tm.Size = new System.Drawing.Size(354, 31);
            this.txt_1_tm.TabIndex = 17;
            this.txt_1_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_tm_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 260);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "Tarima Maestra";
            // 
            // txt_1_posicion
            // 
            this.txt_1_posicion.Enabled = false;
            this.txt_1_posicion.Location = new System.Drawing.Point(9, 220);
            this.txt_1_posicion.Name = "txt_1_posicion";
            this.txt_1_posicion.Size = new System.Drawing.Size(354, 31);
            this.txt_1_posicion.TabIndex = 15;
            this.txt_1_posicion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_posicion_KeyDown);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel22.Location = new System.Drawing.Point(9, 190);
            this.ultraLabel22.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel22.TabIndex = 16;
            this.ultraLabel22.Text = "Posición";
            // 
            // txt_1_destino
            // 
            this.txt_1_destino.Enabled = false;
            this.txt_1_destino.Location = new System.Drawing.Point(9, 151);
            this.txt_1_destino.Name = "txt_1_destino";
            this.txt_1_destino.Size = new System.Drawing.Size(354, 31);
            this.txt_1_destino.TabIndex = 13;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel20.Location = new System.Drawing.Point(9, 121);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel20.TabIndex = 14;
            this.ultraLabel20.Text = "Destino";
            // 
            // txt_1_loc_dest
            // 
            this.txt_1_loc_dest.Location = new System.Drawing.Point(9, 82);
            this.txt_1_loc_dest.Name = "txt_1_loc_dest";
            this.txt_1_loc_dest.Size = new System.Drawing.Size(354, 31);
            this.txt_1_loc_dest.TabIndex = 11;
            this.txt_1_loc_dest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_1_loc_dest_KeyDown);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 52);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel21.TabIndex = 12;
            this.ultraLabel21.Text = "Localidad Destino";
            // 
            // gpoPaso03
            // 
            this.gpoPaso03.Controls.Add(this.txt_2_tm);
            this.gpoPaso03.Controls.Add(this.ultraLabel6);
            this.gpoPaso03.Location = new System.Drawing.Point(776, 5);
            this.gpoPaso03.Name = "gpoPaso03";
            this.gpoPaso03.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso03.TabIndex = 1;
            this.gpoPaso03.Text = "Cerrar Tarima Maestra";
            // 
            // txt_2_tm
            // 
            this.txt_2_tm.Location = new System.Drawing.Point(9, 81);
            this.txt_2_tm.Name = "txt_2_tm";
            this.txt_2_tm.Size = new System.Drawing.Size(354, 31);
            this.txt_2_tm.TabIndex = 19;
            this.txt_2_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_2_tm_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 51);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "Tarima Maestra";
            // 
            // gpoPaso04
            // 
            this.gpoPaso04.Controls.Add(this.txt_3_Tarima_Maestra);
            this.gpoPaso04.Controls.Add(this.ultraLabel8);
            this.gpoPaso04.Controls.Add(this.txt_3_tarima);
            this.gpoPaso04.Controls.Add(this.ultraLabel15);
            this.gpoPaso04.Location = new System.Drawing.Point(1154, 5);
            this.gpoPaso04.Name = "gpoPaso04";
            this.gpoPaso04.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso04.TabIndex = 1;
            this.gpoPaso04.Text = "Armar";
            // 
            // txt_3_Tarima_Maestra
            // 
            this.txt_3_Tarima_Maestra.Enabled = false;
            this.txt_3_Tarima_Maestra.Location = new System.Drawing.Point(9, 150);
            this.txt_3_Tarima_Maestra.Name = "txt_3_Tarima_Maestra";
            this.txt_3_Tarima_Maestra.Size = new System.Drawing.Size(354, 31);
            this.txt_3_Tarima_Maestra.TabIndex = 20;
            this.txt_3_Tarima_Maestra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_3_Tarima_Maestra_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 120);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 21;
            this.ultraLabel8.Text = "Tarima Maestra";
            // 
            // txt_3_tarima
            // 
            this.txt_3_tarima.Location = new System.Drawing.Point(9, 81);
            this.txt_3_tarima.Name = "txt_3_tarima";
            this.txt_3_tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_3_tarima.TabIndex = 18;
            this.txt_3_tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_3_tarima_KeyDown);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel15.Location = new System.Drawing.Point(9, 51);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel15.TabIndex = 19;
            this.ultraLabel15.Text = "Tarima Reverse";
            // 
            // gpoPaso05
            // 
            this.gpoPaso05.Controls.Add(this.txt_4_tarima_maestra);
            this.gpoPaso05.Controls.Add(this.ultraLabel12);
            this.gpoPaso05.Controls.Add(this.txt_4_tarima);
            this.gpoPaso05.Controls.Add(this.ultraLabel9);
            this.gpoPaso05.Location = new System.Drawing.Point(398, 605);
            this.gpoPaso05.Name = "gpoPaso05";
            this.gpoPaso05.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso05.TabIndex = 2;
            this.gpoPaso05.Text = "Bajar Bulto";
            // 
            // txt_4_tarima_maestra
            // 
            this.txt_4_tarima_maestra.Enabled = false;
            this.txt_4_tarima_maestra.Location = new System.Drawing.Point(9, 151);
            this.txt_4_tarima_maestra.Name = "txt_4_tarima_maestra";
            this.txt_4_tarima_maestra.Size = new System.Drawing.Size(354, 31);
            this.txt_4_tarima_maestra.TabIndex = 24;
            this.txt_4_tarima_maestra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_4_tarima_maestra_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 121);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel12.TabIndex = 25;
            this.ultraLabel12.Text = "Tarima Maestra";
            // 
            // txt_4_tarima
            // 
            this.txt_4_tarima.Location = new System.Drawing.Point(9, 82);
            this.txt_4_tarima.Name = "txt_4_tarima";
            this.txt_4_tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_4_tarima.TabIndex = 20;
            this.txt_4_tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_4_tarima_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 52);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 21;
            this.ultraLabel9.Text = "Tarima Reverse";
            // 
            // gpoPaso06
            // 
            this.gpoPaso06.Controls.Add(this.txt_5_tm);
            this.gpoPaso06.Controls.Add(this.ultraLabel10);
            this.gpoPaso06.Location = new System.Drawing.Point(776, 605);
            this.gpoPaso06.Name = "gpoPaso06";
            this.gpoPaso06.Size = new System.Drawing.Size(372, 580);
            this.gpoPaso06.TabIndex = 3;
            this.gpoPaso06.Text = "Cancelar Tarima Maestra";
            // 
            // txt_5_tm
            // 
            this.txt_5_tm.Location = new System.Drawing.Point(9, 81);
            this.txt_5_tm.Name = "txt_5_tm";
            this.txt_5_tm.Size = new System.Drawing.Size(354, 31);
            this.txt_5_tm.TabIndex = 19;
            this.txt_5_tm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_5_tm_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 51);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 20;
            this.ultraLabel10.Text = "Tarima Maestra";
            // 
            // frmArmadoTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 587);
            this.Controls.Add(this.gpoPaso06);
            this.Controls.Add(this.gpoPaso05);
            this.Controls.Add(this.gpoPaso04);
            this.Controls.Add(this.gpoPaso03);
            this.Controls.Add(this.gpoPaso02);
            this.Controls.Add(this.gpoPaso01);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 626);
            this.Name = "frmArmadoTM";
            this.Text = "Armado de Tarima Maestra";
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso01)).EndInit();
            this.gpoPaso01.ResumeLayout(false);
            this.gpoPaso01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_atm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso02)).EndInit();
            this.gpoPaso02.ResumeLayout(false);
            this.gpoPaso02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_posicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_1_loc_dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso03)).EndInit();
            this.gpoPaso03.ResumeLayout(false);
            this.gpoPaso03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_2_tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso04)).EndInit();
            this.gpoPaso04.ResumeLayout(false);
            this.gpoPaso04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_3_Tarima_Maestra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_3_tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso05)).EndInit();
            this.gpoPaso05.ResumeLayout(false);
            this.gpoPaso05.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_4_tarima_maestra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_4_tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpoPaso06)).EndInit();
            this.gpoPaso06.ResumeLayout(false);
            this.gpoPaso06.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_5_tm)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gpoPaso01;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso02;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso03;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso04;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso05;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_atm_menu;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_1_loc_dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_1_destino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_1_posicion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_1_tm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_2_tm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_3_Tarima_Maestra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_3_tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_4_tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraGroupBox gpoPaso06;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_5_tm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_4_tarima_maestra;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraButton bt05;
        private Infragistics.Win.Misc.UltraButton bt04;
        private Infragistics.Win.Misc.UltraButton bt03;
        private Infragistics.Win.Misc.UltraButton bt02;
        private Infragistics.Win.Misc.UltraButton bt01;
        private Infragistics.Win.Misc.UltraButton bt06;
    }
}

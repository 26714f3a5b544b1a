namespace Control_Logistico
{
    partial class frm_ZonaTraslado
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_ReservaZT = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_rzt_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rzt_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rzt_Tarima_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rzt_LocOri = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rzt_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_rzt_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rzt_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gb_PickingZT = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_pzt_LocOri_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_Bultos_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_Confirm_OtroCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_Bultos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_LocOri = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_pzt_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_pzt_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gb_ReservaZT)).BeginInit();
            this.gb_ReservaZT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Tarima_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocOri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_PickingZT)).BeginInit();
            this.gb_PickingZT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocOri_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Bultos_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Confirm_OtroCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Bultos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocOri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Cod)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_ReservaZT
            // 
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_LocDest_Confirm);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel7);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_LocDest);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel11);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_Tarima_Confirm);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel6);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_LocOri);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel14);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_Desc);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_Cod);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel2);
            this.gb_ReservaZT.Controls.Add(this.txt_rzt_Tarima);
            this.gb_ReservaZT.Controls.Add(this.ultraLabel1);
            this.gb_ReservaZT.Location = new System.Drawing.Point(3, 4);
            this.gb_ReservaZT.Name = "gb_ReservaZT";
            this.gb_ReservaZT.Size = new System.Drawing.Size(372, 668);
            this.gb_ReservaZT.TabIndex = 0;
            // 
            // txt_rzt_LocDest_Confirm
            // 
            this.txt_rzt_LocDest_Confirm.Enabled = false;
            this.txt_rzt_LocDest_Confirm.Location = new System.Drawing.Point(9, 424);
            this.txt_rzt_LocDest_Confirm.Name = "txt_rzt_LocDest_Confirm";
            this.txt_rzt_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_LocDest_Confirm.TabIndex = 7;
            this.txt_rzt_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rzt_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 394);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel7.TabIndex = 27;
            this.ultraLabel7.Text = "Confirmar Localidad Destino";
            // 
            // txt_rzt_LocDest
            // 
            this.txt_rzt_LocDest.Enabled = false;
            this.txt_rzt_LocDest.Location = new System.Drawing.Point(9, 355);
            this.txt_rzt_LocDest.Name = "txt_rzt_LocDest";
            this.txt_rzt_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_LocDest.TabIndex = 6;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel11.Location = new System.Drawing.Point(9, 325);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel11.TabIndex = 25;
            this.ultraLabel11.Text = "Localidad Destino";
            // 
            // txt_rzt_Tarima_Confirm
            // 
            this.txt_rzt_Tarima_Confirm.Location = new System.Drawing.Point(9, 286);
            this.txt_rzt_Tarima_Confirm.Name = "txt_rzt_Tarima_Confirm";
            this.txt_rzt_Tarima_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_Tarima_Confirm.TabIndex = 5;
            this.txt_rzt_Tarima_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rzt_Tarima_Confirm_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 256);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 23;
            this.ultraLabel6.Text = "Confirmar Tarima";
            // 
            // txt_rzt_LocOri
            // 
            this.txt_rzt_LocOri.Enabled = false;
            this.txt_rzt_LocOri.Location = new System.Drawing.Point(9, 217);
            this.txt_rzt_LocOri.Name = "txt_rzt_LocOri";
            this.txt_rzt_LocOri.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_LocOri.TabIndex = 4;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 187);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel14.TabIndex = 21;
            this.ultraLabel14.Text = "Localidad Origen";
            // 
            // txt_rzt_Desc
            // 
            this.txt_rzt_Desc.Enabled = false;
            this.txt_rzt_Desc.Location = new System.Drawing.Point(9, 131);
            this.txt_rzt_Desc.Multiline = true;
            this.txt_rzt_Desc.Name = "txt_rzt_Desc";
            this.txt_rzt_Desc.Size = new System.Drawing.Size(354, 48);
            this.txt_rzt_Desc.TabIndex = 3;
            // 
            // txt_rzt_Cod
            // 
            this.txt_rzt_Cod.Enabled = false;
            this.txt_rzt_Cod.Location = new System.Drawing.Point(9, 99);
            this.txt_rzt_Cod.Name = "txt_rzt_Cod";
            this.txt_rzt_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_Cod.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 72);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 20);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Código";
            // 
            // txt_rzt_Tarima
            // 
            this.txt_rzt_Tarima.Enabled = false;
            this.txt_rzt_Tarima.Location = new System.Drawing.Point(9, 35);
            this.txt_rzt_Tarima.Name = "txt_rzt_Tarima";
            this.txt_rzt_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_rzt_Tarima.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 9);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 20);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Tarima";
            // 
            // gb_PickingZT
            // 
            this.gb_PickingZT.Controls.Add(this.txt_pzt_LocOri_Confirm);
            this.gb_PickingZT.Controls.Add(this.ultraLabel12);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Bultos_Confirm);
            this.gb_PickingZT.Controls.Add(this.ultraLabel10);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_LocDest_Confirm);
            this.gb_PickingZT.Controls.Add(this.ultraLabel8);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_LocDest);
            this.gb_PickingZT.Controls.Add(this.ultraLabel9);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Confirm_OtroCodigo);
            this.gb_PickingZT.Controls.Add(this.ultraLabel16);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Tarima);
            this.gb_PickingZT.Controls.Add(this.ultraLabel5);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Bultos);
            this.gb_PickingZT.Controls.Add(this.ultraLabel22);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_LocOri);
            this.gb_PickingZT.Controls.Add(this.ultraLabel4);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Desc);
            this.gb_PickingZT.Controls.Add(this.txt_pzt_Cod);
            this.gb_PickingZT.Controls.Add(this.ultraLabel3);
            this.gb_PickingZT.Location = new System.Drawing.Point(437, 5);
            this.gb_PickingZT.Name = "gb_PickingZT";
            this.gb_PickingZT.Size = new System.Drawing.Size(372, 668);
            this.gb_PickingZT.TabIndex = 1;
            // 
            // txt_pzt_LocOri_Confirm
            // 
            this.txt_pzt_LocOri_Confirm.Location = new System.Drawing.Point(9, 285);
            this.txt_pzt_LocOri_Confirm.Name = "txt_pzt_LocOri_Confirm";
            this.txt_pzt_LocOri_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_LocOri_Confirm.TabIndex = 12;
            this.txt_pzt_LocOri_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pzt_LocOri_Confirm_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 255);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel12.TabIndex = 37;
            this.ultraLabel12.Text = "Confirmar Localidad Origen";
            // 
            // txt_pzt_Bultos_Confirm
            // 
            this.txt_pzt_Bultos_Confirm.Enabled = false;
            this.txt_pzt_Bultos_Confirm.Location = new System.Drawing.Point(9, 349);
            this.txt_pzt_Bultos_Confirm.Name = "txt_pzt_Bultos_Confirm";
            this.txt_pzt_Bultos_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_Bultos_Confirm.TabIndex = 13;
            this.txt_pzt_Bultos_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pzt_Bultos_Confirm_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 319);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 35;
            this.ultraLabel10.Text = "Confirmar Bultos";
            // 
            // txt_pzt_LocDest_Confirm
            // 
            this.txt_pzt_LocDest_Confirm.Enabled = false;
            this.txt_pzt_LocDest_Confirm.Location = new System.Drawing.Point(9, 620);
            this.txt_pzt_LocDest_Confirm.Name = "txt_pzt_LocDest_Confirm";
            this.txt_pzt_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_LocDest_Confirm.TabIndex = 17;
            this.txt_pzt_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pzt_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 590);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 33;
            this.ultraLabel8.Text = "Confirmar Localidad Destino";
            // 
            // txt_pzt_LocDest
            // 
            this.txt_pzt_LocDest.Enabled = false;
            this.txt_pzt_LocDest.Location = new System.Drawing.Point(9, 551);
            this.txt_pzt_LocDest.Name = "txt_pzt_LocDest";
            this.txt_pzt_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_LocDest.TabIndex = 16;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 521);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 31;
            this.ultraLabel9.Text = "Localidad Destino";
            // 
            // txt_pzt_Confirm_OtroCodigo
            // 
            this.txt_pzt_Confirm_OtroCodigo.Enabled = false;
            this.txt_pzt_Confirm_OtroCodigo.Location = new System.Drawing.Point(9, 484);
            this.txt_pzt_Confirm_OtroCodigo.MaxLength = 1;
            this.txt_pzt_Confirm_OtroCodigo.Name = "txt_pzt_Confirm_OtroCodigo";
            this.txt_pzt_Confirm_OtroCodigo.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_Confirm_OtroCodigo.TabIndex = 15;
            this.txt_pzt_Confirm_OtroCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pzt_Confirm_OtroCodigo_KeyDown);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 453);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel16.TabIndex = 29;
            this.ultraLabel16.Text = "Otro código (S)i o (N)o?";
            // 
            // txt_pzt_Tarima
            // 
            this.txt_pzt_Tarima.Enabled = false;
            this.txt_pzt_Tarima.Location = new System.Drawing.Point(9, 414);
            this.txt_pzt_Tarima.Name = "txt_pzt_Tarima";
            this.txt_pzt_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_Tarima.TabIndex = 14;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 388);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 20);
            this.ultraLabel5.TabIndex = 27;
            this.ultraLabel5.Text = "Tarima Genérica";
            // 
            // txt_pzt_Bultos
            // 
            this.txt_pzt_Bultos.Enabled = false;
            this.txt_pzt_Bultos.Location = new System.Drawing.Point(9, 222);
            this.txt_pzt_Bultos.Name = "txt_pzt_Bultos";
            this.txt_pzt_Bultos.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_Bultos.TabIndex = 11;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel22.Location = new System.Drawing.Point(9, 192);
            this.ultraLabel22.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel22.TabIndex = 25;
            this.ultraLabel22.Text = "Bultos a tomar";
            // 
            // txt_pzt_LocOri
            // 
            this.txt_pzt_LocOri.Enabled = false;
            this.txt_pzt_LocOri.Location = new System.Drawing.Point(9, 153);
            this.txt_pzt_LocOri.Name = "txt_pzt_LocOri";
            this.txt_pzt_LocOri.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_LocOri.TabIndex = 10;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 123);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "Localidad Origen";
            // 
            // txt_pzt_Desc
            // 
            this.txt_pzt_Desc.Enabled = false;
            this.txt_pzt_Desc.Location = new System.Drawing.Point(9, 67);
            this.txt_pzt_Desc.Multiline = true;
            this.txt_pzt_Desc.Name = "txt_pzt_Desc";
            this.txt_pzt_Desc.Size = new System.Drawing.Size(354, 48);
            this.txt_pzt_Desc.TabIndex = 9;
            // 
            // txt_pzt_Cod
            // 
            this.txt_pzt_Cod.Enabled = false;
            this.txt_pzt_Cod.Location = new System.Drawing.Point(9, 35);
            this.txt_pzt_Cod.Name = "txt_pzt_Cod";
            this.txt_pzt_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_pzt_Cod.TabIndex = 8;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 20);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Código";
            // 
            // frm_ZonaTraslado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 682);
            this.Controls.Add(this.gb_PickingZT);
            this.Controls.Add(this.gb_ReservaZT);
            this.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 721);
            this.Name = "frm_ZonaTraslado";
            this.Text = "Zona de Traslado";
            this.Load += new System.EventHandler(this.frm_ZonaTraslado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gb_ReservaZT)).EndInit();
            this.gb_ReservaZT.ResumeLayout(false);
            this.gb_ReservaZT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Tarima_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_LocOri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rzt_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_PickingZT)).EndInit();
            this.gb_PickingZT.ResumeLayout(false);
            this.gb_PickingZT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocOri_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Bultos_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Confirm_OtroCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Bultos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_LocOri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pzt_Cod)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox gb_ReservaZT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_LocOri;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_Tarima_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rzt_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraGroupBox gb_PickingZT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Confirm_OtroCodigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Bultos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_LocOri;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_LocOri_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pzt_Bultos_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}

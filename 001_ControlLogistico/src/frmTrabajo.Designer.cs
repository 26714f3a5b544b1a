namespace Control_Logistico
{
    partial class frmTrabajo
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
            this.gbRecibo_Stock = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_rs_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rs_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rs_Bultos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rs_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_rs_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_rs_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbReubicacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_reu_LocOri_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_Tarima_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_reu_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_LocOri = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reu_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gbReabastoPickEmp = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_reape_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_LocOri_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_Tarima_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_reape_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_LocOri = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_reape_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.gbZEStock = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_zes_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_zes_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_zes_Bultos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_zes_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_zes_cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_zes_tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbRecibo_Stock)).BeginInit();
            this.gbRecibo_Stock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Bultos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReubicacion)).BeginInit();
            this.gbReubicacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocOri_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Tarima_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocOri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReabastoPickEmp)).BeginInit();
            this.gbReabastoPickEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocOri_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Tarima_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocOri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbZEStock)).BeginInit();
            this.gbZEStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_LocDest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_LocDest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_Bultos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_tarima)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRecibo_Stock
            // 
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_LocDest_Confirm);
            this.gbRecibo_Stock.Controls.Add(this.ultraLabel10);
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_LocDest);
            this.gbRecibo_Stock.Controls.Add(this.ultraLabel9);
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_Bultos);
            this.gbRecibo_Stock.Controls.Add(this.ultraLabel8);
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_Desc);
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_Cod);
            this.gbRecibo_Stock.Controls.Add(this.ultraLabel2);
            this.gbRecibo_Stock.Controls.Add(this.txt_rs_Tarima);
            this.gbRecibo_Stock.Controls.Add(this.ultraLabel1);
            this.gbRecibo_Stock.Location = new System.Drawing.Point(3, 4);
            this.gbRecibo_Stock.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbRecibo_Stock.Name = "gbRecibo_Stock";
            this.gbRecibo_Stock.Size = new System.Drawing.Size(372, 580);
            this.gbRecibo_Stock.TabIndex = 2;
            // 
            // txt_rs_LocDest_Confirm
            // 
            this.txt_rs_LocDest_Confirm.Enabled = false;
            this.txt_rs_LocDest_Confirm.Location = new System.Drawing.Point(9, 428);
            this.txt_rs_LocDest_Confirm.Name = "txt_rs_LocDest_Confirm";
            this.txt_rs_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_rs_LocDest_Confirm.TabIndex = 3;
            this.txt_rs_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rs_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 398);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Confirmar Localidad Destino";
            // 
            // txt_rs_LocDest
            // 
            this.txt_rs_LocDest.Enabled = false;
            this.txt_rs_LocDest.Location = new System.Drawing.Point(9, 359);
            this.txt_rs_LocDest.Name = "txt_rs_LocDest";
            this.txt_rs_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_rs_LocDest.TabIndex = 9;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 329);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 10;
            this.ultraLabel9.Text = "Localidad Destino";
            // 
            // txt_rs_Bultos
            // 
            this.txt_rs_Bultos.Enabled = false;
            this.txt_rs_Bultos.Location = new System.Drawing.Point(13, 290);
            this.txt_rs_Bultos.Name = "txt_rs_Bultos";
            this.txt_rs_Bultos.Size = new System.Drawing.Size(354, 31);
            this.txt_rs_Bultos.TabIndex = 2;
            this.txt_rs_Bultos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rs_Bultos_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(13, 260);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "Bultos";
            // 
            // txt_rs_Desc
            // 
            this.txt_rs_Desc.Enabled = false;
            this.txt_rs_Desc.Location = new System.Drawing.Point(9, 188);
            this.txt_rs_Desc.Multiline = true;
            this.txt_rs_Desc.Name = "txt_rs_Desc";
            this.txt_rs_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_rs_Desc.TabIndex = 5;
            // 
            // txt_rs_Cod
            // 
            this.txt_rs_Cod.Enabled = false;
            this.txt_rs_Cod.Location = new System.Drawing.Point(9, 151);
            this.txt_rs_Cod.Name = "txt_rs_Cod";
            this.txt_rs_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_rs_Cod.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 120);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Código";
            // 
            // txt_rs_Tarima
            // 
            this.txt_rs_Tarima.Location = new System.Drawing.Point(9, 78);
            this.txt_rs_Tarima.Name = "txt_rs_Tarima";
            this.txt_rs_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_rs_Tarima.TabIndex = 1;
            this.txt_rs_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rs_Tarima_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 48);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Tarima";
            // 
            // gbReubicacion
            // 
            this.gbReubicacion.Controls.Add(this.txt_reu_LocOri_Confirm);
            this.gbReubicacion.Controls.Add(this.ultraLabel12);
            this.gbReubicacion.Controls.Add(this.txt_reu_LocDest_Confirm);
            this.gbReubicacion.Controls.Add(this.ultraLabel7);
            this.gbReubicacion.Controls.Add(this.txt_reu_LocDest);
            this.gbReubicacion.Controls.Add(this.ultraLabel11);
            this.gbReubicacion.Controls.Add(this.txt_reu_Tarima_Confirm);
            this.gbReubicacion.Controls.Add(this.ultraLabel6);
            this.gbReubicacion.Controls.Add(this.txt_reu_Desc);
            this.gbReubicacion.Controls.Add(this.txt_reu_Cod);
            this.gbReubicacion.Controls.Add(this.ultraLabel5);
            this.gbReubicacion.Controls.Add(this.txt_reu_LocOri);
            this.gbReubicacion.Controls.Add(this.ultraLabel4);
            this.gbReubicacion.Controls.Add(this.txt_reu_Tarima);
            this.gbReubicacion.Controls.Add(this.ultraLabel3);
            this.gbReubicacion.Location = new System.Drawing.Point(383, 4);
            this.gbReubicacion.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbReubicacion.Name = "gbReubicacion";
            this.gbReubicacion.Size = new System.Drawing.Size(372, 580);
            this.gbReubicacion.TabIndex = 3;
            // 
            // txt_reu_LocOri_Confirm
            // 
            this.txt_reu_LocOri_Confirm.Enabled = false;
            this.txt_reu_LocOri_Confirm.Location = new System.Drawing.Point(9, 402);
            this.txt_reu_LocOri_Confirm.Name = "txt_reu_LocOri_Confirm";
            this.txt_reu_LocOri_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_LocOri_Confirm.TabIndex = 22;
            this.txt_reu_LocOri_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reu_LocOri_Confirm_KeyDown);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 372);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel12.TabIndex = 23;
            this.ultraLabel12.Text = "Confirmar Localidad Origen";
            // 
            // txt_reu_LocDest_Confirm
            // 
            this.txt_reu_LocDest_Confirm.Enabled = false;
            this.txt_reu_LocDest_Confirm.Location = new System.Drawing.Point(9, 540);
            this.txt_reu_LocDest_Confirm.Name = "txt_reu_LocDest_Confirm";
            this.txt_reu_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_LocDest_Confirm.TabIndex = 20;
            this.txt_reu_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reu_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel7.Location = new System.Drawing.Point(9, 510);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel7.TabIndex = 21;
            this.ultraLabel7.Text = "Confirmar Localidad Destino";
            // 
            // txt_reu_LocDest
            // 
            this.txt_reu_LocDest.Enabled = false;
            this.txt_reu_LocDest.Location = new System.Drawing.Point(9, 471);
            this.txt_reu_LocDest.Name = "txt_reu_LocDest";
            this.txt_reu_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_LocDest.TabIndex = 18;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel11.Location = new System.Drawing.Point(9, 441);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel11.TabIndex = 19;
            this.ultraLabel11.Text = "Localidad Destino";
            // 
            // txt_reu_Tarima_Confirm
            // 
            this.txt_reu_Tarima_Confirm.Location = new System.Drawing.Point(9, 335);
            this.txt_reu_Tarima_Confirm.Name = "txt_reu_Tarima_Confirm";
            this.txt_reu_Tarima_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_Tarima_Confirm.TabIndex = 16;
            this.txt_reu_Tarima_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reu_Tarima_Confirm_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 305);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 17;
            this.ultraLabel6.Text = "Confirmar Tarima";
            // 
            // txt_reu_Desc
            // 
            this.txt_reu_Desc.Enabled = false;
            this.txt_reu_Desc.Location = new System.Drawing.Point(9, 242);
            this.txt_reu_Desc.Multiline = true;
            this.txt_reu_Desc.Name = "txt_reu_Desc";
            this.txt_reu_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_reu_Desc.TabIndex = 15;
            // 
            // txt_reu_Cod
            // 
            this.txt_reu_Cod.Enabled = false;
            this.txt_reu_Cod.Location = new System.Drawing.Point(9, 205);
            this.txt_reu_Cod.Name = "txt_reu_Cod";
            this.txt_reu_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_Cod.TabIndex = 13;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 174);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "Código";
            // 
            // txt_reu_LocOri
            // 
            this.txt_reu_LocOri.Enabled = false;
            this.txt_reu_LocOri.Location = new System.Drawing.Point(9, 136);
            this.txt_reu_LocOri.Name = "txt_reu_LocOri";
            this.txt_reu_LocOri.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_LocOri.TabIndex = 11;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 106);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Localidad Origen";
            // 
            // txt_reu_Tarima
            // 
            this.txt_reu_Tarima.Enabled = false;
            this.txt_reu_Tarima.Location = new System.Drawing.Point(9, 64);
            this.txt_reu_Tarima.Name = "txt_reu_Tarima";
            this.txt_reu_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_reu_Tarima.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 34);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Tarima";
            // 
            // gbReabastoPickEmp
            // 
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_LocDest_Confirm);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel18);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_LocDest);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel19);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_LocOri_Confirm);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel16);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_Tarima_Confirm);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel17);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_Desc);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_Cod);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel13);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_LocOri);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel14);
            this.gbReabastoPickEmp.Controls.Add(this.txt_reape_Tarima);
            this.gbReabastoPickEmp.Controls.Add(this.ultraLabel15);
            this.gbReabastoPickEmp.Location = new System.Drawing.Point(763, 4);
            this.gbReabastoPickEmp.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbReabastoPickEmp.Name = "gbReabastoPickEmp";
            this.gbReabastoPickEmp.Size = new System.Drawing.Size(372, 580);
            this.gbReabastoPickEmp.TabIndex = 4;
            // 
            // txt_reape_LocDest_Confirm
            // 
            this.txt_reape_LocDest_Confirm.Enabled = false;
            this.txt_reape_LocDest_Confirm.Location = new System.Drawing.Point(9, 540);
            this.txt_reape_LocDest_Confirm.Name = "txt_reape_LocDest_Confirm";
            this.txt_reape_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_LocDest_Confirm.TabIndex = 30;
            this.txt_reape_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reape_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel18.Location = new System.Drawing.Point(9, 510);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel18.TabIndex = 31;
            this.ultraLabel18.Text = "Confirmar Localidad Destino";
            // 
            // txt_reape_LocDest
            // 
            this.txt_reape_LocDest.Enabled = false;
            this.txt_reape_LocDest.Location = new System.Drawing.Point(9, 471);
            this.txt_reape_LocDest.Name = "txt_reape_LocDest";
            this.txt_reape_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_LocDest.TabIndex = 28;
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel19.Location = new System.Drawing.Point(9, 441);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel19.TabIndex = 29;
            this.ultraLabel19.Text = "Localidad Destino";
            // 
            // txt_reape_LocOri_Confirm
            // 
            this.txt_reape_LocOri_Confirm.Enabled = false;
            this.txt_reape_LocOri_Confirm.Location = new System.Drawing.Point(9, 402);
            this.txt_reape_LocOri_Confirm.Name = "txt_reape_LocOri_Confirm";
            this.txt_reape_LocOri_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_LocOri_Confirm.TabIndex = 26;
            this.txt_reape_LocOri_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reape_LocOri_Confirm_KeyDown);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 372);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel16.TabIndex = 27;
            this.ultraLabel16.Text = "Confirmar Localidad Origen";
            // 
            // txt_reape_Tarima_Confirm
            // 
            this.txt_reape_Tarima_Confirm.Location = new System.Drawing.Point(9, 335);
            this.txt_reape_Tarima_Confirm.Name = "txt_reape_Tarima_Confirm";
            this.txt_reape_Tarima_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_Tarima_Confirm.TabIndex = 24;
            this.txt_reape_Tarima_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_reape_Tarima_Confirm_KeyDown);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 305);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel17.TabIndex = 25;
            this.ultraLabel17.Text = "Confirmar Tarima";
            // 
            // txt_reape_Desc
            // 
            this.txt_reape_Desc.Enabled = false;
            this.txt_reape_Desc.Location = new System.Drawing.Point(9, 242);
            this.txt_reape_Desc.Multiline = true;
            this.txt_reape_Desc.Name = "txt_reape_Desc";
            this.txt_reape_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_reape_Desc.TabIndex = 22;
            // 
            // txt_reape_Cod
            // 
            this.txt_reape_Cod.Enabled = false;
            this.txt_reape_Cod.Location = new System.Drawing.Point(9, 205);
            this.txt_reape_Cod.Name = "txt_reape_Cod";
            this.txt_reape_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_Cod.TabIndex = 20;
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel13.Location = new System.Drawing.Point(9, 174);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel13.TabIndex = 21;
            this.ultraLabel13.Text = "Código";
            // 
            // txt_reape_LocOri
            // 
            this.txt_reape_LocOri.Enabled = false;
            this.txt_reape_LocOri.Location = new System.Drawing.Point(9, 136);
            this.txt_reape_LocOri.Name = "txt_reape_LocOri";
            this.txt_reape_LocOri.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_LocOri.TabIndex = 18;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 106);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel14.TabIndex = 19;
            this.ultraLabel14.Text = "Localidad Origen";
            // 
            // txt_reape_Tarima
            // 
            this.txt_reape_Tarima.Enabled = false;
            this.txt_reape_Tarima.Location = new System.Drawing.Point(9, 64);
            this.txt_reape_Tarima.Name = "txt_reape_Tarima";
            this.txt_reape_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_reape_Tarima.TabIndex = 16;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel15.Location = new System.Drawing.Point(9, 34);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel15.TabIndex = 17;
            this.ultraLabel15.Text = "Tarima";
            // 
            // gbZEStock
            // 
            this.gbZEStock.Controls.Add(this.txt_zes_LocDest_Confirm);
            this.gbZEStock.Controls.Add(this.ultraLabel20);
            this.gbZEStock.Controls.Add(this.txt_zes_LocDest);
            this.gbZEStock.Controls.Add(this.ultraLabel21);
            this.gbZEStock.Controls.Add(this.txt_zes_Bultos);
            this.gbZEStock.Controls.Add(this.ultraLabel22);
            this.gbZEStock.Controls.Add(this.txt_zes_Desc);
            this.gbZEStock.Controls.Add(this.txt_zes_cod);
            this.gbZEStock.Controls.Add(this.ultraLabel23);
            this.gbZEStock.Controls.Add(this.txt_zes_tarima);
            this.gbZEStock.Controls.Add(this.ultraLabel24);
            this.gbZEStock.Location = new System.Drawing.Point(1143, 4);
            this.gbZEStock.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbZEStock.Name = "gbZEStock";
            this.gbZEStock.Size = new System.Drawing.Size(372, 580);
            this.gbZEStock.TabIndex = 5;
            // 
            // txt_zes_LocDest_Confirm
            // 
            this.txt_zes_LocDest_Confirm.Enabled = false;
            this.txt_zes_LocDest_Confirm.Location = new System.Drawing.Point(9, 428);
            this.txt_zes_LocDest_Confirm.Name = "txt_zes_LocDest_Confirm";
            this.txt_zes_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_zes_LocDest_Confirm.TabIndex = 6;
            this.txt_zes_LocDest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_zes_LocDest_Confirm_KeyDown);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel20.Location = new System.Drawing.Point(9, 398);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel20.TabIndex = 12;
            this.ultraLabel20.Text = "Confirmar Localidad Destino";
            // 
            // txt_zes_LocDest
            // 
            this.txt_zes_LocDest.Enabled = false;
            this.txt_zes_LocDest.Location = new System.Drawing.Point(9, 359);
            this.txt_zes_LocDest.Name = "txt_zes_LocDest";
            this.txt_zes_LocDest.Size = new System.Drawing.Size(354, 31);
            this.txt_zes_LocDest.TabIndex = 5;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 329);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel21.TabIndex = 10;
            this.ultraLabel21.Text = "Localidad Destino";
            // 
            // txt_zes_Bultos
            // 
            this.txt_zes_Bultos.Enabled = false;
            this.txt_zes_Bultos.Location = new System.Drawing.Point(9, 290);
            this.txt_zes_Bultos.Name = "txt_zes_Bultos";
            this.txt_zes_Bultos.Size = new System.Drawing.Size(354, 31);
            this.txt_zes_Bultos.TabIndex = 4;
            this.txt_zes_Bultos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_zes_Bultos_KeyDown);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel22.Location = new System.Drawing.Point(9, 260);
            this.ultraLabel22.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel22.TabIndex = 8;
            this.ultraLabel22.Text = "Bultos";
            // 
            // txt_zes_Desc
            // 
            this.txt_zes_Desc.Enabled = false;
            this.txt_zes_Desc.Location = new System.Drawing.Point(9, 188);
            this.txt_zes_Desc.Multiline = true;
            this.txt_zes_Desc.Name = "txt_zes_Desc";
            this.txt_zes_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_zes_Desc.TabIndex = 3;
            // 
            // txt_zes_cod
            // 
            this.txt_zes_cod.Enabled = false;
            this.txt_zes_cod.Location = new System.Drawing.Point(9, 151);
            this.txt_zes_cod.Name = "txt_zes_cod";
            this.txt_zes_cod.Size = new System.Drawing.Size(354, 31);
            this.txt_zes_cod.TabIndex = 2;
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel23.Location = new System.Drawing.Point(9, 120);
            this.ultraLabel23.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel23.TabIndex = 4;
            this.ultraLabel23.Text = "Código";
            // 
            // txt_zes_tarima
            // 
            this.txt_zes_tarima.Location = new System.Drawing.Point(9, 78);
            this.txt_zes_tarima.Name = "txt_zes_tarima";
            this.txt_zes_tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_zes_tarima.TabIndex = 1;
            this.txt_zes_tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_zes_tarima_KeyDown);
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel24.Location = new System.Drawing.Point(9, 48);
            this.ultraLabel24.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel24.TabIndex = 2;
            this.ultraLabel24.Text = "Tarima";
            // 
            // frmTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 587);
            this.Controls.Add(this.gbZEStock);
            this.Controls.Add(this.gbReabastoPickEmp);
            this.Controls.Add(this.gbReubicacion);
            this.Controls.Add(this.gbRecibo_Stock);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 626);
            this.Name = "frmTrabajo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trabajos";
            this.Load += new System.EventHandler(this.frmTrabajo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbRecibo_Stock)).EndInit();
            this.gbRecibo_Stock.ResumeLayout(false);
            this.gbRecibo_Stock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Bultos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rs_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReubicacion)).EndInit();
            this.gbReubicacion.ResumeLayout(false);
            this.gbReubicacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocOri_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Tarima_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_LocOri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reu_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbReabastoPickEmp)).EndInit();
            this.gbReabastoPickEmp.ResumeLayout(false);
            this.gbReabastoPickEmp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocOri_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Tarima_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_LocOri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reape_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbZEStock)).EndInit();
            this.gbZEStock.ResumeLayout(false);
            this.gbZEStock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_LocDest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_LocDest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_Bultos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zes_tarima)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox gbRecibo_Stock;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbReubicacion;
        private Infragistics.Win.Misc.UltraGroupBox gbReabastoPickEmp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_Bultos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_rs_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_LocOri_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_Tarima_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_LocOri;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reu_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_LocOri_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_Tarima_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_LocOri;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reape_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraGroupBox gbZEStock;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_Bultos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_zes_tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
    }
}

namespace Control_Logistico
{
    partial class frmEmbarque
    {
        private Infragistics.Win.Misc.UltraGroupBox gbSubirTarima;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Loc_Dest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Loc_Dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Cod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbBajarTarima;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Loc_Dest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Loc_Dest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Cod;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraGroupBox gbCerrarDestino;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Cerrar_Desc_Anden;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Cerrar_Anden;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Cerrar_Tienda;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraGroupBox gbCerrarEmb;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Emb_Marchamo_Confirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Emb_Loc_Origen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Cerrar_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Emb_Desc_Anden;
        private Infragistics.Win.Misc.UltraGroupBox gbAbrirDestino;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Abrir_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Abrir_Desc_Anden;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Abrir_Anden;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Emb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Subir_Destino;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Emb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Bajar_Destino;
        private Infragistics.Win.UltraWinGrid.UltraCombo cb_Abrir_Destino;
        private Infragistics.Win.Misc.UltraGroupBox gbAsignarEmbarque;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_ae_Embarque;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.gbSubirTarima = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_Subir_Emb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Subir_Destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Subir_Loc_Dest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Subir_Loc_Dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Subir_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Subir_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Subir_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbBajarTarima = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_Bajar_Emb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Bajar_Destino = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Bajar_Loc_Dest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Bajar_Loc_Dest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Bajar_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Bajar_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Bajar_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.gbCerrarDestino = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_Cerrar_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Cerrar_Desc_Anden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Cerrar_Anden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Cerrar_Tienda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.gbCerrarEmb = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Emb_Desc_Anden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Emb_Marchamo_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Emb_Loc_Origen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.gbAbrirDestino = new Infragistics.Win.Misc.UltraGroupBox();
            this.cb_Abrir_Destino = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_Abrir_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_Abrir_Desc_Anden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Abrir_Anden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.gbAsignarEmbarque = new Infragistics.Win.Misc.UltraGroupBox();
            this.txt_ae_Embarque = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbSubirTarima)).BeginInit();
            this.gbSubirTarima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Emb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Loc_Dest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Loc_Dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBajarTarima)).BeginInit();
            this.gbBajarTarima.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Emb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Loc_Dest_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Loc_Dest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Cod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Tarima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCerrarDestino)).BeginInit();
            this.gbCerrarDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Desc_Anden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Anden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Tienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCerrarEmb)).BeginInit();
            this.gbCerrarEmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Desc_Anden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Marchamo_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Loc_Origen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAbrirDestino)).BeginInit();
            this.gbAbrirDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Abrir_Destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Confirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Desc_Anden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Anden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAsignarEmbarque)).BeginInit();
            this.gbAsignarEmbarque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ae_Embarque)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSubirTarima
            // 
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Emb);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Destino);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Loc_Dest_Confirm);
            this.gbSubirTarima.Controls.Add(this.ultraLabel10);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Loc_Dest);
            this.gbSubirTarima.Controls.Add(this.ultraLabel9);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Desc);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Cod);
            this.gbSubirTarima.Controls.Add(this.txt_Subir_Tarima);
            this.gbSubirTarima.Controls.Add(this.ultraLabel1);
            this.gbSubirTarima.Location = new System.Drawing.Point(5, 17);
            this.gbSubirTarima.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbSubirTarima.Name = "gbSubirTarima";
            this.gbSubirTarima.Size = new System.Drawing.Size(372, 580);
            this.gbSubirTarima.TabIndex = 3;
            // 
            // txt_Subir_Emb
            // 
            this.txt_Subir_Emb.Enabled = false;
            this.txt_Subir_Emb.Location = new System.Drawing.Point(9, 123);
            this.txt_Subir_Emb.Name = "txt_Subir_Emb";
            this.txt_Subir_Emb.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Emb.TabIndex = 16;
            // 
            // txt_Subir_Destino
            // 
            this.txt_Subir_Destino.Enabled = false;
            this.txt_Subir_Destino.Location = new System.Drawing.Point(9, 88);
            this.txt_Subir_Destino.Name = "txt_Subir_Destino";
            this.txt_Subir_Destino.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Destino.TabIndex = 15;
            // 
            // txt_Subir_Loc_Dest_Confirm
            // 
            this.txt_Subir_Loc_Dest_Confirm.Enabled = false;
            this.txt_Subir_Loc_Dest_Confirm.Location = new System.Drawing.Point(9, 440);
            this.txt_Subir_Loc_Dest_Confirm.Name = "txt_Subir_Loc_Dest_Confirm";
            this.txt_Subir_Loc_Dest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Loc_Dest_Confirm.TabIndex = 3;
            this.txt_Subir_Loc_Dest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Subir_Loc_Dest_Confirm_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel10.Location = new System.Drawing.Point(9, 410);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Confirmar Localidad Destino";
            // 
            // txt_Subir_Loc_Dest
            // 
            this.txt_Subir_Loc_Dest.Enabled = false;
            this.txt_Subir_Loc_Dest.Location = new System.Drawing.Point(9, 371);
            this.txt_Subir_Loc_Dest.Name = "txt_Subir_Loc_Dest";
            this.txt_Subir_Loc_Dest.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Loc_Dest.TabIndex = 9;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel9.Location = new System.Drawing.Point(9, 341);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel9.TabIndex = 10;
            this.ultraLabel9.Text = "Localidad Destino";
            // 
            // txt_Subir_Desc
            // 
            this.txt_Subir_Desc.Enabled = false;
            this.txt_Subir_Desc.Location = new System.Drawing.Point(9, 196);
            this.txt_Subir_Desc.Multiline = true;
            this.txt_Subir_Desc.Name = "txt_Subir_Desc";
            this.txt_Subir_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_Subir_Desc.TabIndex = 5;
            // 
            // txt_Subir_Cod
            // 
            this.txt_Subir_Cod.Enabled = false;
            this.txt_Subir_Cod.Location = new System.Drawing.Point(9, 159);
            this.txt_Subir_Cod.Name = "txt_Subir_Cod";
            this.txt_Subir_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Cod.TabIndex = 2;
            // 
            // txt_Subir_Tarima
            // 
            this.txt_Subir_Tarima.Location = new System.Drawing.Point(9, 51);
            this.txt_Subir_Tarima.Name = "txt_Subir_Tarima";
            this.txt_Subir_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_Subir_Tarima.TabIndex = 1;
            this.txt_Subir_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Subir_Tarima_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 21);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Tarima";
            // 
            // gbBajarTarima
            // 
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Emb);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Destino);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Loc_Dest_Confirm);
            this.gbBajarTarima.Controls.Add(this.ultraLabel5);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Loc_Dest);
            this.gbBajarTarima.Controls.Add(this.ultraLabel6);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Desc);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Cod);
            this.gbBajarTarima.Controls.Add(this.txt_Bajar_Tarima);
            this.gbBajarTarima.Controls.Add(this.ultraLabel8);
            this.gbBajarTarima.Location = new System.Drawing.Point(420, 20);
            this.gbBajarTarima.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbBajarTarima.Name = "gbBajarTarima";
            this.gbBajarTarima.Size = new System.Drawing.Size(372, 580);
            this.gbBajarTarima.TabIndex = 4;
            // 
            // txt_Bajar_Emb
            // 
            this.txt_Bajar_Emb.Enabled = false;
            this.txt_Bajar_Emb.Location = new System.Drawing.Point(9, 123);
            this.txt_Bajar_Emb.Name = "txt_Bajar_Emb";
            this.txt_Bajar_Emb.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Emb.TabIndex = 17;
            // 
            // txt_Bajar_Destino
            // 
            this.txt_Bajar_Destino.Enabled = false;
            this.txt_Bajar_Destino.Location = new System.Drawing.Point(9, 86);
            this.txt_Bajar_Destino.Name = "txt_Bajar_Destino";
            this.txt_Bajar_Destino.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Destino.TabIndex = 16;
            // 
            // txt_Bajar_Loc_Dest_Confirm
            // 
            this.txt_Bajar_Loc_Dest_Confirm.Enabled = false;
            this.txt_Bajar_Loc_Dest_Confirm.Location = new System.Drawing.Point(9, 437);
            this.txt_Bajar_Loc_Dest_Confirm.Name = "txt_Bajar_Loc_Dest_Confirm";
            this.txt_Bajar_Loc_Dest_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Loc_Dest_Confirm.TabIndex = 3;
            this.txt_Bajar_Loc_Dest_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bajar_Loc_Dest_Confirm_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 407);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Confirmar Localidad Destino";
            // 
            // txt_Bajar_Loc_Dest
            // 
            this.txt_Bajar_Loc_Dest.Enabled = false;
            this.txt_Bajar_Loc_Dest.Location = new System.Drawing.Point(9, 368);
            this.txt_Bajar_Loc_Dest.Name = "txt_Bajar_Loc_Dest";
            this.txt_Bajar_Loc_Dest.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Loc_Dest.TabIndex = 9;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel6.Location = new System.Drawing.Point(9, 338);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Localidad Destino";
            // 
            // txt_Bajar_Desc
            // 
            this.txt_Bajar_Desc.Enabled = false;
            this.txt_Bajar_Desc.Location = new System.Drawing.Point(9, 195);
            this.txt_Bajar_Desc.Multiline = true;
            this.txt_Bajar_Desc.Name = "txt_Bajar_Desc";
            this.txt_Bajar_Desc.Size = new System.Drawing.Size(354, 55);
            this.txt_Bajar_Desc.TabIndex = 5;
            // 
            // txt_Bajar_Cod
            // 
            this.txt_Bajar_Cod.Enabled = false;
            this.txt_Bajar_Cod.Location = new System.Drawing.Point(9, 158);
            this.txt_Bajar_Cod.Name = "txt_Bajar_Cod";
            this.txt_Bajar_Cod.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Cod.TabIndex = 2;
            // 
            // txt_Bajar_Tarima
            // 
            this.txt_Bajar_Tarima.Location = new System.Drawing.Point(9, 49);
            this.txt_Bajar_Tarima.Name = "txt_Bajar_Tarima";
            this.txt_Bajar_Tarima.Size = new System.Drawing.Size(354, 31);
            this.txt_Bajar_Tarima.TabIndex = 1;
            this.txt_Bajar_Tarima.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Bajar_Tarima_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel8.Location = new System.Drawing.Point(9, 18);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Tarima";
            // 
            // gbCerrarDestino
            // 
            this.gbCerrarDestino.Controls.Add(this.txt_Cerrar_Confirm);
            this.gbCerrarDestino.Controls.Add(this.ultraLabel16);
            this.gbCerrarDestino.Controls.Add(this.ultraLabel11);
            this.gbCerrarDestino.Controls.Add(this.txt_Cerrar_Desc_Anden);
            this.gbCerrarDestino.Controls.Add(this.txt_Cerrar_Anden);
            this.gbCerrarDestino.Controls.Add(this.ultraLabel15);
            this.gbCerrarDestino.Controls.Add(this.txt_Cerrar_Tienda);
            this.gbCerrarDestino.Controls.Add(this.ultraLabel14);
            this.gbCerrarDestino.Location = new System.Drawing.Point(814, 24);
            this.gbCerrarDestino.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbCerrarDestino.Name = "gbCerrarDestino";
            this.gbCerrarDestino.Size = new System.Drawing.Size(372, 580);
            this.gbCerrarDestino.TabIndex = 5;
            // 
            // txt_Cerrar_Confirm
            // 
            this.txt_Cerrar_Confirm.Enabled = false;
            this.txt_Cerrar_Confirm.Location = new System.Drawing.Point(9, 308);
            this.txt_Cerrar_Confirm.MaxLength = 1;
            this.txt_Cerrar_Confirm.Name = "txt_Cerrar_Confirm";
            this.txt_Cerrar_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Cerrar_Confirm.TabIndex = 21;
            this.txt_Cerrar_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cerrar_Confirm_KeyDown);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 277);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel16.TabIndex = 22;
            this.ultraLabel16.Text = "Cerrar Destino (S)i o (N)o?";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel11.Location = new System.Drawing.Point(9, 116);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Descripcion Anden";
            // 
            // txt_Cerrar_Desc_Anden
            // 
            this.txt_Cerrar_Desc_Anden.Enabled = false;
            this.txt_Cerrar_Desc_Anden.Location = new System.Drawing.Point(6, 147);
            this.txt_Cerrar_Desc_Anden.Name = "txt_Cerrar_Desc_Anden";
            this.txt_Cerrar_Desc_Anden.Size = new System.Drawing.Size(354, 31);
            this.txt_Cerrar_Desc_Anden.TabIndex = 19;
            // 
            // txt_Cerrar_Anden
            // 
            this.txt_Cerrar_Anden.Location = new System.Drawing.Point(9, 74);
            this.txt_Cerrar_Anden.Name = "txt_Cerrar_Anden";
            this.txt_Cerrar_Anden.Size = new System.Drawing.Size(354, 31);
            this.txt_Cerrar_Anden.TabIndex = 17;
            this.txt_Cerrar_Anden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cerrar_Anden_KeyDown);
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel15.Location = new System.Drawing.Point(9, 44);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel15.TabIndex = 18;
            this.ultraLabel15.Text = "Confirmar Anden";
            // 
            // txt_Cerrar_Tienda
            // 
            this.txt_Cerrar_Tienda.Enabled = false;
            this.txt_Cerrar_Tienda.Location = new System.Drawing.Point(9, 232);
            this.txt_Cerrar_Tienda.Name = "txt_Cerrar_Tienda";
            this.txt_Cerrar_Tienda.Size = new System.Drawing.Size(354, 31);
            this.txt_Cerrar_Tienda.TabIndex = 15;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 201);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel14.TabIndex = 16;
            this.ultraLabel14.Text = "Destino";
            // 
            // gbCerrarEmb
            // 
            this.gbCerrarEmb.Controls.Add(this.ultraLabel17);
            this.gbCerrarEmb.Controls.Add(this.txt_Emb_Desc_Anden);
            this.gbCerrarEmb.Controls.Add(this.ultraLabel12);
            this.gbCerrarEmb.Controls.Add(this.txt_Emb_Marchamo_Confirm);
            this.gbCerrarEmb.Controls.Add(this.txt_Emb_Loc_Origen);
            this.gbCerrarEmb.Controls.Add(this.ultraLabel13);
            this.gbCerrarEmb.Location = new System.Drawing.Point(814, 620);
            this.gbCerrarEmb.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbCerrarEmb.Name = "gbCerrarEmb";
            this.gbCerrarEmb.Size = new System.Drawing.Size(372, 580);
            this.gbCerrarEmb.TabIndex = 6;
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 116);
            this.ultraLabel17.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Descripcion Anden";
            // 
            // txt_Emb_Desc_Anden
            // 
            this.txt_Emb_Desc_Anden.Enabled = false;
            this.txt_Emb_Desc_Anden.Location = new System.Drawing.Point(6, 147);
            this.txt_Emb_Desc_Anden.Name = "txt_Emb_Desc_Anden";
            this.txt_Emb_Desc_Anden.Size = new System.Drawing.Size(354, 31);
            this.txt_Emb_Desc_Anden.TabIndex = 21;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel12.Location = new System.Drawing.Point(9, 201);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel12.TabIndex = 20;
            this.ultraLabel12.Text = "Marchamo";
            // 
            // txt_Emb_Marchamo_Confirm
            // 
            this.txt_Emb_Marchamo_Confirm.Enabled = false;
            this.txt_Emb_Marchamo_Confirm.Location = new System.Drawing.Point(6, 232);
            this.txt_Emb_Marchamo_Confirm.Name = "txt_Emb_Marchamo_Confirm";
            this.txt_Emb_Marchamo_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Emb_Marchamo_Confirm.TabIndex = 19;
            this.txt_Emb_Marchamo_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Emb_Marchamo_Confirm_KeyDown);
            // 
            // txt_Emb_Loc_Origen
            // 
            this.txt_Emb_Loc_Origen.Location = new System.Drawing.Point(9, 74);
            this.txt_Emb_Loc_Origen.Name = "txt_Emb_Loc_Origen";
            this.txt_Emb_Loc_Origen.Size = new System.Drawing.Size(354, 31);
            this.txt_Emb_Loc_Origen.TabIndex = 17;
            this.txt_Emb_Loc_Origen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Emb_Loc_Origen_KeyDown);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel13.Location = new System.Drawing.Point(9, 44);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel13.TabIndex = 18;
            this.ultraLabel13.Text = "Confirmar Anden";
            // 
            // gbAbrirDestino
            // 
            this.gbAbrirDestino.Controls.Add(this.cb_Abrir_Destino);
            this.gbAbrirDestino.Controls.Add(this.txt_Abrir_Confirm);
            this.gbAbrirDestino.Controls.Add(this.ultraLabel18);
            this.gbAbrirDestino.Controls.Add(this.ultraLabel19);
            this.gbAbrirDestino.Controls.Add(this.txt_Abrir_Desc_Anden);
            this.gbAbrirDestino.Controls.Add(this.txt_Abrir_Anden);
            this.gbAbrirDestino.Controls.Add(this.ultraLabel20);
            this.gbAbrirDestino.Controls.Add(this.ultraLabel21);
            this.gbAbrirDestino.Location = new System.Drawing.Point(1208, 24);
            this.gbAbrirDestino.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbAbrirDestino.Name = "gbAbrirDestino";
            this.gbAbrirDestino.Size = new System.Drawing.Size(372, 580);
            this.gbAbrirDestino.TabIndex = 7;
            // 
            // cb_Abrir_Destino
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cb_Abrir_Destino.DisplayLayout.Appearance = appearance1;
            this.cb_Abrir_Destino.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cb_Abrir_Destino.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cb_Abrir_Destino.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cb_Abrir_Destino.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cb_Abrir_Destino.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cb_Abrir_Destino.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cb_Abrir_Destino.DisplayLayout.MaxColScrollRegions = 1;
            this.cb_Abrir_Destino.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_Abrir_Destino.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cb_Abrir_Destino.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cb_Abrir_Destino.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cb_Abrir_Destino.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cb_Abrir_Destino.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cb_Abrir_Destino.DisplayLayout.Override.CellAppearance = appearance8;
            this.cb_Abrir_Destino.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cb_Abrir_Destino.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cb_Abrir_Destino.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cb_Abrir_Destino.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cb_Abrir_Destino.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cb_Abrir_Destino.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cb_Abrir_Destino.DisplayLayout.Override.RowAppearance = appearance11;
            this.cb_Abrir_Destino.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cb_Abrir_Destino.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cb_Abrir_Destino.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cb_Abrir_Destino.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cb_Abrir_Destino.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cb_Abrir_Destino.Location = new System.Drawing.Point(9, 232);
            this.cb_Abrir_Destino.Name = "cb_Abrir_Destino";
            this.cb_Abrir_Destino.Size = new System.Drawing.Size(351, 32);
            this.cb_Abrir_Destino.TabIndex = 24;
            this.cb_Abrir_Destino.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cb_Abrir_Destino_InitializeLayout);
            this.cb_Abrir_Destino.ValueChanged += new System.EventHandler(this.cb_Abrir_Destino_ValueChanged);
            this.cb_Abrir_Destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_Abrir_Destino_KeyDown);
            // 
            // txt_Abrir_Confirm
            // 
            this.txt_Abrir_Confirm.Enabled = false;
            this.txt_Abrir_Confirm.Location = new System.Drawing.Point(9, 308);
            this.txt_Abrir_Confirm.MaxLength = 1;
            this.txt_Abrir_Confirm.Name = "txt_Abrir_Confirm";
            this.txt_Abrir_Confirm.Size = new System.Drawing.Size(354, 31);
            this.txt_Abrir_Confirm.TabIndex = 21;
            this.txt_Abrir_Confirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Abrir_Confirm_KeyDown);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel18.Location = new System.Drawing.Point(9, 277);
            this.ultraLabel18.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel18.TabIndex = 22;
            this.ultraLabel18.Text = "Abrir Destino (S)i o (N)o?";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel19.Location = new System.Drawing.Point(9, 116);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel19.TabIndex = 20;
            this.ultraLabel19.Text = "Descripcion Anden";
            // 
            // txt_Abrir_Desc_Anden
            // 
            this.txt_Abrir_Desc_Anden.Enabled = false;
            this.txt_Abrir_Desc_Anden.Location = new System.Drawing.Point(6, 147);
            this.txt_Abrir_Desc_Anden.Name = "txt_Abrir_Desc_Anden";
            this.txt_Abrir_Desc_Anden.Size = new System.Drawing.Size(354, 31);
            this.txt_Abrir_Desc_Anden.TabIndex = 19;
            // 
            // txt_Abrir_Anden
            // 
            this.txt_Abrir_Anden.Location = new System.Drawing.Point(9, 74);
            this.txt_Abrir_Anden.Name = "txt_Abrir_Anden";
            this.txt_Abrir_Anden.Size = new System.Drawing.Size(354, 31);
            this.txt_Abrir_Anden.TabIndex = 17;
            this.txt_Abrir_Anden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Abrir_Anden_KeyDown);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel20.Location = new System.Drawing.Point(9, 44);
            this.ultraLabel20.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel20.TabIndex = 18;
            this.ultraLabel20.Text = "Confirmar Anden";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 201);
            this.ultraLabel21.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel21.TabIndex = 16;
            this.ultraLabel21.Text = "Destino";
            // 
            // gbAsignarEmbarque
            // 
            this.gbAsignarEmbarque.Controls.Add(this.txt_ae_Embarque);
            this.gbAsignarEmbarque.Controls.Add(this.ultraLabel4);
            this.gbAsignarEmbarque.Location = new System.Drawing.Point(1217, 620);
            this.gbAsignarEmbarque.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            this.gbAsignarEmbarque.Name = "gbAsignarEmbarque";
            this.gbAsignarEmbarque.Size = new System.Drawing.Size(372, 580);
            this.gbAsignarEmbarque.TabIndex = 8;
            // 
            // txt_ae_Embarque
            // 
            this.txt_ae_Embarque.Location = new System.Drawing.Point(9, 74);
            this.txt_ae_Embarque.Name = "txt_ae_Embarque";
            this.txt_ae_Embarque.Size = new System.Drawing.Size(354, 31);
            this.txt_ae_Embarque.TabIndex = 17;
            this.txt_ae_Embarque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ae_Embarque_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 44);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel4.TabIndex = 18;
            this.ultraLabel4.Text = "Embarque";
            // 
            // frmEmbarque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 607);
            this.Controls.Add(this.gbAsignarEmbarque);
            this.Controls.Add(this.gbAbrirDestino);
            this.Controls.Add(this.gbCerrarEmb);
            this.Controls.Add(this.gbCerrarDestino);
            this.Controls.Add(this.gbBajarTarima);
            this.Controls.Add(this.gbSubirTarima);
            this.Font = new System.Drawing.Font("Courier New", 14.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(408, 646);
            this.Name = "frmEmbarque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Embarques";
            this.Load += new System.EventHandler(this.frmEmbarque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSubirTarima)).EndInit();
            this.gbSubirTarima.ResumeLayout(false);
            this.gbSubirTarima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Emb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Loc_Dest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Loc_Dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Subir_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBajarTarima)).EndInit();
            this.gbBajarTarima.ResumeLayout(false);
            this.gbBajarTarima.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Emb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Loc_Dest_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Loc_Dest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Cod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Bajar_Tarima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCerrarDestino)).EndInit();
            this.gbCerrarDestino.ResumeLayout(false);
            this.gbCerrarDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Desc_Anden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Anden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cerrar_Tienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCerrarEmb)).EndInit();
            this.gbCerrarEmb.ResumeLayout(false);
            this.gbCerrarEmb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Desc_Anden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Marchamo_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Emb_Loc_Origen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAbrirDestino)).EndInit();
            this.gbAbrirDestino.ResumeLayout(false);
            this.gbAbrirDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Abrir_Destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Confirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Desc_Anden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Abrir_Anden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAsignarEmbarque)).EndInit();
            this.gbAsignarEmbarque.ResumeLayout(false);
            this.gbAsignarEmbarque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ae_Embarque)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

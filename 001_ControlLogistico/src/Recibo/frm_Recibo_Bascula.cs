/*
 * Builds a fixed-size dialog for weighing a receipt. Disabled header fields show a ficha,
 * provider, code and package capacity. A "Destare" group holds two grid combos, one per package
 * and one per pallet, each with a Pesar button. A "Recibo" group holds the package count, a weight
 * box, an expiry date and a Recibir button. InitializeComponent only creates and positions these
 * controls; it attaches no event handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Recibo
{
    public class frm_Recibo_Bascula : Form
    {
        private GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private UltraTextEditor txtCodigo;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtFicha;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtProveedor;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraTextEditor txtCapEmp;
        private UltraGroupBox ultraGroupBox1;
        private UltraButton btRecibir;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraLabel ultraLabel7;
        private UltraButton btPesar;
        /// <summary>
        /// Disabled at setup, so the user cannot type a weight here.
        /// </summary>
        private UltraTextEditor txtPeso;
        private UltraNumericEditor txtEmpaques;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraGroupBox ultraGroupBox2;
        private UltraButton btPesar_DTar;
        private UltraCombo cbDestare_Tarima;
        private UltraLabel ultraLabel9;
        private UltraButton btPesar_DEmp;
        private UltraCombo cbDestare_Empaque;
        private UltraLabel ultraLabel8;
        private UltraButton btRegresar;

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_Recibo_Bascula()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and BeginInit is called before properties are set, with EndInit and
        /// ResumeLayout at the end, so each control is laid out once it is fully configured.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Recibo_Bascula));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.groupBox1 = new GroupBox();
            this.lblTitulo = new UltraLabel();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.txtCodigo = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.txtFicha = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.txtProveedor = new UltraTextEditor();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.txtCapEmp = new UltraTextEditor();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.txtEmpaques = new UltraNumericEditor();
            this.txtPeso = new UltraTextEditor();
            this.btPesar = new UltraButton();
            this.ultraLabel7 = new UltraLabel();
            this.ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.btRecibir = new UltraButton();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.btRegresar = new UltraButton();
            this.ultraLabel8 = new UltraLabel();
            this.cbDestare_Empaque = new UltraCombo();
            this.btPesar_DEmp = new UltraButton();
            this.btPesar_DTar = new UltraButton();
            this.cbDestare_Tarima = new UltraCombo();
            this.ultraLabel9 = new UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFicha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtProveedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCapEmp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpaques).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPeso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraDateTimeEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cbDestare_Empaque).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cbDestare_Tarima).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new Point(6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(782, 69);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = Color.FromArgb(0, 0, 192);
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.Location = new Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new Point(77, 110);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new Size(702, 21);
            this.txtCodigo.TabIndex = 56;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new Point(39, 86);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(32, 14);
            this.ultraLabel2.TabIndex = 55;
            this.ultraLabel2.Text = "Ficha";
            // 
            // txtFicha
            // 
            this.txtFicha.Enabled = false;
            this.txtFicha.Location = new Point(75, 83);
            this.txtFicha.Name = "txtFicha";
            this.txtFicha.Size = new Size(109, 21);
            this.txtFicha.TabIndex = 58;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new Point(33, 113);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(40, 14);
            this.ultraLabel1.TabIndex = 57;
            this.ultraLabel1.Text = "Código";
            // 
            // txtProveedor
            // 
            this.txtProveedor.Enabled = false;
            this.txtProveedor.Location = new Point(253, 83);
            this.txtProveedor.Name = "txtProveedor";
            this.txtProveedor.Size = new Size(526, 21);
            this.txtProveedor.TabIndex = 60;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new Point(192, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(56, 14);
            this.ultraLabel3.TabIndex = 59;
            this.ultraLabel3.Text = "Proveedor";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new Point(15, 140);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(58, 14);
            this.ultraLabel4.TabIndex = 62;
            this.ultraLabel4.Text = "Cap. Emp.";
            // 
            // txtCapEmp
            // 
            this.txtCapEmp.Enabled = false;
            this.txtCapEmp.Location = new Point(77, 137);
            this.txtCapEmp.Name = "txtCapEmp";
            this.txtCapEmp.Size = new Size(107, 21);
            this.txtCapEmp.TabIndex = 61;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.btRecibir);
            this.ultraGroupBox1.Controls.Add(this.ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.btPesar);
            this.ultraGroupBox1.Controls.Add(this.txtPeso);
            this.ultraGroupBox1.Controls.Add(this.txtEmpaques);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Location = new Point(75, 284);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(702, 154);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "Recibo";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new Point(39, 30);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(58, 14);
            this.ultraLabel5.TabIndex = 63;
            this.ultraLabel5.Text = "Empaques";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new Point(67, 57);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(30, 14);
            this.ultraLabel6.TabIndex = 64;
            this.ultraLabel6.Text = "Peso";
            // 
            // txtEmpaques
            // 
            this.txtEmpaques.Location = new Point(102, 26);
            this.txtEmpaques.Name = "txtEmpaques";
            this.txtEmpaques.Size = new Size(100, 21);
            this.txtEmpaques.TabIndex = 65;
            // 
            // txtPeso
            // 
            this.txtPeso.Enabled = false;
            this.txtPeso.Location = new Point(102, 54);
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new Size(100, 21);
            this.txtPeso.TabIndex = 66;
            // 
            // btPesar
            // 
            this.btPesar.Location = new Point(208, 52);
            this.btPesar.Name = "btPesar";
            this.btPesar.Size = new Size(75, 23);
            this.btPesar.TabIndex = 67;
            this.btPesar.Text = "Pesar";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new Point(5, 85);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(93, 14);
            this.ultraLabel7.TabIndex = 68;
            this.ultraLabel7.Text = "Fecha Caducidad";
            // 
            // ultraDateTimeEditor1
            // 
            this.ultraDateTimeEditor1.Location = new Point(102, 81);
            this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
            this.ultraDateTimeEditor1.Size = new Size(144, 21);
            this.ultraDateTimeEditor1.TabIndex = 69;
            // 
            // btRecibir
            // 
            this.btRecibir.Location = new Point(107, 119);
            this.btRecibir.Name = "btRecibir";
            this.btRecibir.Size = new Size(75, 23);
            this.btRecibir.TabIndex = 70;
            this.btRecibir.Text = "Recibir";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.btPesar_DTar);
            this.ultraGroupBox2.Controls.Add(this.cbDestare_Tarima);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.btPesar_DEmp);
            this.ultraGroupBox2.Controls.Add(this.cbDestare_Empaque);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Location = new Point(80, 165);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(697, 110);
            this.ultraGroupBox2.TabIndex = 64;
            this.ultraGroupBox2.Text = "Destare";
            // 
            // btRegresar
            // 
            this.btRegresar.Location = new Point(704, 455);
            this.btRegresar.Name = "btRegresar";
            this.btRegresar.Size = new Size(75, 23);
            this.btRegresar.TabIndex = 65;
            this.btRegresar.Text = "Regresar";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new Point(36, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(100, 14);
            this.ultraLabel8.TabIndex = 64;
            this.ultraLabel8.Text = "Por cada empaque";
            // 
            // cbDestare_Empaque
            // 
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.cbDestare_Empaque.DisplayLayout.Appearance = appearance2;
            this.cbDestare_Empaque.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.cbDestare_Empaque.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.cbDestare_Empaque.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.cbDestare_Empaque.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.cbDestare_Empaque.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.cbDestare_Empaque.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.cbDestare_Empaque.DisplayLayout.MaxColScrollRegions = 1;
            this.cbDestare_Empaque.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.cbDestare_Empaque.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.cbDestare_Empaque.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.cbDestare_Empaque.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.cbDestare_Empaque.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.cbDestare_Empaque.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.cbDestare_Empaque.DisplayLayout.Override.CellAppearance = appearance9;
            this.cbDestare_Empaque.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.cbDestare_Empaque.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.cbDestare_Empaque.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.cbDestare_Empaque.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.cbDestare_Empaque.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.cbDestare_Empaque.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.cbDestare_Empaque.DisplayLayout.Override.RowAppearance = appearance12;
            this.cbDestare_Empaque.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance13.BackColor = SystemColors.ControlLight;
            this.cbDestare_Empaque.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.cbDestare_Empaque.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.cbDestare_Empaque.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.cbDestare_Empaque.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.cbDestare_Empaque.Location = new Point(141, 34);
            this.cbDestare_Empaque.Name = "cbDestare_Empaque";
            this.cbDestare_Empaque.Size = new Size(270, 22);
            this.cbDestare_Empaque.TabIndex = 65;
            // 
            // btPesar_DEmp
            // 
            this.btPesar_DEmp.Location = new Point(419, 35);
            this.btPesar_DEmp.Name = "btPesar_DEmp";
            this.btPesar_DEmp.Size = new Size(75, 23);
            this.btPesar_DEmp.TabIndex = 68;
            this.btPesar_DEmp.Text = "Pesar";
            // 
            // btPesar_DTar
            // 
            this.btPesar_DTar.Location = new Point(419, 63);
            this.btPesar_DTar.Name = "btPesar_DTar";
            this.btPesar_DTar.Size = new Size(75, 23);
            this.btPesar_DTar.TabIndex = 71;
            this.btPesar_DTar.Text = "Pesar";
            // 
            // cbDestare_Tarima
            // 
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = SystemColors.InactiveCaption;
            this.cbDestare_Tarima.DisplayLayout.Appearance = appearance14;
            this.cbDestare_Tarima.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.cbDestare_Tarima.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ActiveBorder;
            appearance15.BackColor2 = SystemColors.ControlDark;
            appearance15.BackGradientStyle = GradientStyle.Vertical;
            appearance15.BorderColor = SystemColors.Window;
            this.cbDestare_Tarima.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = SystemColors.GrayText;
            this.cbDestare_Tarima.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.cbDestare_Tarima.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance17.BackColor = SystemColors.ControlLightLight;
            appearance17.BackColor2 = SystemColors.Control;
            appearance17.BackGradientStyle = GradientStyle.Horizontal;
            appearance17.ForeColor = SystemColors.GrayText;
            this.cbDestare_Tarima.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.cbDestare_Tarima.DisplayLayout.MaxColScrollRegions = 1;
            this.cbDestare_Tarima.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = SystemColors.Window;
            appearance18.ForeColor = SystemColors.ControlText;
            this.cbDestare_Tarima.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = SystemColors.Highlight;
            appearance19.ForeColor = SystemColors.HighlightText;
            this.cbDestare_Tarima.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.cbDestare_Tarima.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.cbDestare_Tarima.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance20.BackColor = SystemColors.Window;
            this.cbDestare_Tarima.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = Color.Silver;
            appearance21.TextTrimming = TextTrimming.EllipsisCharacter;
            this.cbDestare_Tarima.DisplayLayout.Override.CellAppearance = appearance21;
            this.cbDestare_Tarima.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.cbDestare_Tarima.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = SystemColors.Control;
            appearance22.BackColor2 = SystemColors.ControlDark;
            appearance22.BackGradientAlignment = GradientAlignment.Element;
            appearance22.BackGradientStyle = GradientStyle.Horizontal;
            appearance22.BorderColor = SystemColors.Window;
            this.cbDestare_Tarima.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.cbDestare_Tarima.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.cbDestare_Tarima.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.cbDestare_Tarima.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = SystemColors.Window;
            appearance24.BorderColor = Color.Silver;
            this.cbDestare_Tarima.DisplayLayout.Override.RowAppearance = appearance24;
            this.cbDestare_Tarima.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance25.BackColor = SystemColors.ControlLight;
            this.cbDestare_Tarima.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.cbDestare_Tarima.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.cbDestare_Tarima.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.cbDestare_Tarima.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.cbDestare_Tarima.Location = new Point(141, 62);
            this.cbDestare_Tarima.Name = "cbDestare_Tarima";
            this.cbDestare_Tarima.Size = new Size(270, 22);
            this.cbDestare_Tarima.TabIndex = 70;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new Point(52, 66);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(84, 14);
            this.ultraLabel9.TabIndex = 69;
            this.ultraLabel9.Text = "Por cada tarima";
            // 
            // frm_Recibo_Bascula
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 490);
            this.Controls.Add(this.btRegresar);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtCapEmp);
            this.Controls.Add(this.txtProveedor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtFicha);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Recibo_Bascula";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Báscula";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtFicha).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtProveedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCapEmp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtEmpaques).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtPeso).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraDateTimeEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cbDestare_Empaque).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cbDestare_Tarima).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    partial class frm_Justifica_Faltantes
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Justifica_Faltantes));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            bAdd = new Infragistics.Win.Misc.UltraButton();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            gCatalogo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            groupBox1 = new GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gCatalogo).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            // ultraPanel1
            ultraPanel1.ClientArea.Controls.Add(groupBox1);
            ultraPanel1.ClientArea.Controls.Add(bAdd);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(800, 110);
            ultraPanel1.TabIndex = 0;

            // bAdd
            bAdd.Location = new System.Drawing.Point(8, 82);
            bAdd.Name = "bAdd";
            bAdd.Size = new System.Drawing.Size(128, 23);
            bAdd.TabIndex = 0;
            bAdd.Text = "Agregar justificación";
            bAdd.Click += bAdd_Click;


            // ultraPanel2
            ultraPanel2.ClientArea.Controls.Add(gCatalogo);
            ultraPanel2.Dock = DockStyle.Fill;//esta para que tome todo el espacio restante
            ultraPanel2.Location = new System.Drawing.Point(0, 110);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(800, 340);
            ultraPanel2.TabIndex = 1;


            // gCatalogo
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gCatalogo.DisplayLayout.Appearance = appearance13;
            gCatalogo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gCatalogo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            gCatalogo.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            gCatalogo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            gCatalogo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gCatalogo.DisplayLayout.GroupByBox.Hidden = true;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            gCatalogo.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            gCatalogo.DisplayLayout.MaxColScrollRegions = 1;
            gCatalogo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            gCatalogo.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            gCatalogo.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            gCatalogo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gCatalogo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            gCatalogo.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gCatalogo.DisplayLayout.Override.CellAppearance = appearance20;
            gCatalogo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gCatalogo.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            gCatalogo.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            gCatalogo.DisplayLayout.Override.HeaderAppearance = appearance18;
            gCatalogo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gCatalogo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            gCatalogo.DisplayLayout.Override.RowAppearance = appearance19;
            gCatalogo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            gCatalogo.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            gCatalogo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gCatalogo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gCatalogo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gCatalogo.Dock = System.Windows.Forms.DockStyle.Fill;
            gCatalogo.Location = new System.Drawing.Point(0, 0);
            gCatalogo.Name = "gCatalogo";
            gCatalogo.Size = new System.Drawing.Size(800, 340);
            gCatalogo.TabIndex = 0;
            gCatalogo.Text = "ultraGrid1";
            gCatalogo.InitializeLayout += gCatalogo_InitializeLayout;
            gCatalogo.ClickCellButton += gCatalogo_ClickCellButton;

            // groupBox1
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new System.Drawing.Point(8, 7);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(785, 69);
            groupBox1.TabIndex = 53;
            groupBox1.TabStop = false;

            // ultraPictureBox1
            ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox1.Image = (System.Drawing.Image)resources.GetObject("ultraPictureBox1.Image");


            ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            ultraPictureBox1.TabIndex = 2;

            // lblTitulo
            appearance22.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance22.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance22;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(162, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(617, 50);
            lblTitulo.TabIndex = 1;

            // frm_Justifica_Faltantes
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(ultraPanel2);
            Controls.Add(ultraPanel1);
            MinimumSize = new System.Drawing.Size(816, 489);
            Name = "frm_Justifica_Faltantes";
            Text = "Catálogo de Justificaciones de Faltantes de Recibo";
            Load += frm_Justifica_Faltantes_Load;

            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gCatalogo).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bAdd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gCatalogo;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

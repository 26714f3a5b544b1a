using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Recibo;

partial class frm_Avance_Recibo
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var appearance1 = new Appearance();
        var appearance2 = new Appearance();
        var appearance3 = new Appearance();
        var appearance4 = new Appearance();
        var appearance5 = new Appearance();
        var appearance6 = new Appearance();
        var appearance7 = new Appearance();
        var appearance8 = new Appearance();
        var appearance9 = new Appearance();
        var appearance10 = new Appearance();
        var appearance11 = new Appearance();
        var appearance12 = new Appearance();
        var resources = new ComponentResourceManager(typeof(frm_Avance_Recibo));
        var appearance13 = new Appearance();
        ultraPanel1 = new UltraPanel();
        bRefresh = new UltraButton();
        ultraPanel2 = new UltraPanel();
        gAvance = new UltraGrid();
        groupBox1 = new GroupBox();
        ultraPictureBox1 = new UltraPictureBox();
        lblTitulo = new UltraLabel();
        ultraPanel1.ClientArea.SuspendLayout();
        ultraPanel1.SuspendLayout();
        ultraPanel2.ClientArea.SuspendLayout();
        ultraPanel2.SuspendLayout();
        ((ISupportInitialize)gAvance).BeginInit();
        groupBox1.SuspendLayout();
        SuspendLayout();
        //
        // ultraPanel1
        //
        ultraPanel1.ClientArea.Controls.Add(groupBox1);
        ultraPanel1.ClientArea.Controls.Add(bRefresh);
        ultraPanel1.Dock = DockStyle.Top;
        ultraPanel1.Location = new System.Drawing.Point(0, 0);
        ultraPanel1.Name = "ultraPanel1";
        ultraPanel1.Size = new System.Drawing.Size(1060, 102);
        ultraPanel1.TabIndex = 4;
        //
        // bRefresh
        //
        bRefresh.Location = new System.Drawing.Point(12, 73);
        bRefresh.Name = "bRefresh";
        bRefresh.Size = new System.Drawing.Size(75, 23);
        bRefresh.TabIndex = 4;
        bRefresh.Text = "Refrescar";
        bRefresh.Click += new System.EventHandler(bRefresh_Click);
        //
        // ultraPanel2
        //
        ultraPanel2.ClientArea.Controls.Add(gAvance);
        ultraPanel2.Dock = DockStyle.Fill;
        ultraPanel2.Location = new System.Drawing.Point(0, 102);
        ultraPanel2.Name = "ultraPanel2";
        ultraPanel2.Size = new System.Drawing.Size(1060, 345);
        ultraPanel2.TabIndex = 5;
        //
        // gAvance
        //
        appearance1.BackColor = System.Drawing.SystemColors.Window;
        appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        gAvance.DisplayLayout.Appearance = appearance1;
        gAvance.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
        gAvance.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
        appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance2.BackGradientStyle = GradientStyle.Vertical;
        appearance2.BorderColor = System.Drawing.SystemColors.Window;
        gAvance.DisplayLayout.GroupByBox.Appearance = appearance2;
        appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
        gAvance.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
        gAvance.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
        gAvance.DisplayLayout.GroupByBox.Hidden = true;
        appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance4.BackColor2 = System.Drawing.SystemColors.Control;
        appearance4.BackGradientStyle = GradientStyle.Horizontal;
        appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
        gAvance.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
        gAvance.DisplayLayout.MaxColScrollRegions = 1;
        gAvance.DisplayLayout.MaxRowScrollRegions = 1;
        appearance5.BackColor = System.Drawing.SystemColors.Window;
        appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
        gAvance.DisplayLayout.Override.ActiveCellAppearance = appearance5;
        appearance6.BackColor = System.Drawing.SystemColors.Highlight;
        appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
        gAvance.DisplayLayout.Override.ActiveRowAppearance = appearance6;
        gAvance.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
        gAvance.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
        appearance7.BackColor = System.Drawing.SystemColors.Window;
        gAvance.DisplayLayout.Override.CardAreaAppearance = appearance7;
        appearance8.BorderColor = System.Drawing.Color.Silver;
        appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
        gAvance.DisplayLayout.Override.CellAppearance = appearance8;
        gAvance.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
        gAvance.DisplayLayout.Override.CellPadding = 0;
        appearance9.BackColor = System.Drawing.SystemColors.Control;
        appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance9.BackGradientAlignment = GradientAlignment.Element;
        appearance9.BackGradientStyle = GradientStyle.Horizontal;
        appearance9.BorderColor = System.Drawing.SystemColors.Window;
        gAvance.DisplayLayout.Override.GroupByRowAppearance = appearance9;
        appearance10.TextHAlignAsString = "Left";
        gAvance.DisplayLayout.Override.HeaderAppearance = appearance10;
        gAvance.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
        gAvance.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
        appearance11.BackColor = System.Drawing.SystemColors.Window;
        appearance11.BorderColor = System.Drawing.Color.Silver;
        gAvance.DisplayLayout.Override.RowAppearance = appearance11;
        gAvance.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
        appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
        gAvance.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
        gAvance.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
        gAvance.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
        gAvance.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
        gAvance.Dock = DockStyle.Fill;
        gAvance.Location = new System.Drawing.Point(0, 0);
        gAvance.Name = "gAvance";
        gAvance.Size = new System.Drawing.Size(1060, 345);
        gAvance.TabIndex = 3;
        gAvance.Text = "ultraGrid1";
        gAvance.InitializeLayout += new InitializeLayoutEventHandler(gAvance_InitializeLayout);
        gAvance.ClickCellButton += new CellEventHandler(gAvance_ClickCellButton);
        //
        // groupBox1
        //
        groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        groupBox1.Controls.Add(ultraPictureBox1);
        groupBox1.Controls.Add(lblTitulo);
        groupBox1.Location = new System.Drawing.Point(8, 3);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(1045, 69);
        groupBox1.TabIndex = 53;
        groupBox1.TabStop = false;
        //
        // ultraPictureBox1
        //
        ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
        ultraPictureBox1.Image = (System.Drawing.Image)resources.GetObject("ultraPictureBox1.Image");
        ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
        ultraPictureBox1.Name = "ultraPictureBox1";
        ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
        ultraPictureBox1.TabIndex = 2;
        //
        // lblTitulo
        //
        appearance13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        appearance13.TextVAlignAsString = "Middle";
        lblTitulo.Appearance = appearance13;
        lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblTitulo.Location = new System.Drawing.Point(162, 13);
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Size = new System.Drawing.Size(609, 50);
        lblTitulo.TabIndex = 1;
        //
        // frm_Avance_Recibo
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1060, 447);
        Controls.Add(ultraPanel2);
        Controls.Add(ultraPanel1);
        MinimumSize = new System.Drawing.Size(1076, 486);
        Name = "frm_Avance_Recibo";
        Text = "Avance del recibo de mercancía";
        Load += new System.EventHandler(frm_Avance_Recibo_Load);
        ultraPanel1.ClientArea.ResumeLayout(false);
        ultraPanel1.ResumeLayout(false);
        ultraPanel2.ClientArea.ResumeLayout(false);
        ultraPanel2.ResumeLayout(false);
        ((ISupportInitialize)gAvance).EndInit();
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private UltraPanel ultraPanel1;
    private UltraPanel ultraPanel2;
    private UltraButton bRefresh;
    private UltraGrid gAvance;
    private GroupBox groupBox1;
    private UltraPictureBox ultraPictureBox1;
    private UltraLabel lblTitulo;
}

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Reverse
{
    partial class frm_Cat_PreEmbarque_Add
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
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Cat_PreEmbarque_Add));
            Appearance appearance13 = new Appearance();
            this.bRegresar = new UltraButton();
            this.bGuardar = new UltraButton();
            this.cbDestino = new UltraCombo();
            this.ultraLabel2 = new UltraLabel();
            this.txtDescripcion = new UltraTextEditor();
            this.ultraLabel1 = new UltraLabel();
            this.txtAbrev = new UltraTextEditor();
            this.ultraLabel3 = new UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.lblTitulo = new UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrev)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bRegresar
            // 
            this.bRegresar.Location = new System.Drawing.Point(387, 165);
            this.bRegresar.Name = "bRegresar";
            this.bRegresar.Size = new System.Drawing.Size(75, 23);
            this.bRegresar.TabIndex = 4;
            this.bRegresar.Text = "Regresar";
            this.bRegresar.Click += new System.EventHandler(this.bRegresar_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Location = new System.Drawing.Point(306, 165);
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(75, 23);
            this.bGuardar.TabIndex = 3;
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // cbDestino
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbDestino.DisplayLayout.Appearance = appearance1;
            this.cbDestino.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.cbDestino.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbDestino.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbDestino.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbDestino.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbDestino.DisplayLayout.MaxColScrollRegions = 1;
            this.cbDestino.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbDestino.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbDestino.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbDestino.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.cbDestino.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.cbDestino.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbDestino.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.cbDestino.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbDestino.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbDestino.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbDestino.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.cbDestino.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbDestino.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbDestino.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbDestino.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbDestino.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.cbDestino.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.cbDestino.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.cbDestino.Location = new System.Drawing.Point(170, 135);
            this.cbDestino.Name = "cbDestino";
            this.cbDestino.Size = new System.Drawing.Size(243, 22);
            this.cbDestino.TabIndex = 2;
            this.cbDestino.InitializeLayout += new InitializeLayoutEventHandler(this.cbDestino_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(122, 140);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Destino";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Location = new System.Drawing.Point(170, 82);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(100, 21);
            this.txtDescripcion.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(51, 85);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 14);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Descripción Localidad";
            // 
            // txtAbrev
            // 
            this.txtAbrev.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbrev.Location = new System.Drawing.Point(170, 109);
            this.txtAbrev.Name = "txtAbrev";
            this.txtAbrev.Size = new System.Drawing.Size(100, 21);
            this.txtAbrev.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(51, 112);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(115, 14);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Abreviación Localidad";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 69);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(302, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Cat_PreEmbarque_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 200);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtAbrev);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.bRegresar);
            this.Controls.Add(this.bGuardar);
            this.Controls.Add(this.cbDestino);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Cat_PreEmbarque_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Localidad Pre-Embarque";
            this.Load += new System.EventHandler(this.frm_Cat_PreEmbarque_Add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrev)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UltraButton bRegresar;
        private UltraButton bGuardar;
        private UltraCombo cbDestino;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtDescripcion;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtAbrev;
        private UltraLabel ultraLabel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
    }
}

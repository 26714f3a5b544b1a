/*
 * Lists sub-assembly codes in an Infragistics grid and acts on the buttons in each row. CargaGrid
 * calls cat_ebCodSubEnsamble_pUP with action "L", turns the returned JSON into a DataSet and binds
 * its first table to the grid. Eliminar calls the same service with "D" and the row id, then
 * reloads the grid. Adding and editing both open frm_Codigo_SubEnsamble_Add as a modal dialog, and
 * the grid reloads only when that dialog returns OK. Two small classes at the end hold a list of
 * selected codes inside an EventArgs.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Ensamble
{
    public class frm_Codigo_SubEnsamble : Form
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bAdd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private UltraGrid gCatalogo;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        /// <summary>
        /// Dispose releases this container only when it is non-null. InitializeComponent never
        /// assigns it, so it stays null unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_Codigo_SubEnsamble()
        {
            // Builds the controls and wires the Load, Click, InitializeLayout and ClickCellButton
            // handlers. No data is fetched until the Load event runs.
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the grid from the service. It is called on load, after a dialog returns OK and
        /// after a successful delete.
        /// </summary>
        private void CargaGrid()
        {
            DataSet ds = new DataSet();
            // A new service object is created from Globales.Configuracion on every call, so no
            // connection state is kept between calls.
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The data comes back in the returned string. The empty string and the id 0 are
                // passed as they stand for the "L" call.
                string resultado = dll.cat_ebCodSubEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L", "", ds, 0);

                // Any reply that contains the substring "ERROR" is treated as a failure. The
                // message is shown and the grid keeps whatever it was already bound to.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Contains matches anywhere, so a reply with an empty array in any position also
                // clears the grid, not only an empty result.
                if (resultado.Length == 0 || resultado.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // Json.NET maps each top-level JSON property to a table. Only the first table is
                // bound. If the reply yields no table, Tables[0] throws and the catch below
                // reports it.
                DataSet myDeserializedDataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable table = myDeserializedDataSet.Tables[0];
                gCatalogo.DataSource = table;
            }
            catch (Exception ex)
            {
                // Errors from the service call or from deserialisation end up here. They are
                // shown, and the grid keeps its previous binding.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets zeros, an empty description and false, which is the same argument
            // shape Modificar fills from a grid row.
            frm_Codigo_SubEnsamble_Add frm = new(0, 0, "", false);
            DialogResult respuesta = frm.ShowDialog();
            if (respuesta == DialogResult.OK) CargaGrid();
        }

        private void frm_Codigo_SubEnsamble_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            // With application styling off, the logo picture box keeps its own look instead of
            // following the app-wide style.
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        /// <summary>
        /// Runs each time a data source is bound, so every reload through CargaGrid applies these
        /// column settings again.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Copy is the only multi-cell operation allowed. Deleting rows from the grid is turned
            // off as well, so removal goes only through the Eliminar button.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Columns are matched by exact key. Any key not listed here is hidden by the default
            // branch. The id column is set up and then hidden, so its value can still be read from
            // the row.
            foreach (UltraGridColumn col in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_SKUSubEnsamble":
                        col.Header.Caption = "No SKU Ensamble";
                        col.Width = 80;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // These four button columns must come from the service data. Showing their
                    // buttons always makes clicks raise ClickCellButton without the cell being
                    // edited first.
                    case "Modificar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Configurar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Autorizar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes the record right away, with no confirmation prompt. On success it shows a notice
        /// and reloads the grid. A reply containing "ERROR" leaves the grid unchanged.
        /// </summary>
        private void Eliminar(int Id_Num_SKUSubEnsamble)
        {
            DataSet ds = new DataSet();
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = dll.cat_ebCodSubEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "D", "", ds, Id_Num_SKUSubEnsamble);

                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino el código de ensamble.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the edit dialog with the row's current values and reloads the grid only when the
        /// dialog returns OK.
        /// </summary>
        private void Modificar(int Id_Num_SKUSubEnsamble, decimal Num_CodigoBarra, string Desc_Codigo, bool Bit_FinCaptura)
        {
            frm_Codigo_SubEnsamble_Add frm = new(Id_Num_SKUSubEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_FinCaptura);
            DialogResult respuesta = frm.ShowDialog();
            if (respuesta == DialogResult.OK) CargaGrid();
        }

        /// <summary>
        /// Every flag and value cell is read before the handler checks which button was pressed. So
        /// the Id, code, description and all three Bit_ columns must exist in the bound table for
        /// any button to work.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Rejects an active row whose index is -1 before any cell is read.
            if(gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de ensamble válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int Id_Num_SKUSubEnsamble = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKUSubEnsamble"].Value);
            decimal Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
            string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();

            bool Bit_Captura = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Captura"].Value);
            bool Bit_FinCaptura = Convert.ToBoolean(e.Cell.Row.Cells["Bit_FinCaptura"].Value);
            bool Bit_Autorizado = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Autorizado"].Value);

            // These are separate if statements, but a column key matches at most one of them, so
            // only one action runs per click.
            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_SKUSubEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_FinCaptura);
            }

            // Configurar is refused while Bit_FinCaptura is false.
            if (e.Cell.Column.Key == "Configurar")
            {
                if (!Bit_FinCaptura)
                {
                    MessageBox.Show("El código de ensamble no esta finalizado su proceso de captura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Both checks run in order, so an unfinished capture is reported before the
            // already-authorised message.
            if (e.Cell.Column.Key == "Autorizar")
            {
                if (!Bit_FinCaptura)
                {
                    MessageBox.Show("El código de ensamble no esta finalizado su proceso de captura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Bit_Autorizado)
                {
                    MessageBox.Show("El código de ensamble ya ha sido autorizado previamente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (e.Cell.Column.Key == "Eliminar")
            {
                Eliminar(Id_Num_SKUSubEnsamble);
            }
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
        /// Top panel (114 pixels high): the logo, the title label and the add button. Bottom panel:
        /// fills the remaining area and holds the grid. The grid's event handlers are attached
        /// here.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Codigo_SubEnsamble));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gCatalogo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCatalogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bAdd);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(800, 114);
            this.ultraPanel1.TabIndex = 0;
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(12, 85);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(214, 23);
            this.bAdd.TabIndex = 0;
            this.bAdd.Text = "Agregar código de sub-ensamble";
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gCatalogo);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 114);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(800, 336);
            this.ultraPanel2.TabIndex = 1;
            // 
            // gCatalogo
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCatalogo.DisplayLayout.Appearance = appearance1;
            this.gCatalogo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCatalogo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCatalogo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gCatalogo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCatalogo.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCatalogo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gCatalogo.DisplayLayout.MaxColScrollRegions = 1;
            this.gCatalogo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCatalogo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCatalogo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gCatalogo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gCatalogo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gCatalogo.DisplayLayout.Override.CellAppearance = appearance8;
            this.gCatalogo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gCatalogo.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gCatalogo.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gCatalogo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gCatalogo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gCatalogo.DisplayLayout.Override.RowAppearance = appearance11;
            this.gCatalogo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCatalogo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gCatalogo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gCatalogo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gCatalogo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gCatalogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCatalogo.Location = new System.Drawing.Point(0, 0);
            this.gCatalogo.Name = "gCatalogo";
            this.gCatalogo.Size = new System.Drawing.Size(800, 336);
            this.gCatalogo.TabIndex = 0;
            this.gCatalogo.Text = "ultraGrid1";
            this.gCatalogo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gCatalogo_InitializeLayout);
            this.gCatalogo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gCatalogo_ClickCellButton);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 69);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(617, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Codigo_SubEnsamble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "frm_Codigo_SubEnsamble";
            this.Text = "Catálogo de Códigos de sub-Ensamble";
            this.Load += new System.EventHandler(this.frm_Codigo_SubEnsamble_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCatalogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// A plain holder for one code: the SKU id, the barcode stored as a decimal, and the
    /// description.
    /// </summary>
    public class Seleccion_Codigos
    {
        public int Id_Num_SKU { get; set; }
        public decimal Num_CodBarra { get; set; }
        public string Desc_Codigo { get; set; }
    }
    /// <summary>
    /// Carries a list of Seleccion_Codigos. The lseleccion property stays null until it is
    /// assigned.
    /// </summary>
    public class Seleccion_CodigosEventArgs : EventArgs
    {
        public List<Seleccion_Codigos> lseleccion { get; set; }
    }
}

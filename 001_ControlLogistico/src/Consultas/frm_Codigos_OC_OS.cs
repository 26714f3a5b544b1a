/*
 * Asks a remote service for product codes that have current purchase and outgoing orders, and
 * shows them in a hierarchical grid. The JSON reply is read into a DataSet of three tables, and
 * the codes are linked to their orders through Id_Num_SKU. Both the Load event and the Refrescar
 * button call CargaGrid, which replaces the grid's data source each time. When the grid builds its
 * layout, gConsulta_InitializeLayout captions, sizes and locks the listed columns in each band and
 * hides every other column. Service and parsing errors appear in message boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Consultas
{
    /// <summary>
    /// Read-only query form: the user can copy cells and filter rows, but cannot edit or delete
    /// them.
    /// </summary>
    public class frm_Codigos_OC_OS : Form
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bRefrescar;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gConsulta;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        public frm_Codigos_OC_OS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends the session values from Globales and this form's Name to the service, then
        /// rebuilds the grid from the reply.
        /// </summary>
        private void CargaGrid()
        {
            // A new service client is created from Globales.Configuracion on every load or
            // refresh.
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Realiza la peticion
                string ret = dll.ConsultaCodigosCon_OC_OS_pUP(Globales.id_usuario,
                                                                       Globales.Id_Ambiente,
                                                                       Globales.Usuario, Globales.Clave,
                                                                       Globales.Aplicacion, Globales.Equipo,
                                                                       Globales.Sesion, this.Name);

                // Valida el retorno
                if (ret.Contains("ERROR"))
                {
                    // Desplega el error
                    MessageBox.Show(ret, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here leaves the grid showing the previous data, so a failed
                    // refresh does not clear it.
                    return;
                }

                // Recupera los datos
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(ret);

                // The tables are read by position, so the reply must hold codes, purchase orders
                // and outgoing orders in that order. If it has fewer than three tables, the
                // indexer throws and the outer catch shows the message.
                DataTable dtCodigos = ds.Tables[0];
                DataTable dtOC = ds.Tables[1];
                DataTable dtOS = ds.Tables[2];
                

                // With no code rows, the grid is cleared even if the order tables have rows,
                // because order rows can only appear under a code.
                if (dtCodigos.Rows.Count == 0)
                {
                    gConsulta.DataSource = null;
                    return;
                }
                
                // Adding a relation also adds a foreign-key constraint. It throws if Id_Num_SKU is
                // missing from a table, if the column types differ, or if an order's SKU has no
                // matching code row. The catch then binds the set with whatever relations were
                // added before the failure.
                try
                {
                    // Each relation puts the matching order rows under their code row. Cod_OC is
                    // added first and Cod_OS second, and gConsulta_InitializeLayout expects the
                    // purchase-order columns in band 1 and the outgoing-order columns in band 2.
                    ds.Relations.Add("Cod_OC",dtCodigos.Columns["Id_Num_SKU"],dtOC.Columns["Id_Num_SKU"]);
                    ds.Relations.Add("Cod_OS",dtCodigos.Columns["Id_Num_SKU"], dtOS.Columns["Id_Num_SKU"]);

                    // Marks every row as unchanged, since the deserialized rows start in the Added
                    // state.
                    ds.AcceptChanges();

                    // Binding a new source raises InitializeLayout, which applies the column setup
                    // to every band again.
                    gConsulta.DataSource = ds;        
                }
                catch (Exception)
                {
                    gConsulta.DataSource = ds;                    
                }                
            }
            catch (Exception ex)
            {
                // Catches failures from the service call, from JSON parsing and from reading the
                // tables.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the window caption to the header label, then loads the data.
        /// </summary>
        private void frm_Codigos_OC_OS_Load(object sender, EventArgs e)
        {
            // Asigna el titulo de la Forma
            lblTitulo.Text = this.Text;

            // The picture box ignores the application style library so it keeps its own look.
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        /// <summary>
        /// Queries the service again and builds a new DataSet, instead of reusing the one already
        /// bound.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Uses an allow-list for each band: listed columns get a caption, width, alignment and
        /// NoEdit, and all other columns are hidden. Copy is the only multi-cell operation allowed,
        /// deleting is off and row filtering is on.
        /// </summary>
        private void gConsulta_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gConsulta.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gConsulta.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            // Band 0 holds the code table. Id_Num_SKU is not listed here or in the other bands, so
            // the linking key stays hidden everywhere.
            foreach (UltraGridColumn c in gConsulta.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Cve_Parte":
                        c.Header.Caption = "Clave Parte";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        c.Header.Caption = "Código";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        c.Header.Caption = "Descripción";
                        c.Width = 450;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Band 1 holds the purchase-order rows under each code.
            foreach (UltraGridColumn c in gConsulta.DisplayLayout.Bands[1].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Fol_OC":
                        c.Header.Caption = "Orden Compra";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_OC":
                        c.Header.Caption = "OC Original";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        c.Header.Caption = "No Proveedor";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Nom_Comercial":
                        c.Header.Caption = "Proveedor";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Cliente":
                        c.Header.Caption = "No Cliente";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Nom_Cliente":
                        c.Header.Caption = "Cliente";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_OCStat":
                        c.Header.Caption = "Estatus";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_OC":
                        c.Header.Caption = "Fecha OC";
                        c.Width = 100;
                        // Shows day, month and year with 24-hour time.
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_IniOC":
                        c.Header.Caption = "Fecha Inicial";
                        c.Width = 100;
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_FinOC":
                        c.Header.Caption = "Fecha Final";
                        c.Width = 100;
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;                    
                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Band 2 holds the outgoing-order rows. It reuses the Id_Cve_OC and Desc_OCStat column
            // names from band 1 with the same captions.
            foreach (UltraGridColumn c in gConsulta.DisplayLayout.Bands[2].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Fol_OS":
                        c.Header.Caption = "Orden Salida";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_OC":
                        c.Header.Caption = "OC Original";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Cliente":
                        c.Header.Caption = "No Cliente";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;                    
                    case "Desc_OCStat":
                        c.Header.Caption = "Estatus";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_OS":
                        c.Header.Caption = "Fecha OS";
                        c.Width = 100;
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_IniOS":
                        c.Header.Caption = "Fecha Inicial";
                        c.Width = 100;
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_FinOS":
                        c.Header.Caption = "Fecha Final";
                        c.Width = 100;
                        c.Format = "dd/MM/yyyy HH:mm:ss";
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;                    
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container when it was created, then lets the base form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel 111 pixels high with the logo, the title label and the
        /// Refrescar button, and a filling panel that holds the grid. It also wires the Load, Click
        /// and InitializeLayout handlers. The grid's click action selects cell text, but every
        /// shown column is NoEdit, so the text can be copied but not changed. The logo image is
        /// loaded from the form's resources by key.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Codigos_OC_OS));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gConsulta = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gConsulta)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bRefrescar);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(800, 111);
            this.ultraPanel1.TabIndex = 0;
            // 
            // bRefrescar
            // 
            this.bRefrescar.Location = new System.Drawing.Point(12, 82);
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.Size = new System.Drawing.Size(75, 23);
            this.bRefrescar.TabIndex = 0;
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gConsulta);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(800, 339);
            this.ultraPanel2.TabIndex = 1;
            // 
            // gConsulta
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gConsulta.DisplayLayout.Appearance = appearance1;
            this.gConsulta.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gConsulta.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gConsulta.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gConsulta.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gConsulta.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gConsulta.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gConsulta.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gConsulta.DisplayLayout.MaxColScrollRegions = 1;
            this.gConsulta.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gConsulta.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gConsulta.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gConsulta.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gConsulta.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gConsulta.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gConsulta.DisplayLayout.Override.CellAppearance = appearance8;
            this.gConsulta.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gConsulta.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gConsulta.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gConsulta.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gConsulta.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gConsulta.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gConsulta.DisplayLayout.Override.RowAppearance = appearance11;
            this.gConsulta.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gConsulta.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gConsulta.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gConsulta.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gConsulta.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gConsulta.Location = new System.Drawing.Point(0, 0);
            this.gConsulta.Name = "gConsulta";
            this.gConsulta.Size = new System.Drawing.Size(800, 339);
            this.gConsulta.TabIndex = 0;
            this.gConsulta.Text = "ultraGrid1";
            this.gConsulta.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gConsulta_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(3, 7);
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
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(617, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Codigos_OC_OS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "frm_Codigos_OC_OS";
            this.Text = "Códigos con Ordenes de Compra y Salida vigentes";
            this.Load += new System.EventHandler(this.frm_Codigos_OC_OS_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gConsulta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Loads the pallets received in the receiving zone from a remote service and shows them in a grid,
 * with their detail rows nested under each pallet when possible. The form's Load event and the
 * refresh button both call CargaGrid. CargaGrid asks dllWMSProPlus for a JSON string, turns it
 * into a two-table DataSet, links the tables when the second one has rows, and binds the result to
 * gTarimas. Binding raises gTarimas_InitializeLayout, which reads the Con_Detalle flag. That flag
 * must therefore be set before the DataSource is assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using wmsProPlus;

namespace Control_Logistico.Consultas
{
    public class frm_Tarima_ZonaRecibo : Form
    {
        /// <summary>
        /// True only when the detail table has rows and the parent-child relation was added.
        /// gTarimas_InitializeLayout reads it to decide whether a second band exists to configure.
        /// </summary>
        private bool Con_Detalle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bRefresh;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gTarimas;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        public frm_Tarima_ZonaRecibo()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// Queries, parses and binds in one pass. Each path assigns Con_Detalle before touching
        /// gTarimas.DataSource, so the layout handler always sees a flag that matches the bound
        /// data.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus OdllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The service reports failure in the returned text. Any result containing "ERROR"
                // is shown verbatim, and the grid keeps whatever it showed before.
                string result = OdllWMSProPlus.ConsultaTarimasRecibidas_pUP(Globales.id_usuario,Globales.Id_Ambiente,Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Table 0 holds one row per pallet and table 1 holds its detail rows. If the JSON
                // yields fewer than two tables, indexing Tables[1] throws and the outer catch
                // shows the message.
                DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable dt_Ubica = dataSet.Tables[0];
                DataTable dtDetalle = dataSet.Tables[1];

                // Reset on every load so a true value from an earlier refresh cannot make the
                // layout handler configure a band the new data lacks.
                Con_Detalle = false;
                if (dt_Ubica.Rows.Count == 0)
                {
                    // No pallets: unbinding clears the grid, and the flag stays false.
                    gTarimas.DataSource = null;
                    return;
                }
                else
                {
                    if (dtDetalle.Rows.Count != 0)
                        Con_Detalle = true;
                    else
                    {
                        // Pallets but no detail: bound flat, so only band 0 is configured.
                        gTarimas.DataSource = dataSet;
                        return;
                    }
                }

                try
                {
                    // Adding the relation creates a unique constraint on the parent key and a
                    // foreign key on the child. It throws if either column is missing, if a pallet
                    // key repeats in table 0, or if a detail row's key has no pallet. Once added,
                    // the grid shows the detail rows as a child band under each pallet.
                    dataSet.Relations.Add("Reverse",
                        new DataColumn[]
                        {
                            dt_Ubica.Columns["Id_Fol_TarimaRecibo"]
                        },
                        new DataColumn[]
                        {
                            dtDetalle.Columns["Id_Fol_TarimaRecibo"]
                        });
                    dataSet.AcceptChanges();
                    gTarimas.DataSource = dataSet;

                }

                catch (Exception)
                {
                    // Fallback when the relation cannot be built: show the data without nesting
                    // and clear the flag so the layout handler leaves Bands[1] alone.
                    Con_Detalle = false;
                    gTarimas.DataSource = dataSet;
                }

            }
            catch(Exception ex)
            {
                // Catches failures from the service call, from JSON parsing, or from a missing
                // table, and leaves the grid as it was.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void frm_Tarima_ZonaRecibo_Load(object sender, EventArgs e)
        {
            // The header label mirrors the form caption, so renaming the form's Text also renames
            // the title.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        /// <summary>
        /// Runs each time the grid gets a new DataSource. It allows copying cells and row filtering
        /// but blocks deletion. Columns are a whitelist: each known key gets a caption, width,
        /// alignment and ActivateOnly, so cells can be selected and copied but not edited. Any
        /// other column is hidden, so a new column from the service stays invisible until a case is
        /// added here.
        /// </summary>
        private void gTarimas_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {


            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gTarimas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gTarimas.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn
                     col in this.gTarimas.DisplayLayout.Bands[0].Columns)
            {

                switch (col.Key)
                {
                    case "Id_Num_Cita":
                        col.Header.Caption = "Cita";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Fol_TarimaRecibo":
                        col.Header.Caption = "Tarima";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_TarimaStat":
                        col.Header.Caption = "Estatus";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        col.Header.Caption = "Parte";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 250;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Unidades":
                        col.Header.Caption = "Empaques";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Usuario":
                        col.Header.Caption = "Usuario";
                        col.Width = 250;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Fec_Movto":
                        col.Header.Caption = "Fecha";
                        col.Width = 120;
                        // Shows day/month/year with 24-hour time to the second.
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;


                    default:
                        col.Hidden = true;
                        break;
                }

            }

            // Bands[1] exists only when the relation was added. Without this guard, indexing it on
            // flat data would fail.
            if (Con_Detalle)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn
                     col in this.gTarimas.DisplayLayout.Bands[1].Columns)
                {

                    switch (col.Key)
                    {
                        // Detail columns follow the same whitelist rule; note "Tarima" here labels
                        // Id_Fol_Tarima, not the parent's Id_Fol_TarimaRecibo.
                        case "Id_Num_Destino":
                            col.Header.Caption = "No Destino";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Desc_Destino":
                            col.Header.Caption = "Nombre Destino";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Id_Fol_Tarima":
                            col.Header.Caption = "Tarima";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_Empaque":
                            col.Header.Caption = "Empaques";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "OrdenSurtido":
                            col.Header.Caption = "Orden";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            col.Hidden = true;
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Reruns the full query and rebind, which raises InitializeLayout again with the freshly
        /// computed flag.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Disposes designer-tracked components before the base form releases its controls.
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
        /// Builds the layout. A top panel holds the logo, the title label and the refresh button. A
        /// fill-docked panel below holds the grid. The method also wires the Load, Click and
        /// InitializeLayout handlers that drive the loading sequence.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Tarima_ZonaRecibo));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bRefresh = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gTarimas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTarimas)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bRefresh);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1148, 106);
            this.ultraPanel1.TabIndex = 5;
            // 
            // bRefresh
            // 
            this.bRefresh.Location = new System.Drawing.Point(12, 77);
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Size = new System.Drawing.Size(75, 23);
            this.bRefresh.TabIndex = 5;
            this.bRefresh.Text = "Refrescar";
            this.bRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gTarimas);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 106);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1148, 350);
            this.ultraPanel2.TabIndex = 6;
            // 
            // gTarimas
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gTarimas.DisplayLayout.Appearance = appearance1;
            this.gTarimas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTarimas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTarimas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gTarimas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gTarimas.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gTarimas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gTarimas.DisplayLayout.MaxColScrollRegions = 1;
            this.gTarimas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gTarimas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gTarimas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gTarimas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gTarimas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gTarimas.DisplayLayout.Override.CellAppearance = appearance8;
            this.gTarimas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gTarimas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gTarimas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gTarimas.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gTarimas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gTarimas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gTarimas.DisplayLayout.Override.RowAppearance = appearance11;
            this.gTarimas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gTarimas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gTarimas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gTarimas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gTarimas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gTarimas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTarimas.Location = new System.Drawing.Point(0, 0);
            this.gTarimas.Name = "gTarimas";
            this.gTarimas.Size = new System.Drawing.Size(1148, 350);
            this.gTarimas.TabIndex = 4;
            this.gTarimas.Text = "ultraGrid1";
            this.gTarimas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gTarimas_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(9, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1127, 69);
            this.groupBox1.TabIndex = 52;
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
            this.lblTitulo.Size = new System.Drawing.Size(959, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Tarima_ZonaRecibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 456);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(1164, 495);
            this.Name = "frm_Tarima_ZonaRecibo";
            this.Text = "Tarimas en Zona de Recibo";
            this.Load += new System.EventHandler(this.frm_Tarima_ZonaRecibo_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTarimas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows the appointments the service reports as arrived in a grid, with buttons to document,
 * finalize or cancel each one. On load and on refresh, CargaGrid asks dllWMSProPlus for the list
 * using the session values in Globales, turns the JSON reply into a DataSet and binds its first
 * table to the grid. InitializeLayout then gives the known columns captions and hides the rest. A
 * cell button click goes through gCitaArribada_ClickCellButton to Documentar, Finalizar or
 * Cancelar, and each successful action reloads the grid so the counts come from the server again.
 * A failed service call returns a reply containing "ERROR", which is shown to the user instead of
 * thrown.
 */
using Control_Logistico.Recibo;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Recibo
{
    public class frm_Documentacion : Form
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton bRefresh;
        /// <summary>
        /// Bound by CargaGrid; its column keys are the service's column names, which
        /// InitializeLayout and the click handler both rely on.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gCitaArribada;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_Documentacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new service client on every call, so any number of reloads works the same way.
        /// If the reply is an error or an exception is thrown, the method returns before DataSource
        /// is set and the grid keeps its previous rows.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus wmsproplus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wmsproplus.ConsultaCitasArribadas(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                // Contains is ordinal and case-sensitive, so only the upper-case marker anywhere
                // in the reply counts as a failure.
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A reply that holds no tables makes Tables[0] throw, and the catch below shows
                // that as an availability error.
                var tablas = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable rbdata = tablas.Tables[0];

                // Replacing the DataSource raises InitializeLayout again, so the column setup is
                // applied on every reload.
                gCitaArribada.DataSource = rbdata;

            }
            catch (Exception ex)
            {
                // Catches transport, deserialization and indexing failures alike and shows only
                // the exception message.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Allows copying with headers, blocks row deletion and turns on row filtering. Each
        /// expected column then gets a caption, a width, an alignment and NoEdit activation, so the
        /// grid can't change the data even though CellClickAction is EditAndSelectText.
        /// </summary>
        private void gCitaArribada_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
            this.gCitaArribada.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gCitaArribada.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn gcol in this.gCitaArribada.DisplayLayout.Bands[0].Columns)
            {
                switch (gcol.Key)
                {
                    case "Id_Num_Cita":
                        gcol.Header.Caption = "Cita";
                        gcol.Width = 80;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        gcol.Header.Caption = "No Proveedor";
                        gcol.Width = 80;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        gcol.Header.Caption = "Nombre Proveedor";
                        gcol.Width = 250;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fecha_Arribo":
                        gcol.Header.Caption = "Fecha Arribo";
                        gcol.Width = 120;
                        // Dates show day first with a 24-hour clock and seconds.
                        gcol.Format = "dd/MM/yyyy HH:mm:ss";
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_OC":
                        gcol.Header.Caption = "Cant. OC";
                        gcol.Width = 80;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Documentos":
                        gcol.Header.Caption = "Cant. Doc.";
                        gcol.Width = 80;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    // The three action columns have blank headers and always show a button whose
                    // face is the cell value, so the service's data sets the button text. A click
                    // raises ClickCellButton.
                    case "Documentar":
                        gcol.Header.Caption = "";
                        gcol.Width = 100;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        gcol.CellAppearance.TextVAlign = VAlign.Middle;
                        gcol.Style = ColumnStyle.Button;
                        gcol.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    case "Finalizar":
                        gcol.Header.Caption = "";
                        gcol.Width = 100;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        gcol.CellAppearance.TextVAlign = VAlign.Middle;
                        gcol.Style = ColumnStyle.Button;
                        gcol.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    case "Cancelar":
                        gcol.Header.Caption = "";
                        gcol.Width = 100;
                        gcol.CellActivation = Activation.NoEdit;
                        gcol.CellAppearance.TextHAlign = HAlign.Right;
                        gcol.CellAppearance.TextVAlign = VAlign.Middle;
                        gcol.Style = ColumnStyle.Button;
                        gcol.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    // Hides any column not listed above, including a renamed one, so a new column
                    // from the service stays hidden until a case is added here.
                    default:
                        gcol.Hidden = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Copies the form caption into the title label and turns off app styling for the logo
        /// before the first load.
        /// </summary>
        private void frm_Documentacion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Opens the detail dialog modally with the appointment number and the combined provider
        /// label. The grid reloads only when the dialog returns OK.
        /// </summary>
        private void Documentar(int pCita, string pProv)
        {
            frm_Doc_Documento frm1 = new frm_Doc_Documento(pCita, pProv);

            DialogResult response = frm1.ShowDialog();
            if (response == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Runs only after the click handler has checked that documents exist and the user has
        /// confirmed. The message and the reload happen only when the reply holds no error marker.
        /// </summary>
        private void Finalizar(int pCita)
        {

            dllWMSProPlus wmsproplus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wmsproplus.Finalizar_Cita(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCita);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se finalizo la documentación de la cita.", "Finalización", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same pattern as Finalizar, but the only check before it is the user's
        /// confirmation; the document count isn't checked.
        /// </summary>
        private void Cancelar(int pCita)
        {

            dllWMSProPlus wmsproplus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wmsproplus.Cancelar_Cita(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCita);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se cancelo la cita.", "Cancelación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the appointment data from the row of the clicked cell and then sends the click to
        /// the action that matches the column key.
        /// </summary>
        private void gCitaArribada_ClickCellButton(object sender, CellEventArgs e)
        {

            // Stops when the active row's Index is -1, before any cells are read.
            if (gCitaArribada.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una cita válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int id_num_cita = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Cita"].Value);
            // Joins the provider number and name with a space, for example 45 and "X" become "45
            // X".
            string id_num_prov = e.Cell.Row.Cells["Id_Num_Prov"].Value.ToString() + " " + e.Cell.Row.Cells["Nom_Comercial"].Value.ToString();


            // The three checks are separate ifs, but a cell has only one key, so a click runs at
            // most one action.
            if (e.Cell.Column.Key == "Documentar")
            {
                Documentar(id_num_cita, id_num_prov);

            }

            if (e.Cell.Column.Key == "Finalizar")
            {
                // Uses the document count from the last load. If a document was added since then
                // without a refresh, the count can still show zero.
                Int32 cant_doc = Convert.ToInt32(e.Cell.Row.Cells["Cant_Documentos"].Value);

                // A count of zero blocks finalizing on the client, with no call to the service.
                if (cant_doc == 0)
                {
                    MessageBox.Show("No se puede finalizar la cita porque no tiene documentos declarados.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DialogResult result = MessageBox.Show("Desea finalizar la documentación de la cita " + id_num_cita.ToString() +"?","Confirmar finalización", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Finalizar(id_num_cita);
                }
            }

            if (e.Cell.Column.Key == "Cancelar")
            {
                // Asks for confirmation and passes only the appointment number to Cancelar.
                DialogResult result = MessageBox.Show("Desea cancelar la cita " + id_num_cita.ToString() + "?", "Confirmar cancelación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Cancelar(id_num_cita);
                }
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
        /// Builds a top panel holding the title group and the refresh button, and a fill panel
        /// holding the grid. It also wires the Load, refresh, InitializeLayout and ClickCellButton
        /// handlers. ultraPanel2 is added before ultraPanel1, so the Top panel is docked first and
        /// the Fill panel takes the space that is left.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Documentacion));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bRefresh = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gCitaArribada = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCitaArribada)).BeginInit();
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
            this.ultraPanel1.Size = new System.Drawing.Size(1039, 112);
            this.ultraPanel1.TabIndex = 2;
            // 
            // bRefresh
            // 
            this.bRefresh.Location = new System.Drawing.Point(12, 83);
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Size = new System.Drawing.Size(75, 23);
            this.bRefresh.TabIndex = 2;
            this.bRefresh.Text = "Refrescar";
            this.bRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gCitaArribada);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1039, 343);
            this.ultraPanel2.TabIndex = 3;
            // 
            // gCitaArribada
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCitaArribada.DisplayLayout.Appearance = appearance1;
            this.gCitaArribada.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCitaArribada.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gCitaArribada.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCitaArribada.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gCitaArribada.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCitaArribada.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCitaArribada.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gCitaArribada.DisplayLayout.MaxColScrollRegions = 1;
            this.gCitaArribada.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCitaArribada.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCitaArribada.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gCitaArribada.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gCitaArribada.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gCitaArribada.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gCitaArribada.DisplayLayout.Override.CellAppearance = appearance8;
            this.gCitaArribada.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gCitaArribada.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gCitaArribada.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gCitaArribada.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gCitaArribada.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gCitaArribada.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gCitaArribada.DisplayLayout.Override.RowAppearance = appearance11;
            this.gCitaArribada.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCitaArribada.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gCitaArribada.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gCitaArribada.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gCitaArribada.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gCitaArribada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCitaArribada.Location = new System.Drawing.Point(0, 0);
            this.gCitaArribada.Name = "gCitaArribada";
            this.gCitaArribada.Size = new System.Drawing.Size(1039, 343);
            this.gCitaArribada.TabIndex = 1;
            this.gCitaArribada.Text = "ultraGrid1";
            this.gCitaArribada.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gCitaArribada_InitializeLayout);
            this.gCitaArribada.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gCitaArribada_ClickCellButton);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(8, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1023, 69);
            this.groupBox1.TabIndex = 53;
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
            this.lblTitulo.Size = new System.Drawing.Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Documentacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 455);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(1055, 494);
            this.Name = "frm_Documentacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generar Documentación de la Cita";
            this.Load += new System.EventHandler(this.frm_Documentacion_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCitaArribada)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

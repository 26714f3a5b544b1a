/*
 * Shows carriers in an Infragistics grid and lets the user add, edit or delete them. CargaGrid
 * calls the wmsProPlus library's cat_Transportista_pUP with operation "L", reads the JSON reply as
 * a DataSet and binds its first table to the grid. Eliminar makes the same call with "D" and the
 * row's key, then reloads. Adding and editing open frm_Tpta_Det modally and reload the grid only
 * when the dialog returns OK. gCatalogo_InitializeLayout turns the "Modificar" and "Eliminar"
 * columns into buttons, and clicks on them reach gCatalogo_ClickCellButton, which picks the action
 * by column key.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public class frm_Tpta : Form
    {
        #region Componentes del diseñador
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraButton bAdd;
        private Infragistics.Win.UltraWinGrid.UltraGrid gCatalogo;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        #endregion

        public frm_Tpta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replies that contain "ERROR" are shown to the user and leave the grid as it was. An
        /// empty reply, or one containing "[]", clears the data source. Any other reply is
        /// deserialized and its first table is bound. Exceptions, including malformed JSON, end in
        /// a message box and are not rethrown.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus wmsProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Operation "L" is sent with 0 and an empty key, together with the values read
                // from Globales and this form's Name.
                string consulta = wmsProPlus.cat_Transportista_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                    Globales.Usuario, Globales.Clave,
                                                                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                                    this.Name, "L", 0, "");

                if (consulta.Contains("ERROR"))
                {
                    MessageBox.Show(consulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // The "[]" test uses Contains, so a reply with those two characters anywhere in it
                // clears the grid, not only an empty JSON array.
                if (consulta.Length == 0 || consulta.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                var dataset = JsonConvert.DeserializeObject<DataSet>(consulta);
                // Only the first table is used. A DataSet with no tables throws here and ends in
                // the catch below.
                DataTable tabla = dataset.Tables[0];

                gCatalogo.DataSource = tabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the form caption into the title label and turns off app styling for the logo
        /// picture before the first load, so the header is filled before data arrives.
        /// </summary>
        private void frm_Tpta_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        /// <summary>
        /// Uses the same detail form as Modificar, with 0 and two empty strings in place of a row's
        /// values. A cancelled dialog skips the reload, so the current rows stay.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            frm_Tpta_Det f_Det = new frm_Tpta_Det(0, "","");
            DialogResult ret = f_Det.ShowDialog();
            if (ret == DialogResult.OK)
            { CargaGrid(); }
        }

        /// <summary>
        /// The switch keys on column names that come from the service reply. Each known column gets
        /// a caption, a width, read-only cells and an alignment. Id_Cve_Tpta is set up but hidden,
        /// so its value can still be read from the row when a button is clicked. Any column not
        /// named here is hidden. Row deletion inside the grid is switched off, so removal goes
        /// through the Eliminar button and the service.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.CopyWithHeaders;
            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            for (int index = 0; index < gCatalogo.DisplayLayout.Bands[0].Columns.Count; index++) //Formato columnas
            {
                var columns = gCatalogo.DisplayLayout.Bands[0].Columns[index].Key;
                switch (columns)
                {
                    case "Id_Cve_Tpta":
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Header.Caption = "Cve Transportista";
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Width = 80;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Hidden = true;
                        break;
                    case "Id_Num_Prov":
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Header.Caption = "No Proveedor";
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Width = 150;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Nom_Comercial":
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Header.Caption = "Nombre Transportista";
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Width = 350;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // A blank header and an always-visible button style make these cells raise
                    // ClickCellButton instead of editing.
                    case "Modificar":
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Header.Caption = "";
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Width = 100;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Header.Caption = "";
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Width = 100;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        gCatalogo.DisplayLayout.Bands[0].Columns[index].Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends operation "D" with the carrier key. The caller has already asked the user to
        /// confirm. On a reply containing "ERROR", the reply is shown and the grid is not reloaded.
        /// Otherwise a success message is shown and CargaGrid refreshes the list.
        /// </summary>
        private void Eliminar(string pCveTpta)
        {
            wmsProPlus.dllWMSProPlus wmsProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string consulta = wmsProPlus.cat_Transportista_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                    Globales.Usuario, Globales.Clave,
                                                                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                                    this.Name, "D", 0, pCveTpta);

                if (consulta.Contains("ERROR"))
                {
                    MessageBox.Show(consulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                MessageBox.Show("Se elimino el Transportista.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the row's provider number, name and key to the detail form, and reloads only when
        /// that form returns OK.
        /// </summary>
        private void Modificar(int pIdProv, string pNomProveedor, string pCveTpta)
        {
            frm_Tpta_Det f_Det = new frm_Tpta_Det(pIdProv, pNomProveedor, pCveTpta);
            DialogResult ret = f_Det.ShowDialog();
            if (ret == DialogResult.OK)
            { CargaGrid(); }
        }

        /// <summary>
        /// Reads all three cells from the clicked row before it checks which button was pressed.
        /// Id_Num_Prov goes through Convert.ToInt32, and nothing here catches a value that can't
        /// convert. For a row with key "T01" and name "Norte", the Eliminar button asks "Desea
        /// eliminar el transportista T01 Norte?".
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un transportista válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string pCveTpta = e.Cell.Row.Cells["Id_Cve_Tpta"].Value.ToString();
            int pIdProv = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Prov"].Value);
            string pNomProveedor = e.Cell.Row.Cells["Nom_Comercial"].Value.ToString();

            // The two checks are independent, but a cell has one column key, so at most one branch
            // runs per click.
            if (e.Cell.Column.Key == "Eliminar") //Borrar transportista
            {
                var confirm = System.Windows.Forms.MessageBox.Show("Desea eliminar el transportista " + pCveTpta + 
                                                                    " " + pNomProveedor + "?",
                                                                "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (confirm == DialogResult.Yes)
                    Eliminar(pCveTpta);
            }

            if (e.Cell.Column.Key == "Modificar") //Modificar transportista
            {
                Modificar(pIdProv, pNomProveedor, pCveTpta);
            }

        }

        /// <summary>
        /// Disposes designer components before the base form, following the standard Windows Forms
        /// pattern.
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
        /// Builds the layout: ultraPanel1 is docked at the top and holds the title group and the
        /// add button, and ultraPanel2 fills the rest with the grid. It also wires the Load, Click,
        /// InitializeLayout and ClickCellButton handlers that drive the rest of the form.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Tpta));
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
            this.ultraPanel1.Size = new System.Drawing.Size(809, 103);
            this.ultraPanel1.TabIndex = 5;
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(12, 74);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(176, 23);
            this.bAdd.TabIndex = 4;
            this.bAdd.Text = "Agregar nuevo transportista";
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gCatalogo);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 103);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(809, 329);
            this.ultraPanel2.TabIndex = 6;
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.gCatalogo.Size = new System.Drawing.Size(809, 329);
            this.gCatalogo.TabIndex = 5;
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
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 69);
            this.groupBox1.TabIndex = 54;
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
            this.lblTitulo.Size = new System.Drawing.Size(617, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Tpta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 432);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(825, 471);
            this.Name = "frm_Tpta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Catálogo de Transportistas";
            this.Load += new System.EventHandler(this.frm_Tpta_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCatalogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

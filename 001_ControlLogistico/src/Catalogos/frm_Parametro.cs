/*
 * Lists, adds, edits and deletes system parameters in an Infragistics grid. Listing and deleting
 * go through dllWMSProPlus.Parametro_pUP, which gets the session values from Globales, the form
 * name and an operation letter ("L" to list, "D" to delete). It returns a string that is either
 * error text or JSON. Load fills the grid, and InitializeLayout then captions the known columns
 * and hides all others. Clicking a row's Modificar or Eliminar button cell reads that row and
 * either opens frm_Parametro_Add prefilled or confirms and deletes. After a confirmed add, edit or
 * delete, CargaGrid runs again to refresh the grid.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Catalogos
{
    public class frm_Parametro : Form
    {
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraButton bAdd;
        private Infragistics.Win.Misc.UltraButton btActivar;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Bound to the first table of the list result; its button columns drive editing and
        /// deletion.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gCatalogo;
        private System.ComponentModel.IContainer components = null;

        public frm_Parametro()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fetches the parameter list with operation "L", where the remaining arguments are empty
        /// or zero fillers, and binds it to gCatalogo. A response containing "ERROR" is shown as is
        /// and leaves the grid as it was. An empty response, or one containing "[]", clears the
        /// grid. Exceptions, including JSON parse failures, are shown under "Error de
        /// Disponibilidad" and keep the previous data.
        /// </summary>
        void CargaGrid()
        {
            // A new client is built for each call from Globales.Configuracion; Eliminar does the
            // same.
            dllWMSProPlus wmsPL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                String results = wmsPL.Parametro_pUP
                    (
                   Globales.id_usuario
                   , Globales.Id_Ambiente
                   , Globales.Usuario
                   , Globales.Clave
                   , Globales.Aplicacion
                   , Globales.Equipo
                   , Globales.Sesion
                   , this.Name
                    , "L"
                    , ""
                    , ""
                    , 0
                    , ""
                    , 0
                    , 0
                    , 0
                    , 0
                   );

                // Checked before parsing because error text is not JSON and would make the DataSet
                // conversion throw.
                if (results.Contains("ERROR"))
                {
                    MessageBox.Show(results, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Treated as "no rows": DataSource becomes null instead of an empty table, so no
                // columns are shown.
                if ((results.Length == 0) || (results.Contains("[]")))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // Newtonsoft turns each top-level property holding an array of row objects into a
                // table; only the first table is used. Binding it raises InitializeLayout, which
                // sets up the columns.
                DataSet dsWMS = JsonConvert.DeserializeObject<DataSet>(results);
                DataTable dt = dsWMS.Tables[0];
                gCatalogo.DataSource = dt;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void frm_Parametro_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption, "Parámetros del sistema".
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }
        /// <summary>
        /// Opens the shared editor with id 0 and empty or zero values, the same constructor
        /// Modificar fills from a real row. Only DialogResult.OK reloads the grid; cancelling
        /// leaves it untouched.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            frm_Parametro_Add frm = new frm_Parametro_Add(0,"","", 0, "", 0, 0, 0);
            DialogResult Res = frm.ShowDialog();
            if (Res == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        private void btActivar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs each time a data source is bound, so every CargaGrid reapplies it. Cells allow
        /// copying only, rows can't be deleted, and a filter row is shown. Any column in band 0
        /// that has no case below falls to default and is hidden. A new column returned by the list
        /// call stays invisible until a case is added for it.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            //Desactiva borrar row
            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

            //Activa filas filtro
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    // Hidden but must remain in the data, because gCatalogo_ClickCellButton reads
                    // it to identify the row.
                    case "Id_Num_Param":
                        {
                            col.Header.Caption = "No Parámetro";
                            col.Width = 80;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            col.Hidden = true;
                        }
                        break;
                    case "Desc_Param":
                        {
                            col.Header.Caption = "Descripción";
                            col.Width = 350;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Abrev_Param":
                        {
                            col.Header.Caption = "Abreviación";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Stipo":
                        {
                            col.Header.Caption = "Tipo";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Valor_Cadena":
                        {
                            col.Header.Caption = "Valor Cadena";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Valor_Entero":
                        {
                            col.Header.Caption = "Valor Entero";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Valor_Decimal":
                        {
                            col.Header.Caption = "Valor Decimal";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Valor_Boleano":
                        {
                            col.Header.Caption = "Valor Boleano";
                            col.Width = 200;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    // Shown as an always-visible button. Its clicks reach
                    // gCatalogo_ClickCellButton, which dispatches on this column key; Eliminar
                    // below works the same way.
                    case "Modificar":
                        {
                            col.Header.Caption = "";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;

                        } break;
                    case "Eliminar":
                        {
                            col.Header.Caption = "";
                            col.Width = 100;
                            col.CellActivation = Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;

                        } break;
                    // Hides every column not named above.
                    default:
                        col.Hidden = true;
                        break;

                }

            }
        }
        /// <summary>
        /// Sends operation "D" with the id as the last argument and fillers elsewhere. Any response
        /// without "ERROR" counts as success, shows a confirmation and reloads the grid. An
        /// exception leaves the grid unchanged.
        /// </summary>
        void Eliminar(int Id_Num_Param)
        {
            dllWMSProPlus wmsPL = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                String results = wmsPL.Parametro_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                "D", "", "", 0, "", 0, 0, 0, Id_Num_Param);

                if (results.Contains("ERROR"))
                {
                    MessageBox.Show(results, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                MessageBox.Show("Se elimino el parémtro.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                CargaGrid(); return;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Passes the row's current values to the editor so it opens prefilled. The grid is
        /// reloaded only when the editor returns OK.
        /// </summary>
        void Modificar(int pId_Num_Param, string pDesc_Param, string pAbrev_Param, int pStipo, string pValor_Cadena, int pValor_Entero, decimal pValor_Decimal, int pValor_Boleano)
        {
            frm_Parametro_Add frm = new frm_Parametro_Add
                (pId_Num_Param,pDesc_Param, pAbrev_Param, pStipo, pValor_Cadena, pValor_Entero, pValor_Decimal,pValor_Boleano);
            DialogResult Res = frm.ShowDialog();
            if (Res == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Raised by the Modificar and Eliminar button cells. All eight values are read from the
        /// clicked cell's row before the key is checked, so both actions need every one of those
        /// columns present and convertible. A DBNull cell turns into "" through ToString, and
        /// Convert.ToInt32 or ToDecimal then throws FormatException, which this handler does not
        /// catch. Convert.ToDecimal parses the text with the current culture.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // This guard looks at ActiveRow, while the values below come from e.Cell.Row, the row
            // whose button was clicked.
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un motivo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Converted from the raw cell value, not from its text as the other numeric fields
            // are.
            int Id_Num_Param = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Param"].Value);
            string Desc_Param = e.Cell.Row.Cells["Desc_Param"].Value.ToString();
            string Abrev_Param = e.Cell.Row.Cells["Abrev_Param"].Value.ToString();
            int Stipo = Convert.ToInt32(e.Cell.Row.Cells["Stipo"].Value.ToString());
            string Valor_Cadena = e.Cell.Row.Cells["Valor_Cadena"].Value.ToString();
            int Valor_Entero = Convert.ToInt32(e.Cell.Row.Cells["Valor_Entero"].Value.ToString());
            decimal Valor_Decimal = Convert.ToDecimal(e.Cell.Row.Cells["Valor_Decimal"].Value.ToString());
            int Valor_Boleano = Convert.ToInt32(e.Cell.Row.Cells["Valor_Boleano"].Value.ToString());

            // Deletion happens only after the user answers Yes; No does nothing.
            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult Res = MessageBox.Show
                    ("Desea eliminar el parámetro " + Desc_Param + "?",
                    "Confirmar eliminación",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                if (Res == DialogResult.Yes)
                {
                    Eliminar(Id_Num_Param);
                }
            }
            // Separate check from Eliminar; a button click matches only one of the two keys.
            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_Param, Desc_Param, Abrev_Param, Stipo, Valor_Cadena, Valor_Entero, Valor_Decimal,Valor_Boleano);
            }
        }

        /// <summary>
        /// Releases the container's components before the base form cleans up its own controls.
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
        /// Builds the layout: a top panel 117 pixels high holds the header and the add and activate
        /// buttons, and a filling panel holds the grid. Also wires the Load, button Click, grid
        /// InitializeLayout and ClickCellButton handlers. The grid's look comes from thirteen
        /// Appearance objects; its column setup happens later, in gCatalogo_InitializeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Parametro));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btActivar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.bAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gCatalogo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCatalogo)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btActivar);
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.bAdd);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(800, 117);
            this.ultraPanel1.TabIndex = 2;
            // 
            // btActivar
            // 
            this.btActivar.Location = new System.Drawing.Point(146, 89);
            this.btActivar.Name = "btActivar";
            this.btActivar.Size = new System.Drawing.Size(131, 23);
            this.btActivar.TabIndex = 53;
            this.btActivar.Text = "Activar";
            this.btActivar.Click += new System.EventHandler(this.btActivar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 69);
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
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(617, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(9, 89);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(131, 23);
            this.bAdd.TabIndex = 0;
            this.bAdd.Text = "Agregar parámetro";
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gCatalogo);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 117);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(800, 333);
            this.ultraPanel2.TabIndex = 3;
            // 
            // gCatalogo
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gCatalogo.DisplayLayout.Appearance = appearance2;
            this.gCatalogo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCatalogo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCatalogo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gCatalogo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gCatalogo.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gCatalogo.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gCatalogo.DisplayLayout.MaxColScrollRegions = 1;
            this.gCatalogo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gCatalogo.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gCatalogo.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gCatalogo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gCatalogo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gCatalogo.DisplayLayout.Override.CellAppearance = appearance9;
            this.gCatalogo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gCatalogo.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gCatalogo.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gCatalogo.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gCatalogo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gCatalogo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gCatalogo.DisplayLayout.Override.RowAppearance = appearance12;
            this.gCatalogo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gCatalogo.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gCatalogo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gCatalogo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gCatalogo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gCatalogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCatalogo.Location = new System.Drawing.Point(0, 0);
            this.gCatalogo.Name = "gCatalogo";
            this.gCatalogo.Size = new System.Drawing.Size(800, 333);
            this.gCatalogo.TabIndex = 0;
            this.gCatalogo.Text = "ultraGrid1";
            this.gCatalogo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gCatalogo_InitializeLayout);
            this.gCatalogo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gCatalogo_ClickCellButton);
            // 
            // frm_Parametro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "frm_Parametro";
            this.Text = "Parámetros del sistema";
            this.Load += new System.EventHandler(this.frm_Parametro_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCatalogo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

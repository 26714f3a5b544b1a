/*
 * Shows a modal dialog where the user picks a supplier from a drop-down grid and saves it as a
 * parcel-delivery supplier, either as a new record or as a change to an existing one. The caller
 * passes an id, a name and a key, and an id of zero means insert mode. On load, the combo is
 * filled from a JSON DataSet returned by the backend component, and its layout event chooses which
 * columns show and which column supplies the value. On save, the form checks that a row is
 * selected, calls one backend procedure with operation "I" or "U", shows the outcome and sets the
 * dialog result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Newtonsoft.Json;

namespace Control_Logistico.Catalogos
{
    public class frm_Prov_Paqueteria_Add : Form
    {
        /// <summary>
        /// Zero selects insert mode in bGrabar_Click; any other value preselects that supplier on
        /// load and selects update mode.
        /// </summary>
        public int IdProv;
        /// <summary>
        /// CveProvPaq is read only by Modificar, where it is passed as the record key of the update
        /// call.
        /// </summary>
        public string NomProveedor, CveProvPaq;
        private UltraButton bSalir;
        private UltraButton bGrabar;
        private UltraCombo cbProv;
        private UltraLabel ultraLabel1;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private IContainer components = null;

        public frm_Prov_Paqueteria_Add(int pIdProv, string pNomProveedor, string pCveProvPaq)
        {
            InitializeComponent();
            IdProv = pIdProv;
            NomProveedor = pNomProveedor;
            CveProvPaq = pCveProvPaq;
        }

        private void CargaCombos()
        {
            // Each backend call builds its own command object from the global configuration and
            // sends the session credentials from Globales every time.
            wmsProPlus.dllWMSProPlus objComando = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                string strAuxiliar = objComando.CargaCombo(Control_Logistico.Globales.id_usuario,
                    Control_Logistico.Globales.Id_Ambiente,
                    Control_Logistico.Globales.Usuario,
                    Control_Logistico.Globales.Clave,
                    Control_Logistico.Globales.Aplicacion,
                    Control_Logistico.Globales.Equipo,
                    Control_Logistico.Globales.Sesion,
                    Name, "Proveedor", "", "");

                // The backend reports failures as returned text containing "ERROR", not as an
                // exception; that text is shown as-is and the combo is left unbound.
                if (strAuxiliar.Contains("ERROR"))
                {
                    MessageBox.Show(strAuxiliar, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // On success the text is a serialized DataSet and only its first table is bound;
                // if it holds no tables, the indexer throws and the catch below reports it.
                DataSet dtsResultado = JsonConvert.DeserializeObject<DataSet>(strAuxiliar);
                DataTable dtbTabla = dtsResultado.Tables[0];

                cbProv.DataSource = dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool Validar()
        {
            // SelectedRow stays null when nothing was chosen or the typed text matches no row in
            // the list.
            if (cbProv.SelectedRow == null)
            {
                MessageBox.Show("Debe de capturar un proveedor válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbProv.Focus();
                return false;
            }

            return true;
        }

        private void Agregar()
        {
            wmsProPlus.dllWMSProPlus objComando = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                // Value comes from the ValueMember column (Id_Num_Prov) set in
                // cbProv_InitializeLayout, so it is the numeric supplier id even though the user
                // sees the name.
                int intIdProveedor = Convert.ToInt32(cbProv.Value);

                // "I" inserts and passes an empty key, because no parcel key exists yet.
                string strAuxiliar = objComando.cat_Proveedor_Paqueteria_pUP(Control_Logistico.Globales.id_usuario,
                    Control_Logistico.Globales.Id_Ambiente,
                    Control_Logistico.Globales.Usuario,
                    Control_Logistico.Globales.Clave,
                    Control_Logistico.Globales.Aplicacion,
                    Control_Logistico.Globales.Equipo,
                    Control_Logistico.Globales.Sesion,
                    Name, "I", intIdProveedor, "");

                if (strAuxiliar.Contains("ERROR"))
                {
                    MessageBox.Show(strAuxiliar, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Proveedor de Paquetería generado.", "Catálogo de Proveedores de Paquetería", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus objComando = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                int intIdProveedor = Convert.ToInt32(cbProv.Value);

                // "U" updates the record identified by the key the caller supplied.
                string strAuxiliar = objComando.cat_Proveedor_Paqueteria_pUP(Control_Logistico.Globales.id_usuario,
                    Control_Logistico.Globales.Id_Ambiente,
                    Control_Logistico.Globales.Usuario,
                    Control_Logistico.Globales.Clave,
                    Control_Logistico.Globales.Aplicacion,
                    Control_Logistico.Globales.Equipo,
                    Control_Logistico.Globales.Sesion,
                    Name, "U", intIdProveedor, CveProvPaq);

                if (strAuxiliar.Contains("ERROR"))
                {
                    MessageBox.Show(strAuxiliar, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Proveedor de Paquetería modificado.", "Catálogo de Proveedores de Paquetería", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Prov_Paqueteria_Add_Load(object sender, EventArgs e)
        {
            CargaCombos();

            // The combo is loaded first so that its rows exist when Value is assigned and can be
            // matched; Text is then set to the caller's name.
            if (IdProv != 0)
            {
                cbProv.Value = IdProv;
                cbProv.Text = NomProveedor;
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                if (IdProv == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }

                // Assigning DialogResult closes a form shown with ShowDialog and returns this
                // value to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cbProv_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This handler runs when the data source is bound, which is why the member names are
            // set here. Columns are matched by the key names the backend table returns: only
            // Id_Cve_Prov and Nom_Comercial stay visible, and every other column, including the
            // value column Id_Num_Prov, is hidden.
            cbProv.DisplayMember = "Nom_Comercial";
            cbProv.ValueMember = "Id_Num_Prov";

            foreach (UltraGridColumn objColumna in cbProv.DisplayLayout.Bands[0].Columns)
            {
                switch (objColumna.Key)
                {
                    case "Id_Cve_Prov":
                        objColumna.Header.Caption = "Clave";
                        objColumna.Width = 100;
                        break;

                    case "Nom_Comercial":
                        objColumna.Header.Caption = "Nombre del Proveedor";
                        objColumna.Width = 350;
                        break;

                    default:
                        objColumna.Hidden = true;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Click and InitializeLayout handlers that drive
        /// the code above.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Prov_Paqueteria_Add));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            bSalir = new UltraButton();
            bGrabar = new UltraButton();
            cbProv = new UltraCombo();
            ultraLabel1 = new UltraLabel();
            groupBox1 = new GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new UltraLabel();
            ((ISupportInitialize)cbProv).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // bSalir
            // 
            bSalir.Location = new Point(204, 123);
            bSalir.Name = "bSalir";
            bSalir.Size = new Size(75, 23);
            bSalir.TabIndex = 12;
            bSalir.Text = "Regresar";
            bSalir.Click += new EventHandler(bSalir_Click);
            // 
            // bGrabar
            // 
            bGrabar.Location = new Point(113, 123);
            bGrabar.Name = "bGrabar";
            bGrabar.Size = new Size(75, 23);
            bGrabar.TabIndex = 11;
            bGrabar.Text = "Grabar";
            bGrabar.Click += new EventHandler(bGrabar_Click);
            // 
            // cbProv
            // 
            cbProv.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cbProv.CharacterCasing = CharacterCasing.Upper;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            cbProv.DisplayLayout.Appearance = appearance1;
            cbProv.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            cbProv.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            cbProv.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            cbProv.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            cbProv.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            cbProv.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            cbProv.DisplayLayout.MaxColScrollRegions = 1;
            cbProv.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            cbProv.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            cbProv.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            cbProv.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            cbProv.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            cbProv.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            cbProv.DisplayLayout.Override.CellAppearance = appearance8;
            cbProv.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            cbProv.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            cbProv.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            cbProv.DisplayLayout.Override.HeaderAppearance = appearance10;
            cbProv.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            cbProv.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            cbProv.DisplayLayout.Override.RowAppearance = appearance11;
            cbProv.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            cbProv.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            cbProv.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            cbProv.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            cbProv.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            cbProv.Location = new Point(94, 82);
            cbProv.Name = "cbProv";
            cbProv.Size = new Size(295, 22);
            cbProv.TabIndex = 10;
            cbProv.InitializeLayout += new InitializeLayoutEventHandler(cbProv_InitializeLayout);
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new Point(34, 85);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(56, 14);
            ultraLabel1.TabIndex = 9;
            ultraLabel1.Text = "Proveedor";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new Point(5, 1);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(405, 69);
            groupBox1.TabIndex = 83;
            groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            ultraPictureBox1.BorderShadowColor = Color.Empty;
            ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            ultraPictureBox1.Location = new Point(6, 13);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new Size(150, 50);
            ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance13.ForeColor = Color.FromArgb(0, 0, 192);
            appearance13.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance13;
            lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblTitulo.Location = new Point(162, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(237, 50);
            lblTitulo.TabIndex = 1;
            // 
            // frm_Prov_Paqueteria_Add
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 167);
            Controls.Add(groupBox1);
            Controls.Add(bSalir);
            Controls.Add(bGrabar);
            Controls.Add(cbProv);
            Controls.Add(ultraLabel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Prov_Paqueteria_Add";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frm_Prov_Paqueteria_Add_Load);
            ((ISupportInitialize)cbProv).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

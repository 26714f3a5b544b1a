using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Administracion
{
    public partial class frm_Kardex : Form
    {
        
        public frm_Kardex()
        {
            InitializeComponent();
            
           
        }

        /// <summary>
        /// Fills cbCateg with the full category list. It is the only combo loaded at start, so the
        /// line and code combos stay empty until a parent row is picked. Unlike the line and code
        /// loads, it passes empty strings in both trailing arguments instead of a parent id.
        /// </summary>
        private void CargaCombosCateg()
        {
            // A new client is built on each call from the shared Globales.Configuracion, and
            // nothing from it is kept between calls.
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string response = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Categoria", "", "");

                // Failure is detected only by the substring "ERROR" anywhere in the response, and
                // the raw text becomes the message. Any other text is treated as JSON.
                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DataSet ds;

                    // Deserializing into a DataSet expects a JSON object whose properties are
                    // tables, and only the first table is used. If the text is not such JSON or
                    // holds no table, the exception lands in the catch below and is shown as
                    // "Error de Disponibilidad".
                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(response);

                    DataTable dt = ds.Tables[0];

                    // Assigning the data source raises cbCateg_InitializeLayout, which sets the
                    // display and value members and hides the extra columns.
                    cbCateg.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same pattern as CargaCombosCateg but asks for "Linea" and passes the category
        /// id as text in the last argument, so cbLinea receives only that category's lines.
        /// </summary>
        private void CargaCombosLinea(int pCateg)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string response = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Linea", "",pCateg.ToString());
                
                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DataSet ds;

                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(response);

                    DataTable dt = ds.Tables[0];

                    cbLinea.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks for "Codigo" with the line id as text in the last argument and binds the result to
        /// cbCodigo, whose value later becomes the pSku filter.
        /// </summary>
        private void CargaCombosCodigo(int pLinea)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string response = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Codigo", "", pLinea.ToString());

                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DataSet ds;

                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(response);

                    DataTable dt = ds.Tables[0];

                    cbCodigo.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both branches clear the grid because the search scope changes. Checking the box disables
        /// the three combos but keeps their selections, and bBuscar_Click ignores them while the
        /// box is checked. Unchecking re-enables the combos with those selections intact.
        /// </summary>
        private void uceTodo_CheckedChanged(object sender, EventArgs e)
        {
            if (uceTodo.Checked == true)
            {
                gKardex.DataSource = null;
                cbCateg.Enabled = false;
                cbLinea.Enabled = false;
                cbCodigo.Enabled = false;
            }
            else
            {
                gKardex.DataSource = null;
                cbCateg.Enabled = true;
                cbLinea.Enabled = true;
                cbCodigo.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when a data source is bound. The description text is displayed, while ValueMember
        /// makes cbCateg.Value the numeric id that cbCateg_ValueChanged and bBuscar_Click pass
        /// through Convert.ToInt32.
        /// </summary>
        private void cbCateg_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbCateg.DisplayMember = "Desc_Categoria";
            cbCateg.ValueMember = "Id_Num_Categoria";

            foreach (UltraGridColumn col in cbCateg.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Cve_Categoria":
                        col.Header.Caption = "Clave";
                        col.Width = 100;
                        break;
                    case "Desc_Categoria":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        break;
                    // Any column not named above is hidden, including Id_Num_Categoria, which
                    // still serves as the combo's value.
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Applies the same layout rule to lines: text comes from Desc_Linea and the value from
        /// Id_Num_Linea, which cbLinea_ValueChanged hands to CargaCombosCodigo.
        /// </summary>
        private void cbLinea_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbLinea.DisplayMember = "Desc_Linea";
            cbLinea.ValueMember = "Id_Num_Linea";

            foreach (UltraGridColumn col in cbLinea.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Cve_Linea":
                        col.Header.Caption = "Clave";
                        col.Width = 100;
                        break;
                    case "Desc_Linea":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// For codes the value column is Id_Num_SKU, which is hidden by the default branch. The
        /// visible columns are the part key at 110 wide and the description at 350.
        /// </summary>
        private void cbCodigo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbCodigo.DisplayMember = "Desc_Codigo";
            cbCodigo.ValueMember = "Id_Num_SKU";

            foreach (UltraGridColumn col in cbCodigo.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Cve_Parte":
                        col.Header.Caption = "Parte";
                        col.Width = 110;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        private void cbCateg_ValueChanged(object sender, EventArgs e)
        {
            //Si selecciona el valor limpia el grid y carga las líneas de la categoría seleccionada
            if (cbCateg.SelectedRow != null)
            {
                // A change that does not land on a row leaves everything as it is. Otherwise the
                // grid, the text and the data source of both lower levels are emptied before the
                // lines reload, so a line or code from the previous category cannot stay selected.
                // The code combo stays empty until a line is picked.
                gKardex.DataSource = null;
                cbLinea.Text = "";
                cbCodigo.Text = "";
                cbLinea.DataSource = null;
                cbCodigo.DataSource = null;

                // Value holds Id_Num_Categoria because of the ValueMember set in
                // cbCateg_InitializeLayout.
                int Categ = Convert.ToInt32(cbCateg.Value);
                CargaCombosLinea(Categ);

            }

        }

        private void cbLinea_ValueChanged(object sender, EventArgs e)
        {
            if (cbLinea.SelectedRow != null)
            {
                // Picking a line resets only the code level and reloads codes for that line,
                // leaving the category selection in place.
                gKardex.DataSource = null;
                cbCodigo.Text = "";
                cbCodigo.DataSource = null;

                // Value holds Id_Num_Linea, as set in cbLinea_InitializeLayout.
                int Line = Convert.ToInt32(cbLinea.Value);
                CargaCombosCodigo(Line);
            }
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {

            Boolean pTodo = false;
            int pCateg = 0;
            int pLinea = 0;
            int pSku = 0;
         
            // Both date editors must hold a value here; if either is empty the search stops with a
            // message.
            if (!(dtInicio.Value is DateTime) || !(dtFinal.Value is DateTime))
            {
                MessageBox.Show("Debe de seleccionar las fechas a buscar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The check above ensures both values are DateTime, so these casts do not throw.
            DateTime dInicio = (DateTime)(dtInicio.Value);
            DateTime dFinal = (DateTime)dtFinal.Value;
            // Only the date reaches the query, as eight digits in year, month, day order, so the
            // time of day set at load is dropped. Nothing here checks that the start date is on or
            // before the end date.
            string fInicio = dInicio.ToString("yyyyMMdd");
            string fFinal = dFinal.ToString("yyyyMMdd");
            

            if (uceTodo.Checked == true)
            {
                pTodo = true;
            }
            else
            {
                pTodo = false;

                // At least one level must be chosen. Each level is then sent on its own, and 0
                // means not chosen: a category with id 4 and nothing else gives pCateg 4, pLinea 0
                // and pSku 0.
                if (cbCateg.SelectedRow == null && cbLinea.SelectedRow == null && cbCodigo.SelectedRow == null)
                {
                    MessageBox.Show("Debe de seleccionar cuando menos un valor a buscar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cbCateg.SelectedRow != null)
                    pCateg = Convert.ToInt32(cbCateg.Value);

                if (cbLinea.SelectedRow != null)
                    pLinea = Convert.ToInt32(cbLinea.Value);

                if (cbCodigo.SelectedRow != null)
                    pSku = Convert.ToInt32(cbCodigo.Value);
            }

            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The parameter order must match ConsultaKardex_pUP: the session values, the form
                // name, the start and end strings, the flag, then category, line and SKU.
                string response = wms.ConsultaKardex_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario , 
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, 
                    fInicio,fFinal, pTodo, pCateg, pLinea, pSku);

                // On an error the grid is not rebound. A result from an earlier search with
                // unchanged criteria stays visible.
                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    DataSet ds;

                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(response);

                    DataTable dt = ds.Tables[0];

                    // Binding raises gKardex_InitializeLayout, which captions, locks or hides each
                    // returned column.
                    gKardex.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The title label copies the form's caption, and the date range defaults to the last 24
        /// hours. Setting the dates raises their ValueChanged handlers, which only clear the still
        /// empty grid. Categories load last, once per form opening.
        /// </summary>
        private void frm_Kardex_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            dtInicio.Value = DateTime.Now.AddDays(-1);
            dtFinal.Value = DateTime.Now;
            CargaCombosCateg();
            
        }

        /// <summary>
        /// Sets the result grid to read-only: cells can be copied in blocks but not deleted, and a
        /// filter row is enabled. Each known column gets a caption, width and alignment, and every
        /// other column the query returns is hidden.
        /// </summary>
        private void gKardex_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //--GRID PRINCIPAL
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gKardex.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gKardex.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in gKardex.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_Categoria":
                        col.Header.Caption = "No Categoria";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Categoria":
                        col.Header.Caption = "Nombre Categoria";
                        col.Width = 250;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Id_Num_Linea":
                        col.Header.Caption = "No Línea";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Linea":
                        col.Header.Caption = "Nombre Línea";
                        col.Width = 250;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Alm":
                        col.Header.Caption = "Almacén";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_TipoMovtoKardex":
                        col.Header.Caption = "Tipo Movimiento";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Folio_Referencia":
                        col.Header.Caption = "Folio Referencia";
                        col.Width = 120;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Saldo_InicialUniComp":
                        col.Header.Caption = "Saldo Inicial";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Entrada_UniComp":
                        col.Header.Caption = "Entrada";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Salida_UniComp":
                        col.Header.Caption = "Salida";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Ajuste_UniComp":
                        col.Header.Caption = "Ajuste";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Saldo_FinalUniComp":
                        col.Header.Caption = "Saldo Final";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nombre":
                        col.Header.Caption = "Usuario";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // The movement time is shown to the second even though the search filters by
                    // whole days.
                    case "Fec_Movto":
                        col.Header.Caption = "Fecha";
                        col.Width = 120;
                        col.Format = "dd/MM/yyyy HH:mm:ss";
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// A different code changes the search, so the grid is cleared. No reload is needed because
        /// code is the lowest level.
        /// </summary>
        private void cbCodigo_ValueChanged(object sender, EventArgs e)
        {
            gKardex.DataSource = null;
        }

        /// <summary>
        /// Clears the grid whenever the start date changes, including when it is first set during
        /// Load.
        /// </summary>
        private void dtInicio_ValueChanged(object sender, EventArgs e)
        {
            gKardex.DataSource = null;
        }

        /// <summary>
        /// Clears the grid whenever the end date changes, including when it is first set during
        /// Load.
        /// </summary>
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            gKardex.DataSource = null;
        }

        /// <summary>
        /// Exports only when the grid has rows. With an empty grid the click does nothing and shows
        /// no message.
        /// </summary>
        private void cbExportar_Click(object sender, EventArgs e)
        {
            if (gKardex.Rows.Count > 0)
            {
                string saveFileName = string.Empty;
                SaveFileDialog save = new SaveFileDialog();
                // The .xls filter is listed first, so it is the default choice. When the typed
                // name has no extension, the dialog adds the one from the chosen filter.
                save.Filter = "XLS |*.xls|XLSX|*.xlsx";
                save.FileName = "Kardex";
                   DialogResult SaveResult = save.ShowDialog();
                if (SaveResult == DialogResult.OK)
                {
                    saveFileName = save.FileName.ToString();
                    try
                    {
                        // The workbook format follows the final name: a name ending in .xlsx, in
                        // any letter case, gives Excel2007, and anything else, .xls included,
                        // gives Excel97To2003. Write failures are shown in a message instead of
                        // closing the form.
                        exportar.Export(this.gKardex, saveFileName, saveFileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? Infragistics.Documents.Excel.WorkbookFormat.Excel2007 : Infragistics.Documents.Excel.WorkbookFormat.Excel97To2003);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

        }
            }
        }
    }
}

/*
 * Runs a catalog search: it loads the search types into a combo, turns the typed text into the
 * service's filter arguments, and binds the JSON reply to a grid. The form's Load handler calls
 * CargaCombos. The combo's layout handler then sets Id as the value and Descripcion as the visible
 * text. A Buscar click reads that Id, stores it in Tipo and calls CargaGrid. Binding the result
 * raises gBusqueda_InitializeLayout, which reads Tipo to choose the visible columns, so Tipo must
 * be assigned before the grid gets its data. Both service calls send the same session values from
 * Globales along with the form's Name.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Consultas
{
    public partial class frm_Busqueda : Form
    {
        /// <summary>
        /// Search type of the latest Buscar click (1 to 5 for the catalogs handled here). The
        /// grid's layout handler reads it; it stays 0 until the first search, and then no column is
        /// captioned or hidden.
        /// </summary>
        int Tipo;        

        public frm_Busqueda()
        {
            InitializeComponent();
        }

        //Cargar el combo de tipo de busqueda

         private void CargaCombos()
        {
            // The client is built before the try block, so an exception from its constructor is
            // not caught by the handler below and reaches the Load handler.
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Sends the session values, this form's Name and "Busqueda" as the combo key. The
                // reply is a single string: either error text or JSON.
                string result = dll.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Busqueda", "", "");
                // Any reply that contains "ERROR" anywhere counts as a failure and is shown to the
                // user as it is. The combo keeps whatever data source it had before.
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The JSON is read into a DataSet and only its first table is used. A reply with
                // no tables throws an index exception, and a null DataSet throws a null reference;
                // the catch below shows both.
                DataSet response = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable data = response.Tables[0];                
                // Binding raises cbTipo_InitializeLayout, which sets DisplayMember and ValueMember
                // for this table.
                cbTipo.DataSource = data;                
            }
            catch (Exception ex)
            {
                // Any exception, including a JSON parse failure, ends up here and only shows its
                // message.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// pTipo picks which filter argument can receive a number. pTodo is 1 to fetch the whole
        /// catalog and 0 to filter by txtBuscar. When pTodo is 1 no block below runs: every id
        /// stays 0 and SKU stays empty.
        /// </summary>
        private void CargaGrid(int pTipo, int pTodo)
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The text is read here and is not trimmed. Surrounding spaces decide whether it
                // parses as a number.
                string texto = txtBuscar.Text;
                int Id_proveedor = 0;
                int Id_Destino = 0;
                int Id_Categoria = 0;
                int Id_Linea = 0;
                decimal Id_sku = 0;
                string SKU = string.Empty;

                // Numeric text goes into the id for this type, and SKU stays empty. Any other text
                // goes into SKU, and the id stays 0, because TryParse writes 0 to its out argument
                // when it fails. For example, "123" sends Id_proveedor=123 with SKU "", while
                // "ACME" sends Id_proveedor=0 with SKU "ACME".
                if (pTipo == 1 && pTodo == 0)
                {
                    if(!int.TryParse(texto, out Id_proveedor)){ SKU = texto; }else { SKU = string.Empty; }
                }

                // Follows the same split as type 1, but for the destination id.
                if (pTipo == 2 && pTodo == 0)
                {
                    if(!int.TryParse(texto, out Id_Destino)){ SKU = texto; }else { SKU = string.Empty; }
                }

                // Follows the same split as type 1, but for the category id.
                if (pTipo == 3 && pTodo == 0)
                {
                    if(!int.TryParse(texto, out Id_Categoria)){ SKU = texto; }else { SKU = string.Empty; }
                }

                // Follows the same split as type 1, but for the line id.
                if (pTipo == 4 && pTodo == 0)
                {
                    if(!int.TryParse(texto, out Id_Linea)){ SKU = texto; }else { SKU = string.Empty; }
                }

                // Type 5 parses a decimal, so text with a fraction such as "12.5" also counts as
                // numeric under the current culture and is sent as Id_sku.
                if (pTipo == 5 && pTodo == 0)
                {
                    if (!decimal.TryParse(texto, out Id_sku)){ SKU = texto; }else { SKU = string.Empty; }
                }

                // All five ids and SKU are always sent. At most one id can be non-zero, and only
                // the one that matches pTipo. A pTipo outside 1 to 5 sends every id as 0 with an
                // empty SKU.
                string result = dll.ConsultaCatalogos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTipo, pTodo, Id_proveedor, Id_Destino, Id_Categoria, Id_Linea, Id_sku, SKU);

                // On an error reply the message is shown and the grid keeps its previous rows.
                if (result.Contains("ERROR"))
                {
                    MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply clears the grid. So does any reply containing "[]" anywhere, for
                // example one whose result table has no rows.
                if (result.Length == 0 || result.Contains("[]"))
                {
                    gBusqueda.DataSource = null;
                    return;
                }

                
                // As in CargaCombos, only the first table is bound.
                DataSet response = JsonConvert.DeserializeObject<DataSet>(result);
                DataTable data = response.Tables[0];
                // Setting the data source raises gBusqueda_InitializeLayout, which relies on Tipo
                // already being set by bBuscar_Click.
                gBusqueda.DataSource = data;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks that a search type is chosen, records it in Tipo, and then loads either a
        /// filtered search or, after confirmation, the whole catalog.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // SelectedRow is null when nothing is chosen or when the typed combo text matches no
            // row.
            if (cbTipo.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un tipo de búsqueda válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbTipo.Focus();
                return;
            }

            // Value holds the selected row's Id column, because cbTipo_InitializeLayout sets
            // ValueMember to "Id".
            int pTipo = Convert.ToInt32(cbTipo.Value);
            // Tipo is set before CargaGrid so that the grid layout handler formats the columns for
            // this type.
            Tipo = pTipo;

            // Only a fully empty box asks for confirmation. A box with only spaces goes to the
            // filtered search with pTodo 0. If the user answers No, nothing is loaded and the grid
            // stays as it was.
            if (txtBuscar.Text.Length == 0)
            {
                DialogResult Resp = MessageBox.Show("¿Desea hacer la busqueda vacía para traer todos los valores del catálogo? ", 
                    "Confirmar búsqueda", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Resp == DialogResult.Yes)
                {
                    CargaGrid(pTipo, 1);
                }
            }
            else CargaGrid(pTipo, 0);
        }

        /// <summary>
        /// Copies the form caption into the header label, turns off application styling for the
        /// picture box, and then loads the search types.
        /// </summary>
        private void frm_Busqueda_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaCombos();

        }

        /// <summary>
        /// Shows only Descripcion, under the caption "Tipo de Consulta". The Id column and every
        /// other column are hidden but stay bound, so Id still supplies the combo's Value.
        /// </summary>
        private void cbTipo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbTipo.DisplayMember = "Descripcion";
            cbTipo.ValueMember = "Id";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in cbTipo.DisplayLayout.Bands[0].Columns)
            {
                
                switch (col.Key)
                {
                    case "Descripcion":
                        col.Header.Caption = "Tipo de Consulta";
                        col.Width = 350;
                        break;
                    default: col.Hidden = true; break;
                }
            }
        }

        /// <summary>
        /// Clearing the grid when a valid type is chosen keeps rows from another catalog off
        /// screen, since their column layout was built for the previous Tipo. Text that matches no
        /// row does not clear the grid.
        /// </summary>
        private void cbTipo_ValueChanged(object sender, EventArgs e)
        {
            if (cbTipo.SelectedRow != null)
            {
                gBusqueda.DataSource = null;
            }
        }

        /// <summary>
        /// Allows copying cells and row filtering, and blocks deleting rows. For each Tipo from 1
        /// to 5 it keeps a fixed list of columns and hides all others. With any other Tipo, every
        /// column stays visible with no caption changes.
        /// </summary>
        private void gBusqueda_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gBusqueda.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gBusqueda.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Provider columns: the number, key, name and active flag. Most are set to NoEdit.
            if (Tipo == 1)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gBusqueda.DisplayLayout.Bands[0].Columns)
                {

                    switch (col.Key)
                    {
                        case "Id_Num_Prov":
                            col.Header.Caption = "No Proveedor";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        // The Clave columns in every type keep their default activation. With the
                        // grid's EditAndSelectText click action, their cells stay editable.
                        case "Id_Cve_Prov":
                            col.Header.Caption = "Clave";
                            col.Width = 100;
                            break;
                        case "Nom_Comercial":
                            col.Header.Caption = "Nombre Proveedor";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        // Bit_Activo is drawn as a checkbox and set to NoEdit. Every type below
                        // treats it the same way.
                        case "Bit_Activo":
                            col.Header.Caption = "Activo";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        default: col.Hidden = true; break;
                    }
                }
            }

            // Destination columns: number, key, name, state, city, destination type and active
            // flag.
            if (Tipo == 2)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gBusqueda.DisplayLayout.Bands[0].Columns)
                {

                    switch (col.Key)
                    {
                        case "Id_Num_Destino":
                            col.Header.Caption = "No Destino";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Id_Cve_Destino":
                            col.Header.Caption = "Clave";
                            col.Width = 100;

                            break;
                        case "Desc_Destino":
                            col.Header.Caption = "Nombre Destino";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Nom_Estado":
                            col.Header.Caption = "Nombre Estado";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Nom_Ciudad":
                            col.Header.Caption = "Nombre Ciudad";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Stipo_Destino":
                            col.Header.Caption = "Tipo Destino";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Bit_Activo":
                            col.Header.Caption = "Activo";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        default: col.Hidden = true; break;
                    }
                }
            }

            // Category columns: number, key, name, abbreviation and active flag.
            if (Tipo == 3)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gBusqueda.DisplayLayout.Bands[0].Columns)
                {

                    switch (col.Key)
                    {
                        case "Id_Num_Categoria":
                            col.Header.Caption = "No Categoría";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Id_Cve_Categoria":
                            col.Header.Caption = "Clave";
                            col.Width = 100;
                            break;
                        case "Desc_Categoria":
                            col.Header.Caption = "Nombre Categoría";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Abrev_Categoria":
                            col.Header.Caption = "Abreb. Categoría";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Bit_Activo":
                            col.Header.Caption = "Activo";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        default: col.Hidden = true; break;
                    }
                }
            }

            // Line columns: the line's own fields, plus the category number and name that come
            // with each line.
            if (Tipo == 4)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gBusqueda.DisplayLayout.Bands[0].Columns)
                {

                    switch (col.Key)
                    {
                        case "Id_Num_Linea":
                            col.Header.Caption = "No Línea";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Id_Cve_Linea":
                            col.Header.Caption = "Clave";
                            col.Width = 100;
                            break;
                        case "Desc_Linea":
                            col.Header.Caption = "Nombre Línea";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Abrev_Linea":
                            col.Header.Caption = "Abrev. Línea";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Bit_Activo":
                            col.Header.Caption = "Activo";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        // These category cases use the same captions and widths as the type 3
                        // layout, so the parent category reads the same in both views.
                        case "Id_Num_Categoria":
                            col.Header.Caption = "No Categoría";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Desc_Categoria":
                            col.Header.Caption = "Nombre Categoría";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        default: col.Hidden = true; break;
                    }
                }
            }

            // SKU columns: number, key, barcode, internal code, part key, description and active
            // flag, plus the line and category number and name.
            if (Tipo == 5)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gBusqueda.DisplayLayout.Bands[0].Columns)
                {

                    switch (col.Key)
                    {
                        case "Id_Num_SKU":
                            col.Header.Caption = "No SKU";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Id_Cve_Parte":
                            col.Header.Caption = "Clave";
                            col.Width = 100;
                            break;
                        case "Num_CodigoBarra":
                            col.Header.Caption = "Código";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Num_CodigoInterno":
                            col.Header.Caption = "Cod. Interno";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cve_Parte":
                            col.Header.Caption = "Clave Parte";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            col.Header.Caption = "Descripción";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Bit_Activo":
                            col.Header.Caption = "Activo";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                            break;
                        // The line and category cases repeat the type 4 settings, so a SKU's
                        // parent line and category match their own views.
                        case "Id_Num_Linea":
                            col.Header.Caption = "No Línea";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Desc_Linea":
                            col.Header.Caption = "Nombre Línea";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Id_Num_Categoria":
                            col.Header.Caption = "No Categoría";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Desc_Categoria":
                            col.Header.Caption = "Nombre Categoría";
                            col.Width = 350;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        default: col.Hidden = true; break;
                    }
                }
            }
        }
    }
}

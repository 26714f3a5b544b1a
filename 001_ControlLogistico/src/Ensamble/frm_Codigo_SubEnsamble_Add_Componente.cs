/*
 * Searches item codes through the WMS service, lets the user pick some and hands the picks back to
 * the caller. Text typed in txtBuscar is split on '|' into up to three terms for Buscar, which
 * binds the JSON result to gCodigos and then removes any SKU already in the constructor's DataSet
 * or already picked. Double-clicking a result moves it into gSeleccion, whose empty "Codigo" table
 * is built on Load. Guardar turns gSeleccion's rows into Seleccion_Codigos, raises
 * CodSeleccionados with them and sets DialogResult to OK; Regresar sets it to Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Codigo_SubEnsamble_Add_Componente : Form
    {
        #region Declaracion de objetos y variables
        /// <summary>
        /// Codes already captured by the caller; only its first table and its Id_Num_SKU column are
        /// read, to keep those SKUs out of the search results.
        /// </summary>
        public DataSet oDS;
        #endregion

        #region Eventos personalizados
        /// <summary>
        /// Raised once by bGuardar_Click with the full list of picked codes; if no handler is
        /// attached, the form still closes with OK.
        /// </summary>
        public EventHandler<Seleccion_CodigosEventArgs> CodSeleccionados;
        #endregion

        #region Construcor
        public frm_Codigo_SubEnsamble_Add_Componente(DataSet poDS)
        {
            InitializeComponent();
            // Stored only; it is first read after a search fills gCodigos.
            oDS = poDS;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Deletes every gCodigos row whose Id_Num_SKU matches a row in the first table of oDS;
        /// with an empty table nothing is touched.
        /// </summary>
        private void QuitarCapturaPrevia()
        {
            if (oDS.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow oFila in oDS.Tables[0].Rows)
                {
                    int idsku;
                    idsku = Convert.ToInt32(oFila["Id_Num_SKU"]);

                    int totalregistros;
                    // The row count is taken before the inner loop, so the scan stops after that
                    // many steps even while rows are being deleted.
                    totalregistros = gCodigos.Rows.Count;
                    int contador;
                    contador = 1;

                    foreach (UltraGridRow oFilaGrid in gCodigos.Rows)
                    {
                        int idsku2;
                        idsku2 = Convert.ToInt32(oFilaGrid.Cells["Id_Num_SKU"].Value);

                        if (idsku == idsku2)
                        {
                            oFilaGrid.Delete(false);
                            // Commits each deletion to the bound table right away.
                            gCodigos.UpdateData();
                        }

                        contador++;
                        if (contador > totalregistros)
                        {
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs one service search with up to three terms and binds the result to gCodigos. Any
        /// thrown exception ends in a message box, with the grid left in whatever state it had
        /// reached.
        /// </summary>
        private void Buscar(string pBuscar01, string pBuscar02, string pBuscar03)
        {
            const int c_Pagina = 1;
            // Page 1 and this count go to BuscarCodigo_pUP unchanged.
            const int c_Registros_Pagina = 0;

            dllWMSProPlus ows = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string lsMensaje = ows.BuscarCodigo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                  Globales.Equipo, Globales.Sesion, this.Name, pBuscar01, pBuscar02, pBuscar03,
                                                  c_Pagina, c_Registros_Pagina);

                // A reply containing "ERROR" is shown as is and leaves gCodigos as it was.
                if (lsMensaje.Contains("ERROR"))
                {
                    MessageBox.Show(lsMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply, or one containing "[]" anywhere, clears the result grid rather
                // than being deserialized.
                if (lsMensaje.Length == 0 || lsMensaje.Contains("[]"))
                {
                    gCodigos.DataSource = null;
                    return;
                }

                // The reply is read as a JSON DataSet and only its first table is shown.
                DataSet Lodata = JsonConvert.DeserializeObject<DataSet>(lsMensaje);
                DataTable ltable = Lodata.Tables[0];
                gCodigos.DataSource = ltable;
                // Removal must follow the binding, since it walks gCodigos.Rows and not the
                // DataTable.
                QuitarCapturaPrevia();

                // Codes already in gSeleccion are hidden from the new results as well.
                gSeleccion.UpdateData();
                List<int> lstEnSeleccion = gSeleccion.Rows.Cast<UltraGridRow>()
                    .Select(f => Convert.ToInt32(f.Cells["Id_Num_SKU"].Value)).ToList();
                // The rows are copied to a list first, so deleting them does not disturb the loop.
                foreach (UltraGridRow oFilaGrid in gCodigos.Rows.Cast<UltraGridRow>().ToList())
                {
                    if (lstEnSeleccion.Contains(Convert.ToInt32(oFilaGrid.Cells["Id_Num_SKU"].Value)))
                        oFilaGrid.Delete(false);
                }
                gCodigos.UpdateData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Inicializaciónd de los controles
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; an empty box does nothing.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtBuscar.Text.Length != 0)
                {
                    string separador = "|";
                    char[] delimitador = separador.ToCharArray();

                    // For example "refrigerador | mabe" gives "refrigerador " and " mabe" as the
                    // first two terms, spaces kept, and an empty third; any piece after the third
                    // is dropped.
                    string[] busca = txtBuscar.Text.Split(delimitador);
                    string buscar01 = string.Empty;
                    string buscar02 = string.Empty;
                    string buscar03 = string.Empty;

                    buscar01 = busca[0];
                    if (busca.Length >= 2) buscar02 = busca[1];
                    if (busca.Length >= 3) buscar03 = busca[2];
                    Buscar(buscar01, buscar02, buscar03);
                }
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            // Closes the form with Cancel when it is shown modally; CodSeleccionados is not
            // raised.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void frm_Codigo_SubEnsamble_Add_Componente_Load(object sender, EventArgs e)
        {
            // This empty table gives both grids the Id_Num_SKU, Num_CodigoBarra and Desc_Codigo
            // columns before any search. gSeleccion keeps it as its store, and bGuardar_Click
            // casts gSeleccion.DataSource back to DataSet, so it must stay a DataSet.
            DataSet ods = new DataSet();
            ods.Tables.Add("Codigo");
            ods.Tables["Codigo"].Columns.Add("Id_Num_SKU", typeof(Int32));
            ods.Tables["Codigo"].Columns.Add("Num_CodigoBarra", typeof(decimal));
            ods.Tables["Codigo"].Columns.Add("Desc_Codigo", typeof(string));

            gCodigos.DataSource = ods;

            gSeleccion.DataSource = ods;
        }

        private void txtBuscar_ValueChanged(object sender, EventArgs e)
        {
            // Any edit to the search text clears shown results, so rows from an earlier search
            // never sit under new text.
            if (gCodigos.Rows.Count != 0)
                gCodigos.DataSource=null;
        }

        private void gCodigos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy cells but, with NoEdit below, not change them.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            gCodigos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            gCodigos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;


            gCodigos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Only barcode and description stay visible; the SKU is hidden but still read by the
            // removal and copy code, and any other column the service returns is hidden.
            foreach (UltraGridColumn column in gCodigos.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_SKU":
                        column.Header.Caption = "SKU";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.Hidden = true;
                        break;

                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }

        }

        private void gSeleccion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            // Rows cannot be deleted from the picked grid.
            gSeleccion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gSeleccion.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;


            gSeleccion.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            foreach (UltraGridColumn column in gSeleccion.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_SKU":
                        column.Header.Caption = "SKU";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.Hidden = true;
                        break;

                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void gCodigos_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

            try
            {
                // AddNew appends a row to gSeleccion's band 0, which takes its columns from the
                // Load table.
                UltraGridRow nuevoRegistro = gSeleccion.DisplayLayout.Bands[0].AddNew();
                UltraGridRow oFila = e.Row;


                // The values are copied as text into the new row; bGuardar_Click later reads them
                // back with Convert.ToInt32 and Convert.ToDecimal.
                string strCodigo = oFila.Cells["Id_Num_SKU"].Value.ToString();
                string strDescripcion = oFila.Cells["Num_CodigoBarra"].Value.ToString();
                string strCajas = oFila.Cells["Desc_Codigo"].Value.ToString();


                nuevoRegistro.Cells["Id_Num_SKU"].Value = strCodigo;
                nuevoRegistro.Cells["Num_CodigoBarra"].Value = strDescripcion;
                nuevoRegistro.Cells["Desc_Codigo"].Value = strCajas;


                // The chosen row leaves the results, so the same code cannot be picked twice from
                // one search.
                e.Row.Delete(false);
                gCodigos.UpdateData();
            }
            catch { }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits the last added row to the table before it is counted; with zero rows the
            // form stays open.
            gSeleccion.UpdateData();
            if (gSeleccion.Rows.Count == 0)
            {
                MessageBox.Show("Debe de seleccionar cuando menos un código.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DataSet ods = new DataSet();
                ods=(DataSet)gSeleccion.DataSource;
                List<Seleccion_Codigos> lstSeleccion = new List<Seleccion_Codigos>();
                // Reads the bound table rather than the grid rows, so each committed row becomes
                // one Seleccion_Codigos.
                foreach (DataRow oFila in ods.Tables[0].Rows)
                {
                    Seleccion_Codigos oSeleccion = new Seleccion_Codigos
                    {
                        Id_Num_SKU = Convert.ToInt32(oFila["Id_Num_SKU"]),
                        Num_CodBarra = Convert.ToDecimal(oFila["Num_CodigoBarra"]),
                        Desc_Codigo = oFila["Desc_Codigo"].ToString()
                    };
                    lstSeleccion.Add(oSeleccion);
                }
                // The handler is copied to a local before the null check, so the check and the
                // call see the same delegate.
                var r = CodSeleccionados;
                if (r != null)
                {
                    r(this, new Seleccion_CodigosEventArgs
                    {
                        lseleccion = lstSeleccion
                    });
                }

                // Closes the form with OK only after the handlers have run.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #endregion
    }
}

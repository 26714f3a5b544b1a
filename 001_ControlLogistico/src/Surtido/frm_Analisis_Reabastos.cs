using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Control_Logistico.Surtido
{
    public partial class frm_Analisis_Reabastos : Form
    {
        public frm_Analisis_Reabastos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid; mode "L" with zero ids and a zero last argument requests the list
        /// rather than an action.
        /// </summary>
        private void Buscar()
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            string sRespuesta = "";
            DataSet dtsRespuesta;
            DataTable dtTable;

            try
            {
                sRespuesta = dll.AnalisisReAbastos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "L", 0, 0, 0);

                // Failure is detected by substring: any reply containing "ERROR" anywhere is shown
                // verbatim, and the grid keeps whatever it was bound to before.
                if (sRespuesta.Contains("ERROR"))
                {
                    MessageBox.Show(sRespuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply must be a JSON object whose properties are arrays of rows; each
                // property becomes one table of the DataSet.
                dtsRespuesta = JsonConvert.DeserializeObject<DataSet>(sRespuesta);
                
                dtTable = dtsRespuesta.Tables[0];
                // An empty first table unbinds the grid so rows from an earlier search do not stay
                // on screen.
                if (dtTable.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }
                // The whole DataSet is bound, which raises InitializeLayout, where the columns of
                // the first band are configured.
                gResultado.DataSource = dtsRespuesta;
            }
            catch (Exception exc)
            {
                // A reply that does not parse into a DataSet with at least one table, or a failing
                // service call, ends here; the grid is left unchanged.
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Runs each time a new data source is bound, so the column setup below is reapplied after
        /// every reload.
        /// </summary>
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy several cells at once, but rows cannot be deleted from the grid.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gResultado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // Only the columns named in the cases below are shown; every other key falls to the
            // default branch and is hidden.
            foreach (UltraGridColumn column in gResultado.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Codigo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Id Parte";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripcion";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Alm":
                        column.Header.Caption = "Almacen";
                        column.Width = 150;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Coordenada":
                        column.Header.Caption = "Localidad";
                        column.Width = 120;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_MinEmpaque":
                        column.Header.Caption = "Mínimo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_MaxEmpaque":
                        column.Header.Caption = "Máximo";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Empaques";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_EmpaquesAsignados":
                        column.Header.Caption = "Asignados";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_EmpaquesResurtido":
                        column.Header.Caption = "Resurtidos";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // The Reabasto column is drawn as a button shown on every row; its click is
                    // handled by gResultado_ClickCellButton.
                    case "Reabasto":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;

                    default:
                        // Hidden columns such as Id_Num_SKU and Id_Num_Localidad stay in the row,
                        // so the click handler can still read their values.
                        column.Hidden = true;
                        break;
                }

            }
        }

        /// <summary>
        /// Requests one restock job for a single SKU at one location, then refreshes the list.
        /// </summary>
        private void ReAbasto(int pId_Num_SKU, int pId_Num_Localidad)
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            string sRespuesta = "";
            try
            {

                // The wait cursor covers only the blocking service call.
                this.Cursor = Cursors.WaitCursor;
                sRespuesta = dll.AnalisisReAbastos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "R", pId_Num_SKU, pId_Num_Localidad, 0);
                // Restored before any message box so the dialog is not shown with the wait cursor.
                this.Cursor = Cursors.Default;
                if (sRespuesta.Contains("ERROR"))
                {
                    MessageBox.Show(sRespuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Confirms only that the request was accepted; the new state is seen through the
                // Buscar reload that follows.
                MessageBox.Show("Se mando realizar el reabasto.", "Reabastos", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Buscar();

            }
            catch (Exception exc)
            {
                // An exception skips the earlier reset, so the cursor is restored here as well.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same flow as ReAbasto but for every code: mode "T" with zero ids and a last argument of
        /// 1.
        /// </summary>
        private void ReAbasto_Todos()
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            string sRespuesta = "";
            try
            {

                this.Cursor = Cursors.WaitCursor;
                sRespuesta = dll.AnalisisReAbastos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "T", 0, 0, 1);
                this.Cursor = Cursors.Default;
                if (sRespuesta.Contains("ERROR"))
                {
                    MessageBox.Show(sRespuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se mando realizar todos los reabastos.", "Reabastos", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Buscar();

            }
            catch (Exception exc)
            {
                // Restores the cursor for the same reason as in ReAbasto.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gResultado_ClickCellButton(object sender, CellEventArgs e)
        {
            int id_Num_SKU;
            int id_Num_Localidad;
            DialogResult drRes;
            string sCodigo;

            // Rejects an active row whose Index is -1 before any cell value is read.
            if (gResultado.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Ids come from the hidden columns of the clicked row; Convert.ToInt32 throws if a
            // cell holds a value that is not a number.
            id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
            id_Num_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);
            sCodigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
            // Only the Reabasto column triggers an action; buttons in any other column fall
            // through with nothing done.
            switch (e.Cell.Column.Key)
            {
                
                case "Reabasto":
                    if (chkTodos.Checked == false)
                    {
                        // Nothing is sent unless the user answers Yes.
                        drRes = MessageBox.Show("Desea generar el trabajo de reabasto del código " + sCodigo + "?", "Confirmar reabasto", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (drRes == DialogResult.Yes)
                        {
                            ReAbasto(id_Num_SKU, id_Num_Localidad);
                        }
                    }
                    else
                    {
                        drRes = MessageBox.Show("Desea generar el trabajo de reabasto de todos los códigos?", "Confirmar reabasto de Todos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (drRes == DialogResult.Yes)
                        {
                            ReAbasto_Todos();
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Sets the header label and loads the list as soon as the form opens.
        /// </summary>
        private void frm_Analisis_Reabastos_Load(object sender, EventArgs e)
        {
            // The title label shows the same text as the form caption.
            lblTitulo.Text = this.Text;

            ultraPictureBox1.UseAppStyling = false;
            Buscar();
        }
    }
}

/*
 * Edits one assembly code and its list of component codes with quantities, and reads and writes
 * them through the backend call cat_ebCodEnsamble_pUP. Load picks the mode from
 * Id_Num_SKUEnsamble: a nonzero id loads the stored components (operation "MC"), and zero starts
 * with an empty grid. Components enter the grid only through the CodSeleccionados event of a
 * picker form, which rebuilds the grid table. Guardar sends SKU and quantity pairs with operation
 * "I" or "U", and bFinalizar sends "FC". Every backend reply is a JSON string, and the code treats
 * any reply that contains "ERROR" as a failure to show to the user.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using wmsProPlus;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Codigo_Ensamble_Add : Form
    {
        /// <summary>
        /// Id of the assembly being edited; 0 means a new one. Guardar overwrites it with
        /// Id_Num_SKU_sel when an existing code was picked.
        /// </summary>
        public int Id_Num_SKUEnsamble = 0;
        public decimal Num_CodigoBarra = 0;
        public string Desc_Codigo = string.Empty;
        /// <summary>
        /// When true, Load switches the form to read-only consulta mode, and the Quitar button
        /// stops removing rows.
        /// </summary>
        public bool Bit_FinCaptura = false;
        /// <summary>
        /// These three fields are filled by SeleccionCodigos_CodSeleccionados_Ensamble. Load resets
        /// Id_Num_SKU_sel to 0, and a nonzero value makes Guardar save under that id instead.
        /// </summary>
        public int Id_Num_SKU_sel = 0;
        public decimal Num_CodigoBarra_sel = 0;
        public string Desc_Codigo_sel;

        /// <summary>
        /// Only stores the arguments; Load copies them into the controls, after the designer
        /// controls exist.
        /// </summary>
        public frm_Codigo_Ensamble_Add(int pId_Num_SKUEnsamble, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_FinCaptura)
        {
            InitializeComponent();
            Id_Num_SKUEnsamble = pId_Num_SKUEnsamble;
            Num_CodigoBarra = pNum_CodigoBarra;
            Desc_Codigo = pDesc_Codigo;
            Bit_FinCaptura = pBit_FinCaptura;
        }

        /// <summary>
        /// Asks the backend for the stored components with operation "MC", an empty description and
        /// an empty DataSet, then binds the first table of the JSON reply to the grid.
        /// </summary>
        private void CargaGrid()
        {
            DataSet pDsDatos = new DataSet();

            dllWMSProPlus dllWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var jsonRes = dllWMS.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                            "MC", "", pDsDatos, Id_Num_SKUEnsamble);

                if (jsonRes.Contains("ERROR")) { MessageBox.Show(jsonRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                // An empty reply or one containing an empty JSON array means no components, so the
                // grid is unbound instead of the reply being parsed. A null reply would throw in
                // Contains and land in the catch below.
                if (jsonRes.Length == 0 || jsonRes.Contains("[]")) { gComponente.DataSource = null; return; }

                // The grid columns come from the JSON field names; gComponente_InitializeLayout
                // hides any key it does not know.
                DataSet pDsdata = JsonConvert.DeserializeObject<DataSet>(jsonRes);
                DataTable dtdata = new DataTable();
                dtdata = pDsdata.Tables[0];

                gComponente.DataSource = dtdata;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks the capture as finished with operation "FC"; only the assembly id is sent, not the
        /// grid contents. On success the dialog closes with OK.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            DataSet pDsDatos = new DataSet();

            dllWMSProPlus dllWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var jsonRes = dllWMS.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                            "FC", "", pDsDatos, Id_Num_SKUEnsamble);

                if (jsonRes.Contains("ERROR")) { MessageBox.Show(jsonRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                MessageBox.Show("Captura finalizada.", "Finalizar captura", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Collects the SKU ids now in the grid into a one-column table and hands it to the
        /// component picker. UpdateData first commits any cell still in edit mode.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {

            DataSet pDsDatos = new DataSet();
            pDsDatos.Tables.Add("Codigo");
            pDsDatos.Tables["Codigo"].Columns.Add("Id_Num_SKU");

            gComponente.UpdateData();

            if (gComponente.Rows.Count != 0)
            {
                foreach (UltraGridRow row in gComponente.Rows)
                {
                    int Intid_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);

                    DataRow dr = pDsDatos.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = Intid_Num_SKU;
                    pDsDatos.Tables[0].Rows.Add(dr);
                }
            }

            frm_Codigo_Ensamble_Add_Componente frm = new frm_Codigo_Ensamble_Add_Componente(pDsDatos);
            // Results arrive through this event, not through the dialog result, so the empty OK
            // branch below does nothing.
            frm.CodSeleccionados += SeleccionCodigos_CodSeleccionados;

            DialogResult resultado = frm.ShowDialog();
            if (resultado == DialogResult.OK) { }
        }

        /// <summary>
        /// Builds a fresh typed table: existing rows are copied with their entered quantities, then
        /// each selected code is appended with quantity 0, and the grid is rebound. Example: 2 rows
        /// in the grid plus 3 selected codes gives 5 rows, the last three at 0. Selections are not
        /// checked for duplicates here. An empty selection leaves the grid untouched.
        /// </summary>
        private void SeleccionCodigos_CodSeleccionados(object sender, Seleccion_CodigosEventArgs e)
        {
            List<Seleccion_Codigos> lSeleccion = e.lseleccion;

            if (lSeleccion.Count != 0)
            {
                DataSet pDsDatos = new DataSet();
                pDsDatos.Tables.Add("Codigo");
                // Typed columns keep Cant_Unidades numeric, so the input mask set in
                // InitializeLayout applies and Guardar can convert it.
                pDsDatos.Tables["Codigo"].Columns.Add("Id_Num_SKU", Type.GetType("System.Int32"));
                pDsDatos.Tables["Codigo"].Columns.Add("Num_CodigoBarra", Type.GetType("System.Decimal"));
                pDsDatos.Tables["Codigo"].Columns.Add("Desc_Codigo", Type.GetType("System.String"));
                pDsDatos.Tables["Codigo"].Columns.Add("Cant_Unidades", Type.GetType("System.Decimal"));
                pDsDatos.Tables["Codigo"].Columns.Add("Quitar", Type.GetType("System.String"));

                if (gComponente.Rows.Count != 0)
                {
                    foreach (UltraGridRow row in gComponente.Rows)
                    {
                        int Intid_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                        decimal decNum_CodigoBarra = Convert.ToDecimal(row.Cells["Num_CodigoBarra"].Value);
                        string strDesc_Codigo = row.Cells["Desc_Codigo"].Value.ToString();
                        // A quantity never typed is DBNull and becomes 0; Guardar later rejects
                        // that 0.
                        decimal intCant_Unidades = row.Cells["Cant_Unidades"].Value == DBNull.Value ? 0 : Convert.ToDecimal(row.Cells["Cant_Unidades"].Value);

                        DataRow dr = pDsDatos.Tables["Codigo"].NewRow();
                        dr["Id_Num_SKU"] = Intid_Num_SKU;
                        dr["Num_CodigoBarra"] = decNum_CodigoBarra;
                        dr["Desc_Codigo"] = strDesc_Codigo;
                        dr["Cant_Unidades"] = intCant_Unidades;
                        // The cell text is the caption shown on the button that the Quitar column
                        // renders.
                        dr["Quitar"] = "Quitar";

                        pDsDatos.Tables[0].Rows.Add(dr);
                    }
                }

                foreach (Seleccion_Codigos cod in lSeleccion)
                {
                    DataRow dr = pDsDatos.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = cod.Id_Num_SKU;
                    dr["Num_CodigoBarra"] = cod.Num_CodBarra;
                    dr["Desc_Codigo"] = cod.Desc_Codigo;
                    dr["Cant_Unidades"] = 0;
                    dr["Quitar"] = "Quitar";

                    pDsDatos.Tables[0].Rows.Add(dr);
                }


                // Rebinding fires gComponente_InitializeLayout again, which reapplies the column
                // setup.
                gComponente.DataSource = pDsDatos.Tables[0];
            }

        }

        /// <summary>
        /// Runs on every bind. Only Cant_Unidades stays editable, the known columns get captions
        /// and widths, every other column is hidden, and Quitar is drawn as a button that
        /// gComponente_ClickCellButton handles. Row deletion through the grid is turned off.
        /// </summary>
        private void gComponente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gComponente.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gComponente.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in gComponente.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_SKU":
                        col.Header.Caption = "SKU"; col.Width = 120; col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right; col.Hidden = true;
                        break;

                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código"; col.Width = 120; col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción"; col.Width = 250; col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Cant_Unidades":
                        col.Header.Caption = "Cantidad"; col.Width = 100;
                        col.MaskInput = "nn,nnn,nnn.nnn";
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Quitar":
                        col.Header.Caption = ""; col.Width = 100; col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button; col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;

                    default:
                        col.Hidden = true;
                        break;
                }

            }
        }
        
        /// <summary>
        /// Builds a table of SKU and quantity for every grid row. The first row with quantity 0 or
        /// an empty quantity stops the save before any backend call.
        /// </summary>
        private void Guardar()
        {
            DataSet pDsDatos = new DataSet();
            pDsDatos.Tables.Add("datos");
            pDsDatos.Tables["datos"].Columns.Add("Id_Num_SKU");
            pDsDatos.Tables["datos"].Columns.Add("Cant_Unidades");

            foreach (UltraGridRow row in gComponente.Rows)
            {
                int Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                decimal Cant_Unidades = row.Cells["Cant_Unidades"].Value == DBNull.Value ? 0 : Convert.ToDecimal(row.Cells["Cant_Unidades"].Value);


                if (Cant_Unidades == 0)
                {
                    MessageBox.Show("Se debe de capturar una cantidad mayor que cero o quitar el código", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataRow dr = pDsDatos.Tables["datos"].NewRow();
                dr["Id_Num_SKU"] = Id_Num_SKU;
                dr["Cant_Unidades"] = Cant_Unidades;

                pDsDatos.Tables[0].Rows.Add(dr);
            }

            string Desc_Codigo = txtDescripcion.Text;
            string operacion = string.Empty;
            // The operation is chosen before the override below. Example: a new form (id 0) after
            // picking existing code 57 sends "I" with id 57.
            if (Id_Num_SKUEnsamble == 0) operacion = "I"; else operacion = "U";

            //Cuando se guarda un SKU existente
            if (Id_Num_SKU_sel != 0)
            {
                // The field is replaced even if the backend call then fails, so a second save uses
                // the picked id and sends "U".
                Id_Num_SKUEnsamble = Id_Num_SKU_sel;
            }

            dllWMSProPlus dllWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var jsonRes = dllWMS.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                            operacion, Desc_Codigo, pDsDatos, Id_Num_SKUEnsamble);

                // On success the dialog closes with OK; on an error reply the form stays open with
                // the data as it was.
                if (jsonRes.Contains("ERROR")) { MessageBox.Show(jsonRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                MessageBox.Show("Componentes guardados.", "Código Ensamble", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// UpdateData commits the quantity still being typed, so Guardar reads it. The form needs a
        /// description and at least one component before saving.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            gComponente.UpdateData();

            if (txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescripcion.Focus();
                return;
            }

            if (gComponente.Rows.Count == 0)
            {
                MessageBox.Show("Debe de agregar cuando menos un código para el código de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bAdd.Focus();
                return;
            }

            Guardar();
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Removes a component only after the user confirms. Rows leave the bound table only;
        /// nothing is stored until Guardar. In finalized mode the click is ignored before any
        /// prompt.
        /// </summary>
        private void gComponente_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gComponente.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string strDesc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
            if (e.Cell.Column.Key == "Quitar")
            {
                if (Bit_FinCaptura) return;
                DialogResult dialogResult = MessageBox.Show("Desea eliminar el código " + strDesc_Codigo + " ´como parte de la composición del ensamble?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    UltraGridRow Grow = gComponente.ActiveRow;
                    // Passing false skips the grid's own delete prompt, because the MessageBox
                    // above already asked.
                    Grow.Delete(false);
                    gComponente.UpdateData();
                }

            }

        }

        private void gComponente_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell orgCell = null;

            switch (e.KeyCode)
            {
                case Keys.Enter:

                    // NOTE: Set the reference to the current cell
                    orgCell = gComponente.ActiveCell;
                    // Enter with no active cell or row falls through, so the grid handles the key
                    // as usual.
                    if (orgCell == null || gComponente.ActiveRow == null) break;

                    // NOTE: Move to the next cell on the same row so that
                    //       the current cell commits its data to its data source
                    gComponente.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                    // After this move the active cell is set to the same column of whichever row
                    // is then active.
                    gComponente.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.PrevRow, false, false);

                    // NOTE: Set back the current cell (this will always set the cell back to the 
                    //       cell you were first on).
                    if (gComponente.ActiveRow != null) gComponente.ActiveCell = gComponente.ActiveRow.Cells[orgCell.Column];

                    // NOTE: Cancel the automatic functionality of the Enter key so that
                    //       the GotFocus of the cell doesn't override the ActiveCell property
                    e.Handled = true;

                    //  NOTE: Enter edit mode on the cell so the user can modify the appropriate contents.
                    gComponente.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// For an existing assembly it fills the fields, loads the grid and disables picking an
        /// existing code. It then shows Finalizar, or in finalized mode disables adding and saving.
        /// A new assembly keeps every control editable, and Finalizar stays hidden as set in the
        /// designer.
        /// </summary>
        private void frm_Codigo_Ensamble_Add_Load(object sender, EventArgs e)
        {
            Id_Num_SKU_sel = 0;
            
            if (Id_Num_SKUEnsamble != 0)
            {
                btSeleccionar.Enabled = false;

                txtCodigo.Text = Num_CodigoBarra.ToString();
                txtDescripcion.Text = Desc_Codigo;
                CargaGrid();
   
                if (!Bit_FinCaptura) 
                    bFinalizar.Visible = true;
                else
                {
                    Text = "Código de Ensamble [MODO CONSULTA]";
                    bAdd.Enabled = false;
                    bGuardar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends the grid's SKU ids to the existing-code picker the same way bAdd_Click does. The
        /// choice comes back through SeleccionCodigos_CodSeleccionados_Ensamble.
        /// </summary>
        private void btSeleccionar_Click(object sender, EventArgs e)
        {
            DataSet pDsDatos = new DataSet();
            pDsDatos.Tables.Add("Codigo");
            pDsDatos.Tables["Codigo"].Columns.Add("Id_Num_SKU");

            gComponente.UpdateData();

            if (gComponente.Rows.Count != 0)
            {
                foreach (UltraGridRow row in gComponente.Rows)
                {
                    int Intid_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);

                    DataRow dr = pDsDatos.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = Intid_Num_SKU;
                    pDsDatos.Tables[0].Rows.Add(dr);
                }
            }

            frm_SelCodExist frm = new frm_SelCodExist(pDsDatos);
            frm.CodSeleccionados += SeleccionCodigos_CodSeleccionados_Ensamble;

            DialogResult resultado = frm.ShowDialog();
            if (resultado == DialogResult.OK) { }
        }

        /// <summary>
        /// Takes the picked code's id, bar code and description. If several codes come back, each
        /// pass overwrites the fields, so the last one wins: with two items the second is kept. The
        /// grid itself is not changed.
        /// </summary>
        private void SeleccionCodigos_CodSeleccionados_Ensamble(object sender, Seleccion_CodigosEventArgs e)
        {
            List<Seleccion_Codigos> lSeleccion = e.lseleccion;

            if (lSeleccion.Count != 0)
            {
                foreach (Seleccion_Codigos cod in lSeleccion)
                {
                    Id_Num_SKU_sel = cod.Id_Num_SKU;
                    Num_CodigoBarra_sel = cod.Num_CodBarra;
                    Desc_Codigo_sel = cod.Desc_Codigo;
                }

                txtCodigo.Text = Num_CodigoBarra_sel.ToString();
                txtDescripcion.Text = Desc_Codigo_sel;
                // The description becomes read-only, but Guardar still sends its text as the
                // description.
                txtDescripcion.Enabled = false;
            }
        }
    }
}

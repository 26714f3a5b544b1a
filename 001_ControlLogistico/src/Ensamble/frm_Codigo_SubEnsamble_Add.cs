/*
 * Edits a sub-assembly code and its component SKUs with their quantities. Every server call goes
 * through `cat_ebCodSubEnsamble_pUP` with an operation code: "MC" loads the components, "FC"
 * finishes capture, and "I" or "U" saves. The component grid is filled by `CargaGrid` on load, or
 * rebuilt when a child selection dialog raises `CodSeleccionados`; the SKUs already in the grid
 * are passed to those dialogs first. Choosing an existing code through `btSeleccionar` stores
 * `Id_Num_SKU_sel`, which `Guardar` later uses as the target id. `Bit_FinCaptura` set on an
 * existing code turns the form into a read-only query view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using wmsProPlus;
using System.Data.Common;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Codigo_SubEnsamble_Add : Form
    {
        /// <summary>
        /// Zero means a new code is being captured and any other value means an existing one is
        /// being edited; `Load` and `Guardar` both branch on this.
        /// </summary>
        public int Id_Num_SKUEnsamble = 0;
        public decimal Num_CodigoBarra = 0;
        public string Desc_Codigo = "";
        public bool Bit_FinCaptura = false;
        /// <summary>
        /// Filled by `SeleccionCodigos_CodSeleccionados_Ensamble` when the user picks an existing
        /// code, and reset to 0 on every `Load`.
        /// </summary>
        public int Id_Num_SKU_sel = 0;
        public decimal Num_CodigoBarra_sel = 0;
        public string Desc_Codigo_sel = "";

        /// <summary>
        /// Only stores the arguments; nothing is read from the server until the `Load` event, which
        /// depends on these fields being set.
        /// </summary>
        public frm_Codigo_SubEnsamble_Add(int pId_Num_SKUEnsamble, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_FinCaptura)
        {
            InitializeComponent();
            Id_Num_SKUEnsamble = pId_Num_SKUEnsamble;
            Num_CodigoBarra = pNum_CodigoBarra;
            Desc_Codigo = pDesc_Codigo;
            Bit_FinCaptura = pBit_FinCaptura;
        }

        /// <summary>
        /// Asks the server for the current components ("MC") of `Id_Num_SKUEnsamble`, passing an
        /// empty description and an empty DataSet. The reply is a string, checked for "ERROR"
        /// before anything else, so an error text is shown rather than parsed.
        /// </summary>
        private void CargaGrid()
        {
            DataSet lDataSet = new DataSet();
            dllWMSProPlus oWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string cadena = oWMS.cat_ebCodSubEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "MC", "", lDataSet, Id_Num_SKUEnsamble);
                if (cadena.Contains("ERROR"))
                {
                    MessageBox.Show(cadena, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty reply or one containing "[]" is treated as having no components, so the
                // grid is unbound instead of failing on deserialization.
                if (cadena.Length == 0 || cadena.Contains("[]"))
                {
                    gComponente.DataSource = null;
                    return;
                }

                // Newtonsoft maps a JSON object whose properties are arrays of row objects into a
                // DataSet; only the first table is bound to the grid.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(cadena);
                DataTable dt = ds.Tables[0];
                gComponente.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends "FC" for the current code and closes the modal dialog with OK on success. `Load`
        /// shows this button only when editing an existing code that is not yet finalized.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            DataSet lDataSet = new DataSet();
            dllWMSProPlus oWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string cadena = oWMS.cat_ebCodSubEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "FC", "", lDataSet, Id_Num_SKUEnsamble);
                if (cadena.Contains("ERROR"))
                {
                    MessageBox.Show(cadena, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Captura finalizada.", "Finalizar captura", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the SKUs already in the grid into a one-column table named "Codigo" and hands
        /// it to the component picker. `ShowDialog` blocks until the picker closes, and its
        /// `CodSeleccionados` event comes back to `SeleccionCodigos_CodSeleccionados`.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            DataSet lDataSet = new DataSet();
            lDataSet.Tables.Add("Codigo");
            lDataSet.Tables["Codigo"].Columns.Add("Id_Num_SKU");

            // Commits any cell still in edit so the rows read below reflect what is on screen.
            gComponente.UpdateData();

            if (gComponente.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.gComponente.Rows)
                {
                    int Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);

                    DataRow dr = lDataSet.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = Id_Num_SKU;

                    lDataSet.Tables[0].Rows.Add(dr);
                }
            }            

            frm_Codigo_SubEnsamble_Add_Componente ofrm = new frm_Codigo_SubEnsamble_Add_Componente(lDataSet);
            ofrm.CodSeleccionados += new EventHandler<Seleccion_CodigosEventArgs>(this.SeleccionCodigos_CodSeleccionados);
            ofrm.ShowDialog();
        }

        /// <summary>
        /// Builds a fresh typed table instead of appending to the bound one. Existing rows are
        /// copied with their quantities, then each selected item is appended with quantity 0. For
        /// example, 2 rows on screen plus 3 picked give 5 rows, and the 3 new ones must get a
        /// quantity before `Guardar` accepts them. An empty selection leaves the grid untouched.
        /// </summary>
        private void SeleccionCodigos_CodSeleccionados(object sender, Seleccion_CodigosEventArgs e)
        {
            List<Seleccion_Codigos> lseleccion = e.lseleccion;
            if (lseleccion.Count > 0)
            {
                DataSet lDataSet = new DataSet();
                lDataSet.Tables.Add("Codigo");
                lDataSet.Tables["Codigo"].Columns.Add("Id_Num_SKU", Type.GetType("System.Int32"));
                lDataSet.Tables["Codigo"].Columns.Add("Num_CodigoBarra", Type.GetType("System.Decimal"));
                lDataSet.Tables["Codigo"].Columns.Add("Desc_Codigo", Type.GetType("System.String"));
                lDataSet.Tables["Codigo"].Columns.Add("Cant_Unidades", Type.GetType("System.Decimal"));
                // The text "Quitar" becomes the caption of the per-row button configured in
                // `gComponente_InitializeLayout`.
                lDataSet.Tables["Codigo"].Columns.Add("Quitar", Type.GetType("System.String"));

                if (gComponente.Rows.Count > 0)
                {
                    foreach (UltraGridRow row in this.gComponente.Rows)
                    {
                        int Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                        decimal Num_CodigoBarra = Convert.ToDecimal(row.Cells["Num_CodigoBarra"].Value);
                        string Desc_Codigo = row.Cells["Desc_Codigo"].Value.ToString();
                        // A quantity that was never entered arrives as DBNull and is carried over
                        // as 0, so `Convert.ToDecimal` is not called on it.
                        decimal Cant_Unidades = row.Cells["Cant_Unidades"].Value == DBNull.Value ? 0 : Convert.ToDecimal(row.Cells["Cant_Unidades"].Value);

                        DataRow dr = lDataSet.Tables["Codigo"].NewRow();
                        dr["Id_Num_SKU"] = Id_Num_SKU;
                        dr["Num_CodigoBarra"] = Num_CodigoBarra;
                        dr["Desc_Codigo"] = Desc_Codigo;
                        dr["Cant_Unidades"] = Cant_Unidades;
                        dr["Quitar"] = "Quitar";

                        lDataSet.Tables[0].Rows.Add(dr);
                    }
                }

                foreach (Seleccion_Codigos item in lseleccion)
                {
                    DataRow dr = lDataSet.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = item.Id_Num_SKU;
                    dr["Num_CodigoBarra"] = item.Num_CodBarra;
                    dr["Desc_Codigo"] = item.Desc_Codigo;
                    dr["Cant_Unidades"] = 0;
                    dr["Quitar"] = "Quitar";

                    lDataSet.Tables[0].Rows.Add(dr);
                }

                gComponente.DataSource = lDataSet.Tables[0];
            }
        }

        /// <summary>
        /// Configures the columns by key and hides any column not listed. `Id_Num_SKU` is hidden
        /// but stays in the row, because every handler reads it. Only `Cant_Unidades` is left
        /// editable, and its mask allows up to eight integer digits and three decimals. The grid's
        /// own row deletion is turned off, so rows are removed through the "Quitar" button handler.
        /// </summary>
        private void gComponente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gComponente.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gComponente.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn col in gComponente.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_SKU":
                        col.Header.Caption = "SKU";
                        col.Width = 120;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        col.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 120;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 250;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Unidades":
                        col.Header.Caption = "Cantidad";
                        col.Width = 100;
                        col.MaskInput = "nn,nnn,nnn.nnn";
                        col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Quitar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Activation.NoEdit;
                        col.CellAppearance.TextHAlign = HAlign.Center;
                        col.CellAppearance.TextVAlign = VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a "datos" table of SKU and quantity from every grid row, then sends it with the
        /// description and an operation code.
        /// </summary>
        private void Guardar()
        {
            DataSet lDataSet = new DataSet();
            lDataSet.Tables.Add("datos");
            lDataSet.Tables["datos"].Columns.Add("Id_Num_SKU");
            lDataSet.Tables["datos"].Columns.Add("Cant_Unidades");

            foreach (UltraGridRow row in gComponente.Rows)
            {
                int Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);
                decimal Cant_Unidades = row.Cells["Cant_Unidades"].Value == DBNull.Value ? 0 : Convert.ToDecimal(row.Cells["Cant_Unidades"].Value);

                // The first row whose quantity is 0 or was never entered stops the save before any
                // server call, and rows already copied are discarded.
                if (Cant_Unidades == 0)
                {
                    MessageBox.Show("Se debe de capturar una cantidad mayor que cero o quitar el código", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataRow dr = lDataSet.Tables["datos"].NewRow();
                dr["Id_Num_SKU"] = Id_Num_SKU;
                dr["Cant_Unidades"] = Cant_Unidades;

                lDataSet.Tables[0].Rows.Add(dr);
            }

            string Desc_Codigo = this.txtDescripcion.Text;
            string bdo = string.Empty;

            // "I" for a new code and "U" for an existing one, decided from `Id_Num_SKUEnsamble` as
            // it was before the substitution below.
            if (this.Id_Num_SKUEnsamble == 0)
                bdo = "I";
            else
                bdo = "U";

            // When an existing code was picked, its id replaces `Id_Num_SKUEnsamble` and stays in
            // the field after the call. For example, a new form (0) with picked code 57 sends
            // operation "I" with id 57.
            if (Id_Num_SKU_sel != 0)
            {
                Id_Num_SKUEnsamble = Id_Num_SKU_sel;
            }

            dllWMSProPlus oWMS = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string cadena = oWMS.cat_ebCodSubEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, bdo, Desc_Codigo, lDataSet, Id_Num_SKUEnsamble);
                if (cadena.Contains("ERROR"))
                {
                    MessageBox.Show(cadena, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Componentes guardados.", "Código Ensamble", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `UpdateData` runs first so a quantity still being typed is counted by `Guardar`. Only an
        /// empty description is rejected, as is a grid with no rows; each check moves focus to the
        /// control that needs attention.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            gComponente.UpdateData();

            if (this.txtDescripcion.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtDescripcion.Focus();
                return;
            }

            if (gComponente.Rows.Count == 0)
            {
                MessageBox.Show("Debe de agregar cuando menos un código para el código de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.bAdd.Focus();
                return;
            }

            Guardar();
        }

        /// <summary>
        /// Closes the modal dialog without saving; nothing is sent to the server.
        /// </summary>
        private void bRegresar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only clicks on the "Quitar" column act, and in finalized mode they are ignored without a
        /// message. The description is read before the column is checked, to be shown in the
        /// confirmation.
        /// </summary>
        private void gComponente_ClickCellButton(object sender, CellEventArgs e)
        {
            if (this.gComponente.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var desc_ubicacion = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                if (e.Cell.Column.Key == "Quitar")
                {
                    if (Bit_FinCaptura) return;

                    DialogResult result = MessageBox.Show("Desea eliminar el código " + desc_ubicacion + " ´como parte de la composición del ensamble?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        UltraGridRow row = this.gComponente.ActiveRow;
                        // Passing false suppresses the grid's own delete prompt, because the
                        // confirmation above already asked; `UpdateData` then commits the removal
                        // to the bound table.
                        row.Delete(false);

                        gComponente.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, entering and leaving edit mode commits the typed value. The cell in the same
        /// column of the active row is then made active again, and the key is marked handled before
        /// moving on as Tab would.
        /// </summary>
        private void gComponente_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGridCell cell = null;

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cell = this.gComponente.ActiveCell;
                    this.gComponente.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    this.gComponente.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    if (cell != null)
                        this.gComponente.ActiveCell = this.gComponente.ActiveRow.Cells[cell.Column];
                    e.Handled = true;
                    this.gComponente.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    break;
            }
        }

        /// <summary>
        /// Clears any earlier pick of an existing code. For a new code nothing else happens, and
        /// `txtCodigo` stays disabled as set in the designer.
        /// </summary>
        private void frm_Codigo_SubEnsamble_Add_Load(object sender, EventArgs e)
        {
            Id_Num_SKU_sel = 0;

            // For an existing code, the option to pick another existing code is disabled, the
            // fields are filled and the components are loaded. The form then either offers
            // Finalizar or, once finalized, becomes read-only with Add and Save disabled.
            if (Id_Num_SKUEnsamble != 0)
            {
                this.btSeleccionar.Enabled = false;
                this.txtCodigo.Text = Num_CodigoBarra.ToString();
                this.txtDescripcion.Text = Desc_Codigo;

                CargaGrid();

                if (!Bit_FinCaptura)
                    this.bFinalizar.Visible = true;
                else
                {
                    this.Text = "Código de Ensamble [MODO CONSULTA]";
                    this.bAdd.Enabled = false;
                    this.bGuardar.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Passes the SKUs already in the grid to the existing-code picker in the same one-column
        /// "Codigo" shape used by `bAdd_Click`, with its result handled by
        /// `SeleccionCodigos_CodSeleccionados_Ensamble`.
        /// </summary>
        private void btSeleccionar_Click(object sender, EventArgs e)
        {
            DataSet lDataSet = new DataSet();
            lDataSet.Tables.Add("Codigo");
            lDataSet.Tables["Codigo"].Columns.Add("Id_Num_SKU");

            gComponente.UpdateData();

            if (gComponente.Rows.Count > 0)
            {
                foreach (UltraGridRow row in this.gComponente.Rows)
                {
                    int Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value);

                    DataRow dr = lDataSet.Tables["Codigo"].NewRow();
                    dr["Id_Num_SKU"] = Id_Num_SKU;

                    lDataSet.Tables[0].Rows.Add(dr);
                }
            }

            frm_SelCodExist ofrm = new frm_SelCodExist(lDataSet);
            ofrm.CodSeleccionados += new EventHandler<Seleccion_CodigosEventArgs>(this.SeleccionCodigos_CodSeleccionados_Ensamble);
            ofrm.ShowDialog();
        }

        /// <summary>
        /// Each selected item overwrites the `_sel` fields, so with several picks the last one
        /// wins. For example, picking SKUs 10 then 20 keeps 20.
        /// </summary>
        private void SeleccionCodigos_CodSeleccionados_Ensamble(object sender, Seleccion_CodigosEventArgs e)
        {
            List<Seleccion_Codigos> lseleccion = e.lseleccion;
            if (lseleccion.Count > 0)
            {
                foreach (Seleccion_Codigos item in lseleccion)
                {
                    Id_Num_SKU_sel = item.Id_Num_SKU;
                    Num_CodigoBarra_sel = item.Num_CodBarra;
                    Desc_Codigo_sel = item.Desc_Codigo;
                }
                this.txtCodigo.Text = Num_CodigoBarra_sel.ToString();
                this.txtDescripcion.Text = Desc_Codigo_sel;
                // The description is locked to the picked code's text, which `Guardar` then sends
                // as `Desc_Codigo`.
                this.txtDescripcion.Enabled = false;
            }
        }
    }
}

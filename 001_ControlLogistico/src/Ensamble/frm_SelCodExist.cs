/*
 * Searches product codes through dllWMSProPlus and lets the user pick one, which is handed back
 * through CodSeleccionados before the dialog closes with OK. Pressing Enter in txtBuscar splits
 * the text into up to three terms for Buscar. Buscar binds table 0 of the reply to gCodigos and
 * then calls QuitarCapturaPrevia, which drops the codes already held in oDS table 0. Editing the
 * text clears the grid, so a selection can only come from the latest search. A double-click and
 * the Seleccionar button both pass a row to Seleccionar, which reads the same three cells.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Ensamble
{
    /// <summary>
    /// Dialog that searches product codes and returns one existing code through
    /// CodSeleccionados. Codes already captured as components (table 0 of the DataSet given to
    /// the constructor) are left out of the results.
    /// </summary>
    public partial class frm_SelCodExist : Form
    {
        /// <summary>
        /// Set only by the constructor and only read by QuitarCapturaPrevia; null or an empty table
        /// 0 means nothing is filtered out.
        /// </summary>
        public DataSet oDS;
        /// <summary>
        /// A plain delegate field, not an event: callers attach with += before showing the dialog,
        /// and Seleccionar invokes it with a one-item list.
        /// </summary>
        public EventHandler<Seleccion_CodigosEventArgs> CodSeleccionados;

        /// <summary>
        /// Table 0 of poDS must have an Id_Num_SKU column; it may have no rows.
        /// </summary>
        public frm_SelCodExist(DataSet poDS)
        {
            InitializeComponent();
            oDS = poDS;
        }

        private void frm_SelCodExist_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
        }

        /// <summary>
        /// Removes from the results every code that is already a component.
        /// </summary>
        private void QuitarCapturaPrevia()
        {
            if (oDS == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0)
                return;
            // This is the same DataTable Buscar has just bound, so this method must run only after
            // a non-null DataSource has been set.
            DataTable dt = (DataTable)gCodigos.DataSource;
            foreach (DataRow row in oDS.Tables[0].Rows)
            {
                int iSKU = Convert.ToInt32(row["Id_Num_SKU"]);
                // Walks backwards so RemoveAt does not shift the rows still to be checked; with
                // rows of SKU 5, 5 and 7 and a captured 5, index 1 and then index 0 go, and only 7
                // is left.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    if (Convert.ToInt32(dt.Rows[i]["Id_Num_SKU"]) == iSKU)
                        dt.Rows.RemoveAt(i);
                }
            }
            // Clearing the source first makes the grid rebind and redraw without the removed rows.
            gCodigos.DataSource = null;
            gCodigos.DataSource = dt;
        }

        private void Buscar(string pBuscar01, string pBuscar02, string pBuscar03)
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Any reply containing ERROR is shown as it is and leaves the grid as it was.
                string json = dllWMSProPlus.BuscarCodigo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pBuscar01, pBuscar02, pBuscar03, 0, 0);
                if (json.Contains("ERROR"))
                {
                    MessageBox.Show(json, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (json.Length == 0 || json.Contains("[]"))
                {
                    // An empty reply, or one containing [] anywhere, is treated as no matches.
                    gCodigos.DataSource = null;
                }
                else
                {
                    // Only table 0 of the returned DataSet is shown, and codes already captured
                    // are then removed from it.
                    gCodigos.DataSource = JsonConvert.DeserializeObject<DataSet>(json).Tables[0];
                    QuitarCapturaPrevia();
                }
            }
            catch (Exception ex)
            {
                // A failure in the call, in deserialization or in filtering is reported here
                // instead of escaping the key handler.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches on Enter with non-empty text; up to three terms split on the pipe.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || txtBuscar.Text.Length == 0)
                return;
            // For "abc|def" the terms are "abc", "def" and an empty third; pieces after the third
            // are ignored, and "a||b" passes an empty second term.
            string[] terminos = txtBuscar.Text.Split('|');
            string pBuscar01 = terminos[0];
            string pBuscar02 = terminos.Length >= 2 ? terminos[1] : string.Empty;
            string pBuscar03 = terminos.Length >= 3 ? terminos[2] : string.Empty;
            Buscar(pBuscar01, pBuscar02, pBuscar03);
        }

        /// <summary>
        /// Any edit clears the results, so they always match the text in the box.
        /// </summary>
        private void txtBuscar_ValueChanged(object sender, EventArgs e)
        {
            // Rebinds only when rows are shown, so typing over an already empty grid does nothing.
            if (gCodigos.Rows.Count != 0)
                gCodigos.DataSource = null;
        }

        private void gCodigos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Cells can be copied but not edited, rows cannot be deleted, and row filtering lets
            // the user narrow the results.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gCodigos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gCodigos.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            gCodigos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            foreach (UltraGridColumn column in gCodigos.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        // Id_Num_SKU stays hidden in the row; the selection reads it by key.
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void gCodigos_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Seleccionar(e.Row);
        }

        private void bSeleccionar_Click(object sender, EventArgs e)
        {
            // A missing active row, or one whose index is -1, is rejected before any cell is read.
            if (gCodigos.ActiveRow == null || gCodigos.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Seleccionar(gCodigos.ActiveRow);
        }

        /// <summary>
        /// Passes the chosen code to the subscribers and closes with OK.
        /// </summary>
        private void Seleccionar(UltraGridRow row)
        {
            // The list always holds exactly one code, built from the hidden SKU and the two
            // visible columns; the barcode cell must convert to decimal.
            List<Seleccion_Codigos> lseleccion = new List<Seleccion_Codigos>();
            lseleccion.Add(new Seleccion_Codigos()
            {
                Id_Num_SKU = Convert.ToInt32(row.Cells["Id_Num_SKU"].Value),
                Num_CodBarra = Convert.ToDecimal(row.Cells["Num_CodigoBarra"].Value),
                Desc_Codigo = row.Cells["Desc_Codigo"].Value.ToString()
            });
            // Copying the delegate to a local before the null check means a handler removed in
            // between cannot cause a call on null.
            EventHandler<Seleccion_CodigosEventArgs> codSeleccionados = this.CodSeleccionados;
            if (codSeleccionados != null)
                codSeleccionados(this, new Seleccion_CodigosEventArgs() { lseleccion = lseleccion });
            // DialogResult is set even when no handler is attached, and setting it closes a dialog
            // shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            // Closes without invoking CodSeleccionados.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

/*
 * Lists, adds, renames and deletes positions, each through the service call cat_Puesto_pUP with an
 * operation letter: "L" lists, "I" or "U" saves and "D" deletes. Every call also passes the
 * session globals and the form's Name. Id_Cnsc_Puesto is the shared state: a Modificar click in
 * the grid sets it, Grabar reads it to choose between insert and update, and Limpiar resets it to
 * zero. After a successful save or delete, huboCambios is set, the editor is cleared and the grid
 * is reloaded, and Salir turns that flag into the dialog result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Positions a user can hold, opened from the user dialog: lists them, adds one, renames one
    /// (Modificar puts it in the editor) and deletes one no user holds. The caller reloads its
    /// position combo however this dialog closes.
    /// </summary>
    public partial class frm_Puesto : Form
    {
        /// <summary>Zero while adding; the id of the position being renamed otherwise.</summary>
        public int Id_Cnsc_Puesto;

        /// <summary>
        /// Set after any successful save or delete and never cleared, so once one change succeeds
        /// the dialog closes with OK even if later actions fail.
        /// </summary>
        private bool huboCambios;

        public frm_Puesto()
        {
            InitializeComponent();
        }

        #region "Funciones"

        /// <summary>
        /// Requests the list with "L", an empty name and id 0, then binds the first table of the
        /// returned JSON DataSet; the grid's InitializeLayout then shapes the columns.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wmsPlus.cat_Puesto_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "L", "", 0);
                // A reply containing "ERROR" is shown as is, and the grid keeps whatever rows it
                // already had.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply unbinds the grid so it shows no rows, because there is nothing to
                // deserialize.
                if (resultado.Length == 0 || resultado.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // Newtonsoft's DataSet converter reads a JSON object whose properties are arrays
                // of row objects, and each array becomes one table.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                gCatalogo.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // A thrown call or parse failure is reported under a separate caption and leaves
                // the grid as it was.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Back to adding: empty editor, id 0.</summary>
        private void Limpiar()
        {
            Id_Cnsc_Puesto = 0;
            txtPuesto.Text = "";
            bGrabar.Text = "Agregar";
            txtPuesto.Focus();
        }

        /// <summary>
        /// Whitespace counts as empty: "   " trims to length 0 and is rejected.
        /// </summary>
        private bool Validar()
        {
            if (txtPuesto.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar un puesto válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPuesto.Focus();
                return false;
            }

            return true;
        }

        /// <summary>Saves with "I" and id 0 for a new position, or "U" with the id being renamed.</summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The id picks the operation. After Limpiar it is 0, so "I" is sent with id 0;
                // after Modificar on the row with id 7, "U" is sent with 7 and the trimmed new
                // name.
                string operacion = Id_Cnsc_Puesto == 0 ? "I" : "U";
                string resultado = wmsPlus.cat_Puesto_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                          operacion, txtPuesto.Text.Trim(), Id_Cnsc_Puesto);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The message is chosen from the same id, which is still set here because Limpiar
                // runs only after Grabar returns true.
                MessageBox.Show(Id_Cnsc_Puesto == 0 ? "Puesto generado." : "Puesto modificado.", "Catálogo de Puestos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends "D" with an empty name. Only on success does it mark a change, reset the editor
        /// and reload the grid; on an error reply or exception nothing else changes.
        /// </summary>
        private void Eliminar(int pId_Cnsc_Puesto)
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wmsPlus.cat_Puesto_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "D", "", pId_Cnsc_Puesto);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino el puesto.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                huboCambios = true;
                // Clears any rename in progress, whose id might be the row just deleted, before
                // the grid is reloaded without it.
                Limpiar();
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Puesto_Load(object sender, EventArgs e)
        {
            // The header label shows the form caption set in the designer.
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // Grabar runs only if Validar passes. When either fails, the editor keeps its text and
            // id so the user can correct it and retry.
            if (Validar() && Grabar())
            {
                huboCambios = true;
                Limpiar();
                CargaGrid();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; OK tells the caller that at least
            // one change went through.
            DialogResult = huboCambios ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Grid-level delete is turned off, so rows go only through the Eliminar button. Columns
        /// other than the four named here, including Id_Cnsc_Puesto, are hidden but stay readable
        /// from the row.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            gCatalogo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn column in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Nom_Puesto":
                        column.Header.Caption = "Puesto";
                        column.Width = 300;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Usuarios":
                        column.Header.Caption = "Usuarios";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Modificar":
                    case "Eliminar":
                        column.Header.Caption = "";
                        column.Width = 90;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        // Button style with ButtonDisplayStyle.Always draws a button in every cell
                        // of the column, and clicks on it raise ClickCellButton.
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Both values are read before the column key is checked, so every bound row must carry
            // Id_Cnsc_Puesto and Nom_Puesto columns.
            int pId_Cnsc_Puesto = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Puesto"].Value);
            string pNom_Puesto = e.Cell.Row.Cells["Nom_Puesto"].Value.ToString();

            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult respuesta = MessageBox.Show("Desea eliminar el puesto " + pNom_Puesto + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (respuesta == DialogResult.Yes)
                {
                    Eliminar(pId_Cnsc_Puesto);
                }
            }

            // Nothing is saved here. The edit is sent with "U" only when the user presses the
            // button, whose caption changes to "Grabar".
            if (e.Cell.Column.Key == "Modificar")
            {
                Id_Cnsc_Puesto = pId_Cnsc_Puesto;
                txtPuesto.Text = pNom_Puesto;
                bGrabar.Text = "Grabar";
                txtPuesto.Focus();
            }
        }

        #endregion
    }
}

/*
 * Shows the catalogue of justifications for missing receipts in a grid and lets the user add, edit
 * or delete entries. Every read and delete goes through one service method,
 * cat_Tipo_Jutificacion_No_Recibo_pUP, with the session values from Globales. The letter "L" is
 * passed when loading and "D" when deleting. Adding and editing open the
 * frm_Justifica_Faltantes_Add dialog. After a dialog returns OK, or after a delete succeeds,
 * CargaGrid runs again, so the grid always reflects the service rather than local edits.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Justifica_Faltantes : Form
    {
        public frm_Justifica_Faltantes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from scratch by asking the service for the full list. A new
        /// dllWMSProPlus is created on each call from Globales.Configuracion. The reply is a string
        /// that must be checked before it is parsed.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus Transaccion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // When listing, the description and abbreviation are empty strings and the id is
                // 0. The form's Name is passed along with the session fields.
                string Resultado = Transaccion.cat_Tipo_Jutificacion_No_Recibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "L", "", "", 0);
                // The service reports failures inside the returned text, not by throwing. Any
                // reply containing "ERROR" is shown as is, and the grid keeps its previous rows.
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // An empty reply, or one containing "[]" anywhere, unbinds the grid. For example,
                // a reply holding an empty array for any table leaves the grid blank.
                if (Resultado.Length == 0 || Resultado.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // The JSON is expected to be an object whose properties are tables. Only the first
                // table is bound. A malformed reply, or one with no tables, throws and is reported
                // by the catch below.
                System.Data.DataSet JS = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(Resultado);
                System.Data.DataTable dt = JS.Tables[0];

                gCatalogo.DataSource = dt;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        /// <summary>
        /// The title label copies the window caption, so renaming the form's Text also renames the
        /// header. Turning off UseAppStyling keeps the picture box's own look when an application
        /// style is loaded.
        /// </summary>
        private void frm_Justifica_Faltantes_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 with empty text tells the dialog to create a new entry. A cancelled
            // dialog skips the reload.
            frm_Justifica_Faltantes_Add frm = new frm_Justifica_Faltantes_Add(0, "", "");
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Runs each time the grid receives a new data source, so it runs after every CargaGrid
        /// that binds data. Any column not named in the cases below is hidden.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
            // Row deletion in the grid is switched off, so entries can only be removed through the
            // Eliminar button and the service.
            gCatalogo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn Columna in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (Columna.Key)
                {
                    case "Id_Num_Justificacion":
                        {
                            Columna.Header.Caption = "No Justifica";
                            Columna.Width = 80;
                            Columna.CellActivation = Activation.NoEdit;
                            Columna.CellAppearance.TextHAlign = HAlign.Right;
                            // The id column stays in the bound table even though it is hidden,
                            // because the button handler reads it from the row.
                            Columna.Hidden = true;
                            break;
                        }
                    case "Desc_Justificacion":
                        {
                            Columna.Header.Caption = "Descripción de la Justificación";
                            Columna.Width = 350;
                            Columna.CellActivation = Activation.NoEdit;
                            Columna.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        }
                    case "Abrev_Justificacion":
                        {
                            Columna.Header.Caption = "Abreviación de la Justificación";
                            Columna.Width = 200;
                            Columna.CellActivation = Activation.NoEdit;
                            Columna.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        }

                    // The Modificar and Eliminar columns must come from the service's table.
                    // Styling them as always-visible buttons makes their clicks raise
                    // ClickCellButton.
                    case "Modificar":
                        {
                            Columna.Header.Caption = "";
                            Columna.Width = 100;
                            Columna.CellActivation = Activation.NoEdit;
                            Columna.CellAppearance.TextHAlign = HAlign.Center;
                            Columna.CellAppearance.TextVAlign = VAlign.Middle;
                            Columna.Style = ColumnStyle.Button;
                            Columna.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                            break;
                        }
                    case "Eliminar":
                        {
                            Columna.Header.Caption = "";
                            Columna.Width = 100;
                            Columna.CellActivation = Activation.NoEdit;
                            Columna.CellAppearance.TextHAlign = HAlign.Center;
                            Columna.CellAppearance.TextVAlign = VAlign.Middle;
                            Columna.Style = ColumnStyle.Button;
                            Columna.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                            break;
                        }
                    default:
                        {
                            Columna.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Deletes one entry by id through the service using the letter "D". On success it shows a
        /// message and reloads. On an "ERROR" reply the grid is left unchanged.
        /// </summary>
        private void Eliminar(int Id_Num_Justificacion)
        {
            wmsProPlus.dllWMSProPlus Transaccion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = Transaccion.cat_Tipo_Jutificacion_No_Recibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "D", "", "", Id_Num_Justificacion);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                MessageBox.Show("Se elimino la justificación.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void Modificar(int Id_Num_Justificacion, string Desc_Justificacion, string Abrev_Justificacion)
        {
            frm_Justifica_Faltantes_Add frm = new frm_Justifica_Faltantes_Add(Id_Num_Justificacion, Desc_Justificacion, Abrev_Justificacion);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Handles clicks on both button columns. It reads the id, description and abbreviation
        /// from the clicked row first, then branches on the column key.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Stops when the active row has index -1 and asks the user to pick a valid entry.
            if (gCatalogo.ActiveRow.Index == -1) { MessageBox.Show("Debe de seleccionar un motivo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }

            //En caso de que seleccione el botón eliminar, ejecuta la eliminación del motivo seleccionado
            int Id_Num_Justificacion = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Justificacion"].Value);
            string Desc_Justificacion = e.Cell.Row.Cells["Desc_Justificacion"].Value.ToString();
            string Abrev_Justificacion = e.Cell.Row.Cells["Abrev_Justificacion"].Value.ToString();
            if (e.Cell.Column.Key == "Eliminar")
            {
                // The entry is deleted only when the user answers Yes.
                DialogResult respuesta = MessageBox.Show("Desea eliminar la justificación " + Desc_Justificacion + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (respuesta == DialogResult.Yes)
                {
                    Eliminar(Id_Num_Justificacion);
                }
            }
            //En caso de que seleccione el botón modificar, ejecuta la modificación del motivo seleccionado
            if (e.Cell.Column.Key == "Modificar")
            {
                // Passes the row's current values so the dialog opens filled with them. The grid
                // reloads only if that dialog returns OK.
                Modificar(Id_Num_Justificacion, Desc_Justificacion, Abrev_Justificacion);
            }
        }
    }
}

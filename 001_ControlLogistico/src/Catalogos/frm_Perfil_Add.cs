/*
 * A dialog that adds or edits a profile and the menu options it is allowed to open. Loading fills
 * the two text boxes when a profile is being edited, then asks cat_Perfil_pUP with "O" for the
 * option table and binds it to the grid. On save, Validar checks the name and the abbreviation,
 * and its call to LlenaSeleccion copies every grid row into oSel. Grabar then sends "I" or "U"
 * with that selection. The dialog returns OK only after the service accepts the save, and
 * dtOpciones and oSel are the state shared between these steps.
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
    /// Adds a profile (Id_Num_Perfil 0) or changes one: its name, its abbreviation and the menu
    /// options it may open. The options travel to cat_Perfil_pUP in oSel, table "Sel"
    /// (Id_Num_Opcion, Bit_Permiso), as frm_Perfil sends it.
    /// </summary>
    public partial class frm_Perfil_Add : Form
    {
        /// <summary>
        /// Zero means a new profile. It picks "I" in Grabar and the "generado" message, and any
        /// other value makes Load copy the name and abbreviation into the text boxes.
        /// </summary>
        public int Id_Num_Perfil;
        public string Desc_Perfil;
        public string Abrev_Perfil;

        /// <summary>
        /// The constructor builds its single "Sel" table, and the same instance is sent on every
        /// call, including the load call, where it is still empty.
        /// </summary>
        public DataSet oSel = new DataSet();

        /// <summary>
        /// This stays null until CargaOpciones succeeds, so LlenaSeleccion and
        /// ckTodas_CheckedChanged test for null before touching it.
        /// </summary>
        private DataTable dtOpciones;

        public frm_Perfil_Add(int pId_Num_Perfil, string pDesc_Perfil, string pAbrev_Perfil)
        {
            InitializeComponent();
            Id_Num_Perfil = pId_Num_Perfil;
            Desc_Perfil = pDesc_Perfil;
            Abrev_Perfil = pAbrev_Perfil;

            // The columns are added without a type, so they hold the "1"/"0" strings that
            // LlenaSeleccion writes.
            oSel.Tables.Add("Sel");
            oSel.Tables["Sel"].Columns.Add("Id_Num_Opcion");
            oSel.Tables["Sel"].Columns.Add("Bit_Permiso");
        }

        #region "Funciones"

        /// <summary>
        /// Loads every menu option with Bit_Permiso telling whether the profile has it (operation
        /// "O"; a new profile, id 0, has none).
        /// </summary>
        private void CargaOpciones()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // At load the name and abbreviation go out blank and oSel has no rows, so only the
                // operation and the id shape the answer.
                string resultado = wmsPlus.cat_Perfil_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                          "O", "", "", oSel, Id_Num_Perfil);
                // The service answers with text. Any reply containing "ERROR" is shown as it is
                // and leaves the grid unbound.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any other reply is read as a DataSet in JSON. Its first table becomes the grid's
                // source, so checkbox edits land directly in dtOpciones.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                dtOpciones = ds.Tables[0];
                gOpciones.DataSource = dtOpciones;
            }
            catch (Exception ex)
            {
                // If this happens on first load, dtOpciones stays null, and a later save stops at
                // the "at least one option" check.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Fills oSel with the options checked in the grid; answers how many.</summary>
        private int LlenaSeleccion()
        {
            DataTable sel = oSel.Tables["Sel"];
            // The table is cleared first so that repeated save attempts do not pile up duplicate
            // rows.
            sel.Rows.Clear();
            if (dtOpciones == null)
            {
                return 0;
            }

            // This commits the cell still in edit mode into dtOpciones, so the last checkbox
            // clicked is counted.
            gOpciones.UpdateData();
            int seleccionadas = 0;
            foreach (DataRow fila in dtOpciones.Rows)
            {
                // A DBNull cell counts as no permission.
                bool permiso = fila["Bit_Permiso"] != DBNull.Value && Convert.ToBoolean(fila["Bit_Permiso"]);
                if (permiso)
                {
                    seleccionadas++;
                }
                // Every option is sent, checked or not. With 3 options and 1 checked, Sel gets 3
                // rows ("1", "0", "0") and the method returns 1.
                sel.Rows.Add(fila["Id_Num_Opcion"].ToString(), permiso ? "1" : "0");
            }
            return seleccionadas;
        }

        private bool Validar()
        {
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar un nombre de perfil válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescripcion.Focus();
                return false;
            }

            if (txtAbreviacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una abreviación válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAbreviacion.Focus();
                return false;
            }

            // This call also fills oSel, and Grabar relies on it because Grabar never builds the
            // selection itself.
            if (LlenaSeleccion() == 0)
            {
                MessageBox.Show("Debe de seleccionar al menos una opción del menú.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gOpciones.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves with "I" and id 0 for a new profile, or "U" with its id; both send the chosen
        /// options in oSel.
        /// </summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The id alone picks the operation: 0 gives "I", any other value gives "U" with
                // that id.
                string operacion = Id_Num_Perfil == 0 ? "I" : "U";
                string resultado = wmsPlus.cat_Perfil_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                          operacion, txtDescripcion.Text.Trim(), txtAbreviacion.Text.Trim(), oSel, Id_Num_Perfil);
                // The reply follows the same convention as the load call, so an "ERROR" reply
                // keeps the dialog open.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                MessageBox.Show(Id_Num_Perfil == 0 ? "Perfil generado." : "Perfil modificado.", "Catálogo de Perfiles", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Perfil_Add_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            if (Id_Num_Perfil != 0)
            {
                txtDescripcion.Text = Desc_Perfil;
                txtAbreviacion.Text = Abrev_Perfil;
            }

            // The options load after the text boxes are filled, and a new profile gets every
            // option unchecked.
            CargaOpciones();
        }

        private void ckTodas_CheckedChanged(object sender, EventArgs e)
        {
            if (dtOpciones == null)
            {
                return;
            }

            foreach (UltraGridRow fila in gOpciones.Rows)
            {
                // Setting the cell value writes through to dtOpciones, so "select all" counts in
                // the next LlenaSeleccion.
                fila.Cells["Bit_Permiso"].Value = ckTodas.Checked;
            }
        }

        private void gOpciones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rows cannot be deleted, so dtOpciones keeps every option that LlenaSeleccion must
            // send.
            gOpciones.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gOpciones.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn column in gOpciones.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Grupo":
                        column.Header.Caption = "Grupo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Opcion":
                        column.Header.Caption = "Opción";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Bit_Permiso":
                        // The only editable column: a check per option.
                        column.Header.Caption = "Permiso";
                        column.Width = 80;
                        column.CellActivation = Activation.AllowEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.Style = ColumnStyle.CheckBox;
                        break;
                    // Other columns, such as Id_Num_Opcion, are only hidden. They stay in
                    // dtOpciones, where LlenaSeleccion reads the option id.
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save, so the list reloads then.
            if (Validar() && Grabar())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // This closes the dialog without calling the service, so nothing is saved.
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}

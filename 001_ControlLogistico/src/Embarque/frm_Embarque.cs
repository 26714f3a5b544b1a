/*
 * Loads the dock list from the dllWMSProPlus object, shows it in gAndenes, and turns each row's
 * button cells into shipment actions for that dock. CargaGrid is the single load path: Load calls
 * it first, and the refresh button, each creation dialog that returns OK, and each successful
 * cancel or transfer call run it again. Binding a table raises InitializeLayout, which hides every
 * column outside a fixed set and styles six of them as buttons. ClickCellButton reads the clicked
 * row's dock state and decides which action may run. Every remote call shares the same session
 * fields from Globales and the same ERROR-text convention.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using wmsProPlus;


namespace Control_Logistico.Embarque
{
    public partial class frm_Embarque : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires the Load, refresh, layout and
        /// cell-button handlers; no data is fetched until Load fires.
        /// </summary>
        public frm_Embarque()
        {
            InitializeComponent();
        }

        #region Carga de informacion

        /// <summary>
        /// Fetches the dock states as a string and binds the first table of the JSON-encoded
        /// DataSet; on any failure the grid keeps whatever it showed before.
        /// </summary>
        private void CargaGrid()
        {
            // A new dllWMSProPlus is created on every load from Globales.Configuration, so nothing
            // is held between calls.
            dllWMSProPlus wsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string strResultado = wsPlus.ConsultarEstadoAndenes_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                    Globales.Equipo, Globales.Sesion, this.Name);
                // The test is a case-sensitive substring match over the whole response; when it
                // hits, the response text itself is shown as the message and nothing is bound.
                if (strResultado.Contains("ERROR"))
                {
                    MessageBox.Show(strResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // The JSON must describe a DataSet whose first table holds the dock rows; a
                    // response with no tables makes Tables[0] throw, which lands in the catch
                    // below, and a null response fails on Contains and is caught there as well.
                    var ds = JsonConvert.DeserializeObject<System.Data.DataSet>(strResultado);
                    var dt = ds.Tables[0];
                    // Assigning DataSource is what raises gAndenes_InitializeLayout, so column
                    // setup is redone on each reload.
                    gAndenes.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // The exception message, not the server response, is shown here, under a different
                // caption from the ERROR branch.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The title label repeats the form caption, and the picture box is excluded from
        /// application styling before the first load.
        /// </summary>
        private void frm_Embarque_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        /// <summary>
        /// Reloads on demand; this is the only way to see dock changes made outside this form.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Allows copying of cell ranges, blocks row deletion and enables filtering, then hides
        /// every column whose key is not listed below. Hidden columns stay in the row's Cells, so
        /// Id_Num_Localidad is still readable in gAndenes_ClickCellButton although it is never
        /// shown.
        /// </summary>
        private void gAndenes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gAndenes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gAndenes.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in gAndenes.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_LocalidadStat":
                        column.Header.Caption = "Esatus Anden";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Cve_Anden":
                        column.Header.Caption = "Clave Anden";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Observacion":
                        column.Header.Caption = "Observacion";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Fol_Emb":
                        column.Header.Caption = "Embarque";
                        column.Width = 120;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    // This and the next five keys become always-visible, non-editable button
                    // columns with empty headers; their clicks all arrive in
                    // gAndenes_ClickCellButton, which tells them apart by Column.Key.
                    case "Embarque":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Embarque_Reverse":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Embarque_Paq":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Embarque_Cliente":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Cancelar":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Transferencias":
                        column.Header.Caption = "";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;

                    // Any column added to the source table stays invisible until it gets its own
                    // case here.
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Opens frm_Embarque_Crear modally for the dock locality with false as the second
        /// argument; only an OK result reloads the grid, so closing or cancelling the dialog leaves
        /// the rows as they were.
        /// </summary>
        private void Embarque(int pLocalidad)
        {
            frm_Embarque_Crear frm = new frm_Embarque_Crear(pLocalidad, false);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Same as Embarque but passes true to frm_Embarque_Crear.
        /// </summary>
        private void Embarque_Reverse(int pLocalidad)
        {
            frm_Embarque_Crear frm = new frm_Embarque_Crear(pLocalidad, true);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Uses frm_Embarque_Crear_Paqueteria, which takes only the locality; reload on OK as
        /// above.
        /// </summary>
        private void Embarque_Paqueteria(int pLocalidad)
        {
            frm_Embarque_Crear_Paqueteria frm = new frm_Embarque_Crear_Paqueteria(pLocalidad);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Uses frm_Embarque_Crear_Cliente with the same OK-then-reload rule.
        /// </summary>
        private void Embarque_Cliente(int pLocalidad)
        {
            frm_Embarque_Crear_Cliente frm = new frm_Embarque_Crear_Cliente(pLocalidad);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Sends the shipment folio to CancelarEmbarque_pUP; the caller has already checked that
        /// the folio is non-zero and that the user confirmed.
        /// </summary>
        private void Cancelar(int pEmb)
        {
            dllWMSProPlus wsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string strResultado = wsPlus.CancelarEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                    Globales.Equipo, Globales.Sesion, this.Name, pEmb);
                if (strResultado.Contains("ERROR"))
                {
                    MessageBox.Show(strResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // The reload is what shows the dock without its shipment; on the ERROR branch
                    // the grid is left untouched.
                    CargaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same call pattern as Cancelar, sending the folio to GenerarTransferencias_pUP and
        /// reloading only when no ERROR text comes back.
        /// </summary>
        private void Transferencias(int pEmb)
        {
            dllWMSProPlus wsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string strResultado = wsPlus.GenerarTransferencias_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                    Globales.Equipo, Globales.Sesion, this.Name, pEmb);
                if (strResultado.Contains("ERROR"))
                {
                    MessageBox.Show(strResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    CargaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guards run in order: active row, then dock observation, then folio against the clicked
        /// button. An occupied dock blocks every button, including Cancelar and Transferencias.
        /// </summary>
        private void gAndenes_ClickCellButton(object sender, CellEventArgs e)
        {
            // This check uses the grid's active row, while every later read uses e.Cell.Row, the
            // row whose button was clicked.
            if (gAndenes.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un anden válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A DBNull observation becomes an empty string and passes; any non-empty text, even a
            // single space, marks the dock as taken by an appointment.
            var _Observacion = e.Cell.Row.Cells["Observacion"].Value.ToString();
            if (_Observacion.Length > 0)
            {
                MessageBox.Show("El anden esta ocupado por una cita, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int _pEmb = 0;
            // Id_Num_Localidad is the hidden column that identifies the dock for the creation
            // dialogs.
            int _pNum_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);

            // A DBNull folio is mapped to 0, and 0 means no shipment in every check below; for
            // example, a DBNull folio lets Embarque open its dialog but makes Cancelar show its
            // error.
            if (e.Cell.Row.Cells["Id_Fol_Emb"].Value is System.DBNull)
            {
                _pEmb = 0;
            }
            else
            {
                _pEmb = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Emb"].Value);
            }

            // The key checks are separate ifs, but a click belongs to one column, so at most one
            // action runs; creation buttons need folio 0.
            if (e.Cell.Column.Key == "Embarque")
            {
                if (_pEmb != 0)
                {
                    MessageBox.Show("El anden ya tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Embarque(_pNum_Localidad);
                }
            }

            if (e.Cell.Column.Key == "Embarque_Reverse")
            {
                if (_pEmb != 0)
                {
                    MessageBox.Show("El anden ya tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Embarque_Reverse(_pNum_Localidad);
                }
            }

            if (e.Cell.Column.Key == "Embarque_Paq")
            {
                if (_pEmb != 0)
                {
                    MessageBox.Show("El anden ya tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Embarque_Paqueteria(_pNum_Localidad);
                }
            }

            if (e.Cell.Column.Key == "Embarque_Cliente")
            {
                if (_pEmb != 0)
                {
                    MessageBox.Show("El anden ya tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Embarque_Cliente(_pNum_Localidad);
                }
            }

            // Cancelar and Transferencias are the reverse case: they need an assigned folio and a
            // Yes answer.
            if (e.Cell.Column.Key == "Cancelar")
            {
                if (_pEmb == 0)
                {
                    MessageBox.Show("El anden no tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // The prompt embeds the folio, so folio 1502 reads "Desea cancelar el embarque
                    // 1502?"; answering No does nothing and does not reload.
                    DialogResult _Confirmación = MessageBox.Show("Desea cancelar el embarque " + _pEmb + "?", "Confirmar cancelación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (_Confirmación == DialogResult.Yes)
                    {
                        Cancelar(_pEmb);
                    }
                }
            }

            if (e.Cell.Column.Key == "Transferencias")
            {
                if (_pEmb == 0)
                {
                    MessageBox.Show("El anden no tiene embarque asignado, favor de seleccionar otro anden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Same confirmation pattern; only Yes calls Transferencias.
                    DialogResult _Confirmación = MessageBox.Show("Desea generar las transferenciad del embarque " + _pEmb + "?", "Confirmar generar transferencias", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (_Confirmación == DialogResult.Yes)
                    {
                        Transferencias(_pEmb);
                    }
                }
            }
        }
        #endregion
    }
}

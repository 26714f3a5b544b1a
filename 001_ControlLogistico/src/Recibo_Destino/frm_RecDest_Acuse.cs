/*
 * Lists goods receipts at destination, fetched as JSON from the wmsProPlus service, and lets the
 * user reopen a receipt or generate its acknowledgment from button cells in the grid. On form load
 * and on Refresh, CargaGrid asks the service for the list, turns the JSON into a DataSet and binds
 * its first table to gInformacion, whose InitializeLayout handler sets captions, widths and
 * formats and hides every column it does not know. A button click reads the row's Id_Fol_Recibo,
 * asks for confirmation and calls ReAbrir or Acuse. Each of these reloads the grid through
 * CargaGrid on success. Every service call sends the same session values from Globales plus this
 * form's Name.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Recibo_Destino
{
    public partial class frm_RecDest_Acuse : Form
    {
        public frm_RecDest_Acuse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a fresh service client on each call. Any reply containing the case-sensitive
        /// text "ERROR" is shown as-is and the grid keeps whatever data it already had. Any
        /// exception is reported as an availability error, including a reply that is not valid JSON
        /// or holds no table.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus wmsProPlus_ = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Name is the form's design-time name, "frm_RecDest_Acuse". It is passed along
                // with the session credentials, so the service receives the calling screen's
                // identifier.
                string cResult_ = wmsProPlus_.ConsultarReciboMciaDestino_AcuseRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name);

                if (cResult_.Contains("ERROR"))
                {
                    MessageBox.Show(cResult_, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The JSON must be an object whose properties are tables. Only the first table is
                // bound. If there is none, Tables[0] throws and the catch below reports it.
                DataSet ds_ = JsonConvert.DeserializeObject<DataSet>(cResult_);
                DataTable dt_ = ds_.Tables[0];

                // Assigning a new data source makes the grid rebuild its layout. That raises
                // gInformacion_InitializeLayout again, so column settings are reapplied on every
                // reload.
                gInformacion.DataSource = dt_;
            }
            catch (Exception Ex_)
            {
                MessageBox.Show(Ex_.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The window caption doubles as the header title. The logo picture box opts out of
        /// application styling so its image is drawn as-is.
        /// </summary>
        private void frm_RecDest_Acuse_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        /// <summary>
        /// Re-queries the service and rebinds the grid. Any unsaved row state is replaced by the
        /// new data.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaGrid();
        }

        /// <summary>
        /// Columns are matched by exact key. Only the ten keys listed below stay visible, and any
        /// extra column the service sends is hidden by the default branch. All visible columns are
        /// read-only. Users may copy cell ranges and filter rows but cannot delete rows.
        /// </summary>
        private void gInformacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            gInformacion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gInformacion.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn item_ in gInformacion.DisplayLayout.Bands[0].Columns)
            {
                switch (item_.Key)
                {
                    case "Id_Fol_Recibo":
                        item_.Header.Caption = "Folio de Recibo";
                        item_.Width = 120;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_RecMciaStat":
                        item_.Header.Caption = "Estatus";
                        item_.Width = 150;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_OrigenEmb":
                        item_.Header.Caption = "Origen";
                        item_.Width = 100;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Desc_Destino":
                        item_.Header.Caption = "Destino";
                        item_.Width = 150;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Fec_Salida_Origen":
                        item_.Header.Caption = "Salida Origen";
                        item_.Width = 120;
                        item_.CellActivation = Activation.NoEdit;
                        // Day-first, 24-hour pattern with seconds. It takes effect only when the
                        // column holds date/time values.
                        item_.Format = "dd/MM/yyyy HH:mm:ss";
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Fec_Arribo_Destino":
                        item_.Header.Caption = "Arribo Destino";
                        item_.Width = 120;
                        item_.CellActivation = Activation.NoEdit;
                        item_.Format = "dd/MM/yyyy HH:mm:ss";
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Fec_Ini_Recibo":
                        item_.Header.Caption = "Fecha Inicio Recibo";
                        item_.Width = 120;
                        item_.CellActivation = Activation.NoEdit;
                        item_.Format = "dd/MM/yyyy HH:mm:ss";
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    case "Fec_Fin_Recibo":
                        item_.Header.Caption = "Fecha Fin Recibo";
                        item_.Width = 120;
                        item_.CellActivation = Activation.NoEdit;
                        item_.Format = "dd/MM/yyyy HH:mm:ss";
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;

                    // Abrir and Acuse render as buttons that show only once the cell is active.
                    // They have no header text, so the label seen is the cell value from the
                    // service. Clicking them raises gInformacion_ClickCellButton, which tells them
                    // apart by this key.
                    case "Abrir":
                        item_.Header.Caption = "";
                        item_.Width = 100;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        item_.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        item_.Style = ColumnStyle.Button;
                        item_.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                        break;

                    case "Acuse":
                        item_.Header.Caption = "";
                        item_.Width = 100;
                        item_.CellActivation = Activation.NoEdit;
                        item_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        item_.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        item_.Style = ColumnStyle.Button;
                        item_.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                        break;

                    default:
                        item_.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Asks the service to generate the acknowledgment for one receipt folio. On success it
        /// confirms to the user and reloads the grid so the row shows its new status. On an "ERROR"
        /// reply it shows the text and leaves the grid untouched.
        /// </summary>
        private void Acuse(int Id_Fol_Recibo)
        {
            dllWMSProPlus wmsProPlus_ = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string cResult_ = wmsProPlus_.GenerarAcuseReciboMciaDestino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Id_Fol_Recibo);

                if (cResult_.Contains("ERROR"))
                {
                    MessageBox.Show(cResult_, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se genero el acuse del recibo de mercancía.", "Acuse", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception Ex_)
            {
                MessageBox.Show(Ex_.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as Acuse, but calls the reopen operation for the folio and shows a reopen
        /// confirmation before reloading.
        /// </summary>
        private void ReAbrir(int Id_Fol_Recibo)
        {
            dllWMSProPlus wmsProPlus_ = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string cResult_ = wmsProPlus_.GenerarReAbrirReciboMciaDestino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Id_Fol_Recibo);

                if (cResult_.Contains("ERROR"))
                {
                    MessageBox.Show(cResult_, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se reabrio el folio de recibo.", "Acuse", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception Ex_)
            {
                MessageBox.Show(Ex_.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles both button columns. The folio is read from the clicked cell's own row, while
        /// the guard below checks the grid's active row.
        /// </summary>
        private void gInformacion_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gInformacion.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un folio de recibo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The cell value is converted to int. For example, a value of 1542 stored as a 64-bit
            // number becomes 1542 here.
            int Id_Fol_Recibo = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Recibo"].Value);

            // Each action asks Yes/No first, and answering No performs nothing. The two checks are
            // separate, but a cell has one key, so at most one action runs per click.
            if (e.Cell.Column.Key == "Abrir")
            {
                DialogResult Pregunta_ = MessageBox.Show("Desea re-abrir el recibo al folio de recibo " + Id_Fol_Recibo.ToString() + " ?", "Re-Abrir Recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (Pregunta_ == DialogResult.Yes)
                {
                    ReAbrir(Id_Fol_Recibo);
                }
            }
            if (e.Cell.Column.Key == "Acuse")
            {
                DialogResult Pregunta_ = MessageBox.Show("Desea generar el acuse al folio de recibo " + Id_Fol_Recibo.ToString() + " ?", "Generar Acuse", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (Pregunta_ == DialogResult.Yes)
                {
                    Acuse(Id_Fol_Recibo);
                }
            }
        }
    }
}

/*
 * A dialog that collects the freight amounts, one row per transport type and destination, for one
 * carrier's rate and sends them to the wmsProPlus service. The constructor stores the caller's
 * carrier key, description, effective date, a DataSet and three flags. Load binds the grid to that
 * DataSet and may unlock the date editor. The grid layout leaves only the freight amount editable,
 * and Enter moves editing down the same column. Save copies every grid row into a new table, picks
 * an operation code from the flags and calls catTarifaTpta_pUP; DialogResult becomes OK only when
 * that call neither throws nor returns text containing "ERROR".
 */
using wmsProPlus;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Tarifas_Add : Form
    {
        public string Id_Cve_Tpta;
        public string Desc_Tpta;
        /// <summary>
        /// Starting value for the date editor; the date actually saved is read back from the
        /// editor, so it differs only when Load unlocked the editor.
        /// </summary>
        public DateTime Id_FEV_Tarifa;
        public DataSet dsTarifa;
        /// <summary>
        /// These three flags decide whether Load unlocks the date and which operation code Save
        /// sends.
        /// </summary>
        public bool Bit_Tarifa_Actual;
        public bool Bit_Tarifa_Futura;
        public bool Bit_Edicion;
        public frm_Tarifas_Add(string pId_Cve_Tpta, string pDesc_Tpta, DateTime pId_FEV_Tarifa, DataSet pdsTarifa, bool pBit_Tarifa_Actual, bool pBit_Tarifa_Futura, bool pBit_Edicion)
        {
            InitializeComponent();
            Id_Cve_Tpta = pId_Cve_Tpta;
            Desc_Tpta = pDesc_Tpta;
            Id_FEV_Tarifa = pId_FEV_Tarifa;
            dsTarifa = pdsTarifa;
            Bit_Tarifa_Actual = pBit_Tarifa_Actual;
            Bit_Tarifa_Futura = pBit_Tarifa_Futura;
            Bit_Edicion = pBit_Edicion;
        }
        private void frm_Tarifas_Add_Load(object sender, EventArgs e)
        {
            this.dtFecIni.MinDate = DateTime.Now.Date.AddDays(1);
            this.txtTpta.Text = Desc_Tpta;
            this.dtFecIni.Value = Id_FEV_Tarifa;
            this.gTarifa.DataSource = dsTarifa;

            // The date editor starts disabled in the designer and is unlocked only when this is
            // not an edit and no future rate exists; in every other case the incoming date is
            // kept.
            if (!Bit_Edicion)
            {
                if (!Bit_Tarifa_Futura)
                    this.dtFecIni.Enabled = true;
            }
        }
        private void gTarifa_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Users may copy several cells but cannot delete rows from the grid.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarifa.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTarifa.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Only three keys get a caption; every other column, including the id and the
            // Imp_Maniobras and Imp_OtrosCgs columns that Save still reads, is hidden.
            foreach (UltraGridColumn column in gTarifa.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_TptaTipoTpte":
                        column.Header.Caption = "Transporte";
                        column.Width = 150;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Destino";
                        column.Width = 300;
                        column.CellActivation = Activation.Disabled;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Imp_Flete":
                        column.Header.Caption = "Flete";
                        column.Width = 200;
                        // Up to five integer digits and two decimals, for example 12345.67.
                        column.MaskInput = "nnnnn.nn";
                        column.CellActivation = Activation.AllowEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
        private void gTarifa_KeyDown(object sender, KeyEventArgs e)
        {

            // The active cell is remembered before leaving edit mode so the same column can be
            // selected again in the row below.
            Infragistics.Win.UltraWinGrid.UltraGridCell oCelda = null;
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    oCelda = this.gTarifa.ActiveCell;
                    this.gTarifa.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    this.gTarifa.PerformAction(UltraGridAction.BelowCell, false, false);
                    // Example: editing Flete in row 2 and pressing Enter commits the value, moves
                    // to row 3 and opens its Flete cell for editing.
                    if (oCelda != null && this.gTarifa.ActiveRow != null)
                        this.gTarifa.ActiveCell = this.gTarifa.ActiveRow.Cells[oCelda.Column];
                    // Marking the key as handled stops the grid from running its own Enter
                    // processing after this move.
                    e.Handled = true;
                    this.gTarifa.PerformAction(UltraGridAction.EnterEditMode, false, false);

                    break;
                default:
                    break;
            }
        }
        private void bRegresar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog and tells the caller
            // nothing was saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited into the bound data, so the values read below
            // include the last keystrokes.
            this.gTarifa.UpdateData();

            DataSet ds = new DataSet();
            ds.Tables.Add("Tarifa");

            // The columns are added without a type, so they default to string and each converted
            // value is stored in that form.
            ds.Tables["Tarifa"].Columns.Add("Id_Cnsc_TipoTpte");
            ds.Tables["Tarifa"].Columns.Add("Id_Num_Destino");
            ds.Tables["Tarifa"].Columns.Add("Imp_Flete");
            ds.Tables["Tarifa"].Columns.Add("Imp_Maniobras");
            ds.Tables["Tarifa"].Columns.Add("Imp_OtrosCgs");

            foreach (UltraGridRow row in this.gTarifa.Rows)
            {
                // A single row with an empty amount aborts the whole save before anything is sent.
                if (row.Cells["Imp_Flete"].Value is DBNull || row.Cells["Imp_Maniobras"].Value is DBNull || row.Cells["Imp_OtrosCgs"].Value is DBNull)
                {
                    MessageBox.Show("Existen importes sin capturar.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int Id_Cnsc_TipoTpte = Convert.ToInt32(row.Cells["Id_Cnsc_TipoTpte"].Value);
                int Id_Num_Destino = Convert.ToInt32(row.Cells["Id_Num_Destino"].Value);
                decimal Imp_Flete = Convert.ToDecimal(row.Cells["Imp_Flete"].Value);
                decimal Imp_Maniobras = Convert.ToDecimal(row.Cells["Imp_Maniobras"].Value);
                decimal Imp_OtrosCgs = Convert.ToDecimal(row.Cells["Imp_OtrosCgs"].Value);

                DataRow dr = ds.Tables["Tarifa"].NewRow();
                dr["Id_Cnsc_TipoTpte"] = Id_Cnsc_TipoTpte;
                dr["Id_Num_Destino"] = Id_Num_Destino;
                dr["Imp_Flete"] = Imp_Flete;
                dr["Imp_Maniobras"] = Imp_Maniobras;
                dr["Imp_OtrosCgs"] = Imp_OtrosCgs;
                ds.Tables[0].Rows.Add(dr);
            }

            dllWMSProPlus wmsPro;
            wmsPro = new dllWMSProPlus(Globales.Configuracion);

            string Opcion = string.Empty;
            // The flags map to a code: neither rate gives "IN"; a current rate only, when not
            // editing, gives "IF"; an edit with a future rate gives "AF". Any other combination
            // leaves the code empty, and it is still sent.
            if (!Bit_Tarifa_Actual && !Bit_Tarifa_Futura)
                Opcion = "IN";
            if (Bit_Tarifa_Actual && !Bit_Tarifa_Futura && !Bit_Edicion)
                Opcion = "IF";
            if (Bit_Tarifa_Actual && Bit_Tarifa_Futura && Bit_Edicion)
                Opcion = "AF";
            if (!Bit_Tarifa_Actual && Bit_Tarifa_Futura && Bit_Edicion)
                Opcion = "AF";

            DateTime LFecha = (DateTime)dtFecIni.Value;

            // The service gets the date as eight digits, year then month then day, with no
            // separators.
            string sFec_EnVigor = LFecha.ToString("yyyyMMdd");

            try
            {
                string sRes = wmsPro.catTarifaTpta_pUP(Globales.id_usuario, Globales.Id_Ambiente, 
                    Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                    this.Name, Opcion, Id_Cve_Tpta, sFec_EnVigor, "", ds);
                // Failure is detected only by the substring "ERROR" in the returned text, which is
                // shown to the user as is.
                if (sRes.Contains("ERROR"))
                {
                    MessageBox.Show(sRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception oEx)
            {
                // Exceptions from the call are shown as a message, and the dialog stays open.
                MessageBox.Show(oEx.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after a successful call; the dialog closes and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}

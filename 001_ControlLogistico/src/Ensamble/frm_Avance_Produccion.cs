/*
 * Shows the production progress of one assembly folio and lets the user record station starts and
 * finishes and generate assembly pallets. On load, CargaCombo fills the folio combo through an
 * "CB" call to AvanceEnsamble_pUP. Picking a folio clears the grids and calls CargaGrid, which
 * sends "L" and spreads a seven-table JSON DataSet across four grids, two completion flags and the
 * lead-time cost box. The button cells in the stations grid send "I" or "F" for one station, and
 * the pallet grid's button asks for a quantity and calls GenerarTarimaEnsamble_pUP. Each
 * successful write reloads everything through CargaGrid, using the folio currently in the combo.
 * The flags that gate the station buttons are written only by CargaGrid, so a station click
 * depends on the data from the most recent load.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Control_Logistico.Ensamble
{
    public class frm_Avance_Produccion : Form
    {
        /// <summary>
        /// Copied from table 1 of the last load. While false, gEstaciones_ClickCellButton refuses
        /// every start or finish and points the user to the tasks tab.
        /// </summary>
        public bool Tareas_Terminadas = false;
        /// <summary>
        /// Copied from table 3 of the last load. Once true, station button clicks fall through
        /// every branch of gEstaciones_ClickCellButton and do nothing, with no message.
        /// </summary>
        public bool Estaciones_Terminadas = false;

        private UltraPanel ultraPanel1;
        private UltraCombo cbFolio;
        private UltraLabel ultraLabel1;
        private UltraPanel ultraPanel2;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraGrid gTareas;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGrid gEstaciones;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraGrid gTarima;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraPanel ultraPanel4;
        private UltraGrid gCosteo;
        private UltraPanel ultraPanel3;
        private UltraTextEditor txtCtoLead;
        private UltraLabel ultraLabel2;
        private GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private IContainer components = null;

        public frm_Avance_Produccion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every tab for one folio. It sends operation "L" with station 0, binds tables 0,
        /// 2, 4 and 5 to the four grids, and reads the first row of tables 1, 3 and 6 for the two
        /// flags and the lead-time cost. Iniciar, Finalizar and Generar_Tarima call it after each
        /// successful write, so the grids show the state the service now holds.
        /// </summary>
        private void CargaGrid(int Id_Folio)
        {
            wmsProPlus.dllWMSProPlus clsConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            // Both flags are reset before the call, so every failure path leaves station buttons
            // blocked. That includes an "ERROR" reply, a thrown exception, or a missing table or
            // row.
            Tareas_Terminadas = false;
            Estaciones_Terminadas = false;
            try
            {
                // The session values from Globales identify the caller. "L" selects the load
                // operation, and the trailing 0 is the station id, which a load does not use.
                string RecibeDataSet = clsConexion.AvanceEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                                        Globales.Equipo, Globales.Sesion, this.Name, "L", Id_Folio, 0);

                // Any reply containing "ERROR" anywhere is shown raw and ends the load. The grids
                // keep whatever was bound: cbFolio_ValueChanged has already cleared three of them,
                // but not gCosteo or the lead-time box.
                if (RecibeDataSet.Contains("ERROR"))
                {
                    MessageBox.Show(RecibeDataSet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The reply must deserialize to a DataSet with at least seven tables in this fixed
                // order. Fewer tables throw an index exception, which the catch below turns into a
                // message box.
                var opciones = JsonConvert.DeserializeObject<DataSet>(RecibeDataSet);
                DataTable DT = opciones.Tables[0];
                DataTable avanceEnsamble = opciones.Tables[1];
                DataTable EstacionesTrabajo = opciones.Tables[2];
                DataTable estacionesTrabajoAvance = opciones.Tables[3];
                DataTable TarimaEnsamble = opciones.Tables[4];
                DataTable detalleCosteo = opciones.Tables[5];
                DataTable costoLeadTime = opciones.Tables[6];

                gTareas.DataSource = DT;
                gEstaciones.DataSource = EstacionesTrabajo;
                gTarima.DataSource = TarimaEnsamble;
                gCosteo.DataSource = detalleCosteo;

                // Rows[0] must exist in each of these three tables. If one is empty, the grids
                // above are already bound to the new data, but the flags stay false and the
                // lead-time box keeps its old text.
                Tareas_Terminadas = Convert.ToBoolean(avanceEnsamble.Rows[0]["Tareas_Terminadas"]);
                Estaciones_Terminadas = Convert.ToBoolean(estacionesTrabajoAvance.Rows[0]["Estaciones_Terminadas"]);
                // The lead-time cost is shown as the plain ToString of the value, with no
                // formatting. The box is disabled in the designer, so it is display only.
                txtCtoLead.Text = costoLeadTime.Rows[0]["Cto_LeadTime"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the folio combo once at form load. It sends operation "CB" with folio and station
        /// 0 and binds table 0. cbFolio_InitializeLayout then picks the display and value columns.
        /// </summary>
        private void CargaCombo()
        {
            wmsProPlus.dllWMSProPlus clsConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string RecibeDataSet = clsConexion.AvanceEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                                        Globales.Equipo, Globales.Sesion, this.Name, "CB", 0, 0);

                if (RecibeDataSet.Contains("ERROR"))
                {
                    MessageBox.Show(RecibeDataSet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                var opciones = JsonConvert.DeserializeObject<DataSet>(RecibeDataSet);
                DataTable DT = opciones.Tables[0];

                // Binding raises the combo's InitializeLayout. That handler sets Id_Folio as the
                // value that every later call reads back with Convert.ToInt32(cbFolio.Value).
                cbFolio.DataSource = DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets Id_Folio as the combo's value and Desc_Codigo as its displayed text. It shows only
        /// these two columns plus the barcode, and hides any other column the service returns.
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbFolio.DisplayMember = "Desc_Codigo";
            cbFolio.ValueMember = "Id_Folio";

            foreach (UltraGridColumn columna in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Folio":
                        columna.Header.Caption = "Folio";
                        columna.Width = 80;
                        break;
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Código";
                        columna.Width = 100;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Ensamble";
                        columna.Width = 200;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Starts a full reload whenever a folio row is chosen. When the combo has no selected row,
        /// it leaves the tabs untouched.
        /// </summary>
        private void cbFolio_ValueChanged(object sender, EventArgs e)
        {
            if (cbFolio.SelectedRow != null)
            {
                int Id_Folio = Convert.ToInt32(cbFolio.Value);
                // These three grids are emptied first so a failed load does not leave another
                // folio's tasks, stations or pallets on screen. The costing grid and lead-time
                // text are not cleared here.
                gTareas.DataSource = null;
                gEstaciones.DataSource = null;
                gTarima.DataSource = null;
                CargaGrid(Id_Folio);
            }
        }

        /// <summary>
        /// Copies the form's caption into the header label, then loads the folio list. No tab data
        /// appears until a folio is picked.
        /// </summary>
        private void frm_Avance_Produccion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            // Keeps the logo picture box out of application-wide styling.
            ultraPictureBox1.UseAppStyling = false;
            CargaCombo();
        }

        /// <summary>
        /// Makes the tasks grid a read-only list. Copy is the only multi-cell operation, delete is
        /// off, and row filtering is on. Each named column is disabled, and any column not listed
        /// is hidden.
        /// </summary>
        private void gTareas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTareas.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTareas.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn columna in gTareas.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Código";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripción";
                        columna.Width = 350;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    // The bit columns are drawn as check boxes. Their cells are disabled, so the
                    // boxes only show the stored value.
                    case "Bit_SubEnsamble":
                        columna.Header.Caption = "Sub-Ensamble";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        columna.Style = ColumnStyle.CheckBox;
                        break;
                    case "Bit_Ensamble":
                        columna.Header.Caption = "Ensamble";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        columna.Style = ColumnStyle.CheckBox;
                        break;
                    case "Id_Tarea":
                        columna.Header.Caption = "No Trabajo";
                        columna.Width = 120;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cant_Tarea":
                        columna.Header.Caption = "Cant. Trabajo";
                        columna.Width = 120;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_TareaStat":
                        columna.Header.Caption = "Estatus Trabajo";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Lays out the stations grid. The data columns are read only, and the Iniciar and
        /// Finalizar columns become always-visible buttons. Station id columns, including
        /// Id_Num_EstacionTrabajo, fall to the default branch and are hidden, but they remain
        /// readable from the row.
        /// </summary>
        private void gEstaciones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gEstaciones.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gEstaciones.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn columna in gEstaciones.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Cnsc_Estacion":
                        columna.Header.Caption = "Secuencia";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_EstacionTrabajo":
                        columna.Header.Caption = "Estación Trabajo";
                        columna.Width = 250;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    // The start and end timestamps are displayed with day first.
                    // gEstaciones_ClickCellButton also tests whether these cells are empty to
                    // decide which button is allowed to act.
                    case "Fec_Inicio":
                        columna.Header.Caption = "Inicio";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.Format = "dd/MM/yyyy HH:mm:ss";
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_Final":
                        columna.Header.Caption = "Final";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.Format = "dd/MM/yyyy HH:mm:ss";
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Tiempo_Objetivo":
                        columna.Header.Caption = "Tiempo Objetivo";
                        columna.Width = 120;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Tiempo_Real":
                        columna.Header.Caption = "Tiempo Real";
                        columna.Width = 120;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    // The caption is blank and the button text comes from the cell value itself.
                    // NoEdit keeps the button clickable while blocking text editing.
                    case "Iniciar":
                        columna.Header.Caption = "";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        columna.CellAppearance.TextVAlign = VAlign.Middle;
                        columna.Style = ColumnStyle.Button;
                        columna.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Finalizar":
                        columna.Header.Caption = "";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        columna.CellAppearance.TextVAlign = VAlign.Middle;
                        columna.Style = ColumnStyle.Button;
                        columna.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Records the start of work at one station for the folio currently selected in the combo,
        /// by sending operation "I". After the success message it reloads, so Fec_Inicio fills in
        /// and that row's Finalizar button becomes eligible.
        /// </summary>
        private void Iniciar(int Id_Num_EstacionTrabajo)
        {
            int Id_Folio = Convert.ToInt32(cbFolio.Value);
            wmsProPlus.dllWMSProPlus clsConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string RecibeDataSet = clsConexion.AvanceEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                                        Globales.Equipo, Globales.Sesion, this.Name, "I", Id_Folio, Id_Num_EstacionTrabajo);

                if (RecibeDataSet.Contains("ERROR"))
                {
                    MessageBox.Show(RecibeDataSet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The message comes before the reload. The grid therefore still shows the old
                // dates until the user closes the box.
                MessageBox.Show("Estación de trabajo guardada.", "Avance de Producción", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid(Id_Folio);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Records the end of work at one station by sending operation "F" for the combo's current
        /// folio. On success it reloads, so the row's Fec_Final is filled and neither button acts
        /// on that row again.
        /// </summary>
        private void Finalizar(int Id_Num_EstacionTrabajo)
        {
            int Id_Folio = Convert.ToInt32(cbFolio.Value);
            wmsProPlus.dllWMSProPlus clsConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string RecibeDataSet = clsConexion.AvanceEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                                        Globales.Equipo, Globales.Sesion, this.Name, "F", Id_Folio, Id_Num_EstacionTrabajo);

                if (RecibeDataSet.Contains("ERROR"))
                {
                    MessageBox.Show(RecibeDataSet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                MessageBox.Show("Estación de trabajo guardada.", "Avance de Producción", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid(Id_Folio);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the checks in order: an active row must exist, all tasks must be done, and the
        /// stations must not all be finished. Only then does it look at which button was clicked
        /// and at the row's dates.
        /// </summary>
        private void gEstaciones_ClickCellButton(object sender, CellEventArgs e)
        {
            // The handler reads ActiveRow directly, so a click must leave the grid with an active
            // row for this check to run.
            if (gEstaciones.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de ensamble válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Tareas_Terminadas == false)
            {
                // Raised whenever the last CargaGrid did not set Tareas_Terminadas to true,
                // including when that load failed.
                MessageBox.Show("No se puede iniciar / terminar trabajos en la estación de trabajo sin antes terminar los trabajos pendientes. Revise el tab Avance Trabajos.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (Estaciones_Terminadas == false)
            {
                // The station id comes from a hidden column of the clicked row, not from the
                // active row.
                int Id_Num_EstacionTrabajo = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_EstacionTrabajo"].Value);
                if (e.Cell.Column.Key == "Iniciar")
                {
                    // Start is allowed only when both dates are empty. For example, with
                    // Fec_Inicio and Fec_Final both blank, Iniciar runs. If Fec_Inicio is set, the
                    // Iniciar click is ignored silently. A database null converts to an empty
                    // string here, so it counts as empty.
                    if (e.Cell.Row.Cells["Fec_Inicio"].Value.ToString().Length == 0 && e.Cell.Row.Cells["Fec_Final"].Value.ToString().Length == 0)
                    {
                        Iniciar(Id_Num_EstacionTrabajo);
                    }
                }

                if (e.Cell.Column.Key == "Finalizar")
                {
                    // Finish is allowed only after a start and before any end. With Fec_Inicio set
                    // and Fec_Final blank, Finalizar runs. Once both are set, both buttons are
                    // ignored.
                    if (e.Cell.Row.Cells["Fec_Inicio"].Value.ToString().Length != 0 && e.Cell.Row.Cells["Fec_Final"].Value.ToString().Length == 0)
                    {
                        Finalizar(Id_Num_EstacionTrabajo);
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the pallet grid as a read-only view. It shows planned, produced and already
        /// palletized quantities, plus a Tarima button column. Id_Num_SKUEnsamble is hidden, but
        /// the click handler reads it.
        /// </summary>
        private void gTarima_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarima.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTarima.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn columna in gTarima.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Código";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripción";
                        columna.Width = 350;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Bit_Ensamble":
                        columna.Header.Caption = "Ensamble";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        columna.Style = ColumnStyle.CheckBox;
                        break;
                    case "Cant_Produccion":
                        columna.Header.Caption = "A producción";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cant_Producida":
                        columna.Header.Caption = "Producida";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cant_Generada":
                        columna.Header.Caption = "Generada Tarima";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Tarima":
                        columna.Header.Caption = "";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        columna.CellAppearance.TextVAlign = VAlign.Middle;
                        columna.Style = ColumnStyle.Button;
                        columna.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Asks how many units go on the new pallet and checks that the entry parses as an integer
        /// and does not exceed limite. If both hold, it sends folio, SKU and quantity to
        /// GenerarTarimaEnsamble_pUP and then reloads the folio.
        /// </summary>
        private void Generar_Tarima(int Id_Num_SKUEnsamble, int limite)
        {
            // The prompt starts at "0". Cancel makes InputBox return an empty string, which fails
            // TryParse and ends with the invalid-number message.
            string Cantidad = Interaction.InputBox("¿Con cuantas unidades se generara la tarima?", "Generar Tarima de Ensamnble", "0");
            int i = 0;
            bool Resultado = int.TryParse(Cantidad, out i);
            if (Resultado)
            {
                // Only the upper bound is compared here. For example, with 10 produced and 4
                // already generated, limite is 6: entering 7 is rejected, and entering 6, 0 or a
                // negative number goes on to the service call.
                if (i > limite)
                {
                    MessageBox.Show("No se pueden generar más bultos de los generados.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The folio is read from the combo at call time, so it is whatever is selected
                    // when the prompt closes.
                    int Id_Folio = Convert.ToInt32(cbFolio.Value);
                    wmsProPlus.dllWMSProPlus clsConexion = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
                    try
                    {
                        string RecibeDataSet = clsConexion.GenerarTarimaEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                                     Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                                                     Globales.Equipo, Globales.Sesion, this.Name, Id_Folio, Id_Num_SKUEnsamble, i);

                        if (RecibeDataSet.Contains("ERROR"))
                        {
                            MessageBox.Show(RecibeDataSet, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        MessageBox.Show("Tarima de ensamble generada.", "Avance de Producción", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        CargaGrid(Id_Folio);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show("Favor de caturar un número válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the pallet button. It reads the row's SKU and quantities and, when produced
        /// units are still not on a pallet, passes the remaining count to Generar_Tarima as the
        /// limit.
        /// </summary>
        private void gTarima_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gTarima.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de ensamble válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // All four values go through Convert.ToInt32. A non-numeric cell throws here, and
                // this handler has no catch.
                int Id_Num_SKUEnsamble = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKUEnsamble"].Value);
                int Cant_Produccion = Convert.ToInt32(e.Cell.Row.Cells["Cant_Produccion"].Value);
                int Cant_Producida = Convert.ToInt32(e.Cell.Row.Cells["Cant_Producida"].Value);
                int Cant_Generada = Convert.ToInt32(e.Cell.Row.Cells["Cant_Generada"].Value);

                // When every produced unit is already on a pallet, the click ends silently. For
                // example, with 10 produced and 10 generated, no prompt is shown.
                if (Cant_Producida == Cant_Generada)
                {
                    return;
                }

                // Only the Tarima column's button acts. The computed difference becomes the most
                // the user may enter.
                if (e.Cell.Column.Key == "Tarima")
                {
                    Generar_Tarima(Id_Num_SKUEnsamble, (Cant_Producida - Cant_Generada));
                }
            }
        }

        /// <summary>
        /// Lays out the costing grid as a read-only list of part, planned quantity and unit cost,
        /// and hides every other column. The lead-time total shown above it comes from CargaGrid,
        /// not from this grid.
        /// </summary>
        private void gCosteo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gCosteo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gCosteo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn columna in gCosteo.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Código";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripción";
                        columna.Width = 350;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Produccion":
                        columna.Header.Caption = "A producción";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cto_Unitario":
                        columna.Header.Caption = "Cto Unitario";
                        columna.Width = 150;
                        columna.CellActivation = Activation.Disabled;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        columna.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's control tree. A top panel holds the logo, the title and the folio
        /// combo. Under it is a four-tab control: tasks, station progress, pallets, and costing
        /// with a lead-time box above its grid. The method also wires the Load, ValueChanged,
        /// InitializeLayout and ClickCellButton handlers used above. Tab pages that are not
        /// selected are placed at -10000 until their tab is shown.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Avance_Produccion));
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.gTareas = new UltraGrid();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.gEstaciones = new UltraGrid();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.gTarima = new UltraGrid();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.ultraPanel4 = new UltraPanel();
            this.gCosteo = new UltraGrid();
            this.ultraPanel3 = new UltraPanel();
            this.txtCtoLead = new UltraTextEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraPanel1 = new UltraPanel();
            this.groupBox1 = new GroupBox();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.lblTitulo = new UltraLabel();
            this.cbFolio = new UltraCombo();
            this.ultraLabel1 = new UltraLabel();
            this.ultraPanel2 = new UltraPanel();
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(this.gTareas)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((ISupportInitialize)(this.gEstaciones)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((ISupportInitialize)(this.gTarima)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((ISupportInitialize)(this.gCosteo)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((ISupportInitialize)(this.txtCtoLead)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.cbFolio)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gTareas);
            this.ultraTabPageControl1.Location = new Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(796, 311);
            // 
            // gTareas
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.gTareas.DisplayLayout.Appearance = appearance1;
            this.gTareas.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gTareas.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.gTareas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.gTareas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gTareas.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gTareas.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.gTareas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gTareas.DisplayLayout.MaxColScrollRegions = 1;
            this.gTareas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.gTareas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.gTareas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gTareas.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gTareas.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.gTareas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gTareas.DisplayLayout.Override.CellAppearance = appearance8;
            this.gTareas.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gTareas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.gTareas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.gTareas.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gTareas.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gTareas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.gTareas.DisplayLayout.Override.RowAppearance = appearance11;
            this.gTareas.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.gTareas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gTareas.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gTareas.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gTareas.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gTareas.Dock = DockStyle.Fill;
            this.gTareas.Location = new Point(0, 0);
            this.gTareas.Name = "gTareas";
            this.gTareas.Size = new Size(796, 311);
            this.gTareas.TabIndex = 0;
            this.gTareas.Text = "ultraGrid1";
            this.gTareas.InitializeLayout += new InitializeLayoutEventHandler(this.gTareas_InitializeLayout);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gEstaciones);
            this.ultraTabPageControl2.Location = new Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new Size(796, 311);
            // 
            // gEstaciones
            // 
            appearance13.BackColor = SystemColors.Window;
            appearance13.BorderColor = SystemColors.InactiveCaption;
            this.gEstaciones.DisplayLayout.Appearance = appearance13;
            this.gEstaciones.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gEstaciones.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = SystemColors.ActiveBorder;
            appearance14.BackColor2 = SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.BorderColor = SystemColors.Window;
            this.gEstaciones.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = SystemColors.GrayText;
            this.gEstaciones.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gEstaciones.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gEstaciones.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = SystemColors.ControlLightLight;
            appearance16.BackColor2 = SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = SystemColors.GrayText;
            this.gEstaciones.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gEstaciones.DisplayLayout.MaxColScrollRegions = 1;
            this.gEstaciones.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = SystemColors.Window;
            appearance17.ForeColor = SystemColors.ControlText;
            this.gEstaciones.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = SystemColors.Highlight;
            appearance18.ForeColor = SystemColors.HighlightText;
            this.gEstaciones.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gEstaciones.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gEstaciones.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance19.BackColor = SystemColors.Window;
            this.gEstaciones.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = Color.Silver;
            appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gEstaciones.DisplayLayout.Override.CellAppearance = appearance20;
            this.gEstaciones.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gEstaciones.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = SystemColors.Control;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientAlignment = GradientAlignment.Element;
            appearance21.BackGradientStyle = GradientStyle.Horizontal;
            appearance21.BorderColor = SystemColors.Window;
            this.gEstaciones.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.gEstaciones.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.gEstaciones.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gEstaciones.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = SystemColors.Window;
            appearance23.BorderColor = Color.Silver;
            this.gEstaciones.DisplayLayout.Override.RowAppearance = appearance23;
            this.gEstaciones.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance24.BackColor = SystemColors.ControlLight;
            this.gEstaciones.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.gEstaciones.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gEstaciones.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gEstaciones.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gEstaciones.Dock = DockStyle.Fill;
            this.gEstaciones.Location = new Point(0, 0);
            this.gEstaciones.Name = "gEstaciones";
            this.gEstaciones.Size = new Size(796, 311);
            this.gEstaciones.TabIndex = 0;
            this.gEstaciones.Text = "ultraGrid1";
            this.gEstaciones.InitializeLayout += new InitializeLayoutEventHandler(this.gEstaciones_InitializeLayout);
            this.gEstaciones.ClickCellButton += new CellEventHandler(this.gEstaciones_ClickCellButton);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gTarima);
            this.ultraTabPageControl3.Location = new Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new Size(796, 311);
            // 
            // gTarima
            // 
            appearance25.BackColor = SystemColors.Window;
            appearance25.BorderColor = SystemColors.InactiveCaption;
            this.gTarima.DisplayLayout.Appearance = appearance25;
            this.gTarima.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gTarima.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance26.BackColor = SystemColors.ActiveBorder;
            appearance26.BackColor2 = SystemColors.ControlDark;
            appearance26.BackGradientStyle = GradientStyle.Vertical;
            appearance26.BorderColor = SystemColors.Window;
            this.gTarima.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = SystemColors.GrayText;
            this.gTarima.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.gTarima.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gTarima.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = SystemColors.ControlLightLight;
            appearance28.BackColor2 = SystemColors.Control;
            appearance28.BackGradientStyle = GradientStyle.Horizontal;
            appearance28.ForeColor = SystemColors.GrayText;
            this.gTarima.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.gTarima.DisplayLayout.MaxColScrollRegions = 1;
            this.gTarima.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = SystemColors.Window;
            appearance29.ForeColor = SystemColors.ControlText;
            this.gTarima.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = SystemColors.Highlight;
            appearance30.ForeColor = SystemColors.HighlightText;
            this.gTarima.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.gTarima.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gTarima.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance31.BackColor = SystemColors.Window;
            this.gTarima.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = Color.Silver;
            appearance32.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gTarima.DisplayLayout.Override.CellAppearance = appearance32;
            this.gTarima.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gTarima.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = SystemColors.Control;
            appearance33.BackColor2 = SystemColors.ControlDark;
            appearance33.BackGradientAlignment = GradientAlignment.Element;
            appearance33.BackGradientStyle = GradientStyle.Horizontal;
            appearance33.BorderColor = SystemColors.Window;
            this.gTarima.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.gTarima.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.gTarima.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gTarima.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = SystemColors.Window;
            appearance35.BorderColor = Color.Silver;
            this.gTarima.DisplayLayout.Override.RowAppearance = appearance35;
            this.gTarima.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance36.BackColor = SystemColors.ControlLight;
            this.gTarima.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.gTarima.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gTarima.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gTarima.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gTarima.Dock = DockStyle.Fill;
            this.gTarima.Location = new Point(0, 0);
            this.gTarima.Name = "gTarima";
            this.gTarima.Size = new Size(796, 311);
            this.gTarima.TabIndex = 0;
            this.gTarima.Text = "ultraGrid1";
            this.gTarima.InitializeLayout += new InitializeLayoutEventHandler(this.gTarima_InitializeLayout);
            this.gTarima.ClickCellButton += new CellEventHandler(this.gTarima_ClickCellButton);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl4.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl4.Location = new Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new Size(796, 311);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.gCosteo);
            this.ultraPanel4.Dock = DockStyle.Fill;
            this.ultraPanel4.Location = new Point(0, 44);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new Size(796, 267);
            this.ultraPanel4.TabIndex = 1;
            // 
            // gCosteo
            // 
            appearance37.BackColor = SystemColors.Window;
            appearance37.BorderColor = SystemColors.InactiveCaption;
            this.gCosteo.DisplayLayout.Appearance = appearance37;
            this.gCosteo.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gCosteo.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance38.BackColor = SystemColors.ActiveBorder;
            appearance38.BackColor2 = SystemColors.ControlDark;
            appearance38.BackGradientStyle = GradientStyle.Vertical;
            appearance38.BorderColor = SystemColors.Window;
            this.gCosteo.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = SystemColors.GrayText;
            this.gCosteo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.gCosteo.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.gCosteo.DisplayLayout.GroupByBox.Hidden = true;
            appearance40.BackColor = SystemColors.ControlLightLight;
            appearance40.BackColor2 = SystemColors.Control;
            appearance40.BackGradientStyle = GradientStyle.Horizontal;
            appearance40.ForeColor = SystemColors.GrayText;
            this.gCosteo.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.gCosteo.DisplayLayout.MaxColScrollRegions = 1;
            this.gCosteo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = SystemColors.Window;
            appearance41.ForeColor = SystemColors.ControlText;
            this.gCosteo.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = SystemColors.Highlight;
            appearance42.ForeColor = SystemColors.HighlightText;
            this.gCosteo.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.gCosteo.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gCosteo.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance43.BackColor = SystemColors.Window;
            this.gCosteo.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = Color.Silver;
            appearance44.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gCosteo.DisplayLayout.Override.CellAppearance = appearance44;
            this.gCosteo.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gCosteo.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = SystemColors.Control;
            appearance45.BackColor2 = SystemColors.ControlDark;
            appearance45.BackGradientAlignment = GradientAlignment.Element;
            appearance45.BackGradientStyle = GradientStyle.Horizontal;
            appearance45.BorderColor = SystemColors.Window;
            this.gCosteo.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.gCosteo.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.gCosteo.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gCosteo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = SystemColors.Window;
            appearance47.BorderColor = Color.Silver;
            this.gCosteo.DisplayLayout.Override.RowAppearance = appearance47;
            this.gCosteo.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance48.BackColor = SystemColors.ControlLight;
            this.gCosteo.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.gCosteo.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gCosteo.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gCosteo.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.gCosteo.Dock = DockStyle.Fill;
            this.gCosteo.Location = new Point(0, 0);
            this.gCosteo.Name = "gCosteo";
            this.gCosteo.Size = new Size(796, 267);
            this.gCosteo.TabIndex = 0;
            this.gCosteo.Text = "ultraGrid1";
            this.gCosteo.InitializeLayout += new InitializeLayoutEventHandler(this.gCosteo_InitializeLayout);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.txtCtoLead);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.Dock = DockStyle.Top;
            this.ultraPanel3.Location = new Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new Size(796, 44);
            this.ultraPanel3.TabIndex = 0;
            // 
            // txtCtoLead
            // 
            this.txtCtoLead.Enabled = false;
            this.txtCtoLead.Location = new Point(125, 11);
            this.txtCtoLead.Name = "txtCtoLead";
            this.txtCtoLead.Size = new Size(100, 21);
            this.txtCtoLead.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new Point(11, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(108, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Costo del Lead Time";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.cbFolio);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(800, 113);
            this.ultraPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(785, 69);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance49.ForeColor = Color.FromArgb(0, 0, 192);
            appearance49.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance49;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(617, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // cbFolio
            // 
            appearance50.BackColor = SystemColors.Window;
            appearance50.BorderColor = SystemColors.InactiveCaption;
            this.cbFolio.DisplayLayout.Appearance = appearance50;
            this.cbFolio.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.cbFolio.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance51.BackColor = SystemColors.ActiveBorder;
            appearance51.BackColor2 = SystemColors.ControlDark;
            appearance51.BackGradientStyle = GradientStyle.Vertical;
            appearance51.BorderColor = SystemColors.Window;
            this.cbFolio.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance52.ForeColor = SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            this.cbFolio.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance53.BackColor = SystemColors.ControlLightLight;
            appearance53.BackColor2 = SystemColors.Control;
            appearance53.BackGradientStyle = GradientStyle.Horizontal;
            appearance53.ForeColor = SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.cbFolio.DisplayLayout.MaxColScrollRegions = 1;
            this.cbFolio.DisplayLayout.MaxRowScrollRegions = 1;
            appearance54.BackColor = SystemColors.Window;
            appearance54.ForeColor = SystemColors.ControlText;
            this.cbFolio.DisplayLayout.Override.ActiveCellAppearance = appearance54;
            appearance55.BackColor = SystemColors.Highlight;
            appearance55.ForeColor = SystemColors.HighlightText;
            this.cbFolio.DisplayLayout.Override.ActiveRowAppearance = appearance55;
            this.cbFolio.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.cbFolio.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance56.BackColor = SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.CardAreaAppearance = appearance56;
            appearance57.BorderColor = Color.Silver;
            appearance57.TextTrimming = TextTrimming.EllipsisCharacter;
            this.cbFolio.DisplayLayout.Override.CellAppearance = appearance57;
            this.cbFolio.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.cbFolio.DisplayLayout.Override.CellPadding = 0;
            appearance58.BackColor = SystemColors.Control;
            appearance58.BackColor2 = SystemColors.ControlDark;
            appearance58.BackGradientAlignment = GradientAlignment.Element;
            appearance58.BackGradientStyle = GradientStyle.Horizontal;
            appearance58.BorderColor = SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.GroupByRowAppearance = appearance58;
            appearance59.TextHAlignAsString = "Left";
            this.cbFolio.DisplayLayout.Override.HeaderAppearance = appearance59;
            this.cbFolio.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.cbFolio.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance60.BackColor = SystemColors.Window;
            appearance60.BorderColor = Color.Silver;
            this.cbFolio.DisplayLayout.Override.RowAppearance = appearance60;
            this.cbFolio.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance61.BackColor = SystemColors.ControlLight;
            this.cbFolio.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            this.cbFolio.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.cbFolio.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.cbFolio.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.cbFolio.Location = new Point(144, 82);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new Size(400, 22);
            this.cbFolio.TabIndex = 1;
            this.cbFolio.InitializeLayout += new InitializeLayoutEventHandler(this.cbFolio_InitializeLayout);
            this.cbFolio.ValueChanged += new EventHandler(this.cbFolio_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new Point(36, 86);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(103, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Folio de producción";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraTabControl1);
            this.ultraPanel2.Dock = DockStyle.Fill;
            this.ultraPanel2.Location = new Point(0, 113);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new Size(800, 337);
            this.ultraPanel2.TabIndex = 1;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = DockStyle.Fill;
            this.ultraTabControl1.Location = new Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new Size(800, 337);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Avance Trabajos";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Avance Producción";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Enviar a almacén";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Costeo";
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(796, 311);
            // 
            // frm_Avance_Produccion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new Size(816, 489);
            this.Name = "frm_Avance_Produccion";
            this.Text = "Avance de producción de código de ensamble";
            this.Load += new EventHandler(this.frm_Avance_Produccion_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gTareas)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.gEstaciones)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.gTarima)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((ISupportInitialize)(this.gCosteo)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.txtCtoLead)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.cbFolio)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

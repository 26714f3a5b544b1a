/*
 * Loads, edits and saves the target time for each workstation of one assembly code, and shows that
 * code's input and output components per station in two tabs. On Load, DefinirDS creates the
 * lead_time DataSet before CargaGrid fills it, so that order must hold. CargaGrid calls
 * cat_ebCodEnsamble_pUP with "CFGLE" and reads a JSON reply of four tables: inputs, outputs,
 * station count and lead times. The station editor rebuilds the time rows, bConfig opens the
 * per-station dialog and reloads on OK, and bGuardar, bFinalizar and bRegresarConfig send "GT",
 * "FCAP" and "RCAP". Every server reply is treated as a failure when it contains "ERROR".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using wmsProPlus;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Configuracion_Add : Form
    {
        #region Declaracion Variables
        /// <summary>
        /// Key of the assembly code, passed to every server call and to the per-station dialog.
        /// </summary>
        public int Id_Num_SKUEnsamble;
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;
        /// <summary>
        /// The three flags below come from the caller and only decide which controls are usable on
        /// Load and whether the lead time column can be edited.
        /// </summary>
        public bool Bit_Configurado;
        public bool Bit_FinConfig;
        public bool Bit_Autorizado;
        /// <summary>
        /// Station count read from the server by CargaGrid; set to 0 when the server returns
        /// nothing.
        /// </summary>
        public int Cant_Estaciones;

        /// <summary>
        /// Holds one table, "Completo", with No_Estacion and Lead_Time, bound to gLeadTime.
        /// DefinirDS replaces the whole object, so the grid must be rebound after each call.
        /// </summary>
        public DataSet lead_time;
        #endregion
  
        public frm_Configuracion_Add(int pId_Num_SKUEnsamble, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_Configurado, bool pBit_FinConfig, bool pBit_Autorizado)
        {
            InitializeComponent();
            Id_Num_SKUEnsamble = pId_Num_SKUEnsamble;
            Num_CodigoBarra = pNum_CodigoBarra;
            Desc_Codigo = pDesc_Codigo;
            Bit_Configurado = pBit_Configurado;
            Bit_FinConfig = pBit_FinConfig;
            Bit_Autorizado = pBit_Autorizado;
        }

        /// <summary>
        /// Copies server lead times into the grid table, renaming Id_Cnsc_Estacion to No_Estacion
        /// and Tiempo_Objetivo to Lead_Time. A DBNull in either column makes Convert.ToInt32 throw,
        /// which reaches the caller's catch.
        /// </summary>
        private void CopiaDatos_Originales(DataTable origen, DataTable destino)
        {
            foreach (DataRow row in origen.Rows)
            {
                int No_Estacion = Convert.ToInt32(row["Id_Cnsc_Estacion"]);
                int Lead_Time = Convert.ToInt32(row["Tiempo_Objetivo"]);
                DataRow newRow = destino.NewRow();
                newRow["No_Estacion"] = No_Estacion;
                newRow["Lead_Time"] = Lead_Time;
                destino.Rows.Add(newRow);
            }
        }

        #region Procedimientos
        /// <summary>
        /// Loads the grids from the server with action "CFGLE". An empty reply means nothing is
        /// stored yet, and a non-empty reply is JSON with the four tables in a fixed order. Errors
        /// in the reply or exceptions are shown in a message box and leave the grids as they were.
        /// </summary>
        private void CargaGrid()
        {
            DataSet dsRespuesta = new DataSet();
            dllWMSProPlus WMSPPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string xRes = WMSPPlus.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                   Globales.Sesion, Name, "CFGLE", "", dsRespuesta, Id_Num_SKUEnsamble);

                if (xRes.Contains("ERROR"))
                {
                    MessageBox.Show(xRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Nothing stored yet: both component grids are cleared and a single station 1
                    // with time 0 is offered for capture.
                    if (xRes.Length == 0) // no se encontro Ningun Dato
                    {
                        gEntrada.DataSource = null;
                        gSalida.DataSource = null;
                        Cant_Estaciones = 0;
                        
                        DataRow DR = lead_time.Tables["Completo"].NewRow();
                        DR["No_Estacion"] = 1;
                        DR["Lead_Time"] = 0;
                        lead_time.Tables["Completo"].Rows.Add(DR);
                        gLeadTime.DataSource = lead_time;
                    }
                    else // se retorno informacion
                    {
                        // leer el string xRes y de ahi leer el json para cada una de las tablas
                        DataSet dtsJson = JsonConvert.DeserializeObject<DataSet>(xRes);
                        DataTable dttEntradas = dtsJson.Tables[0];
                        DataTable dttSalidas = dtsJson.Tables[1];
                        DataTable dttCant_Estaciones = dtsJson.Tables[2];
                        DataTable dttLead_Time = dtsJson.Tables[3];

                        // No row or a null count falls back to one station, so the editor never
                        // receives zero from this path.
                        if (dttCant_Estaciones.Rows.Count != 0)
                        {
                            if (dttCant_Estaciones.Rows[0]["No_Estacion"] != DBNull.Value)
                                Cant_Estaciones = Convert.ToInt32(dttCant_Estaciones.Rows[0]["No_Estacion"]);
                            else
                                Cant_Estaciones = 1; // se le asigna una al principio
                        }
                        else
                            Cant_Estaciones = 1; // se le asigna una al principio

                        if (Cant_Estaciones != 0)
                        {
                            // Setting the editor raises txtWkSt_ValueChanged when the value
                            // changes, which rebuilds lead_time with zero times. The server times
                            // are copied below, after that rebuild, so they are the ones shown.
                            // For example, a count of 3 first gives three zero rows, which are
                            // then replaced by the stored times.
                            txtWkSt.Value = Cant_Estaciones;
                        }

                        // With no stored times, the rows left by the editor (or by DefinirDS) stay
                        // in the table.
                        if (dttLead_Time.Rows.Count != 0)
                        {
                            lead_time.Tables[0].Rows.Clear();
                            CopiaDatos_Originales(dttLead_Time, lead_time.Tables[0]);
                        }
                        gLeadTime.DataSource = lead_time;

                        // An empty component table leaves the grid's previous binding in place.
                        if (dttEntradas.Rows.Count != 0)
                            gEntrada.DataSource = dttEntradas;

                        if (dttSalidas.Rows.Count != 0)
                            gSalida.DataSource = dttSalidas;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Replaces lead_time with a new, empty "Completo" table with integer columns No_Estacion
        /// and Lead_Time.
        /// </summary>
        private void DefinirDS()
        {
            lead_time = new DataSet();
            lead_time.Tables.Add("Completo");
            lead_time.Tables["Completo"].Columns.Add("No_Estacion", typeof(int));
            lead_time.Tables["Completo"].Columns.Add("Lead_Time", typeof(int));
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Shows the code and description, builds the table and loads the server data before any
        /// button state is set.
        /// </summary>
        private void frm_Configuracion_Add_Load(object sender, EventArgs e)
        {
            txtCodigo.Text = Num_CodigoBarra.ToString() + " " + Desc_Codigo;
            DefinirDS();
            CargaGrid();

            // Configured but not finalized: only finalizing or going back to configuration is
            // offered, and the station count, bConfig and bGuardar are locked.
            if (Bit_Configurado && !Bit_FinConfig)
            {
                bFinalizar.Visible = true;
                bRegresarConfig.Visible = true;
                txtWkSt.Enabled = false;
                bConfig.Enabled = false;
                bGuardar.Enabled = false;
            }

            // Once finalized, editing is locked and the two state buttons stay hidden.
            if (Bit_FinConfig)
            {
                txtWkSt.Enabled = false;
                bConfig.Enabled = false;
                bGuardar.Enabled = false;
                
            }

            // An authorized code is only marked read-only in the title here; its lead time column
            // is disabled in gLeadTime_InitializeLayout.
            if (Bit_Autorizado || Bit_FinConfig)
            {
                this.Text = "Configuración del código de ensamble a detalle [MODO CONSULTA]";
            }
        }

        /// <summary>
        /// Opens the per-station setup with the count from the editor, which allows 1 to 10. The
        /// grids are reloaded only when that dialog returns OK.
        /// </summary>
        private void bConfig_Click(object sender, EventArgs e)
        {
            int CantEstaciones = Convert.ToInt32(txtWkSt.Value);
            if (CantEstaciones > 0)
            {
                frm_Configuracion_Add_Estacion Ensamble_Add = new frm_Configuracion_Add_Estacion(Id_Num_SKUEnsamble, Num_CodigoBarra, Desc_Codigo, CantEstaciones);

                DialogResult respuesta = Ensamble_Add.ShowDialog();
                if (respuesta == DialogResult.OK)
                {
                    CargaGrid();
                }
            }
        }

        /// <summary>
        /// Sends the lead time of every station with action "GT", after at least one station has
        /// input or output components and every time is above zero.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit mode so the last typed time is the one read.
            gLeadTime.UpdateData();
            if (gEntrada.Rows.Count == 0 && gSalida.Rows.Count == 0)
            {
                MessageBox.Show("El componente no ha sido configurado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataSet dsEntradas = new DataSet();
            DataSet dsSalidas = new DataSet();
            DataSet dsLead_Time = new DataSet();
            // Uses the server column names Id_Cnsc_Estacion and Tiempo_Objetivo, the reverse of
            // CopiaDatos_Originales.
            dsLead_Time.Tables.Add("Sel");
            dsLead_Time.Tables["Sel"].Columns.Add("Id_Cnsc_Estacion");
            dsLead_Time.Tables["Sel"].Columns.Add("Tiempo_Objetivo");

            foreach (UltraGridRow row in gLeadTime.Rows)
            {
                int No_Estacion = Convert.ToInt32(row.Cells["No_Estacion"].Value);
                // An empty cell counts as 0 and is rejected below. For example, times 45, 0 and 30
                // stop at station 2 and nothing is sent.
                int Lead_Time = row.Cells["Lead_Time"].Value is DBNull ? 0 : Convert.ToInt32(row.Cells["Lead_Time"].Value);
                if (Lead_Time == 0)
                {
                    MessageBox.Show("Se debe de capturar un tiempo mayor que cero", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataRow newRow = dsLead_Time.Tables["Sel"].NewRow();
                newRow["Id_Cnsc_Estacion"] = No_Estacion;
                newRow["Tiempo_Objetivo"] = Lead_Time;
                dsLead_Time.Tables[0].Rows.Add(newRow);
            }

            dllWMSProPlus WMSPPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string xRes = WMSPPlus.GuardarConfigEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                   Globales.Sesion, Name, "GT", Id_Num_SKUEnsamble, dsEntradas, dsSalidas, dsLead_Time);

                if (xRes.Contains("ERROR"))
                {
                    MessageBox.Show(xRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Configuración guardada.", "Código Ensamble configuración", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes the form when it is shown as a dialog and
                    // reports OK to the caller.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebuilds the time table with one row per station, numbered from 1, each with time 0.
        /// Times typed earlier are dropped, because DefinirDS replaces the DataSet. For example, a
        /// value of 3 gives rows (1,0), (2,0), (3,0).
        /// </summary>
        private void txtWkSt_ValueChanged(object sender, EventArgs e)
        {
            DefinirDS();
            // agregar sus registros a lead time
            int CantEstaciones = Convert.ToInt32(txtWkSt.Value);
            for (int i = 1; i <= CantEstaciones; i++)
            {
                DataRow DR = lead_time.Tables["Completo"].NewRow();
                DR["No_Estacion"] = i;
                DR["Lead_Time"] = 0;
                lead_time.Tables["Completo"].Rows.Add(DR);
            }
            gLeadTime.DataSource = lead_time;
        }
        #endregion

        /// <summary>
        /// The station number is read-only. Lead_Time accepts up to four digits (0 to 9999) and
        /// becomes read-only when any of the three flags is set, and every other column is hidden.
        /// </summary>
        private void gLeadTime_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gLeadTime.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gLeadTime.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn ugc in gLeadTime.DisplayLayout.Bands[0].Columns)
            {
                switch (ugc.Key)
                {
                    case "No_Estacion":
                        ugc.Header.Caption = "No Estación";
                        ugc.Width = 150;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Lead_Time":
                        ugc.Header.Caption = "Lead Time";
                        ugc.Width = 150;
                        ugc.MaskInput = "nnnn";
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        if (Bit_FinConfig || Bit_Configurado || Bit_Autorizado)
                            ugc.CellActivation = Activation.Disabled;
                        break;
                    default:
                        ugc.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Enter commits the cell, moves to the row below, keeps the same column and reopens
        /// editing, so times can be typed down the column one after another.
        /// </summary>
        private void gLeadTime_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGridCell cell = null;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    cell = gLeadTime.ActiveCell;
                    if (cell == null)
                        break;
                    // The column is saved from the cell before moving, because BelowCell changes
                    // the active cell.
                    gLeadTime.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    gLeadTime.PerformAction(UltraGridAction.BelowCell, false, false);
                    gLeadTime.ActiveCell = gLeadTime.ActiveRow.Cells[cell.Column];
                    e.Handled = true;
                    gLeadTime.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
            }
        }

        /// <summary>
        /// Shows the station, code, description and assigned quantity of each input, all read-only,
        /// and hides every other column in the server table.
        /// </summary>
        private void gEntrada_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gEntrada.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gEntrada.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn ugc in gEntrada.DisplayLayout.Bands[0].Columns)
            {
                switch (ugc.Key)
                {
                    case "No_Estacion":
                        ugc.Header.Caption = "Estacion";
                        ugc.Width = 80;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        ugc.Header.Caption = "Código";
                        ugc.Width = 150;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        ugc.Header.Caption = "Descripción";
                        ugc.Width = 350;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        ugc.Header.Caption = "Asignadas";
                        ugc.Width = 80;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    default:
                        ugc.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same layout as gEntrada_InitializeLayout, applied to the output components.
        /// </summary>
        private void gSalida_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gSalida.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gSalida.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn ugc in gSalida.DisplayLayout.Bands[0].Columns)
            {
                switch (ugc.Key)
                {
                    case "No_Estacion":
                        ugc.Header.Caption = "Estacion";
                        ugc.Width = 80;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        ugc.Header.Caption = "Código";
                        ugc.Width = 150;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        ugc.Header.Caption = "Descripción";
                        ugc.Width = 350;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        ugc.Header.Caption = "Asignadas";
                        ugc.Width = 80;
                        ugc.CellActivation = Activation.Disabled;
                        ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    default:
                        ugc.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, sends "RCAP" so that the code can be captured again. The
        /// warning text says all stored configuration is removed, and the form then closes with OK.
        /// </summary>
        private void bRegresarConfig_Click(object sender, EventArgs e)
        {
            DialogResult Respuesta = MessageBox.Show("Como quiere regresar a capturar de nuevo la configuración del código de ensamble, el sistema eliminara toda información ¿esta de acuerdo?", "Confirmar volver a configurar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Respuesta == DialogResult.Yes)
            {
                DataSet dsRespuesta = new DataSet();
                dllWMSProPlus WMSPPlus = new dllWMSProPlus(Globales.Configuracion);
                try
                {
                    string xRes = WMSPPlus.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                       Globales.Sesion, Name, "RCAP", "", dsRespuesta, Id_Num_SKUEnsamble);

                    if (xRes.Contains("ERROR"))
                    {
                        MessageBox.Show(xRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Liberado para volver a capturar.", "Código Ensamble regresar a capturar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Sends "FCAP" to mark the configuration as finished, with no confirmation prompt, and
        /// closes with OK on success.
        /// </summary>
        private void bFinalizar_Click(object sender, EventArgs e)
        {
            DataSet dsRespuesta = new DataSet();
            dllWMSProPlus WMSPPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string xRes = WMSPPlus.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                   Globales.Sesion, Name, "FCAP", "", dsRespuesta, Id_Num_SKUEnsamble);

                if (xRes.Contains("ERROR"))
                {
                    MessageBox.Show(xRes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Código de ensamble finalizada su configuración.", "Código Ensamble configurado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}

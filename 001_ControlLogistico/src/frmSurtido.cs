/*
 * Runs a picking screen against the dllWMSProPlus service in one of two modes. In option 1 a
 * pallet (task type 5) goes through tarima, origin and destination confirmations. In option 2 a
 * trip (task type 6) is worked item by item through origin and quantity confirmations, then ends
 * with a destination confirmation. On load the form either asks the service for new work or
 * reloads a pending task given to the constructor, keeps the returned JSON as the DataSet in
 * informacion_trabajo, and fills the read-only editors from it. Each confirm editor's Enter
 * handler validates its input, calls the matching service step, and only then enables and focuses
 * the next editor, so the editors must be filled in that order; the form closes itself with
 * Dispose when the work ends, fails to load or is released.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Control_Logistico.Clases;
using wmsProPlus;
using Newtonsoft.Json;

namespace Control_Logistico
{
    /// <summary>
    /// Holds both mode panels at once; only the one chosen by num_opcion is shown and moved to the
    /// top-left on load, and the other stays hidden but keeps its controls.
    /// </summary>
    public class frmSurtido : Form
    {
        /// <summary>
        /// Panel for option 1 (task type 5): read-only tarima, origin, code, description and
        /// destination editors plus three confirm editors, of which only the tarima confirm starts
        /// enabled.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbTC;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_LocOri_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_LocDest;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_Tarima_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_LocOri;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_TC_Tarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Panel for option 2 (task type 6): the designer places it at X = 400, outside the
        /// 388-wide client area, until frmSurtido_Load moves it; its destination labels and editors
        /// start hidden.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox gbViaje;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Cant_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Cant;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Loc_Origen_Confirm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_LocDest_Confirm;
        private Infragistics.Win.Misc.UltraLabel lb_Loc_Dest_Confirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_LocDest;
        private Infragistics.Win.Misc.UltraLabel lb_Loc_Dest;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Desc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Cod;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Viaje_Loc_Origen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        /// <summary>
        /// Text used as the caption of whichever panel is shown.
        /// </summary>
        public string nombre_opcion;
        /// <summary>
        /// Mode selector: 1 picks the tarima panel and task type 5, 2 the trip panel and task type
        /// 6; any other value leaves both panels as the designer set them and loads no work.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// Last DataSet read from the service; the validators and MostrarDatos read its first
        /// table, so a load must have run before any confirm handler fires.
        /// </summary>
        public DataSet informacion_trabajo;
        /// <summary>
        /// Task id passed in for resuming; 0 means ask the service for new work. The trip quantity
        /// handler overwrites it with Id_Tarea before reloading.
        /// </summary>
        public int pend_id_tarea = 0;
        /// <summary>
        /// Task status: 2 or more fills the panel, 3 also moves focus to the later confirm step. It
        /// is refreshed from service rows by BuscarTrabajoXIdTarea and bumped from 2 to 3 by
        /// SViaje_PonerEnProceso_Trabajo.
        /// </summary>
        public int pend_id_tareastat = 0;
        /// <summary>
        /// Set when any row of the trip type carries Id_Tarea_Detalle 0, which this form treats as
        /// no items left, so the destination step is offered instead of another item.
        /// </summary>
        public bool es_viaje_terminado = false;
        /// <summary>
        /// Task id taken from the last matching service row; every service step and MostrarDatos's
        /// row lookup use it.
        /// </summary>
        public int Id_Tarea = 0;
        /// <summary>
        /// Detail id from the last matching row in option 2, sent along with the confirmed
        /// quantity.
        /// </summary>
        public int Id_Tarea_Detalle = 0;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first so that the fields set next and the Load handler find them in
        /// place; no service call happens until Load.
        /// </summary>
        public frmSurtido(string pOpcion, int pNumOpcion, int pId_Tarea, int pId_TareaStat)
        {
            this.InitializeComponent();

            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            pend_id_tarea = pId_Tarea;
            pend_id_tareastat = pId_TareaStat;
        }

        /// <summary>
        /// Loads the task rows for a resumed task into informacion_trabajo. It also refreshes
        /// Id_Tarea, the status, the detail id and the trip-finished flag from the service. Errors
        /// are shown here and leave informacion_trabajo null.
        /// </summary>
        private void BuscarTrabajoXIdTarea(int pTipoTarea, int pId_Tarea)
        {
            // A new service client is built per call from the shared configuration, and the same
            // Globales values plus this form's Name go with each request.
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                // Cleared first so that an "ERROR" reply, which returns before the assignment
                // below, leaves it null for the caller's check.
                informacion_trabajo = null;
                string respuesta = wms.emu_BuscarTrabajo_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTipoTarea, pId_Tarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The reply is JSON for a whole DataSet; only its first table is read.
                DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable dataTable = dataSet.Tables[0];
                informacion_trabajo = dataSet;

                DataRow[] drs;
                // Keeps only rows of the requested task type; with pTipoTarea 6 the filter string
                // is "Id_Cnsc_TipoTarea = 6".
                drs = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());

                // This return comes after informacion_trabajo was set, so the caller sees a loaded
                // DataSet that has no rows of this type.
                if (drs.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Reset before the loop so a flag from an earlier load does not carry over into
                // this one.
                es_viaje_terminado = false;
                // Each row overwrites the ids, so the last matching row wins. For example, details
                // 11 then 0 end with Id_Tarea_Detalle 0 and the flag true; details 0 then 11 end
                // with detail 11, yet the flag stays true.
                foreach (DataRow dr in drs)
                {
                    Id_Tarea = Convert.ToInt32(dr["Id_Tarea"]);
                    // Status comes from the service here, which is what lets a reload after a trip
                    // step move the form on to status 3.
                    pend_id_tareastat = Convert.ToInt32(dr["Id_TareaStat"]);

                    if (num_opcion == 2)
                    {
                        Id_Tarea_Detalle = Convert.ToInt32(dr["Id_Tarea_Detalle"]);
                        if (Id_Tarea_Detalle == 0)
                            es_viaje_terminado = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a reply that is not valid DataSet JSON or has no
                // tables, leaves no data for the caller.
                informacion_trabajo = null;
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reloads the task in pend_id_tarea and restores the panel to its saved status. For status
        /// 3 both status blocks run, because 3 &gt;= 2: the fields are filled first, and the later
        /// confirm editor takes focus last.
        /// </summary>
        private void TrabajoAsignadoPendiente()
        {
            string str_Id_Fol_Tarima = string.Empty;
            string str_Desc_LocalidadOrigen = string.Empty;
            string str_Num_CodigoBarra = string.Empty;
            string str_Desc_Codigo = string.Empty;
            string str_Desc_LocalidadDestino = string.Empty;
            string str_Cant_Empaque = string.Empty;

            // Task type numbers sent to the service: 5 for option 1 and 6 for option 2; any other
            // option leaves 0.
            int tipoTarea = 0;
            if (num_opcion == 1)
                tipoTarea = 5;
            if (num_opcion == 2)
                tipoTarea = 6;

            BuscarTrabajoXIdTarea(tipoTarea, pend_id_tarea);
            // Stop if the load failed; callers test the same field and close the form.
            if (informacion_trabajo == null)
                return;

            DataRow[] drs;
            // Rows are picked by the requested id, not by the Id_Tarea the load just set; the
            // values of the last such row are shown.
            drs = informacion_trabajo.Tables[0].Select("Id_Tarea = " + pend_id_tarea.ToString());

            foreach (DataRow dr in drs)
            {
                str_Id_Fol_Tarima = dr["Id_Fol_Tarima"].ToString();
                str_Desc_LocalidadOrigen = dr["Desc_LocalidadOrigen"].ToString();
                str_Num_CodigoBarra = dr["Num_CodigoBarra"].ToString();
                str_Desc_Codigo = dr["Desc_Codigo"].ToString();
                str_Desc_LocalidadDestino = dr["Desc_LocalidadDestino"].ToString();
                str_Cant_Empaque = dr["Cant_Empaque"].ToString();
            }

            if (num_opcion == 1)
            {
                // For tarima work, status 2 or more means the pallet is known, so the confirm
                // editor is prefilled with the expected pallet and enabled.
                if (pend_id_tareastat >= 2)
                {
                    txt_TC_Tarima.Text = str_Id_Fol_Tarima;
                    txt_TC_LocOri.Text = str_Desc_LocalidadOrigen;
                    txt_TC_LocDest.Text = str_Desc_LocalidadDestino;
                    txt_TC_Cod.Text = str_Num_CodigoBarra;
                    txt_TC_Desc.Text = str_Desc_Codigo;
                    txt_TC_Tarima_Confirm.Text = str_Id_Fol_Tarima;
                    txt_TC_Tarima_Confirm.Enabled = true;
                    txt_TC_Tarima_Confirm.Focus();
                }
                // Status 3 means the pallet step is done, so the origin confirm is cleared and
                // enabled for the next scan.
                if (pend_id_tareastat == 3)
                {
                    txt_TC_LocOri_Confirm.Text = "";
                    txt_TC_LocOri_Confirm.Enabled = true;
                    txt_TC_LocOri_Confirm.Focus();
                }
            }

            if (num_opcion == 2)
            {
                if (pend_id_tareastat >= 2)
                {
                    // Item fields are filled only while items remain; a finished trip leaves them
                    // as the quantity handler cleared them.
                    if (es_viaje_terminado == false)
                    {
                        txt_Viaje_Cod.Text = str_Num_CodigoBarra;
                        txt_Viaje_Desc.Text = str_Desc_Codigo;
                        txt_Viaje_Loc_Origen.Text = str_Desc_LocalidadOrigen;
                        txt_Viaje_Cant.Text = str_Cant_Empaque;
                    }
                }
                // The destination section appears only for status 3 with a finished trip; status 2
                // alone does not show it.
                if (pend_id_tareastat == 3)
                {
                    if (es_viaje_terminado)
                    {
                        lb_Loc_Dest.Visible = true;
                        lb_Loc_Dest_Confirm.Visible = true;
                        txt_Viaje_LocDest.Visible = true;
                        txt_Viaje_LocDest_Confirm.Visible = true;
                        txt_Viaje_LocDest_Confirm.Enabled = true;
                        txt_Viaje_LocDest.Text = str_Desc_LocalidadDestino;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the service for new work of a type by passing task id 0, stores the DataSet, and
        /// sets Id_Tarea (plus the detail id and finished flag for option 2) from the last matching
        /// row. Unlike BuscarTrabajoXIdTarea, it returns success or failure, does not touch
        /// pend_id_tareastat and does not clear informacion_trabajo first.
        /// </summary>
        private bool BuscarTrabajo(int pTipoTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_BuscarTrabajo_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTipoTarea, 0);
                // A reply counts as an error when it contains "ERROR" anywhere; it is then shown
                // to the user as received.
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable dataTable = dataSet.Tables[0];
                informacion_trabajo = dataSet;

                DataRow[] drs;
                drs = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());

                if (drs.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                es_viaje_terminado = false;
                // Same last-row-wins rule as in BuscarTrabajoXIdTarea.
                foreach (DataRow dr in drs)
                {
                    Id_Tarea = Convert.ToInt32(dr["Id_Tarea"]);

                    if (num_opcion == 2)
                    {
                        Id_Tarea_Detalle = Convert.ToInt32(dr["Id_Tarea_Detalle"]);
                        if (Id_Tarea_Detalle == 0)
                            es_viaje_terminado = true;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes frmSurtido_Load dispose the form.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Copies the last row whose Id_Tarea matches the current field into the chosen panel's
        /// read-only editors; with no matching row the editors get empty strings. Type 5 fills
        /// pallet, origin, code, description and destination; type 6 fills code, description,
        /// origin and quantity.
        /// </summary>
        public void MostrarDatos(int pTipoTarea)
        {
            string str_Id_Fol_Tarima = string.Empty;
            string str_Desc_LocalidadOrigen = string.Empty;
            string str_Num_CodigoBarra = string.Empty;
            string str_Desc_Codigo = string.Empty;
            string str_Desc_LocalidadDestino = string.Empty;
            string str_Cant_Empaque = string.Empty;

            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Id_Tarea = " + Id_Tarea.ToString());

            foreach (DataRow dr in drs)
            {
                str_Id_Fol_Tarima = dr["Id_Fol_Tarima"].ToString();
                str_Desc_LocalidadOrigen = dr["Desc_LocalidadOrigen"].ToString();
                str_Num_CodigoBarra = dr["Num_CodigoBarra"].ToString();
                str_Desc_Codigo = dr["Desc_Codigo"].ToString();
                str_Desc_LocalidadDestino = dr["Desc_LocalidadDestino"].ToString();
                str_Cant_Empaque = dr["Cant_Empaque"].ToString();
            }

            // A type other than 5 or 6 reads the rows but changes no editor.
            if (pTipoTarea == 5)
            {
                txt_TC_Tarima.Text = str_Id_Fol_Tarima;
                txt_TC_LocOri.Text = str_Desc_LocalidadOrigen;
                txt_TC_Cod.Text = str_Num_CodigoBarra;
                txt_TC_Desc.Text = str_Desc_Codigo;
                txt_TC_LocDest.Text = str_Desc_LocalidadDestino;
            }
            if (pTipoTarea == 6)
            {
                txt_Viaje_Cod.Text = str_Num_CodigoBarra;
                txt_Viaje_Desc.Text = str_Desc_Codigo;
                txt_Viaje_Loc_Origen.Text = str_Desc_LocalidadOrigen;
                txt_Viaje_Cant.Text = str_Cant_Empaque;
            }
        }

        /// <summary>
        /// Releases the assigned tarima task on the service; it is called from Escape in the pallet
        /// step, before the task is put in process.
        /// </summary>
        private bool STC_DesAsignar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                // Same request shape as the other service steps, with only the task id added.
                string respuesta = wms.emu_sos_tc_DesAsignar_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Marks the tarima task in process after the pallet is validated; from then on, Escape in
        /// the later editors no longer closes the form.
        /// </summary>
        private bool STC_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tc_PonerEnProceso_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Completes the tarima task once the destination matches; its success closes the form.
        /// </summary>
        private bool STC_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tc_Terminarla_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Unlike the location checks, the pallet number is checked by the service rather than
        /// against informacion_trabajo.
        /// </summary>
        private bool STC_Validar_Tarima(int pTarima)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tc_ValidarTarima_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarima);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Passes when any row of the loaded table has this origin id, not only the row shown; for
        /// example, rows with origins 101 and 205 accept either one.
        /// </summary>
        private bool STC_Validar_Localidad_Origen(int pLocOrigen)
        {
            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Id_LocalidadOrigen = " + pLocOrigen.ToString());

            if (drs.Length == 0)
            {
                MessageBox.Show("La localidad origen es incorrecta.", "Validando Localidad Origen", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same any-row match as the origin check, applied to the destination id.
        /// </summary>
        private bool STC_Validar_Localidad_Destino(int pLocDestino)
        {
            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());

            if (drs.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Enter runs the pallet check and then puts the task in process, and it unlocks the origin
        /// confirm only when both succeed. Escape here is the way out of a tarima task.
        /// </summary>
        private void txt_TC_Tarima_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                // An empty editor is rejected before conversion, since Convert.ToInt32 cannot
                // parse an empty string.
                if (txt_TC_Tarima_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                int str_tarima = Convert.ToInt32(txt_TC_Tarima_Confirm.Text);
                if (STC_Validar_Tarima(str_tarima))
                {
                    if (STC_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_TC_LocOri_Confirm.Enabled = true;
                        txt_TC_LocOri_Confirm.Focus();
                    }
                }
            }

            // With a task assigned, the form closes only if the service accepts the release; with
            // Id_Tarea 0 it closes at once.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea != 0)
                {
                    if (STC_DesAsignar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
                else
                    this.Dispose();
            }
        }

        /// <summary>
        /// Origin step: a match against the loaded rows unlocks the destination confirm; nothing is
        /// sent to the service here.
        /// </summary>
        private void txt_TC_LocOri_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_TC_LocOri_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad origen válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TC_LocOri_Confirm.Focus();
                    return;
                }

                int str_LocOrigen = Convert.ToInt32(txt_TC_LocOri_Confirm.Text);
                if (STC_Validar_Localidad_Origen(str_LocOrigen))
                {
                    txt_TC_LocDest_Confirm.Enabled = true;
                    txt_TC_LocDest_Confirm.Focus();
                }
            }

            // Escape is refused from this step on, because the task is already in process.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_TC_LocOri_Confirm.Focus();
            }
        }

        /// <summary>
        /// Final tarima step: a matching destination finishes the task on the service and closes
        /// the form; a failed finish keeps the form open for another try.
        /// </summary>
        private void txt_TC_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_TC_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_TC_LocDest_Confirm.Focus();
                    return;
                }

                int str_LocDestino = Convert.ToInt32(txt_TC_LocDest_Confirm.Text);
                if (STC_Validar_Localidad_Destino(str_LocDestino))
                {
                    if (STC_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }

            // Same refusal as in the origin step; focus returns to this editor.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_TC_LocDest_Confirm.Focus();
            }
        }

        /// <summary>
        /// Marks the trip in process; it is called after each origin confirmation, so once per
        /// item.
        /// </summary>
        private bool SViaje_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tv_PonerEnProceso_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // Mirrors the new status locally only for a resumed task. For example, resuming
                // task 40 at status 2 moves pend_id_tareastat to 3, while new work (pend_id_tarea
                // 0) leaves it unchanged.
                if (pTarea == pend_id_tarea)
                {
                    if (pend_id_tareastat == 2)
                        pend_id_tareastat = 3;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Closes the whole trip; it is called from the destination step once the trip is finished.
        /// </summary>
        private bool SViaje_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tv_Terminarla_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Reports the quantity taken for one trip item, sending task, detail and quantity in that
        /// order.
        /// </summary>
        private bool SViaje_ConfirmarBultos(int pTarea, int pTareaDet, int pCant)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string respuesta = wms.emu_sos_tv_ConfirmarCodigoViaje_pUP(Control_Logistico.Globales.id_usuario, Control_Logistico.Globales.Id_Ambiente, Control_Logistico.Globales.Usuario, Control_Logistico.Globales.Clave, Control_Logistico.Globales.Aplicacion, Control_Logistico.Globales.Equipo, Control_Logistico.Globales.Sesion, this.Name, pTarea, pTareaDet, pCant);
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
        }

        /// <summary>
        /// Same any-row origin match as the tarima check, applied to the trip's rows.
        /// </summary>
        private bool SViaje_Validar_Localidad_Origen(int pLocOrigen)
        {
            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Id_LocalidadOrigen = " + pLocOrigen.ToString());

            if (drs.Length == 0)
            {
                MessageBox.Show("La localidad origen es incorrecta.", "Validando Localidad Origen", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same any-row destination match as the tarima check, applied to the trip's rows.
        /// </summary>
        private bool SViaje_Validar_Localidad_Destino(int pLocDestino)
        {
            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());

            if (drs.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Accepts the quantity when at least one loaded row has Cant_Empaque at or above it. For
        /// example, rows with 10 and 4 accept 7 because 10 &gt;= 7, and reject 12.
        /// </summary>
        private bool SViaje_Validar_Cantidad(int pCant)
        {
            DataRow[] drs;
            drs = informacion_trabajo.Tables[0].Select("Cant_Empaque >= " + pCant.ToString());

            if (drs.Length == 0)
            {
                MessageBox.Show("La cantidad es incorrecta.", "Validando Cantidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Trip origin step: a matching origin puts the trip in process and unlocks the quantity
        /// editor, and this repeats for every item.
        /// </summary>
        private void txt_Viaje_Loc_Origen_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_Viaje_Loc_Origen_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad origen válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_Viaje_Loc_Origen_Confirm.Focus();
                    return;
                }

                int str_LocOrigen = Convert.ToInt32(txt_Viaje_Loc_Origen_Confirm.Text);
                if (SViaje_Validar_Localidad_Origen(str_LocOrigen))
                {
                    if (SViaje_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_Viaje_Cant_Confirm.Enabled = true;
                        txt_Viaje_Cant_Confirm.Focus();
                    }
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_Viaje_Loc_Origen_Confirm.Focus();
            }
        }

        /// <summary>
        /// After a confirmed quantity, the form reloads the trip to find the next item, so the user
        /// loops back to the origin step until the service reports no items left.
        /// </summary>
        private void txt_Viaje_Cant_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_Viaje_Cant_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_Viaje_Cant_Confirm.Focus();
                    return;
                }

                int str_Cant = Convert.ToInt32(txt_Viaje_Cant_Confirm.Text);
                if (SViaje_Validar_Cantidad(str_Cant))
                {
                    if (SViaje_ConfirmarBultos(Id_Tarea, Id_Tarea_Detalle, str_Cant))
                    {
                        // Text and Value are both cleared so the editors show nothing before the
                        // reload fills in the next item.
                        txt_Viaje_Cod.Text = "";
                        txt_Viaje_Desc.Text = "";
                        txt_Viaje_Loc_Origen.Text = "";
                        txt_Viaje_Cant.Text = "";
                        txt_Viaje_LocDest_Confirm.Text = "";
                        txt_Viaje_Cant_Confirm.Text = "";
                        txt_Viaje_Loc_Origen_Confirm.Text = "";
                        txt_Viaje_Cod.Value = null;
                        txt_Viaje_Desc.Value = null;
                        txt_Viaje_Loc_Origen.Value = null;
                        txt_Viaje_Cant.Value = null;
                        txt_Viaje_LocDest_Confirm.Value = null;
                        txt_Viaje_Cant_Confirm.Value = null;

                        // Reloads by the current task id, so TrabajoAsignadoPendiente fetches
                        // fresh rows and status for the same trip.
                        pend_id_tarea = Id_Tarea;
                        TrabajoAsignadoPendiente();
                        // A failed reload closes the form.
                        if (informacion_trabajo == null)
                        {
                            this.Dispose();
                            return;
                        }
                        // If items remain, lock the quantity editor and return to origin
                        // confirmation. If the trip is finished, lock both item editors and move
                        // to the destination confirm, which TrabajoAsignadoPendiente made visible
                        // at status 3.
                        if (es_viaje_terminado == false)
                        {
                            txt_Viaje_Cant_Confirm.Enabled = false;
                            txt_Viaje_Loc_Origen_Confirm.Select();
                        }
                        else
                        {
                            txt_Viaje_Loc_Origen_Confirm.Enabled = false;
                            txt_Viaje_Cant_Confirm.Enabled = false;
                            txt_Viaje_LocDest_Confirm.Select();
                        }
                    }
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_Viaje_Cant_Confirm.Focus();
            }
        }

        /// <summary>
        /// Trip destination step: a matching destination ends the trip on the service and closes
        /// the form.
        /// </summary>
        private void txt_Viaje_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor pTextBox = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref pTextBox, e);

            if (e.KeyCode.Equals(Keys.Return))
            {
                if (txt_Viaje_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txt_Viaje_LocDest_Confirm.Focus();
                    return;
                }

                int str_LocDestino = Convert.ToInt32(txt_Viaje_LocDest_Confirm.Text);
                if (SViaje_Validar_Localidad_Destino(str_LocDestino))
                {
                    if (SViaje_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_Viaje_LocDest_Confirm.Focus();
            }
        }

        /// <summary>
        /// Chooses the panel from num_opcion and moves it to (1, 3) so it sits inside the client
        /// area, then loads work. With pend_id_tarea 0 new work is fetched and shown; otherwise the
        /// pending task is reloaded and focus goes to the step that matches its status. A load
        /// failure disposes the form during Load.
        /// </summary>
        private void frmSurtido_Load(object sender, EventArgs e)
        {
            if (num_opcion == 1)
            {
                gbTC.Visible = true;
                gbViaje.Visible = false;

                gbTC.Location = new Point(1, 3);
                this.gbTC.Text = nombre_opcion;

                if (pend_id_tarea == 0)
                {
                    // BuscarTrabajo sets Id_Tarea, which MostrarDatos then uses to pick the row.
                    if (BuscarTrabajo(5))
                    {
                        MostrarDatos(5);
                        txt_TC_Tarima_Confirm.Focus();
                    }
                    else
                        this.Dispose();
                }
                else
                {
                    TrabajoAsignadoPendiente();
                    if (informacion_trabajo == null)
                    {
                        this.Dispose();
                        return;
                    }
                    // This second fill uses the Id_Tarea from the reload and overwrites the
                    // display editors; for status 3 the origin confirm is selected last and keeps
                    // focus.
                    MostrarDatos(5);
                    if (pend_id_tareastat >= 2)
                    {
                        txt_TC_Tarima_Confirm.Select();
                    }
                    if (pend_id_tareastat == 3)
                    {
                        txt_TC_LocOri_Confirm.Select();
                    }
                }
            }
            if (num_opcion == 2)
            {
                gbTC.Visible = false;
                gbViaje.Visible = true;

                gbViaje.Location = new Point(1, 3);
                this.gbViaje.Text = nombre_opcion;

                if (pend_id_tarea == 0)
                {
                    if (BuscarTrabajo(6))
                    {
                        MostrarDatos(6);
                        // New trip work starts at origin confirmation, which the designer leaves
                        // disabled.
                        txt_Viaje_Loc_Origen_Confirm.Enabled = true;
                        txt_Viaje_Loc_Origen_Confirm.Select();
                    }
                    else
                        this.Dispose();
                }
                else
                {
                    TrabajoAsignadoPendiente();
                    if (informacion_trabajo == null)
                    {
                        this.Dispose();
                        return;
                    }
                    MostrarDatos(6);
                    // Status 3 satisfies both blocks, and they make the same choice: origin
                    // confirm while items remain, destination confirm once the trip is finished.
                    if (pend_id_tareastat >= 2)
                    {
                        if (es_viaje_terminado == false)
                        {
                            txt_Viaje_Loc_Origen_Confirm.Enabled = true;
                            txt_Viaje_Loc_Origen_Confirm.Select();
                        }
                        else
                        {
                            txt_Viaje_LocDest_Confirm.Select();
                        }
                    }
                    if (pend_id_tareastat == 3)
                    {
                        if (es_viaje_terminado == false)
                        {
                            txt_Viaje_Loc_Origen_Confirm.Enabled = true;
                            txt_Viaje_Loc_Origen_Confirm.Select();
                        }
                        else
                        {
                            txt_Viaje_LocDest_Confirm.Select();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers call Dispose to close the form; this releases the designer container when there
        /// is one, then the base form and its controls.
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
        /// Designer layout: both panels are 372 by 580, the tarima panel at (6, 2) and the trip
        /// panel at (400, 2). All confirm editors except the tarima one start disabled, and the
        /// trip destination labels and editors start hidden. KeyDown handlers for the six confirm
        /// editors and the Load handler are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            gbTC = new Infragistics.Win.Misc.UltraGroupBox();
            txt_TC_LocOri_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_Tarima_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_TC_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_LocOri = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            txt_TC_Tarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            gbViaje = new Infragistics.Win.Misc.UltraGroupBox();
            txt_Viaje_Cant_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_Cant = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_Loc_Origen_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_LocDest_Confirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lb_Loc_Dest_Confirm = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_LocDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lb_Loc_Dest = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_Desc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_Viaje_Cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            txt_Viaje_Loc_Origen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)gbTC).BeginInit();
            gbTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocOri_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocDest_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocDest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Tarima_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Cod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocOri).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Tarima).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbViaje).BeginInit();
            gbViaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cant_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cant).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Loc_Origen_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_LocDest_Confirm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_LocDest).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Loc_Origen).BeginInit();
            SuspendLayout();
            // gbTC
            gbTC.Controls.Add(txt_TC_LocOri_Confirm);
            gbTC.Controls.Add(ultraLabel12);
            gbTC.Controls.Add(txt_TC_LocDest_Confirm);
            gbTC.Controls.Add(ultraLabel7);
            gbTC.Controls.Add(txt_TC_LocDest);
            gbTC.Controls.Add(ultraLabel11);
            gbTC.Controls.Add(txt_TC_Tarima_Confirm);
            gbTC.Controls.Add(ultraLabel6);
            gbTC.Controls.Add(txt_TC_Desc);
            gbTC.Controls.Add(txt_TC_Cod);
            gbTC.Controls.Add(ultraLabel5);
            gbTC.Controls.Add(txt_TC_LocOri);
            gbTC.Controls.Add(ultraLabel4);
            gbTC.Controls.Add(txt_TC_Tarima);
            gbTC.Controls.Add(ultraLabel3);
            gbTC.Location = new System.Drawing.Point(6, 2);
            gbTC.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            gbTC.Name = "gbTC";
            gbTC.Size = new System.Drawing.Size(372, 580);
            gbTC.TabIndex = 4;
            // txt_TC_LocOri_Confirm
            txt_TC_LocOri_Confirm.Enabled = false;
            txt_TC_LocOri_Confirm.Location = new System.Drawing.Point(9, 402);
            txt_TC_LocOri_Confirm.Name = "txt_TC_LocOri_Confirm";
            txt_TC_LocOri_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_TC_LocOri_Confirm.TabIndex = 22;
            txt_TC_LocOri_Confirm.KeyDown += txt_TC_LocOri_Confirm_KeyDown;
            // ultraLabel12
            ultraLabel12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel12.Location = new System.Drawing.Point(9, 372);
            ultraLabel12.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(354, 23);
            ultraLabel12.TabIndex = 23;
            ultraLabel12.Text = "Confirmar Localidad Origen";
            // txt_TC_LocDest_Confirm
            txt_TC_LocDest_Confirm.Enabled = false;
            txt_TC_LocDest_Confirm.Location = new System.Drawing.Point(9, 540);
            txt_TC_LocDest_Confirm.Name = "txt_TC_LocDest_Confirm";
            txt_TC_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_TC_LocDest_Confirm.TabIndex = 20;
            txt_TC_LocDest_Confirm.KeyDown += txt_TC_LocDest_Confirm_KeyDown;
            // ultraLabel7
            ultraLabel7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel7.Location = new System.Drawing.Point(9, 510);
            ultraLabel7.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(354, 23);
            ultraLabel7.TabIndex = 21;
            ultraLabel7.Text = "Confirmar Localidad Destino";
            // txt_TC_LocDest
            txt_TC_LocDest.Enabled = false;
            txt_TC_LocDest.Location = new System.Drawing.Point(9, 471);
            txt_TC_LocDest.Name = "txt_TC_LocDest";
            txt_TC_LocDest.Size = new System.Drawing.Size(354, 31);
            txt_TC_LocDest.TabIndex = 18;
            // ultraLabel11
            ultraLabel11.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel11.Location = new System.Drawing.Point(9, 441);
            ultraLabel11.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(354, 23);
            ultraLabel11.TabIndex = 19;
            ultraLabel11.Text = "Localidad Destino";
            // txt_TC_Tarima_Confirm
            txt_TC_Tarima_Confirm.Location = new System.Drawing.Point(9, 335);
            txt_TC_Tarima_Confirm.Name = "txt_TC_Tarima_Confirm";
            txt_TC_Tarima_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_TC_Tarima_Confirm.TabIndex = 16;
            txt_TC_Tarima_Confirm.KeyDown += txt_TC_Tarima_Confirm_KeyDown;
            // ultraLabel6
            ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel6.Location = new System.Drawing.Point(9, 305);
            ultraLabel6.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(354, 23);
            ultraLabel6.TabIndex = 17;
            ultraLabel6.Text = "Confirmar Tarima";
            // txt_TC_Desc
            txt_TC_Desc.Enabled = false;
            txt_TC_Desc.Location = new System.Drawing.Point(9, 242);
            txt_TC_Desc.Multiline = true;
            txt_TC_Desc.Name = "txt_TC_Desc";
            txt_TC_Desc.Size = new System.Drawing.Size(354, 55);
            txt_TC_Desc.TabIndex = 15;
            // txt_TC_Cod
            txt_TC_Cod.Enabled = false;
            txt_TC_Cod.Location = new System.Drawing.Point(9, 205);
            txt_TC_Cod.Name = "txt_TC_Cod";
            txt_TC_Cod.Size = new System.Drawing.Size(354, 31);
            txt_TC_Cod.TabIndex = 13;
            // ultraLabel5
            ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel5.Location = new System.Drawing.Point(9, 174);
            ultraLabel5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(354, 23);
            ultraLabel5.TabIndex = 14;
            ultraLabel5.Text = "Código";
            // txt_TC_LocOri
            txt_TC_LocOri.Enabled = false;
            txt_TC_LocOri.Location = new System.Drawing.Point(9, 136);
            txt_TC_LocOri.Name = "txt_TC_LocOri";
            txt_TC_LocOri.Size = new System.Drawing.Size(354, 31);
            txt_TC_LocOri.TabIndex = 11;
            // ultraLabel4
            ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel4.Location = new System.Drawing.Point(9, 106);
            ultraLabel4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(354, 23);
            ultraLabel4.TabIndex = 12;
            ultraLabel4.Text = "Localidad Origen";
            // txt_TC_Tarima
            txt_TC_Tarima.Enabled = false;
            txt_TC_Tarima.Location = new System.Drawing.Point(9, 64);
            txt_TC_Tarima.Name = "txt_TC_Tarima";
            txt_TC_Tarima.Size = new System.Drawing.Size(354, 31);
            txt_TC_Tarima.TabIndex = 3;
            // ultraLabel3
            ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel3.Location = new System.Drawing.Point(9, 34);
            ultraLabel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(354, 23);
            ultraLabel3.TabIndex = 4;
            ultraLabel3.Text = "Tarima";
            // gbViaje
            gbViaje.Controls.Add(txt_Viaje_Cant_Confirm);
            gbViaje.Controls.Add(ultraLabel16);
            gbViaje.Controls.Add(txt_Viaje_Cant);
            gbViaje.Controls.Add(ultraLabel15);
            gbViaje.Controls.Add(txt_Viaje_Loc_Origen_Confirm);
            gbViaje.Controls.Add(ultraLabel1);
            gbViaje.Controls.Add(txt_Viaje_LocDest_Confirm);
            gbViaje.Controls.Add(lb_Loc_Dest_Confirm);
            gbViaje.Controls.Add(txt_Viaje_LocDest);
            gbViaje.Controls.Add(lb_Loc_Dest);
            gbViaje.Controls.Add(txt_Viaje_Desc);
            gbViaje.Controls.Add(txt_Viaje_Cod);
            gbViaje.Controls.Add(ultraLabel10);
            gbViaje.Controls.Add(txt_Viaje_Loc_Origen);
            gbViaje.Controls.Add(ultraLabel13);
            gbViaje.Location = new System.Drawing.Point(400, 2);
            gbViaje.Margin = new System.Windows.Forms.Padding(11, 8, 11, 8);
            gbViaje.Name = "gbViaje";
            gbViaje.Size = new System.Drawing.Size(372, 580);
            gbViaje.TabIndex = 5;
            // txt_Viaje_Cant_Confirm
            txt_Viaje_Cant_Confirm.Enabled = false;
            txt_Viaje_Cant_Confirm.Location = new System.Drawing.Point(12, 402);
            txt_Viaje_Cant_Confirm.Name = "txt_Viaje_Cant_Confirm";
            txt_Viaje_Cant_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_Cant_Confirm.TabIndex = 26;
            txt_Viaje_Cant_Confirm.KeyDown += txt_Viaje_Cant_Confirm_KeyDown;
            // ultraLabel16
            ultraLabel16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel16.Location = new System.Drawing.Point(12, 371);
            ultraLabel16.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(354, 23);
            ultraLabel16.TabIndex = 27;
            ultraLabel16.Text = "Cantidad tomada";
            // txt_Viaje_Cant
            txt_Viaje_Cant.Enabled = false;
            txt_Viaje_Cant.Location = new System.Drawing.Point(9, 265);
            txt_Viaje_Cant.Name = "txt_Viaje_Cant";
            txt_Viaje_Cant.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_Cant.TabIndex = 24;
            // ultraLabel15
            ultraLabel15.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel15.Location = new System.Drawing.Point(9, 234);
            ultraLabel15.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(354, 23);
            ultraLabel15.TabIndex = 25;
            ultraLabel15.Text = "Cantidad a tomar";
            // txt_Viaje_Loc_Origen_Confirm
            txt_Viaje_Loc_Origen_Confirm.Enabled = false;
            txt_Viaje_Loc_Origen_Confirm.Location = new System.Drawing.Point(9, 335);
            txt_Viaje_Loc_Origen_Confirm.Name = "txt_Viaje_Loc_Origen_Confirm";
            txt_Viaje_Loc_Origen_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_Loc_Origen_Confirm.TabIndex = 22;
            txt_Viaje_Loc_Origen_Confirm.KeyDown += txt_Viaje_Loc_Origen_Confirm_KeyDown;
            // ultraLabel1
            ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel1.Location = new System.Drawing.Point(9, 305);
            ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(354, 23);
            ultraLabel1.TabIndex = 23;
            ultraLabel1.Text = "Confirmar Localidad Origen";
            // txt_Viaje_LocDest_Confirm
            txt_Viaje_LocDest_Confirm.Enabled = false;
            txt_Viaje_LocDest_Confirm.Location = new System.Drawing.Point(9, 540);
            txt_Viaje_LocDest_Confirm.Name = "txt_Viaje_LocDest_Confirm";
            txt_Viaje_LocDest_Confirm.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_LocDest_Confirm.TabIndex = 20;
            txt_Viaje_LocDest_Confirm.Visible = false;
            txt_Viaje_LocDest_Confirm.KeyDown += txt_Viaje_LocDest_Confirm_KeyDown;
            // lb_Loc_Dest_Confirm
            lb_Loc_Dest_Confirm.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            lb_Loc_Dest_Confirm.Location = new System.Drawing.Point(9, 510);
            lb_Loc_Dest_Confirm.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lb_Loc_Dest_Confirm.Name = "lb_Loc_Dest_Confirm";
            lb_Loc_Dest_Confirm.Size = new System.Drawing.Size(354, 23);
            lb_Loc_Dest_Confirm.TabIndex = 21;
            lb_Loc_Dest_Confirm.Text = "Confirmar Localidad Destino";
            lb_Loc_Dest_Confirm.Visible = false;
            // txt_Viaje_LocDest
            txt_Viaje_LocDest.Enabled = false;
            txt_Viaje_LocDest.Location = new System.Drawing.Point(9, 471);
            txt_Viaje_LocDest.Name = "txt_Viaje_LocDest";
            txt_Viaje_LocDest.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_LocDest.TabIndex = 18;
            txt_Viaje_LocDest.Visible = false;
            // lb_Loc_Dest
            lb_Loc_Dest.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            lb_Loc_Dest.Location = new System.Drawing.Point(9, 441);
            lb_Loc_Dest.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lb_Loc_Dest.Name = "lb_Loc_Dest";
            lb_Loc_Dest.Size = new System.Drawing.Size(354, 23);
            lb_Loc_Dest.TabIndex = 19;
            lb_Loc_Dest.Text = "Localidad Destino";
            lb_Loc_Dest.Visible = false;
            // txt_Viaje_Desc
            txt_Viaje_Desc.Enabled = false;
            txt_Viaje_Desc.Location = new System.Drawing.Point(9, 102);
            txt_Viaje_Desc.Multiline = true;
            txt_Viaje_Desc.Name = "txt_Viaje_Desc";
            txt_Viaje_Desc.Size = new System.Drawing.Size(354, 55);
            txt_Viaje_Desc.TabIndex = 15;
            // txt_Viaje_Cod
            txt_Viaje_Cod.Enabled = false;
            txt_Viaje_Cod.Location = new System.Drawing.Point(9, 65);
            txt_Viaje_Cod.Name = "txt_Viaje_Cod";
            txt_Viaje_Cod.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_Cod.TabIndex = 13;
            // ultraLabel10
            ultraLabel10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel10.Location = new System.Drawing.Point(9, 34);
            ultraLabel10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(354, 23);
            ultraLabel10.TabIndex = 14;
            ultraLabel10.Text = "Código";
            // txt_Viaje_Loc_Origen
            txt_Viaje_Loc_Origen.Enabled = false;
            txt_Viaje_Loc_Origen.Location = new System.Drawing.Point(9, 195);
            txt_Viaje_Loc_Origen.Name = "txt_Viaje_Loc_Origen";
            txt_Viaje_Loc_Origen.Size = new System.Drawing.Size(354, 31);
            txt_Viaje_Loc_Origen.TabIndex = 11;
            // ultraLabel13
            ultraLabel13.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraLabel13.Location = new System.Drawing.Point(9, 165);
            ultraLabel13.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(354, 23);
            ultraLabel13.TabIndex = 12;
            ultraLabel13.Text = "Localidad Origen";
            // frmSurtido
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(388, 586);
            Controls.Add(gbViaje);
            Controls.Add(gbTC);
            Font = new System.Drawing.Font("Courier New", 14.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(404, 625);
            Name = "frmSurtido";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += frmSurtido_Load;
            ((System.ComponentModel.ISupportInitialize)gbTC).EndInit();
            gbTC.ResumeLayout(false);
            gbTC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocOri_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocDest_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocDest).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Tarima_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Cod).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_LocOri).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_TC_Tarima).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbViaje).EndInit();
            gbViaje.ResumeLayout(false);
            gbViaje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cant_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cant).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Loc_Origen_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_LocDest_Confirm).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_LocDest).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Cod).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Viaje_Loc_Origen).EndInit();
            ResumeLayout(false);
        }
    }
}

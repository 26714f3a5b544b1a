/*
 * Runs two warehouse transfer-zone flows against the wmsProPlus service: a reserve flow with task
 * type 10 shown in gb_ReservaZT, and a picking flow with type 11 shown in gb_PickingZT, chosen by
 * num_opcion when the form loads. Each service wrapper builds a dllWMSProPlus from Globales, sends
 * the session values and the form's Name, and treats any reply containing "ERROR" as a failure;
 * the lookup and confirmation wrappers also parse the JSON reply into a DataSet.
 * informacion_trabajo is the shared state: several calls replace it, and the local location checks
 * filter whatever it holds at that moment. The KeyDown handlers form a chain in which each step
 * that succeeds enables and focuses the next editor, while Escape either unassigns the task and
 * disposes the form or refuses once the work is in process.
 */
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frm_ZonaTraslado : Form
    {
        #region "variables"

        /// <summary>
        /// Caption given to whichever group box is shown at load.
        /// </summary>
        public string nombre_opcion;
        /// <summary>
        /// Selects the flow in frm_ZonaTraslado_Load: 1 runs the reserve flow with task type 10 and
        /// 2 the picking flow with type 11; any other value leaves both group boxes hidden.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// Holds the last DataSet the service returned. BuscarTrabajo, BuscarTrabajoXIdTarea,
        /// RZT_Validar_Tarima and PZT_Confirmar_Codigo each overwrite it. MostrarDatos and the
        /// location validators filter its first table, so the order of calls decides which rows a
        /// check sees.
        /// </summary>
        public DataSet informacion_trabajo;
        /// <summary>
        /// Task id from the caller, sent unchanged to the lookup at load. When it is 0 the form
        /// starts at the first confirmation step whatever pend_id_tareastat holds.
        /// </summary>
        public int pend_id_tarea;
        /// <summary>
        /// Status of the pending task. Load acts only on 2, which starts at the first confirmation,
        /// and on 3, which disables the first confirm editor and enables a later one; other values
        /// leave the focus untouched.
        /// </summary>
        public int pend_id_tareastat;
        /// <summary>
        /// Task the form works on, taken from the last matching row of a lookup. The in-process,
        /// unassign and finish calls use it, and a value of 0 lets Escape dispose the form without
        /// unassigning anything.
        /// </summary>
        public int Id_Tarea;
        /// <summary>
        /// Set to true only by Nuevo_Trabajo_Picking_ZT. While it is true, Escape on the
        /// origin-location confirm refuses to close the form.
        /// </summary>
        public Boolean Trabajos_En_Proceso;

        public int Id_Num_Destino_Prop;
        public int Id_Tarea_Detalle;
        public int Id_Num_Destino;
        public string Desc_Destino;
        public int Id_LocalidadOrigen;
        public int Id_LocalidadDestino;
        public string Desc_LocalidadOrigen;
        public string Desc_LocalidadDestino;
        public int Id_Num_SKU;
        /// <summary>
        /// Package quantity of the displayed task row; PZT_Validar_Cantidad rejects any count
        /// larger than this.
        /// </summary>
        public int Cant_Empaque;
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;

        #endregion

        /// <summary>
        /// Only stores the caller's values; the lookup and the display wait for the Load event.
        /// </summary>
        public frm_ZonaTraslado(string pOpcion, int pNumOpcion, int pId_Tarea, int pId_TareaStat)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            pend_id_tarea = pId_Tarea;
            pend_id_tareastat = pId_TareaStat;
        }

        /// <summary>
        /// Looks up one task of type pTipoTarea by id and stores the reply in informacion_trabajo
        /// and the task id in Id_Tarea. On an error reply or an exception it only shows a message
        /// and leaves both fields as they were, which is how frm_ZonaTraslado_Load detects that the
        /// first lookup failed.
        /// </summary>
        private void BuscarTrabajoXIdTarea(int pTipoTarea, int pId_Tarea)
        {
            // A new dllWMSProPlus is built from Globales.Configuracion on every call; the form
            // never keeps one between calls.
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_BuscarTrabajo_pUP( Globales.id_usuario,
                                                                    Globales.Id_Ambiente, 
                                                                    Globales.Usuario, 
                                                                    Globales.Clave, 
                                                                    Globales.Aplicacion, 
                                                                    Globales.Equipo, 
                                                                    Globales.Sesion, 
                                                                    this.Name,
                                                                    pTipoTarea,
                                                                    pId_Tarea);
                     
                // Any reply that contains the text ERROR anywhere counts as a failure, and the raw
                // reply is shown to the user.
                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // If the reply holds no tables, Tables[0] throws, and the catch below reports it.
                DataSet d_data = JsonConvert.DeserializeObject<DataSet>(json_cadena);
                DataTable dt_data = d_data.Tables[0];

                // The dataset is stored before the type filter runs, so a filter that matches
                // nothing still leaves informacion_trabajo set to this reply.
                informacion_trabajo = d_data;
                // The filter is a DataTable expression built from the number; for example, type 10
                // gives "Id_Cnsc_TipoTarea = 10".
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else foreach (DataRow fila in filas)
                    {
                        // Each match overwrites Id_Tarea, so the last row wins: rows with Id_Tarea
                        // 12 and then 15 leave 15.
                        Id_Tarea = Convert.ToInt32(fila["Id_Tarea"]);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same lookup as BuscarTrabajoXIdTarea but with task id 0, and reports the
        /// outcome as a bool. It returns true when at least one row of the requested type came back
        /// and false after any error message. Nuevo_Trabajo_Picking_ZT uses it to fetch the next
        /// picking task.
        /// </summary>
        private Boolean BuscarTrabajo(int pTipoTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            // A requested type of 4 is sent and filtered as 7; every other type passes through
            // unchanged.
            if (pTipoTarea == 4) pTipoTarea = 7;
            try
            {
                string json_cadena = wms_dll.emu_BuscarTrabajo_pUP(Globales.id_usuario,
                                                                    Globales.Id_Ambiente,
                                                                    Globales.Usuario,
                                                                    Globales.Clave,
                                                                    Globales.Aplicacion,
                                                                    Globales.Equipo,
                                                                    Globales.Sesion,
                                                                    this.Name, 
                                                                    pTipoTarea, 
                                                                    0);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet d_data = JsonConvert.DeserializeObject<DataSet>(json_cadena);
                DataTable dt_data = d_data.Tables[0];

                informacion_trabajo = d_data;
                // Because of the remapping above, a request for type 4 matches rows of type 7
                // here.
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else foreach (DataRow fila in filas)
                    {
                        Id_Tarea = Convert.ToInt32(fila["Id_Tarea"]);
                    }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Copies the row for Id_Tarea from informacion_trabajo into one group's editors. Type 10
        /// fills the reserve editors, and type 11 fills the picking editors, including the package
        /// count. Any other type only updates Cant_Empaque.
        /// </summary>
        public void MostrarDatos(int pTipoTarea)
        {
            // These locals hide the fields of the same name. As a result, Desc_LocalidadOrigen,
            // Num_CodigoBarra, Desc_Codigo and Desc_LocalidadDestino on the form are never written
            // here; only the field Cant_Empaque is.
            string Fol_Tarima = string.Empty;
            string Desc_LocalidadOrigen = string.Empty;
            string Num_CodigoBarra = string.Empty;
            string Desc_Codigo = string.Empty;
            string Desc_LocalidadDestino = string.Empty;
            string Qty_Empaque = string.Empty;

            // If no row has this Id_Tarea, the editors get empty strings and Cant_Empaque keeps
            // its previous value. If several rows match, the last one's values are shown.
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Tarea = " + Id_Tarea.ToString());
            foreach (DataRow fila in filas)
            {
                Fol_Tarima = fila["Id_Fol_Tarima"].ToString();
                Desc_LocalidadOrigen = fila["Desc_LocalidadOrigen"].ToString();
                Num_CodigoBarra = fila["Num_CodigoBarra"].ToString();
                Desc_Codigo = fila["Desc_Codigo"].ToString();
                Desc_LocalidadDestino = fila["Desc_LocalidadDestino"].ToString();
                Qty_Empaque = fila["Cant_Empaque"].ToString();
                // An empty or non-numeric Cant_Empaque cell makes Convert.ToInt32 throw, and this
                // method has no catch.
                Cant_Empaque = Convert.ToInt32(Qty_Empaque);
            }

            if (pTipoTarea == 10)
            {
                txt_rzt_Tarima.Text = Fol_Tarima;
                txt_rzt_LocOri.Text = Desc_LocalidadOrigen;
                txt_rzt_Cod.Text = Num_CodigoBarra;
                txt_rzt_Desc.Text = Desc_Codigo;
                txt_rzt_LocDest.Text = Desc_LocalidadDestino;
            }
            if (pTipoTarea == 11)
            {
                txt_pzt_Tarima.Text = Fol_Tarima;
                txt_pzt_LocOri.Text = Desc_LocalidadOrigen;
                txt_pzt_Cod.Text = Num_CodigoBarra;
                txt_pzt_Desc.Text = Desc_Codigo;
                txt_pzt_Bultos.Text = Qty_Empaque;
                txt_pzt_LocDest.Text = Desc_LocalidadDestino;
            }
        }

        /// <summary>
        /// Hides both group boxes, then runs the flow chosen by num_opcion. It looks up the pending
        /// task, fills and shows its group at the top-left, and focuses the first step still to be
        /// done according to pend_id_tarea and pend_id_tareastat.
        /// </summary>
        private void frm_ZonaTraslado_Load(object sender, EventArgs e)
        {
            // Reset on each load, so Escape on the picking origin step can close the form until a
            // further task is fetched.
            Trabajos_En_Proceso = false;
            gb_PickingZT.Visible = false;
            gb_ReservaZT.Visible = false;
            if (num_opcion == 1)
            {
                // The outcome is judged through informacion_trabajo rather than a return value. A
                // reply with no rows of type 10 still sets the field, so only an error reply or an
                // exception on the first lookup leads to the dispose below.
                BuscarTrabajoXIdTarea(10, pend_id_tarea);
                // A failed lookup leaves no task rows to show or check against, so the form is
                // disposed.
                if (informacion_trabajo == null)
                {
                    this.Dispose();
                    return;
                }
                MostrarDatos(10);
                gb_ReservaZT.Visible = true;
                gb_ReservaZT.Location = new Point(1, 3);
                gb_ReservaZT.Text = nombre_opcion;

                if (pend_id_tarea == 0)
                {
                    txt_rzt_Tarima_Confirm.Focus();
                }
                else
                {
                    if(pend_id_tareastat==2) { txt_rzt_Tarima_Confirm.Focus(); }
                    // Status 3 resumes after the pallet confirmation: the pallet editor is
                    // disabled, and the destination confirm, which the designer leaves disabled,
                    // is enabled and focused.
                    if (pend_id_tareastat == 3)
                    {
                        txt_rzt_Tarima_Confirm.Enabled = false;
                        txt_rzt_LocDest_Confirm.Enabled = true;

                        txt_rzt_LocDest_Confirm.Focus();
                    }
                }
            }
            // This check is independent of the one above, so only the values 1 and 2 of num_opcion
            // show a group.
            if (num_opcion == 2)
            {
                BuscarTrabajoXIdTarea(11, pend_id_tarea);
                if (informacion_trabajo == null)
                {
                    this.Dispose();
                    return;
                }
                MostrarDatos(11);
                gb_PickingZT.Visible = true;
                // The designer places this box at x 437, beyond the 384-pixel client width, so it
                // must be moved before it can be seen.
                gb_PickingZT.Location = new Point(1, 3);
                gb_PickingZT.Text = nombre_opcion;
                if (pend_id_tarea == 0)
                {
                    txt_pzt_LocOri_Confirm.Focus();
                }
                else
                {
                    if (pend_id_tareastat == 2) { txt_pzt_LocOri_Confirm.Focus(); }
                    // Status 3 resumes at the "other code" question and skips the origin and
                    // package confirmations.
                    if (pend_id_tareastat == 3)
                    {
                        txt_pzt_LocOri_Confirm.Enabled = false;
                        txt_pzt_Confirm_OtroCodigo.Enabled = true;

                        txt_pzt_Confirm_OtroCodigo.Focus();
                    }
                }
            }
        }

        #region "Reserva Zona de Traslado"
        /// <summary>
        /// Asks the service to unassign reserve task pTarea. It returns true when the reply has no
        /// ERROR text and no exception occurred. Escape on the pallet confirm calls it before
        /// closing the form.
        /// </summary>
        private bool RZT_DesAsignar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_rzt_DesAsignar_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Marks reserve task pTarea as in process. It is called only after the pallet check
        /// passes, and its success is what unlocks the destination step.
        /// </summary>
        private bool RZT_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_rzt_PonerEnProceso_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Finishes reserve task pTarea; the form is disposed only when this returns true.
        /// </summary>
        private bool RZT_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_rzt_Terminarla_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends the scanned pallet to the service and replaces informacion_trabajo with the reply.
        /// From then on, the destination check runs against this reply rather than the load lookup.
        /// It returns true when the reply has at least one row for that pallet.
        /// </summary>
        private bool RZT_Validar_Tarima(int pTarima)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_rzt_ValidarTarima_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarima);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet d_data = JsonConvert.DeserializeObject<DataSet>(json_cadena);
                DataTable dt_data = d_data.Tables[0];

                informacion_trabajo = d_data;
                // For pallet 5001 the filter reads "Id_Fol_Tarima = 5001".
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString());
                if(filas.Length == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Recibo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A local check with no service call: the entered id must appear in Id_LocalidadDestino of
        /// some row in the first table of informacion_trabajo.
        /// </summary>
        private bool RZT_Validar_Localidad_Destino(int pLocDestino)
        {
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }
        #endregion

        /// <summary>
        /// First reserve step. Enter validates the typed pallet with the service, then puts
        /// Id_Tarea in process, and enables the destination confirm only when both succeed. Escape
        /// unassigns Id_Tarea when it is non-zero and closes the form only if that succeeds.
        /// </summary>
        private void txt_rzt_Tarima_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor utxt = (UltraTextEditor)sender;
            // Constructed on every key press, before the Enter and Escape checks, with the editor
            // passed by reference together with the same key event args.
            Control_Logistico.Clases.SoloNumeros o_soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref utxt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if(txt_rzt_Tarima_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Non-digit text, or a number beyond the Int32 range, throws here outside any try
                // block.
                int TarimaValidar = Convert.ToInt32(txt_rzt_Tarima_Confirm.Text);

                // The pallet check runs first because it also reloads informacion_trabajo, which
                // the destination check in the next step reads.
                if(RZT_Validar_Tarima(TarimaValidar) == true)
                {
                    // The task put in process is Id_Tarea from the lookup, not the pallet that was
                    // typed.
                    if (RZT_PonerEnProceso_Trabajo(Id_Tarea)==true)
                    {
                        txt_rzt_LocDest_Confirm.Enabled = true;
                        txt_rzt_LocDest_Confirm.Focus();
                    }
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea != 0)
                {
                    if (RZT_DesAsignar_Trabajo(Id_Tarea)==true)
                    {
                        // The form closes only when the service accepts the unassignment; on
                        // failure it stays open after the error message.
                        this.Dispose();
                    }
                }
                else this.Dispose();
            }
        }

        /// <summary>
        /// Last reserve step. The typed destination must match a row of the pallet reply; then the
        /// task is finished and the form disposed. Escape does not close the form here because the
        /// task is already in process.
        /// </summary>
        private void txt_rzt_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor utxt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros o_soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref utxt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_rzt_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_rzt_LocDest.Focus();
                    return;
                }

                int LocDestinoValidar = Convert.ToInt32(txt_rzt_LocDest_Confirm.Text);

                if (RZT_Validar_Localidad_Destino(LocDestinoValidar) == true)
                {
                    if (RZT_Terminar_Trabajo(Id_Tarea) == true)
                    {
                        this.Dispose();
                    }
                }
            }

            // Escape only warns; finishing the task is the only way out of this step.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_rzt_LocDest.Focus();
            }
        }

        #region "Picking Zona de Traslado"
        /// <summary>
        /// Unassigns picking task pTarea. Escape on the origin and package steps uses it before
        /// closing.
        /// </summary>
        private bool PZT_DesAsignar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_pzt_DesAsignar_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Marks picking task pTarea as in process; it is called only after the code confirmation
        /// succeeds.
        /// </summary>
        private bool PZT_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_pzt_PonerEnProceso_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Asks the service to finish the picking work. The call sends only the session values and
        /// the form name. It returns true when the reply has no ERROR text and no exception
        /// occurred, and the form is disposed only then.
        /// </summary>
        private bool PZT_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_pzt_Terminarla_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Confirms pallet pTarima with count pBultos for task pTarea, then replaces
        /// informacion_trabajo with the reply, which the later destination check reads. It returns
        /// true only if the reply has a row for that pallet.
        /// </summary>
        private bool PZT_Confirmar_Codigo(int pTarea, int pTarima, int pBultos)
        {
            dllWMSProPlus wms_dll = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string json_cadena = wms_dll.emu_pzt_ConfirmarCodigo_pUP(Globales.id_usuario,
                                                                        Globales.Id_Ambiente,
                                                                        Globales.Usuario,
                                                                        Globales.Clave,
                                                                        Globales.Aplicacion,
                                                                        Globales.Equipo,
                                                                        Globales.Sesion,
                                                                        this.Name, 
                                                                        pTarea, 
                                                                        pTarima, 
                                                                        pBultos);

                if (json_cadena.Contains("ERROR"))
                {
                    MessageBox.Show(json_cadena.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet d_data = JsonConvert.DeserializeObject<DataSet>(json_cadena);
                DataTable dt_data = d_data.Tables[0];

                informacion_trabajo = d_data;
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Recibo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks the origin against the dataset from the load lookup or from the latest
        /// BuscarTrabajo; no confirmation reply has replaced it yet at this step.
        /// </summary>
        private bool PZT_Validar_Localidad_Origen(int pLocOrigen)
        {
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadOrigen = " + pLocOrigen.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad origen es incorrecta.", "Validando Localidad Origen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Reads the dataset stored by PZT_Confirmar_Codigo, so it must run after the package step.
        /// </summary>
        private bool PZT_Validar_Localidad_Destino(int pLocDestino)
        {
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Sets only an upper bound. With Cant_Empaque at 10, a count of 12 is rejected, while 10,
        /// 3 and 0 all pass.
        /// </summary>
        private bool PZT_Validar_Cantidad(int pCantidad)
        {
            if(pCantidad > Cant_Empaque)
            {
                MessageBox.Show("La cantidad no puede ser mayoy a la solicitada.", "Validando Cantidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
            
        }
        #endregion

        /// <summary>
        /// Fetches and shows the next picking task of type 11 and flags the work as in process.
        /// BuscarTrabajo's result is not checked, so MostrarDatos shows whatever Id_Tarea and
        /// informacion_trabajo hold afterwards. The enabled and focus states of the editors are
        /// left as they are.
        /// </summary>
        private void Nuevo_Trabajo_Picking_ZT()
        {
            Trabajos_En_Proceso = true;
            BuscarTrabajo(Convert.ToInt32(11));
            MostrarDatos(Convert.ToInt32(11));
        }

        /// <summary>
        /// First picking step. Enter checks the origin locally against informacion_trabajo and
        /// unlocks the package count. Escape refuses while Trabajos_En_Proceso is true; otherwise
        /// it unassigns Id_Tarea when non-zero and closes the form.
        /// </summary>
        private void txt_pzt_LocOri_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor utxt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros o_soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref utxt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_pzt_LocOri_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad origen válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int LocOrigenValidar = Convert.ToInt32(txt_pzt_LocOri_Confirm.Text);

                if (PZT_Validar_Localidad_Origen(LocOrigenValidar) == true)
                {
                    txt_pzt_Bultos_Confirm.Enabled = true;
                    txt_pzt_Bultos_Confirm.Focus();

                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Trabajos_En_Proceso)
                {
                    MessageBox.Show("Tiene trabajos en proceso, favor de terminarlos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Id_Tarea != 0)
                {
                    if (PZT_DesAsignar_Trabajo(Id_Tarea) == true)
                    {
                        this.Dispose();
                    }
                }
                else this.Dispose();
            }
        }

        /// <summary>
        /// Second picking step. The count must not exceed Cant_Empaque. The service then confirms
        /// the pallet shown in txt_pzt_Tarima with this count and puts the task in process.
        /// </summary>
        private void txt_pzt_Bultos_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor utxt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros o_soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref utxt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_pzt_Bultos_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int LocOrigenValidar = Convert.ToInt32(txt_pzt_LocOri_Confirm.Text);
                int CantidadValidar = Convert.ToInt32(txt_pzt_Bultos_Confirm.Text);

                // The count is checked against Cant_Empaque and confirmed with the service for the
                // task's pallet before the service is asked to put the task in process.
                if (PZT_Validar_Cantidad(CantidadValidar) == true)
                {
                    // The && short-circuits: if the confirmation fails, the task is not put in
                    // process and the question editor stays disabled. The text of txt_pzt_Tarima
                    // must parse as an Int32, or this line throws.
                    if(PZT_Confirmar_Codigo(Id_Tarea, Convert.ToInt32(txt_pzt_Tarima.Text), CantidadValidar) == true && PZT_PonerEnProceso_Trabajo(Id_Tarea)==true)
                    {
                        txt_pzt_Confirm_OtroCodigo.Enabled = true;
                        txt_pzt_Confirm_OtroCodigo.Focus();
                    }
                }
            }

            // Escape here does not consult Trabajos_En_Proceso. It unassigns Id_Tarea when
            // non-zero and closes the form once that succeeds.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea != 0)
                {
                    if (PZT_DesAsignar_Trabajo(Id_Tarea) == true)
                    {
                        this.Dispose();
                    }
                }
                else this.Dispose();
            }
        }

        /// <summary>
        /// Answers the "other code" question in an editor limited to one character: S fetches the
        /// next picking task and N unlocks the destination confirm. No SoloNumeros object is built
        /// here, so letters can be typed.
        /// </summary>
        private void txt_pzt_Confirm_OtroCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_pzt_Confirm_OtroCodigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una respuesta válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Respuesta = txt_pzt_Confirm_OtroCodigo.Text;

                // The ToUpper call makes the match case-insensitive, so "s" and "S" both count;
                // any other character does nothing on Enter.
                if(Respuesta.ToUpper() == "S")
                {
                    Nuevo_Trabajo_Picking_ZT();
                }
                if(Respuesta.ToUpper() == "N")
                {
                    txt_pzt_LocDest_Confirm.Enabled = true;
                    txt_pzt_LocDest_Confirm.Focus();
                }

            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_pzt_Confirm_OtroCodigo.Focus();
            }
            else
            {
                // Every key except Escape reaches this branch, including Enter. Pressing the S or
                // N key therefore acts as soon as the key goes down, before any Enter.
                if (e.KeyCode.Equals(Keys.S))
                {
                    Nuevo_Trabajo_Picking_ZT();
                }
                if (e.KeyCode.Equals(Keys.N))
                {
                    txt_pzt_LocDest_Confirm.Enabled = true;
                    txt_pzt_LocDest_Confirm.Focus();
                }
            }
        }

        

        /// <summary>
        /// Final picking step. The destination must appear in the confirmation reply; then the
        /// picking work is finished and the form disposed.
        /// </summary>
        private void txt_pzt_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor utxt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros o_soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref utxt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_pzt_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_rzt_LocDest.Focus();
                    return;
                }

                int LocDestinoValidar = Convert.ToInt32(txt_pzt_LocDest_Confirm.Text);

                if (PZT_Validar_Localidad_Destino(LocDestinoValidar) == true)
                {
                    if (PZT_Terminar_Trabajo(Id_Tarea) == true)
                    {
                        this.Dispose();
                    }
                }
            }

            // Escape only warns; closing the form requires finishing the work.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_pzt_LocDest.Focus();
            }
        }
    }
}

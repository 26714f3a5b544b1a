/*
 * Runs one of four operator task flows on a single screen, chosen by num_opcion: 1 shows
 * gbRecibo_Stock, 2 gbReubicacion, 3 gbReabastoPickEmp and 4 gbZEStock. Each flow enables its text
 * editors one after another as the operator presses Enter, checks each entry against
 * informacion_trabajo and moves the task on the server through dllWMSProPlus calls: unassign, put
 * in process, finish and, in flow 1, change location. Lookups replace the shared
 * informacion_trabajo DataSet, deserialized from the JSON text returned by the server, and set
 * Id_Tarea; the local validators and status calls then read both. A lookup must therefore happen
 * before any validator runs. Escape on a flow's first editor unassigns the current task and
 * disposes the form, while Escape on a later step keeps the operator on that step.
 */
using Control_Logistico.Clases;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frmTrabajo : Form
    {
        /// <summary>
        /// Used only as the Text of the visible group box.
        /// </summary>
        public string nombre_opcion;
        /// <summary>
        /// Chooses the flow in frmTrabajo_Load and TrabajoAsignadoPendiente. Only the values 1 to 4
        /// have branches there, so any other value runs none of them.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// The last DataSet a lookup produced. Each lookup replaces it, and every validator filters
        /// its Tables[0]. It stays null until a lookup gets past its "ERROR" check.
        /// </summary>
        public DataSet informacion_trabajo;
        /// <summary>
        /// Zero makes frmTrabajo_Load start a fresh task. Any other value makes it restore that
        /// task through TrabajoAsignadoPendiente.
        /// </summary>
        public int pend_id_tarea;
        /// <summary>
        /// Compared as "&gt;= 2" and "== 3" in the restore code. A status of 3 also passes the
        /// first test, so both restore steps run for it.
        /// </summary>
        public int pend_id_tareastat;
        /// <summary>
        /// The task that the status calls and TReu_/TReab_Validar_Tarima work on. Each lookup sets
        /// it from the last matching row. The Escape handlers treat 0 as "no task yet" and close
        /// the form without calling the server.
        /// </summary>
        public int Id_Tarea;
        /// <summary>
        /// Set only by TRS_Validar_Tarima. When true, TRS_Validar_Localidad_Destino asks the server
        /// to change the destination instead of checking it against the table. On the restore path
        /// it is never set, so it keeps false.
        /// </summary>
        public bool AlmCaotic;

        /// <summary>
        /// pId_Tarea and pId_TareaStat feed the restore logic; pass 0 as pId_Tarea to start a fresh
        /// task.
        /// </summary>
        public frmTrabajo(string pOpcion, int pNumOpcion, int pId_Tarea, int pId_TareaStat)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            pend_id_tarea = pId_Tarea;
            pend_id_tareastat = pId_TareaStat;
        }

        /// <summary>
        /// Restores the screen for a task that was already assigned when the form opened. Each of
        /// options 1 to 4 has a branch here.
        /// </summary>
        private void TrabajoAsignadoPendiente()
        {
            // The locals start empty, so if no row matches pend_id_tarea every restored editor is
            // set to an empty string.
            string v_Tarima = string.Empty;
            string v_LocOrigen = string.Empty;
            string v_Cod = string.Empty;
            string v_Desc = string.Empty;
            string v_LocDestino = string.Empty;
            string v_Bultos = string.Empty;

            // Fills informacion_trabajo and Id_Tarea for the pending task. Option 4 is mapped to
            // task type 7 inside the lookup.
            BuscarTrabajoXIdTarea(num_opcion, pend_id_tarea);
            // informacion_trabajo is null here only if the lookup stopped at its "ERROR" check or
            // threw before storing the DataSet. A DataSet with no rows of the task type is still
            // stored and passes this check.
            if (informacion_trabajo == null) return;
            // If several rows carry this task id, the loop below leaves the values of the last
            // one.
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Tarea = " + pend_id_tarea.ToString());
            foreach (DataRow registro in filas)
            {
                v_Tarima = registro["Id_Fol_Tarima"].ToString();
                v_LocOrigen = registro["Desc_LocalidadOrigen"].ToString();
                v_Cod = registro["Num_CodigoBarra"].ToString();
                v_Desc = registro["Desc_Codigo"].ToString();
                v_LocDestino = registro["Desc_LocalidadDestino"].ToString();
                v_Bultos = registro["Cant_Empaque"].ToString();
            }

            // The two status tests are separate ifs, not else-ifs. Example for option 1 with
            // status 3: the first block fills pallet, code and description and focuses Bultos; the
            // second fills Bultos and destination, enables the confirm editor and moves focus
            // there. Statuses below 2 fill nothing.
            if (num_opcion == 1)
            {
                if (pend_id_tareastat >= 2)
                {
                    // 2 = en proceso
                    this.txt_rs_Tarima.Text = v_Tarima;
                    this.txt_rs_Cod.Text = v_Cod;
                    this.txt_rs_Desc.Text = v_Desc;

                    // Enabling Bultos resumes the flow at the quantity step. Its Enter handler
                    // validates against the rows loaded by the lookup above, not against a pallet
                    // lookup.
                    txt_rs_Bultos.Enabled = true;
                    this.txt_rs_Bultos.Focus();

                }
                if (pend_id_tareastat == 3)
                {
                    //3 = terminado
                    this.txt_rs_Bultos.Text = v_Bultos;
                    this.txt_rs_LocDest.Text = v_LocDestino;

                    txt_rs_LocDest_Confirm.Enabled = true;
                    this.txt_rs_LocDest_Confirm.Focus();
                }
            }
            // Option 2 fills only read-only editors at status 2. txt_reu_Tarima_Confirm is enabled
            // by the designer, so the operator resumes by scanning the pallet again.
            if (num_opcion == 2)
            {
                if (pend_id_tareastat >= 2)
                {
                    // 2 = en proceso
                    this.txt_reu_Tarima.Text = v_Tarima;
                    this.txt_reu_Cod.Text = v_Cod;
                    this.txt_reu_Desc.Text = v_Desc;
                    this.txt_reu_LocOri.Text = v_LocOrigen;
                    this.txt_reu_LocDest.Text = v_LocDestino;
                }
                // At status 3 the pallet confirmation is filled in for the operator and the flow
                // jumps to the origin confirmation.
                if (pend_id_tareastat == 3)
                {
                    //3 = terminado
                    this.txt_reu_Tarima_Confirm.Text = v_Tarima;

                    txt_reu_LocOri_Confirm.Enabled = true;
                    this.txt_reu_LocOri_Confirm.Focus();
                }
            }
            // Same restore steps as option 2, applied to the gbReabastoPickEmp editors.
            if (num_opcion == 3)
            {
                if (pend_id_tareastat >= 2)
                {
                    // 2 = en proceso
                    this.txt_reape_Tarima.Text = v_Tarima;
                    this.txt_reape_Cod.Text = v_Cod;
                    this.txt_reape_Desc.Text = v_Desc;
                    this.txt_reape_LocOri.Text = v_LocOrigen;
                    this.txt_reape_LocDest.Text = v_LocDestino;
                }
                if (pend_id_tareastat == 3)
                {
                    //3 = terminado
                    this.txt_reape_Tarima_Confirm.Text = v_Tarima;

                    txt_reape_LocOri_Confirm.Enabled = true;
                    this.txt_reape_LocOri_Confirm.Focus();
                }
            }
            // Same restore steps as option 1, applied to the gbZEStock editors.
            if (num_opcion == 4)
            {
                if (pend_id_tareastat >= 2)
                {
                    // 2 = en proceso
                    this.txt_zes_tarima.Text = v_Tarima;
                    this.txt_zes_cod.Text = v_Cod;
                    this.txt_zes_Desc.Text = v_Desc;

                    txt_zes_Bultos.Enabled = true;
                    this.txt_zes_Bultos.Focus();

                }
                if (pend_id_tareastat == 3)
                {
                    //3 = terminado
                    this.txt_zes_Bultos.Text = v_Bultos;
                    this.txt_zes_LocDest.Text = v_LocDestino;

                    txt_zes_LocDest_Confirm.Enabled = true;
                    this.txt_zes_LocDest_Confirm.Focus();
                }
            }

        }

        /// <summary>
        /// Loads one task by id. It calls emu_BuscarTrabajo_pUP, stores the deserialized DataSet in
        /// informacion_trabajo and sets Id_Tarea from the rows of the requested type. There is no
        /// return value: a server "ERROR" text or an exception is shown in a message box, and the
        /// caller has to inspect informacion_trabajo.
        /// </summary>
        private void BuscarTrabajoXIdTarea(int pTipoTarea, int pId_Tarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            // 7 = trader Reabasto Pick Empaque
            if (pTipoTarea == 4) pTipoTarea = 7;
            try
            {
                // The session values from Globales and the form name go with every server call in
                // this class. Here the task id narrows the search.
                string resultado = obj_dllWMSProPlus.emu_BuscarTrabajo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTipoTarea, pId_Tarea);
                // The whole response text is searched for "ERROR" with an ordinal, case-sensitive
                // match. Any response containing that text is treated as a failure and its text is
                // shown to the operator.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A response that is not a DataSet in JSON form, or that has no tables, makes the
                // next line throw. The catch below reports it.
                DataSet dataresult = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dataConsulta = dataresult.Tables[0];
                // The DataSet is stored before the type check below, so informacion_trabajo is
                // non-null even when no row of the requested type exists.
                informacion_trabajo = dataresult;

                // Verificar Información
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Every matching row overwrites Id_Tarea, so the last one wins. With rows for
                // tasks 10 and 12, Id_Tarea ends as 12.
                foreach (DataRow registro in filas)
                {
                    Id_Tarea = Convert.ToInt32(registro["Id_Tarea"]);
                }

            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches a task of the given type for a fresh start, passing 0 where
        /// BuscarTrabajoXIdTarea passes a task id. It returns true only when the server answers
        /// without "ERROR" and at least one row has the requested type. Id_Tarea is then the last
        /// such row's task. frmTrabajo_Load uses it for options 2 and 3 and disposes the form on
        /// false.
        /// </summary>
        private bool BuscarTrabajo(int pTipoTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            // 7 = trader Reabasto Pick Empaque
            if (pTipoTarea == 4) pTipoTarea = 7;
            try
            {
                string resultado = obj_dllWMSProPlus.emu_BuscarTrabajo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTipoTarea, 0);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet dataresult = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dataConsulta = dataresult.Tables[0];
                informacion_trabajo = dataresult;

                // Verificar Información
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Cnsc_TipoTarea = " + pTipoTarea.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("No existen trabajos del tipo seleccionadoo", "Validando Trabajos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                foreach (DataRow registro in filas)
                {
                    Id_Tarea = Convert.ToInt32(registro["Id_Tarea"]);
                }

                return true;
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Copies the row for Id_Tarea into the read-only editors of option 2 or 3; other values of
        /// pTipoTarea change nothing. It needs informacion_trabajo non-null and Id_Tarea set, so it
        /// is called only after BuscarTrabajo has returned true. With no matching row the editors
        /// are set to empty strings.
        /// </summary>
        public void MostrarDatos(int pTipoTarea)
        {
            string v_Tarima = string.Empty;
            string v_LocOrigen = string.Empty;
            string v_Cod = string.Empty;
            string v_Desc = string.Empty;
            string v_LocDestino = string.Empty;

            // Mostrar Informacion
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Tarea = " + Id_Tarea.ToString());
            foreach (DataRow registro in filas)
            {
                v_Tarima = registro["Id_Fol_Tarima"].ToString();
                v_LocOrigen = registro["Desc_LocalidadOrigen"].ToString();
                v_Cod = registro["Num_CodigoBarra"].ToString();
                v_Desc = registro["Desc_Codigo"].ToString();
                v_LocDestino = registro["Desc_LocalidadDestino"].ToString();
            }

            if (pTipoTarea == 2) // seleccionar Reubicacion
            {
                this.txt_reu_Tarima.Text = v_Tarima;
                this.txt_reu_LocOri.Text = v_LocOrigen;
                this.txt_reu_Cod.Text = v_Cod;
                this.txt_reu_Desc.Text = v_Desc;
                this.txt_reu_LocDest.Text = v_LocDestino;
            }
            if (pTipoTarea == 3) // seleccionar Reabasto de Picking a Empaque
            {
                this.txt_reape_Tarima.Text = v_Tarima;
                this.txt_reape_LocOri.Text = v_LocOrigen;
                this.txt_reape_Cod.Text = v_Cod;
                this.txt_reape_Desc.Text = v_Desc;
                this.txt_reape_LocDest.Text = v_LocDestino;
            }

        }

        // Operatividad Trae Recibo Stock
        private bool TRS_DesAsignar_Trabajo(int pTarea)
        {
            // Unassigns the receipt-to-stock task on the server. It returns true only when the
            // response lacks "ERROR"; otherwise the text or the exception message is shown and it
            // returns false. The Escape handler disposes the form only on true, so a failed
            // unassign keeps the screen open.
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_trs_DesAsignar_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Marks the receipt-to-stock task as in process. It is called only after the quantity has
        /// matched, and the destination editor is enabled only when it returns true.
        /// </summary>
        private bool TRS_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_trs_PonerEnProceso_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Finishes the receipt-to-stock task. It is called after the destination check, and the
        /// form is disposed only when this returns true.
        /// </summary>
        private bool TRS_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_trs_Terminarla_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Server lookup of a receipt pallet by folio. It replaces informacion_trabajo with the
        /// result and fills code and description. It also sets Id_Tarea and AlmCaotic from the last
        /// row for that pallet. It returns false on "ERROR", on no matching row and on any
        /// exception.
        /// </summary>
        private bool TRS_Validar_Tarima(int pTarima)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // AlmCaotic is reset before the call, so any failure path leaves it false and a
                // later destination check uses the local table.
                AlmCaotic = false;

                string resultado = obj_dllWMSProPlus.emu_trs_ValidarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    DataSet dataresult = JsonConvert.DeserializeObject<DataSet>(resultado);
                    DataTable dataConsulta = dataresult.Tables[0];
                    informacion_trabajo = dataresult;

                    // Verificar Información
                    DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString());
                    if (filas.Length == 0)
                    {
                        MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Recibo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    foreach (DataRow registro in filas)
                    {
                        txt_rs_Desc.Text = registro["Desc_Codigo"].ToString();
                        txt_rs_Cod.Text = registro["Num_CodigoBarra"].ToString();
                        Id_Tarea = Convert.ToInt32(registro["Id_Tarea"]);
                        // A DBNull in AlmCaotic makes Convert.ToBoolean throw
                        // InvalidCastException. The catch then returns false, but the description,
                        // code and Id_Tarea already written from that row stay set.
                        AlmCaotic = Convert.ToBoolean(registro["AlmCaotic"]);
                    }
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks the entered package count locally against the Cant_Empaque column of whatever
        /// informacion_trabajo holds. Example: rows with 24 accept 24 and reject 20. On a match it
        /// shows the destination description of the last matching row.
        /// </summary>
        private bool TRS_Validar_Cantidad(int pCantidad)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Cant_Empaque = " + pCantidad.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La cantidad no es la correcta para la tarima capturada", "Validando capacidad de empaque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (DataRow registro in filas)
            {
                txt_rs_LocDest.Text = registro["Desc_LocalidadDestino"].ToString();
            }

            return true;
        }

        /// <summary>
        /// Asks the server to set pId_LocalidadDestino_Nueva as the new destination of the task. It
        /// returns true when the response lacks "ERROR". Used only when AlmCaotic is true.
        /// </summary>
        private bool TRS_Cambio_Localidad(int pTarea, int pId_LocalidadDestino_Nueva)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_trs_CambioLocalidad_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea, pId_LocalidadDestino_Nueva);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The value checked is the scanned location id, compared with Id_LocalidadDestino, while
        /// the screen shows Desc_LocalidadDestino. When AlmCaotic is false, any row with that id
        /// passes. When it is true, no local check is made and the result of TRS_Cambio_Localidad
        /// decides, so the scanned location becomes the task's destination.
        /// </summary>
        private bool TRS_Validar_Localidad_Destino(int pLocDestino)
        {
            // Verificar Información
            if (!AlmCaotic)
            {
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
                if (filas.Length == 0)
                {
                    MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                    return true;
            }
            else
            {
                return TRS_Cambio_Localidad(Id_Tarea, pLocDestino);
            }
        }


        // Evh para Recibo Stock
        private void txt_rs_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            // SoloNumeros gets the editor by ref and the key event on every keystroke, before the
            // Enter and Escape checks below.
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Only empty text is rejected here. Text Convert.ToInt32 cannot parse, or a number
                // beyond the Int32 range, makes it throw, and that exception is not caught in this
                // handler.
                if (txt_rs_Tarima.Text.Length==0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int vTarima = Convert.ToInt32(txt_rs_Tarima.Text);
                // Bultos is enabled only after the server lookup succeeded, so quantity validation
                // always has this pallet's rows in informacion_trabajo.
                if (TRS_Validar_Tarima(vTarima))
                {
                    txt_rs_Bultos.Enabled = true;
                    this.txt_rs_Bultos.Focus();
                }
            }
            // Once a pallet lookup has set Id_Tarea, Escape unassigns that task first and closes
            // only if the server accepts. Before any lookup, Id_Tarea is 0 and the form closes at
            // once.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea!=0)
                {
                    if (TRS_DesAsignar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
                else
                    this.Dispose();
            }
        }

        /// <summary>
        /// Second receipt step. Enter checks the count locally, then puts the task in process on
        /// the server, and only after both succeed does it open the destination confirmation.
        /// Escape clears this step and the pallet details and returns focus to the pallet editor.
        /// </summary>
        private void txt_rs_Bultos_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_rs_Bultos.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int v_Cantidad = Convert.ToInt32(txt_rs_Bultos.Text);
                if (TRS_Validar_Cantidad(v_Cantidad))
                {
                    if (TRS_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_rs_LocDest_Confirm.Enabled = true;
                        this.txt_rs_LocDest_Confirm.Focus();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape does not reset Id_Tarea or informacion_trabajo. A later Escape on the
                // pallet editor therefore still unassigns the task found by the last lookup.
                this.txt_rs_Bultos.Text = "";
                txt_rs_Bultos.Enabled = false;
                txt_rs_Desc.Text = "";
                txt_rs_Cod.Text = "";

                this.txt_rs_Tarima.Focus();
            }
        }

        /// <summary>
        /// Last receipt step. Enter checks the scanned destination (or changes it on the server
        /// when AlmCaotic) and then finishes the task; both must succeed before the form is
        /// disposed. Escape does not leave, because the task is already in process.
        /// </summary>
        private void txt_rs_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_rs_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Focus is put back here so the operator can rescan without clicking.
                    this.txt_rs_LocDest_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Destino y Terminar
                int v_LocDestino = Convert.ToInt32(txt_rs_LocDest_Confirm.Text);
                if (TRS_Validar_Localidad_Destino(v_LocDestino))
                {
                    if (TRS_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_rs_LocDest_Confirm.Focus();
            }

        }



        // Operatividad Trae Reubicacion
        private bool TReu_DesAsignar_Trabajo(int pTarea)
        {
            // Relocation counterpart of TRS_DesAsignar_Trabajo, using emu_treu_DesAsignar_pUP. It
            // returns true only when the response lacks "ERROR".
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_treu_DesAsignar_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Marks the relocation task as in process. It runs right after the pallet confirmation,
        /// and the origin editor is enabled only on true.
        /// </summary>
        private bool TReu_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_treu_PonerEnProceso_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Finishes the relocation task after the destination check; the form is disposed only on
        /// true.
        /// </summary>
        private bool TReu_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_treu_Terminarla_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A local check with no server call. The pallet passes only if one row has both this folio
        /// and the current Id_Tarea. Example: with Id_Tarea 12 and a row (Id_Fol_Tarima 500,
        /// Id_Tarea 12), 500 passes and 501 fails.
        /// </summary>
        private bool TReu_Validar_Tarima(int pTarima)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString() + " AND Id_Tarea = " + Id_Tarea.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La tarima no es la que se esta solicitando.", "Validando Tarima", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Local check of the scanned origin location id. Unlike the pallet check, the filter does
        /// not include Id_Tarea, so a match in any row of the table passes.
        /// </summary>
        private bool TReu_Validar_Localidad_Origen(int pLocOrigen)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadOrigen = " + pLocOrigen.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad origen es incorrecta.", "Validando Localidad Origen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Local destination check on the loaded table. Unlike the receipt flow, it never asks the
        /// server to change the destination.
        /// </summary>
        private bool TReu_Validar_Localidad_Destino(int pLocDestino)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }



        // Evh para Reubicacion
        private void txt_reu_Tarima_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            // First relocation step. The editor is enabled by the designer, and the task is
            // already loaded by frmTrabajo_Load. Enter confirms the pallet locally and then puts
            // the task in process. Escape unassigns the task when Id_Tarea is set and closes only
            // on success.
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if(e.KeyCode.Equals(Keys.Enter))
            {
                if(txt_reu_Tarima_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int vTarima=Convert.ToInt32(txt_reu_Tarima_Confirm.Text);
                if (TReu_Validar_Tarima(vTarima))
                {
                    // Only a pallet that matches the assigned task reaches the server status
                    // change.
                    if(TReu_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_reu_LocOri_Confirm.Enabled = true;
                        this.txt_reu_LocOri_Confirm.Focus();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea != 0)
                {
                    if (TReu_DesAsignar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
                else
                    this.Dispose();
            }
        }

        /// <summary>
        /// Second relocation step. The origin check is local only, with no server call. A match
        /// simply opens the destination confirmation, and Escape keeps the operator here because
        /// the task is in process.
        /// </summary>
        private void txt_reu_LocOri_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_reu_LocOri_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad origen válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_reu_LocOri_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Origen
                int v_LocOrigen = Convert.ToInt32(txt_reu_LocOri_Confirm.Text);
                if (TReu_Validar_Localidad_Origen(v_LocOrigen))
                {
                    txt_reu_LocDest_Confirm.Enabled = true;
                    this.txt_reu_LocDest_Confirm.Focus();
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_reu_LocOri_Confirm.Focus();
            }
        }

        /// <summary>
        /// Last relocation step. A matching destination id leads to the finish call, and the form
        /// closes only when the server accepts it.
        /// </summary>
        private void txt_reu_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_reu_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_reu_LocDest_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Destino y Terminar
                int v_LocDestino = Convert.ToInt32(txt_reu_LocDest_Confirm.Text);
                if (TReu_Validar_Localidad_Destino(v_LocDestino))
                {
                    if (TReu_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_reu_LocDest_Confirm.Focus();
            }
        }


        // Operatividad Reabasto de Picking a Empaque
        private bool TReab_DesAsignar_Trabajo(int pTarea)
        {
            // Unassign call for the picking-to-packing replenishment flow, using
            // emu_reabpickemp_DesAsignar_pUP. It returns true only when the response lacks
            // "ERROR".
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_reabpickemp_DesAsignar_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Puts the replenishment task in process after its pallet is confirmed; the origin editor
        /// opens only on true.
        /// </summary>
        private bool TReab_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_reabpickemp_PonerEnProceso_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Finishes the replenishment task after the destination check; the form is disposed only
        /// on true.
        /// </summary>
        private bool TReab_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_reabpickemp_Terminarla_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same local rule as TReu_Validar_Tarima: folio and current Id_Tarea must be on the same
        /// row.
        /// </summary>
        private bool TReab_Validar_Tarima(int pTarima)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString() + " AND Id_Tarea = " + Id_Tarea.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La tarima no es la que se esta solicitando.", "Validando Tarima", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Same local rule as the relocation origin check, run against the rows loaded for this
        /// flow.
        /// </summary>
        private bool TReab_Validar_Localidad_Origen(int pLocOrigen)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadOrigen = " + pLocOrigen.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad origen es incorrecta.", "Validando Localidad Origen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Local destination check on the loaded table; no server change of destination in this
        /// flow.
        /// </summary>
        private bool TReab_Validar_Localidad_Destino(int pLocDestino)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }


        // Evh para reabasto
        private void txt_reape_Tarima_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            // First replenishment step, with the same order as relocation: confirm the pallet
            // locally, then put the task in process, then open the origin confirmation. Escape
            // unassigns through the reabpickemp call when a task id is set.
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_reape_Tarima_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int vTarima = Convert.ToInt32(txt_reape_Tarima_Confirm.Text);
                if (TReab_Validar_Tarima(vTarima))
                {
                    if (TReab_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_reape_LocOri_Confirm.Enabled = true;
                        this.txt_reape_LocOri_Confirm.Focus();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Id_Tarea is set by BuscarTrabajo before this editor gets focus, so on the fresh
                // path Escape normally unassigns before closing.
                if (Id_Tarea != 0)
                {
                    if (TReab_DesAsignar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
                else
                    this.Dispose();
            }
        }

        /// <summary>
        /// Second replenishment step. The origin check is local only, and Escape refuses to leave
        /// because the task is in process.
        /// </summary>
        private void txt_reape_LocOri_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_reape_LocOri_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad origen válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_reape_LocOri_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Origen
                int v_LocOrigen = Convert.ToInt32(txt_reape_LocOri_Confirm.Text);
                if (TReab_Validar_Localidad_Origen(v_LocOrigen))
                {
                    txt_reape_LocDest_Confirm.Enabled = true;
                    this.txt_reape_LocDest_Confirm.Focus();
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_reape_LocOri_Confirm.Focus();
            }
        }

        /// <summary>
        /// Last replenishment step. A matching destination id leads to the finish call, and the
        /// form is disposed only when it succeeds.
        /// </summary>
        private void txt_reape_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_reape_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_reape_LocDest_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Destino y Terminar
                int v_LocDestino = Convert.ToInt32(txt_reape_LocDest_Confirm.Text);
                if (TReab_Validar_Localidad_Destino(v_LocDestino))
                {
                    if (TReab_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_reape_LocDest_Confirm.Focus();
            }
        }


        // Trae al inicio del trabajo
        private void frmTrabajo_Load(object sender, EventArgs e)
        {
            // Each branch hides the other three group boxes and moves the chosen one to (1, 3).
            // The designer places them side by side up to x = 1143, while the client area is only
            // 382 wide, so without the move only the first box would fit. Options 1 and 4 start by
            // waiting for a pallet scan. Options 2 and 3 fetch a task at once and close the form
            // if none is found.
            if (num_opcion == 1) // Busca trae Recibo_Stock y lo awctiva en pantalla.
            {
                this.gbRecibo_Stock.Visible = true;
                this.gbReubicacion.Visible = false;
                this.gbReabastoPickEmp.Visible = false;
                this.gbZEStock.Visible = false;

                this.gbRecibo_Stock.Location = new System.Drawing.Point(1, 3);
                this.gbRecibo_Stock.Text = nombre_opcion;
                // On a fresh start nothing is loaded yet; the pallet's Enter handler performs the
                // server lookup.
                if (pend_id_tarea == 0)
                {
                    this.txt_rs_Tarima.Focus();
                }
                else
                {
                    // For option 1 a failed lookup makes the restore return early without enabling
                    // anything past the pallet editor, which the designer leaves enabled. The
                    // operator can then start fresh.
                    TrabajoAsignadoPendiente();
                    // Both Select calls can run. With status 3 the second one wins and the
                    // destination confirmation becomes the active editor, matching the focus set
                    // inside the restore.
                    if (pend_id_tareastat >= 2)
                        // 2 = en proceso
                        this.txt_rs_Bultos.Select();

                    if (pend_id_tareastat == 3)
                        //3 = terminado
                        this.txt_rs_LocDest_Confirm.Select();
                }

            }
            if(num_opcion == 2) // Busca trae Reubicacion y lo awctiva en pantalla.
            {
                this.gbRecibo_Stock.Visible = false;
                this.gbReubicacion.Visible = true;
                this.gbReabastoPickEmp.Visible = false;
                this.gbZEStock.Visible = false;

                this.gbReubicacion.Location = new System.Drawing.Point(1, 3);
                this.gbReubicacion.Text = nombre_opcion;
                if (pend_id_tarea == 0)
                {
                    // A false result has already shown its message, so the form just closes during
                    // Load.
                    if (BuscarTrabajo(2))
                    {
                        // MostrarDatos relies on the Id_Tarea and informacion_trabajo just set by
                        // BuscarTrabajo.
                        MostrarDatos(2);
                        this.txt_reu_Tarima_Confirm.Focus();
                    }
                    else this.Dispose();
                }
                else
                {
                    TrabajoAsignadoPendiente();
                    // A failed lookup leaves no rows for the pallet check, so the form is disposed
                    // as on a fresh start.
                    if (informacion_trabajo == null)
                    {
                        this.Dispose();
                        return;
                    }
                    // With status 2 the operator resumes at the pallet confirmation. With status 3
                    // the later Select moves the active control to the origin confirmation.
                    if (pend_id_tareastat >= 2)
                        // 2 = en proceso
                        this.txt_reu_Tarima_Confirm.Select();

                    if (pend_id_tareastat == 3)
                        //3 = terminado
                        this.txt_reu_LocOri_Confirm.Select();
                }

            }

            if (num_opcion == 3) // Busca trae Reabasto de Picking a Empaque y lo awctiva en pantalla.
            {
                this.gbRecibo_Stock.Visible = false;
                this.gbReubicacion.Visible = false;
                this.gbReabastoPickEmp.Visible = true;
                this.gbZEStock.Visible = false;

                this.gbReabastoPickEmp.Location = new System.Drawing.Point(1, 3);
                this.gbReabastoPickEmp.Text = nombre_opcion;
                if (pend_id_tarea == 0)
                {
                    // Same fresh-start rule as option 2: the screen stays open only if a task of
                    // type 3 was found.
                    if (BuscarTrabajo(3))
                    {
                        MostrarDatos(3);
                        this.txt_reape_Tarima_Confirm.Focus();
                    }
                    else this.Dispose();
                }
                else
                {
                    TrabajoAsignadoPendiente();
                    // A null DataSet means the restore lookup stopped before storing one. No step
                    // could be validated, so the form closes.
                    if (informacion_trabajo == null)
                    {
                        this.Dispose();
                        return;
                    }
                    if (pend_id_tareastat >= 2)
                        // 2 = en proceso
                        this.txt_reape_Tarima_Confirm.Select();

                    if (pend_id_tareastat == 3)
                        //3 = terminado
                        this.txt_reape_LocOri_Confirm.Select();
                }
            }

            if (num_opcion == 4) // Busca trae ZE Stock y lo awctiva en pantalla.
            {
                this.gbRecibo_Stock.Visible = false;
                this.gbReubicacion.Visible = false;
                this.gbReabastoPickEmp.Visible = false;
                this.gbZEStock.Visible = true;

                this.gbZEStock.Location = new System.Drawing.Point(1, 3);
                this.gbZEStock.Text = nombre_opcion;
                // Like option 1, a fresh start waits for the pallet scan, whose handler does the
                // server lookup.
                if (pend_id_tarea == 0)
                {
                    this.txt_zes_tarima.Focus();
                }
                else
                {
                    // There is no null check after this restore. A failed lookup leaves only the
                    // designer-enabled pallet editor usable, so the flow starts over from a scan.
                    TrabajoAsignadoPendiente();
                    if (pend_id_tareastat >= 2)
                        // 2 = en proceso
                        this.txt_zes_Bultos.Select();

                    if (pend_id_tareastat == 3)
                        //3 = terminado
                        this.txt_zes_LocDest_Confirm.Select();
                }

            }
        }

        // Operatividad Trae Zona de Empaque a Stock
        private bool TZES_DesAsignar_Trabajo(int pTarea)
        {
            // Unassign call for the packing-zone-to-stock flow, using emu_zes_DesAsignar_pUP. It
            // returns true only when the response lacks "ERROR".
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_zes_DesAsignar_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Puts the packing-zone task in process once the package count has matched; the
        /// destination confirmation opens only on true.
        /// </summary>
        private bool TZES_PonerEnProceso_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_zes_PonerEnProceso_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Finishes the packing-zone task after the destination check; the form is disposed only on
        /// true.
        /// </summary>
        private bool TZES_Terminar_Trabajo(int pTarea)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_zes_Terminarla_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarea);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Server lookup of a packing-zone pallet. It replaces informacion_trabajo, fills code and
        /// description, and sets Id_Tarea from the last row for that pallet. Unlike the receipt
        /// lookup it reads no AlmCaotic column. It returns false on "ERROR", on no matching row and
        /// on any exception.
        /// </summary>
        private bool TZES_Validar_Tarima(int pTarima)
        {
            dllWMSProPlus obj_dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = obj_dllWMSProPlus.emu_zes_ValidarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    DataSet dataresult = JsonConvert.DeserializeObject<DataSet>(resultado);
                    DataTable dataConsulta = dataresult.Tables[0];
                    informacion_trabajo = dataresult;

                    // Verificar Información
                    DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString());
                    if (filas.Length == 0)
                    {
                        MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Recibo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    foreach (DataRow registro in filas)
                    {
                        txt_zes_Desc.Text = registro["Desc_Codigo"].ToString();
                        txt_zes_cod.Text = registro["Num_CodigoBarra"].ToString();
                        Id_Tarea = Convert.ToInt32(registro["Id_Tarea"]);
                    }
                    return true;
                }
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same local count check as TRS_Validar_Cantidad: any row whose Cant_Empaque equals the
        /// entry passes. The last match supplies the destination description shown to the operator.
        /// </summary>
        private bool TZES_Validar_Cantidad(int pCantidad)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Cant_Empaque = " + pCantidad.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La cantidad no es la correcta para la tarima capturada", "Validando capacidad de empaque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (DataRow registro in filas)
            {
                txt_zes_LocDest.Text = registro["Desc_LocalidadDestino"].ToString();
            }

            return true;
        }

        /// <summary>
        /// Always a local check against the loaded rows. This flow has no destination-change call,
        /// so AlmCaotic plays no part.
        /// </summary>
        private bool TZES_Validar_Localidad_Destino(int pLocDestino)
        {
            // Verificar Información
            DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_LocalidadDestino = " + pLocDestino.ToString());
            if (filas.Length == 0)
            {
                MessageBox.Show("La localidad destino es incorrecta.", "Validando Localidad Destino", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }



        // Evh para Empaue a Stock
        private void txt_zes_tarima_KeyDown(object sender, KeyEventArgs e)
        {
            // First packing-zone step. Enter runs the server pallet lookup and opens the count
            // editor on success. Escape unassigns the task from the last lookup, if any, before
            // closing.
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_zes_tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int vTarima = Convert.ToInt32(txt_zes_tarima.Text);
                // The count editor opens only after the lookup, so its check always runs against
                // this pallet's rows.
                if (TZES_Validar_Tarima(vTarima))
                {
                    txt_zes_Bultos.Enabled = true;
                    this.txt_zes_Bultos.Focus();
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (Id_Tarea != 0)
                {
                    if (TZES_DesAsignar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
                else
                    this.Dispose();
            }
        }

        /// <summary>
        /// Second packing-zone step. The count is checked locally first, and only then is the task
        /// put in process on the server. Escape clears the step and returns to the pallet editor
        /// but keeps Id_Tarea, so a later Escape there still unassigns that task.
        /// </summary>
        private void txt_zes_Bultos_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_zes_Bultos.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //Buscar Tarima y Validar
                int v_Cantidad = Convert.ToInt32(txt_zes_Bultos.Text);
                if (TZES_Validar_Cantidad(v_Cantidad))
                {
                    // The status change follows the local check, so a wrong count never reaches
                    // the server.
                    if (TZES_PonerEnProceso_Trabajo(Id_Tarea))
                    {
                        txt_zes_LocDest_Confirm.Enabled = true;
                        this.txt_zes_LocDest_Confirm.Focus();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_zes_Bultos.Text = "";
                txt_zes_Bultos.Enabled = false;
                txt_zes_Desc.Text = "";
                txt_zes_cod.Text = "";

                this.txt_zes_tarima.Focus();
            }
        }

        /// <summary>
        /// Last packing-zone step. A destination id found in the loaded rows leads to the finish
        /// call, and the form closes only when the server accepts it. Escape keeps the operator
        /// here because the task is in process.
        /// </summary>
        private void txt_zes_LocDest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor caja = (UltraTextEditor)sender;
            SoloNumeros txtInput = new SoloNumeros(ref caja, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_zes_LocDest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txt_zes_LocDest_Confirm.Focus();
                    return;
                }
                //Buscar Localidad Destino y Terminar
                int v_LocDestino = Convert.ToInt32(txt_zes_LocDest_Confirm.Text);
                if (TZES_Validar_Localidad_Destino(v_LocDestino))
                {
                    // A failed finish leaves the form open on this editor so the scan can be
                    // retried.
                    if (TZES_Terminar_Trabajo(Id_Tarea))
                    {
                        this.Dispose();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                MessageBox.Show("Tiene el trabajo en proceso, favor de terminarlo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_zes_LocDest_Confirm.Focus();
            }

        }
    }
}

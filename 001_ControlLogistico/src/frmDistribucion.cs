/*
 * Runs a two-step pallet distribution screen against the dllWMSProPlus service. In step one the
 * operator scans pallets in txt_d_tarima_cargar, and each pallet is checked by
 * Validar_Tarima_Datos and then Validar_Tarima. The operator then types a total package count,
 * which Validar_Bultos sends in order to get the first work row. Step two shows that row, asks for
 * a location and then a package count, and routes the count to Igual, Sobrante or Faltante; each
 * of these returns the next work row, until Ultima_Actividad is 1 and the form disposes itself.
 * Every service reply is a string: it counts as failure when it contains "ERROR", and otherwise it
 * is parsed as JSON into a DataSet whose first row refreshes the shared public fields.
 */
using Control_Logistico.Clases;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frmDistribucion : Form
    {
        #region Declaración de Propiedades
        /// <summary>
        /// nombre_opcion becomes the caption of whichever step panel is shown, both on load and
        /// when step one hands over to step two.
        /// </summary>
        public string nombre_opcion;
        public int num_opcion;

        /// <summary>
        /// Holds the last DataSet parsed from a service reply. Every method that parses a reply
        /// replaces it. Validar_Tarima and DesAsignar leave it untouched.
        /// </summary>
        public DataSet informacion_trabajo;

        /// <summary>
        /// Pending task id and status, handed in by the constructor. frmDistribucion_Load uses them
        /// to pick the starting step: id 0 starts fresh at step one, status 2 resumes step one, and
        /// status 3 resumes step two.
        /// </summary>
        public int pend_id_tarea;
        public int pend_id_tareastat;

        /// <summary>
        /// Current work row, copied column by column from Tables[0].Rows[0] by Trabajo_Pendiente,
        /// Validar_Bultos, Igual, Faltante and Sobrante. The Id fields feed the 'datos' table sent
        /// back on confirmation. The Desc fields and Cant_Empaque fill the step-two boxes.
        /// Id_LocalidadOrigen is the number the operator must type to confirm the location.
        /// </summary>
        public int Id_Tarea;
        public int Id_Num_Destino_Prop;
        public int Id_Tarea_Detalle;
        public int Id_Num_Destino;
        public string Desc_Destino;
        public int Id_LocalidadOrigen;
        public int Id_LocalidadDestino;
        public string Desc_LocalidadOrigen;
        public string Desc_LocalidadDestino;
        public int Id_Num_SKU;
        public int Cant_Empaque;
        /// <summary>
        /// Filled with Convert.ToDecimal, so it can hold numbers beyond the Int32 range. It is only
        /// shown, through ToString, in txt_d_cod.
        /// </summary>
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;
        /// <summary>
        /// Ultima_Actividad is sent with each confirmation. When it equals 1, the confirmation
        /// methods return without parsing the reply and the handler disposes the form.
        /// Ultima_Actividad_Cod equal to 0 blocks declaring a surplus.
        /// </summary>
        public int Ultima_Actividad;
        public int Ultima_Actividad_Cod;
        #endregion

        #region Constructor de la Forma
        /// <summary>
        /// Only stores the arguments. No service call happens until the Load event, which reads
        /// these values to choose the panel to show.
        /// </summary>
        public frmDistribucion(string pOpcion, int pNumOpcion, int pId_Tarea, int pId_TareaStat)
        {
            // Must run first: it creates the editors and panels that the assignments and handlers
            // below use, and it wires the Load and KeyDown handlers.
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            pend_id_tarea = pId_Tarea;
            pend_id_tareastat = pId_TareaStat;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Asks the service for the session's work in progress, passing only the Globales
        /// credentials and the form name, and loads the first returned row into the shared fields.
        /// Shows a message and returns false when the reply contains "ERROR", when the first table
        /// has no rows, or when parsing or a conversion throws.
        /// </summary>
        private bool Trabajo_Pendiente()
        {
            // A new service client is built from Globales.Configuracion on every call. Each method
            // in this class does the same, so no client instance is reused.
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_TrabajoEnProceso_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name);

                // Any occurrence of "ERROR" anywhere in the reply counts as failure, and the whole
                // reply text is shown to the operator.
                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // Newtonsoft parses the JSON reply into a DataSet. Only Tables[0] is read below.
                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                informacion_trabajo = new DataSet();
                informacion_trabajo = dsClase2;

                // An empty first table means there is no work row. Returning here leaves the
                // shared fields holding their previous values.
                if (informacion_trabajo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // Only row 0 is read, even if more rows arrive. Convert.ToInt32 throws on DBNull
                // or non-numeric text, and the catch then reports it. A throw partway through
                // leaves the fields assigned before it already overwritten.
                Id_Tarea = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea"]);
                Id_Num_Destino_Prop = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino_Prop"]);
                Id_Tarea_Detalle = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea_Detalle"]);
                Id_Num_Destino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = informacion_trabajo.Tables[0].Rows[0]["Desc_Destino"].ToString();
                Id_LocalidadOrigen = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadOrigen"]);
                Id_LocalidadDestino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"]);
                Desc_LocalidadOrigen = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadOrigen"].ToString();
                Desc_LocalidadDestino = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadDestino"].ToString();
                Id_Num_SKU = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_SKU"]);
                Cant_Empaque = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Cant_Empaque"]);
                Num_CodigoBarra = Convert.ToDecimal(informacion_trabajo.Tables[0].Rows[0]["Num_CodigoBarra"]);
                Desc_Codigo = informacion_trabajo.Tables[0].Rows[0]["Desc_Codigo"].ToString();
                Ultima_Actividad = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad"]);
                Ultima_Actividad_Cod = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad_Cod"]);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the service call, the JSON parse or a conversion, is
                // shown with its message and turned into false, so callers only ever see a bool.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Hides both panels, then reveals one based on pend_id_tarea and pend_id_tareastat. A
        /// pending task with a status other than 2 or 3 leaves both panels hidden.
        /// </summary>
        private void frmDistribucion_Load(object sender, EventArgs e)
        {
            // Each panel is moved to (1, 3) when shown. In the designer, gpoPaso02 sits at x 405,
            // beyond the 382-pixel client width, so this move is what brings it into view.
            gpoPaso01.Visible = false;
            gpoPaso02.Visible = false;

            // No pending task: the operator starts at step one with the pallet box focused.
            if (pend_id_tarea == 0)
            {
                gpoPaso01.Visible = true;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                gpoPaso01.Text = nombre_opcion;
                this.txt_d_tarima_cargar.Focus();
            }
            else
            {
                // Status 2 resumes step one. The operator either keeps scanning pallets or goes
                // straight to the total package count.
                if (pend_id_tareastat == 2)
                {
                    gpoPaso01.Visible = true;
                    gpoPaso01.Location = new System.Drawing.Point(1, 3);
                    gpoPaso01.Text = nombre_opcion;

                    DialogResult msj_result;
                    msj_result = MessageBox.Show("¿Desea cargar otra tarima?",
                        "Distribución",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    if (msj_result == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.txt_d_tarima_cargar.Focus();
                    }
                    else
                    {
                        // The designer leaves txt_d_bultos_totales disabled, so it must be enabled
                        // before it can take focus and input.
                        this.txt_d_bultos_totales.Enabled = true;
                        this.txt_d_bultos_totales.Focus();
                    }
                }

                // Status 3 resumes step two. The boxes are filled only when Trabajo_Pendiente
                // succeeds; otherwise the panel shows with its boxes empty.
                if (pend_id_tareastat == 3)
                {
                    gpoPaso02.Visible = true;
                    gpoPaso02.Location = new System.Drawing.Point(1, 3);
                    gpoPaso02.Text = nombre_opcion;

                    //obtener información pendiente de la tarea
                    if (Trabajo_Pendiente())
                    {
                        this.txt_d_cod.Text = Num_CodigoBarra.ToString();
                        this.txt_d_desc.Text = Desc_Codigo;
                        this.txt_d_destino.Text = Desc_Destino;
                        // The box under the "Localidad Destino" label shows Desc_LocalidadOrigen.
                        // This matches the check in txt_d_confirm_loc_dest_KeyDown, which compares
                        // the typed number with Id_LocalidadOrigen.
                        this.txt_d_Loc_Dest.Text = Desc_LocalidadOrigen;
                        this.txt_d_bultos_dejar.Text = Cant_Empaque.ToString();
                        // Assigning null clears both confirmation boxes, so the operator types
                        // fresh values.
                        this.txt_d_confirm_loc_dest.Text = null;
                        this.txt_d_confirm_bultos.Text = null;
                        this.txt_d_confirm_loc_dest.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up pallet pTarima through the service and shows its barcode and description in the
        /// read-only step-one boxes. Returns false on an "ERROR" reply, when no row matches, or on
        /// any exception. The shared work fields are not changed here.
        /// </summary>
        private bool Validar_Tarima_Datos(int pTarima)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ValidarTarima_Datos_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    pTarima);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                // informacion_trabajo now holds the pallet data, while the work fields keep
                // whatever they held before.
                informacion_trabajo = dsClase2;

                // Filters the first table with DataTable.Select. Because pTarima is an int, the
                // expression is numeric; for example, pallet 1234 gives "Id_Fol_Tarima = 1234".
                DataRow[] filas = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pTarima.ToString());

                if (filas.Length == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);

                    return false;
                }

                // Each matching row overwrites the same two boxes, so if several rows match, the
                // last one's values stay on screen.
                foreach (DataRow fila in filas)
                {
                    this.txt_d_disp_cod.Text = fila["Num_CodigoBarra"].ToString();
                    this.txt_d_disp_desc.Text = fila["Desc_Codigo"].ToString();
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends pallet pTarima to the service and reports success unless the reply contains
        /// "ERROR" or the call throws; the reply is not parsed. The step-one handler calls it only
        /// after Validar_Tarima_Datos has shown the pallet and the operator has answered the
        /// prompt.
        /// </summary>
        private bool Validar_Tarima(int pTarima)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ValidarTarima_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    pTarima);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends a session-level request carrying only the Globales credentials and the form name,
        /// with no task or pallet data. The step-one Escape handler closes the form only when this
        /// returns true, so a failed call keeps the form open.
        /// </summary>
        private bool DesAsignar()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_DesAsignar_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends the total package count typed in step one and expects the first work row in reply,
        /// which it loads into the shared fields the same way Trabajo_Pendiente does. False keeps
        /// the operator in step one; true lets the caller switch to step two.
        /// </summary>
        private bool Validar_Bultos(int pBultos)
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ValidarBultos_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    pBultos);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                informacion_trabajo = new DataSet();
                informacion_trabajo = dsClase2;

                if (informacion_trabajo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                Id_Tarea = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea"]);
                Id_Num_Destino_Prop = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino_Prop"]);
                Id_Tarea_Detalle = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea_Detalle"]);
                Id_Num_Destino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = informacion_trabajo.Tables[0].Rows[0]["Desc_Destino"].ToString();
                Id_LocalidadOrigen = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadOrigen"]);
                Id_LocalidadDestino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"]);
                Desc_LocalidadOrigen = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadOrigen"].ToString();
                Desc_LocalidadDestino = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadDestino"].ToString();
                Id_Num_SKU = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_SKU"]);
                Cant_Empaque = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Cant_Empaque"]);
                Num_CodigoBarra = Convert.ToDecimal(informacion_trabajo.Tables[0].Rows[0]["Num_CodigoBarra"]);
                Desc_Codigo = informacion_trabajo.Tables[0].Rows[0]["Desc_Codigo"].ToString();
                Ultima_Actividad = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad"]);
                Ultima_Actividad_Cod = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad_Cod"]);

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Confirms that exactly the expected count was left. Builds a one-row 'datos' table from
        /// the current proposal, task and detail ids and sends it together with Ultima_Actividad.
        /// When Ultima_Actividad was 1, it returns true without parsing. Otherwise the reply's
        /// first row becomes the next activity and overwrites every shared field.
        /// </summary>
        private bool Igual()
        {
            // Columns added without a type default to string, so the int ids travel as text in
            // this table.
            DataSet dsDatosEnvio = new DataSet();
            dsDatosEnvio.Tables.Add("datos");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Num_Destino_Prop");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea_Detalle");

            DataRow nuevafila = dsDatosEnvio.Tables["datos"].NewRow();
            nuevafila["Id_Num_Destino_Prop"] = Id_Num_Destino_Prop;
            nuevafila["Id_Tarea"] = Id_Tarea;
            nuevafila["Id_Tarea_Detalle"] = Id_Tarea_Detalle;
            dsDatosEnvio.Tables[0].Rows.Add(nuevafila);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ConfirmarIgual_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    dsDatosEnvio,
                    Ultima_Actividad);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // The last activity has no next row, so the method stops before parsing. The
                // caller saved Ultima_Actividad beforehand because on the other path the lines
                // below overwrite it.
                if (Ultima_Actividad == 1) { return true; }

                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                informacion_trabajo = new DataSet();
                informacion_trabajo = dsClase2;

                if (informacion_trabajo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // These values describe the next activity, which the caller redisplays in step
                // two.
                Id_Tarea = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea"]);
                Id_Num_Destino_Prop = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino_Prop"]);
                Id_Tarea_Detalle = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea_Detalle"]);
                Id_Num_Destino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = informacion_trabajo.Tables[0].Rows[0]["Desc_Destino"].ToString();
                Id_LocalidadOrigen = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadOrigen"]);
                Id_LocalidadDestino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"]);
                Desc_LocalidadOrigen = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadOrigen"].ToString();
                Desc_LocalidadDestino = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadDestino"].ToString();
                Id_Num_SKU = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_SKU"]);
                Cant_Empaque = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Cant_Empaque"]);
                Num_CodigoBarra = Convert.ToDecimal(informacion_trabajo.Tables[0].Rows[0]["Num_CodigoBarra"]);
                Desc_Codigo = informacion_trabajo.Tables[0].Rows[0]["Desc_Codigo"].ToString();
                Ultima_Actividad = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad"]);
                Ultima_Actividad_Cod = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad_Cod"]);

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Builds the same request, and handles the reply the same way, as Igual, but calls the
        /// shortage confirmation. No quantity is sent, only the ids and Ultima_Actividad. The
        /// caller's prompt says shortages are declared from this activity to the end for the code.
        /// </summary>
        private bool Faltante()
        {
            DataSet dsDatosEnvio = new DataSet();
            dsDatosEnvio.Tables.Add("datos");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Num_Destino_Prop");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea_Detalle");

            DataRow nuevafila = dsDatosEnvio.Tables["datos"].NewRow();
            nuevafila["Id_Num_Destino_Prop"] = Id_Num_Destino_Prop;
            nuevafila["Id_Tarea"] = Id_Tarea;
            nuevafila["Id_Tarea_Detalle"] = Id_Tarea_Detalle;
            dsDatosEnvio.Tables[0].Rows.Add(nuevafila);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ConfirmarFaltante_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    dsDatosEnvio,
                    Ultima_Actividad);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // As in Igual, the last activity returns before the reply is parsed, leaving the
                // shared fields unchanged.
                if (Ultima_Actividad == 1) { return true; }

                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                informacion_trabajo = new DataSet();
                informacion_trabajo = dsClase2;

                if (informacion_trabajo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                Id_Tarea = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea"]);
                Id_Num_Destino_Prop = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino_Prop"]);
                Id_Tarea_Detalle = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea_Detalle"]);
                Id_Num_Destino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = informacion_trabajo.Tables[0].Rows[0]["Desc_Destino"].ToString();
                Id_LocalidadOrigen = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadOrigen"]);
                Id_LocalidadDestino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"]);
                Desc_LocalidadOrigen = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadOrigen"].ToString();
                Desc_LocalidadDestino = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadDestino"].ToString();
                Id_Num_SKU = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_SKU"]);
                Cant_Empaque = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Cant_Empaque"]);
                Num_CodigoBarra = Convert.ToDecimal(informacion_trabajo.Tables[0].Rows[0]["Num_CodigoBarra"]);
                Desc_Codigo = informacion_trabajo.Tables[0].Rows[0]["Desc_Codigo"].ToString();
                Ultima_Actividad = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad"]);
                Ultima_Actividad_Cod = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad_Cod"]);

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reports a surplus of pDiferencia packages, which is how far the confirmed count exceeds
        /// Cant_Empaque. Unlike Igual and Faltante, it also puts Id_Num_SKU in 'datos' and passes
        /// the difference as its own argument. Reply handling and the Ultima_Actividad == 1
        /// shortcut are the same.
        /// </summary>
        private bool Sobrante(int pDiferencia)
        {
            DataSet dsDatosEnvio = new DataSet();
            dsDatosEnvio.Tables.Add("datos");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Num_Destino_Prop");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Num_SKU");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea");
            dsDatosEnvio.Tables["datos"].Columns.Add("Id_Tarea_Detalle");

            DataRow nuevafila = dsDatosEnvio.Tables["datos"].NewRow();
            nuevafila["Id_Num_Destino_Prop"] = Id_Num_Destino_Prop;
            nuevafila["Id_Num_SKU"] = Id_Num_SKU;
            nuevafila["Id_Tarea"] = Id_Tarea;
            nuevafila["Id_Tarea_Detalle"] = Id_Tarea_Detalle;
            dsDatosEnvio.Tables[0].Rows.Add(nuevafila);

            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.emu_dr_ConfirmarSobrante_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    dsDatosEnvio,
                    pDiferencia,
                    Ultima_Actividad);

                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado.ToString(),
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                // When this was the last activity, the caller disposes the form, so no next row is
                // read.
                if (Ultima_Actividad == 1) { return true; }

                DataSet dsClase2 = JsonConvert.DeserializeObject<DataSet>(resultado);
                DataTable dtCod = dsClase2.Tables[0];

                informacion_trabajo = new DataSet();
                informacion_trabajo = dsClase2;

                if (informacion_trabajo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo",
                        "Validando Tarima de Distribución",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                Id_Tarea = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea"]);
                Id_Num_Destino_Prop = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino_Prop"]);
                Id_Tarea_Detalle = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Tarea_Detalle"]);
                Id_Num_Destino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = informacion_trabajo.Tables[0].Rows[0]["Desc_Destino"].ToString();
                Id_LocalidadOrigen = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadOrigen"]);
                Id_LocalidadDestino = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"]);
                Desc_LocalidadOrigen = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadOrigen"].ToString();
                Desc_LocalidadDestino = informacion_trabajo.Tables[0].Rows[0]["Desc_LocalidadDestino"].ToString();
                Id_Num_SKU = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Id_Num_SKU"]);
                Cant_Empaque = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Cant_Empaque"]);
                Num_CodigoBarra = Convert.ToDecimal(informacion_trabajo.Tables[0].Rows[0]["Num_CodigoBarra"]);
                Desc_Codigo = informacion_trabajo.Tables[0].Rows[0]["Desc_Codigo"].ToString();
                Ultima_Actividad = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad"]);
                Ultima_Actividad_Cod = Convert.ToInt32(informacion_trabajo.Tables[0].Rows[0]["Ultima_Actividad_Cod"]);

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString(),
                    "Error de Disponibilidad",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Step one. Enter validates the typed pallet and registers it after a Yes/No prompt; Yes
        /// clears the boxes for another pallet, and No moves on to the total package count.
        /// Validar_Tarima runs whichever answer is given. Escape releases the session through
        /// DesAsignar and closes the form.
        /// </summary>
        private void txt_d_tarima_cargar_KeyDown(object sender, KeyEventArgs e)
        {

            // The cast relies on this handler being attached only to UltraTextEditor controls, as
            // the designer does. A SoloNumeros object is built over the editor and key event and
            // then discarded, so any effect it has comes from its constructor.
            Infragistics.Win.UltraWinEditors.UltraTextEditor pSender = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros aceptar = new SoloNumeros(ref pSender, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                // An empty box is refused before conversion, because Convert.ToInt32 on empty text
                // throws a FormatException.
                if (this.txt_d_tarima_cargar.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida",
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                int nTarima = Convert.ToInt32(this.txt_d_tarima_cargar.Text);

                // If the lookup fails, no prompt appears and the pallet text stays in the box so
                // the operator can correct it.
                if (Validar_Tarima_Datos(nTarima))
                {
                    DialogResult msj_result;
                    msj_result = MessageBox.Show("¿Desea cargar otra tarima?",
                        "Distribución",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    if (msj_result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (Validar_Tarima(nTarima))
                        {
                            // Clearing the pallet, code and description boxes readies step one for
                            // the next scan.
                            this.txt_d_tarima_cargar.Text = null;
                            this.txt_d_disp_cod.Text = null;
                            this.txt_d_disp_desc.Text = null;
                            this.txt_d_tarima_cargar.Focus();
                        }
                    }
                    else
                    {
                        if (Validar_Tarima(nTarima))
                        {
                            // Enabling the count box is the only way into it from here; it stays
                            // disabled while pallets are still being scanned.
                            this.txt_d_bultos_totales.Enabled = true;
                            this.txt_d_bultos_totales.Focus();
                        }
                    }
                }
            }

            // Escape is checked separately from Enter. Dispose runs only when DesAsignar succeeds.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                if (DesAsignar())
                {
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Enter sends the total count through Validar_Bultos and, on success, replaces step one
        /// with step two, filled from the first work row. Escape abandons the count without any
        /// service call.
        /// </summary>
        private void txt_d_bultos_totales_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor pSender = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros aceptar = new SoloNumeros(ref pSender, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_d_bultos_totales.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida",
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                int nBultos = Convert.ToInt32(this.txt_d_bultos_totales.Text);

                if (Validar_Bultos(nBultos))
                {
                    // Runs the same display sequence as the status-3 path in frmDistribucion_Load,
                    // but fed by the row Validar_Bultos has just loaded.
                    gpoPaso01.Visible = false;
                    gpoPaso02.Visible = true;

                    gpoPaso02.Location = new System.Drawing.Point(1, 3);
                    gpoPaso02.Text = nombre_opcion;
                    this.txt_d_cod.Text = Num_CodigoBarra.ToString();
                    this.txt_d_desc.Text = Desc_Codigo;
                    this.txt_d_destino.Text = Desc_Destino;
                    this.txt_d_Loc_Dest.Text = Desc_LocalidadOrigen;
                    this.txt_d_bultos_dejar.Text = Cant_Empaque.ToString();
                    this.txt_d_confirm_loc_dest.Text = null;
                    this.txt_d_confirm_bultos.Text = null;
                    this.txt_d_confirm_loc_dest.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Clears and disables the count box and empties the pallet boxes, so scanning
                // restarts with focus on the pallet box.
                this.txt_d_bultos_totales.Text = null;
                this.txt_d_bultos_totales.Enabled = false;

                this.txt_d_disp_cod.Text = null;
                this.txt_d_disp_desc.Text = null;
                this.txt_d_tarima_cargar.Text = null;
                this.txt_d_tarima_cargar.Focus();
            }
        }

        /// <summary>
        /// First check in step two: the typed location number must equal Id_LocalidadOrigen. A
        /// match disables this box and opens txt_d_confirm_bultos, which the designer leaves
        /// disabled. A mismatch shows an error and keeps focus here. Escape has no handling in this
        /// box.
        /// </summary>
        private void txt_d_confirm_loc_dest_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor pSender = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros aceptar = new SoloNumeros(ref pSender, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_d_confirm_loc_dest.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad destino válida",
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                int nConfirmar_Loc_Dest = Convert.ToInt32(this.txt_d_confirm_loc_dest.Text);

                // For example, with Id_LocalidadOrigen 205, typing 205 proceeds and typing 250 is
                // refused.
                if (nConfirmar_Loc_Dest != Id_LocalidadOrigen)
                {
                    MessageBox.Show("La localidad destino capturada no corresponde a la indicada por el sistema",
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    this.txt_d_confirm_loc_dest.Enabled = false;

                    this.txt_d_confirm_bultos.Text = null;
                    this.txt_d_confirm_bultos.Enabled = true;
                    this.txt_d_confirm_bultos.Focus();
                }
            }
        }

        /// <summary>
        /// Compares the confirmed count with Cant_Empaque and picks a confirmation: an equal count
        /// goes to Igual, a higher one to Sobrante, and a lower one to Faltante after a Yes/No
        /// prompt. After a successful confirmation, the form closes on the last activity. Otherwise
        /// step two is refilled with the next activity and the location check starts again.
        /// </summary>
        private void txt_d_confirm_bultos_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor pSender = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros aceptar = new SoloNumeros(ref pSender, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_d_confirm_bultos.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida",
                        "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                int nConfirmar_Bultos = Convert.ToInt32(this.txt_d_confirm_bultos.Text);
                // Saved before the confirmation call, because Igual, Sobrante and Faltante
                // overwrite Ultima_Actividad with the next row's value. This saved copy decides
                // whether the form closes.
                int ultima_act = Ultima_Actividad;

                if (nConfirmar_Bultos == Cant_Empaque)
                {
                    if (Igual())
                    {
                        // Dispose closes the form once the last activity is confirmed. Otherwise
                        // the shared fields now hold the next activity and are shown below.
                        if (ultima_act == 1)
                            this.Dispose();
                        else
                        {
                            // The count box stays disabled until the next location is confirmed,
                            // so a count cannot be entered before that check.
                            this.txt_d_confirm_bultos.Text = null;
                            this.txt_d_confirm_bultos.Enabled = false;
                            this.txt_d_cod.Text = Num_CodigoBarra.ToString();
                            this.txt_d_desc.Text = Desc_Codigo;
                            this.txt_d_destino.Text = Desc_Destino;
                            this.txt_d_Loc_Dest.Text = Desc_LocalidadOrigen;
                            this.txt_d_bultos_dejar.Text = Cant_Empaque.ToString();
                            this.txt_d_confirm_loc_dest.Text = null;
                            // Re-enabled because the location box was disabled when the previous
                            // location was confirmed.
                            this.txt_d_confirm_loc_dest.Enabled = true;
                            this.txt_d_confirm_loc_dest.Focus();
                        }
                    }
                }
                else if (nConfirmar_Bultos > Cant_Empaque)
                {
                    // A surplus may only be declared on the code's last activity.
                    // Ultima_Actividad_Cod 0 marks an activity that is not the last one, so the
                    // count is refused, nothing is sent, and focus stays here.
                    if (Ultima_Actividad_Cod == 0)
                    {
                        MessageBox.Show("No puede declarar una cantidad mayor a la indicada por el sistema debido a que los sobrantes van en la última actividad de la distribución del código y esta no es la última actividad",
                            "Error",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        this.txt_d_confirm_bultos.Focus();
                        return;
                    }

                    // Only the excess is sent: with Cant_Empaque 6 and 8 typed, nDiferencia is 2.
                    int nDiferencia = nConfirmar_Bultos - Cant_Empaque;

                    if (Sobrante(nDiferencia))
                    {
                        // Uses the saved ultima_act, because Sobrante has already replaced
                        // Ultima_Actividad when it loaded the next row.
                        if (ultima_act == 1)
                            this.Dispose();
                        else
                        {
                            this.txt_d_confirm_bultos.Text = null;
                            this.txt_d_confirm_bultos.Enabled = false;
                            this.txt_d_cod.Text = Num_CodigoBarra.ToString();
                            this.txt_d_desc.Text = Desc_Codigo;
                            this.txt_d_destino.Text = Desc_Destino;
                            this.txt_d_Loc_Dest.Text = Desc_LocalidadOrigen;
                            this.txt_d_bultos_dejar.Text = Cant_Empaque.ToString();
                            this.txt_d_confirm_loc_dest.Text = null;
                            this.txt_d_confirm_loc_dest.Enabled = true;
                            this.txt_d_confirm_loc_dest.Focus();
                        }
                    }
                }
                else if (nConfirmar_Bultos < Cant_Empaque)
                {
                    // A lower count needs the operator's agreement first. For example, typing 4
                    // against Cant_Empaque 6 reaches this prompt, and Faltante then sends only the
                    // ids, not the 4.
                    DialogResult msj_result;
                    msj_result = MessageBox.Show("¿Esta de acuerdo en declarar faltantes desde esta actividad y hasta el final para el código que esta distribuyendo?",
                        "Distribución",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    if (msj_result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (Faltante())
                        {
                            // Same closing rule as the other two branches: the form closes only
                            // when the activity confirmed was the last one.
                            if (ultima_act == 1)
                                this.Dispose();
                            else
                            {
                                this.txt_d_confirm_bultos.Text = null;
                                this.txt_d_confirm_bultos.Enabled = false;
                                this.txt_d_cod.Text = Num_CodigoBarra.ToString();
                                this.txt_d_desc.Text = Desc_Codigo;
                                this.txt_d_destino.Text = Desc_Destino;
                                this.txt_d_Loc_Dest.Text = Desc_LocalidadOrigen;
                                this.txt_d_bultos_dejar.Text = Cant_Empaque.ToString();
                                this.txt_d_confirm_loc_dest.Text = null;
                                this.txt_d_confirm_loc_dest.Enabled = true;
                                this.txt_d_confirm_loc_dest.Focus();
                            }
                        }
                    }
                    else
                    {
                        // Answering No makes no service call and returns focus to the count box,
                        // with the typed text kept for correction.
                        this.txt_d_confirm_bultos.Focus();
                    }
                }

            }
        }
        #endregion
    }
}

/*
 * Runs one pre-shipment reversal task on a handheld-style form in two steps. The operator enters a
 * master pallet number, the server validates it and returns its task data, and after a Yes/No
 * prompt the pallet is loaded. The operator then types the destination location, which must match
 * the one the server returned, and the task is finished and the form closed. Validation and task
 * retrieval both fill the shared fields Id_Tarea and Id_LocalidadDestino, which the confirmation
 * step reads. When the form opens for a task in status 3, Load retrieves that task and skips
 * straight to the confirmation step.
 */
using System;
using System.Windows.Forms;
using wmsProPlus;
using System.Data;

namespace Control_Logistico
{
    public partial class frmTrabajo_Rev_PreEmb : Form
    {
        public string nombre_opcion;
        public int num_opcion;
        /// <summary>
        /// Holds the DataSet from the most recent validate or retrieve call; each successful call
        /// replaces it.
        /// </summary>
        public DataSet informacion_trabajo;
        /// <summary>
        /// Task to resume and its status, set by the constructor; Load resumes the task only when
        /// the status equals 3.
        /// </summary>
        public int pend_id_tarea;
        public int pend_id_tareastat;
        /// <summary>
        /// Both are copied from the last matching server row. They stay 0 until a validate or
        /// retrieve call succeeds, and the confirmation handler compares against
        /// Id_LocalidadDestino and finishes Id_Tarea.
        /// </summary>
        public int Id_Tarea;
        public int Id_LocalidadDestino;

        public frmTrabajo_Rev_PreEmb(string pOpcion, int pNumOpcion, int pId_Tarea, int pId_TareaStat)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            pend_id_tarea = pId_Tarea;
            pend_id_tareastat = pId_TareaStat;
        }

        /// <summary>
        /// Returns true only when the server reply has no "ERROR" text, deserializes from JSON into
        /// a DataSet, and its first table has a row whose Id_Fol_Tarima equals the pallet number.
        /// Any exception, such as a network failure, malformed JSON or a missing column, is shown
        /// to the user and turns into false.
        /// </summary>
        private bool Validar_Tarima_Maestra(int pId_Fol_TarimaMaestra)
        {
            dllWMSProPlus interfaz = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var dataServer = interfaz.emu_rpe_ValidarTarimaMaestra_Datos_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pId_Fol_TarimaMaestra);

                // The check is a case-sensitive substring match, so any reply containing "ERROR"
                // anywhere is treated as a failure and shown verbatim.
                if (dataServer.Contains("ERROR"))
                {
                    MessageBox.Show(dataServer.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                var dataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dataServer);
                var dataTable = dataSet.Tables[0];
                informacion_trabajo = dataSet;

                // The filter is built from an int, so it needs no quoting; pallet 1234 gives
                // "Id_Fol_Tarima = 1234".
                var dr = informacion_trabajo.Tables[0].Select("Id_Fol_Tarima = " + pId_Fol_TarimaMaestra.ToString());

                if (dr.Length == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Distribución", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // If several rows match, each one overwrites the fields, so the values from the
                // last row win.
                foreach (var row in dr)
                {
                    Id_Tarea = Convert.ToInt32(row["Id_Tarea"]);
                    Id_LocalidadDestino = Convert.ToInt32(row["Id_LocalidadDestino"]);
                    this.txt_rpe_destino.Text = row["Desc_Destino"].ToString();
                    this.txt_rpe_Loc_Dest.Text = row["Desc_LocalidadDestino"].ToString();
                }

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Works like Validar_Tarima_Maestra, but filters on Id_Tarea and also writes the row's
        /// pallet folio into the pallet box, so a resumed task shows which pallet it belongs to.
        /// </summary>
        private bool Recuperar_Tarea(int pId_Tarea)
        {
            dllWMSProPlus interfaz = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var dataServer = interfaz.emu_rpe_RecuperarTarea_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pId_Tarea);

                if (dataServer.Contains("ERROR"))
                {
                    MessageBox.Show(dataServer.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                var dataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(dataServer);
                var dataTable = dataSet.Tables[0];
                informacion_trabajo = dataSet;

                var dr = informacion_trabajo.Tables[0].Select("Id_Tarea = " + pId_Tarea.ToString());

                if (dr.Length == 0)
                {
                    MessageBox.Show("La tarima no cuenta con información de trabajo", "Validando Tarima de Distribución", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                foreach (var row in dr)
                {
                    Id_Tarea = Convert.ToInt32(row["Id_Tarea"]);
                    Id_LocalidadDestino = Convert.ToInt32(row["Id_LocalidadDestino"]);
                    this.txt_rpe_tm.Text = row["Id_Fol_Tarima"].ToString();
                    this.txt_rpe_destino.Text = row["Desc_Destino"].ToString();
                    this.txt_rpe_Loc_Dest.Text = row["Desc_LocalidadDestino"].ToString();
                }

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Success here means only that the reply contains no "ERROR" text; no data from the reply
        /// is read.
        /// </summary>
        private bool Cargar_Tarima_Maestra(int pId_Fol_TarimaMaestra)
        {
            dllWMSProPlus interfaz = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var dataServer = interfaz.emu_rpe_CargarTarimaMaestra_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pId_Fol_TarimaMaestra);

                if (dataServer.Contains("ERROR"))
                {
                    MessageBox.Show(dataServer.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends the stored task id to the server's finish call; as in the other calls, success
        /// means only that the reply lacks "ERROR".
        /// </summary>
        private bool Confirmar_Destino(int pId_Tarea)
        {
            dllWMSProPlus interfaz = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                var dataServer = interfaz.emu_rpe_TerminarTarea_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pId_Tarea);

                if (dataServer.Contains("ERROR"))
                {
                    MessageBox.Show(dataServer.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Handles keys in the pallet box. The editor and key event are passed to SoloNumeros on
        /// every key, Escape closes the form, and Enter starts validation.
        /// </summary>
        private void txt_rpe_tm_KeyDown(object sender, KeyEventArgs e)
        {
            var txt_tmaestra = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            var tmaestra = new Control_Logistico.Clases.SoloNumeros(ref txt_tmaestra, e);

            if (e.KeyCode.Equals(Keys.Escape))
                Dispose();

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Text beyond the int range is refused like an empty one.
                int _tarimaMaestra;
                if (txt_rpe_tm.Text.Length == 0 || !int.TryParse(txt_rpe_tm.Text, out _tarimaMaestra))
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_rpe_tm.Focus();
                }
                else
                {
                    // The confirmation box is disabled before the prompt, so a declined prompt or
                    // a failed load leaves the second step locked until a new pallet is validated.
                    if (Validar_Tarima_Maestra(_tarimaMaestra))
                    {
                        this.txt_rpe_confirm_loc_dest.Enabled = false;
                        var dr = MessageBox.Show("¿Desea hacer el trabajo de cnfirmar la tarima maestra en pre-embarque?", "Reverse a Pre-Embarque", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if(dr == DialogResult.Yes)
                        {
                            if (Cargar_Tarima_Maestra(_tarimaMaestra))
                            {
                                this.txt_rpe_confirm_loc_dest.Enabled = true;
                                this.txt_rpe_confirm_loc_dest.Focus();
                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles keys in the confirmation box. The typed location must parse as an int equal to
        /// Id_LocalidadDestino. For example, with 507 stored, both "507" and "0507" parse to 507
        /// and pass, while "50A" fails to parse and is rejected.
        /// </summary>
        private void txt_rpe_confirm_loc_dest_KeyDown(object sender, KeyEventArgs e)
        {
            var txt_ClosePallet = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            var CloseNumero = new Control_Logistico.Clases.SoloNumeros(ref txt_ClosePallet, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_rpe_confirm_loc_dest.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una localidad de pre-embarque válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_rpe_confirm_loc_dest.Focus();
                }
                else
                {
                    int LocalidadDestino;
                    bool LocalidadValida = int.TryParse(txt_rpe_confirm_loc_dest.Text, out LocalidadDestino);
                    // A failed parse leaves LocalidadDestino at 0, but the false parse result
                    // alone already routes to the error branch.
                    if (LocalidadValida && Id_LocalidadDestino == LocalidadDestino)
                    {
                        // The form closes only when the server accepts the finish call. On failure
                        // the error is shown and the operator can press Enter again.
                        if (Confirmar_Destino(Id_Tarea))
                            Dispose();

                    }
                    else
                    {
                        MessageBox.Show("Localidad de pre-embarque incorrecta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_rpe_confirm_loc_dest.Focus();
                    }
                }

            }
        }

        /// <summary>
        /// Only status 3 resumes an existing task. Any other status leaves the form at the pallet
        /// entry step set by the designer.
        /// </summary>
        private void frmTrabajo_Rev_PreEmb_Load(object sender, EventArgs e)
        {
            if (pend_id_tareastat == 3)
            {
                if (Recuperar_Tarea(pend_id_tarea))
                {
                    txt_rpe_tm.Enabled = false;
                    this.txt_rpe_confirm_loc_dest.Enabled = true;
                    this.txt_rpe_confirm_loc_dest.Focus();
                }
                else
                {
                    // Pallet entry is locked even when retrieval fails. Because the confirmation
                    // box starts disabled, no editor is enabled and the operator can only close
                    // the form.
                    txt_rpe_tm.Enabled = false;
                }
            }
        }
    }
}

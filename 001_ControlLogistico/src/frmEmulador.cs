/*
 * Runs a keyboard- and button-driven terminal screen for warehouse operators. It logs a user in
 * against the wmsProPlus service, opens a server session, and then shows one of several stacked
 * menu panels from which modal task forms are launched. Login calls ValidaAcceso, stores the
 * returned session and environment ids in Globales, writes the user name to the registry, creates
 * the session and reads the assigned menu, which decides whether the general menu or the
 * destination-receipt menu appears first. Service replies are strings checked per call, some by
 * emptiness and some for the text "ERROR"; data replies are JSON that Newtonsoft turns into a
 * DataSet whose first row is read. The pending task fetched after login (id_tarea, id_tareastat,
 * Id_Cnsc_TipoTarea) is shared state: it decides which work and picking forms may open and is
 * re-read after each of those forms closes. Leaving the top menu asks the service to end the
 * session and, once the service accepts, disposes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Documents.Excel;

namespace Control_Logistico
{
    /// <summary>
    /// Only one panel is meant to be visible at a time. Each forward step hides the current group
    /// box, shows the target, moves it to (1,3) so it sits at the top-left of the client area, and
    /// focuses that panel's hidden entry box so digit keys reach the panel's KeyDown handler. Back
    /// steps only flip visibility, relying on gbMenu keeping the position it was given at login.
    /// </summary>
    public class frmEmulador : Form
    {
         
        /// <summary>
        /// The three task fields hold the pending task as last read by
        /// BuscarTrabajosAsignadosPendientes and are passed into the task forms' constructors. When
        /// the service returns no table or no row, all three are reset to 0 together.
        /// </summary>
        public int id_tarea = 0;
        public int id_tareastat = 0;
        /// <summary>
        /// A value of 0 is the "no task in progress" case, which every gated work and picking
        /// option accepts. Any other value lets only the option mapped to that code open.
        /// </summary>
        public int Id_Cnsc_TipoTarea = 0;
        /// <summary>
        /// Set by Buscar_Menu_Asignado. A value of 1 makes EntrarAplicacion show gbMenuRecDest as
        /// the top level; any other value shows gbMenu.
        /// </summary>
        public int Menu_Asignado = 0;
        /// <summary>
        /// Zeroed and then filled by Con_Embarque_Asignado, and passed to frmEmbarque. Option 6 of
        /// the shipment menu does not run that check, so it receives whatever the last check left,
        /// which is 0 if no check has run in this form's life.
        /// </summary>
        public int Id_Fol_Emb = 0;
        private Infragistics.Win.Misc.UltraGroupBox gbLogin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsuario;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox gbMenu;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenu;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuRec;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuRec;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuTrabajo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuTrabajo;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuEmb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuEmb;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pLogo;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuSurtido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuSurtido;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuRemonte;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuRemonte;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuInv;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuInv;
        private Infragistics.Win.Misc.UltraGroupBox gbMenuRecDest;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMenuRecDest;
        private Infragistics.Win.Misc.UltraButton bt02;
        private Infragistics.Win.Misc.UltraButton bt01;
        private Infragistics.Win.Misc.UltraButton bt03;
        private Infragistics.Win.Misc.UltraButton bt04;
        private Infragistics.Win.Misc.UltraButton bt07;
        private Infragistics.Win.Misc.UltraButton bt06;
        private Infragistics.Win.Misc.UltraButton bt05;
        private Infragistics.Win.Misc.UltraButton bt08;
        private Infragistics.Win.Misc.UltraButton bt09;
        private Infragistics.Win.Misc.UltraButton btT04;
        private Infragistics.Win.Misc.UltraButton btT03;
        private Infragistics.Win.Misc.UltraButton btT02;
        private Infragistics.Win.Misc.UltraButton btT01;
        private Infragistics.Win.Misc.UltraButton btT06;
        private Infragistics.Win.Misc.UltraButton btT05;
        private Infragistics.Win.Misc.UltraButton btT08;
        private Infragistics.Win.Misc.UltraButton btT07;
        private Infragistics.Win.Misc.UltraButton btR03;
        private Infragistics.Win.Misc.UltraButton btR02;
        private Infragistics.Win.Misc.UltraButton btR01;
        private Infragistics.Win.Misc.UltraButton btS02;
        private Infragistics.Win.Misc.UltraButton btS01;
        private Infragistics.Win.Misc.UltraButton btI02;
        private Infragistics.Win.Misc.UltraButton btI01;
        private Infragistics.Win.Misc.UltraButton btRe02;
        private Infragistics.Win.Misc.UltraButton btRe01;
        private Infragistics.Win.Misc.UltraButton btRF04;
        private Infragistics.Win.Misc.UltraButton btRF03;
        private Infragistics.Win.Misc.UltraButton btRD02;
        private Infragistics.Win.Misc.UltraButton btRD01;
        private Infragistics.Win.Misc.UltraButton btE05;
        private Infragistics.Win.Misc.UltraButton btE04;
        private Infragistics.Win.Misc.UltraButton btE03;
        private Infragistics.Win.Misc.UltraButton btE02;
        private Infragistics.Win.Misc.UltraButton btE01;
        private Infragistics.Win.Misc.UltraButton btE06;
        private Infragistics.Win.Misc.UltraButton btT09;
        private Infragistics.Win.Misc.UltraButton btS03;
        private Infragistics.Win.Misc.UltraButton btI03;
        private Infragistics.Win.Misc.UltraButton btRe03;
        private Infragistics.Win.Misc.UltraButton btE07;
        private Infragistics.Win.Misc.UltraButton btR04;
        /// <summary>
        /// Copies of the credentials typed into the login panel, set only by txtClave_KeyDown. The
        /// Enter route of main-menu option 9 passes these to Terminar_Sesion, while the other exit
        /// paths pass Globales.Usuario and Globales.Clave.
        /// </summary>
        string usuario = string.Empty;
        string clave = string.Empty;
        /// <summary>
        /// Designer container released by Dispose(bool) when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Login and menu setup happen in frmEmulador_Load, which uses
        /// whatever Globales.Usuario and Globales.Clave hold when the form loads.
        /// </summary>
        public frmEmulador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the service for the user's pending task and copies Id_Tarea, Id_TareaStat and
        /// Id_Cnsc_TipoTarea from the first row of the first table into the fields. It returns
        /// nothing, so callers read the fields afterward. If the call, the parse or a conversion
        /// throws, the message is shown and the fields keep the values of the previous lookup.
        /// </summary>
        private void BuscarTrabajosAsignadosPendientes(string pUsuario, string pClave)
        {
            // Each method that calls the service builds its own client from
            // Globales.Configuracion, so a change to that setting takes effect on the next call.
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The arguments are the common context (user id, environment, credentials,
                // application, machine, session) plus this.Name, which InitializeComponent sets to
                // "frmEmulador". The session calls below use the same order.
                string res = mtdos.emu_TrabajoAsignado(Globales.id_usuario, Globales.Id_Ambiente,  pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                DataSet json2 = JsonConvert.DeserializeObject<DataSet>(res);
                // A reply that parses into a DataSet with no tables, and (further down) a first
                // table with no rows, both mean "nothing pending" and zero all three fields.
                if (json2.Tables.Count == 0)
                {
                    id_tarea = 0;
                    id_tareastat = 0;
                    Id_Cnsc_TipoTarea = 0;
                }
                else
                {
                    DataTable dt = json2.Tables[0];
                    if (dt.Rows.Count != 0)
                    {
                        // Convert.ToInt32 takes numeric or numeric-string column values. A DBNull
                        // throws InvalidCastException, and because the fields are assigned one by
                        // one, for example id_tarea may already hold the new value when
                        // Id_TareaStat fails.
                        id_tarea = Convert.ToInt32(dt.Rows[0]["Id_Tarea"]);
                        id_tareastat = Convert.ToInt32(dt.Rows[0]["Id_TareaStat"]);
                        Id_Cnsc_TipoTarea = Convert.ToInt32(dt.Rows[0]["Id_Cnsc_TipoTarea"]);
                    }
                    else
                    {
                        id_tarea = 0;
                        id_tareastat = 0;
                        Id_Cnsc_TipoTarea = 0;

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown under a generic availability caption; the fields
                // are not reset in this path.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the whole login chain and returns true only when every step succeeds and a menu
        /// panel is on screen. Callers use true to go on and fetch the pending task. The steps must
        /// run in this order because Crear_Sesion and Buscar_Menu_Asignado send the Globales.Sesion
        /// and Globales.Id_Ambiente values that the ValidaAcceso reply supplies. Each later step
        /// shows its own message on failure.
        /// </summary>
        private bool EntrarAplicacion(string pUsuario, string pClave)
        {
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The environment argument is a literal 0 because the real id only arrives in this
                // reply. The license values from Globales are sent only with this call.
                string res = mtdos.ValidaAcceso(Globales.id_usuario, 0, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Globales.Lic_Cliente, Globales.Lic_Ambiente);
                // A non-empty reply without a colon is taken as an error text and shown. An
                // accepted reply such as "x:15:3" splits into ["x","15","3"], giving session 15
                // and environment 3; the first field is not read.
                if (res.Length != 0 && !res.Contains(":"))
                {
                    MessageBox.Show(res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                char[] sep = { ':' };
                string[] datos = res.Split(sep);
                
                // Only positions 1 and 2 are read. A one-colon reply such as "x:15", or an empty
                // reply (which splits into a single element), throws IndexOutOfRangeException.
                // Non-integer text throws FormatException. Both end in the catch with a false
                // result.
                int obt_sesion = Convert.ToInt32(datos[1]);
                int obt_id_ambiente = Convert.ToInt32(datos[2]);

                // Globales is updated before the remaining steps, so these new ids stay in
                // Globales even if a later step fails.
                Globales.Id_Ambiente = obt_id_ambiente;
                Globales.Sesion = obt_sesion;

                // EscribirRegistry, Crear_Sesion and Buscar_Menu_Asignado run in sequence. A false
                // from any of them returns false with gbLogin left as it was.
                if (EscribirRegistry())
                {
                    if (Crear_Sesion(pUsuario, pClave))
                    {
                        if (Buscar_Menu_Asignado(pUsuario, pClave))
                        {
                            // The login panel is hidden only after every server step has passed.
                            gbLogin.Visible = false;

                            // Menu_Asignado 1 makes the destination-receipt panel the user's top
                            // level. Its Escape, 9 and Regresar actions end the session instead of
                            // going back to gbMenu, because gbMenu is never shown for this user.
                            if (Menu_Asignado == 1)
                            {
                                gbMenu.Visible = false;

                                gbMenuRecDest.Visible = true;
                                gbMenuRecDest.Location = new System.Drawing.Point(1, 3);
                                txtMenuRecDest.Focus();
                                return true;
                            }

                            // For any other Menu_Asignado value, gbMenu is placed at (1,3) here.
                            // That position is what the back steps of every sub-menu rely on when
                            // they re-show gbMenu.
                            gbMenu.Visible = true;
                            gbMenu.Location = new System.Drawing.Point(1, 3);
                            txtMenu.Focus();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Opens a server session for the user with the session and environment ids that
        /// ValidaAcceso placed in Globales. It is private and called only from EntrarAplicacion.
        /// </summary>
        private bool Crear_Sesion(string pUsuario, string pClave)
        {
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                //Aquí creamos una sesión nueva para el usuario.
                string res = mtdos.CrearSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                // Only an exactly empty reply counts as success. Any text, even whitespace, is
                // shown as the reason and fails the login.
                if (res.Length != 0)
                {
                    MessageBox.Show("No se pudo generar la sesión del usuario : " + res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An exception also returns false, so EntrarAplicacion stops before reading the
                // menu.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Ends the server session in two calls and then disposes this form. If FinalizarSesion_pUP
        /// returns any text, that text is shown and the method returns at once, so the connection
        /// status is not updated and the form stays open.
        /// </summary>
        private void Terminar_Sesion(string pUsuario, string pClave)
        {
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string res = mtdos.FinalizarSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                // Same success rule as Crear_Sesion: only an empty reply lets the method go on to
                // the status update.
                if (res.Length != 0)
                {
                    MessageBox.Show(res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                //Esta función actualiza el cnx_sesion y pone el estatus de conectado en F que es cuando el usuario sale de la apliación 
                res = mtdos.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                // The status update sends Globales.Usuario and Globales.Clave whatever pUsuario
                // and pClave were, plus the fixed arguments "F", 0, "", "", 0. Its reply is only
                // searched for "ERROR", and the form is disposed whether or not that text appears.
                if (res.Contains("ERROR"))
                {
                    MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Dispose closes the window. In every caller in this class, no further control
                // work follows the Terminar_Sesion call.
                this.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from either service call is shown and skips Dispose, so the user
                // stays on the current menu and can retry.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the trimmed text of txtUsuario, not the pUsuario argument of the login chain, as
        /// "User" under HKCU\Software\EmuladorControlLogistico. Any registry exception shows a
        /// message and returns false, which stops the login chain before Crear_Sesion runs.
        /// </summary>
        private bool EscribirRegistry()
        {
            string Usuario = txtUsuario.Text.Trim();
            try
            {
                // CreateSubKey opens the key when it already exists, so repeat logins do no harm.
                // It also ensures that the OpenSubKey calls below find the key instead of
                // returning null.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\EmuladorControlLogistico");
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\EmuladorControlLogistico");
                // The second argument, true, opens the key writable, which SetValue needs, as does
                // the DeleteValue call that follows.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\EmuladorControlLogistico", true).SetValue("User", Usuario);
                // As in frm_Acceso, only the name is kept; a password written by an earlier version is removed.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\EmuladorControlLogistico", true).DeleteValue("Password", false);

                // Reached only when both writes succeeded.
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo escribir al Registry!\n\nNo podrá haber conectividad con la Base de Datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Reads which top-level menu the user gets into Menu_Asignado. The field is zeroed first
        /// so no failure path leaves an older value; EntrarAplicacion reads it only after a true
        /// result. A reply containing "ERROR" and an empty reply are both rejected with the same
        /// message.
        /// </summary>
        private bool Buscar_Menu_Asignado(string pUsuario, string pClave)
        {
            Menu_Asignado = 0;
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string res = mtdos.emu_BuscarMenu_pUP_v2(Globales.id_usuario, Globales.Id_Ambiente, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (res.Contains("ERROR"))
                {
                    MessageBox.Show("No se pudo obtener el menu asignado al usuario : " + res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (res.Length == 0)
                {
                    MessageBox.Show("No se pudo obtener el menu asignado al usuario : " + res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The value comes from the Menu_Asignado column of the first row of the first
                // table. A reply with no tables or no rows throws here and the catch returns
                // false.
                DataSet json2 = JsonConvert.DeserializeObject<DataSet>(res);
                Menu_Asignado = Convert.ToInt32(json2.Tables[0].Rows[0]["Menu_Asignado"]);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Enter only moves focus to the password box; the actual login is started from
        /// txtClave_KeyDown.
        /// </summary>
        private void txtUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtClave.Focus();

            // Escape here calls Application.Exit, which closes the whole application rather than
            // just this form.
            if (e.KeyCode == Keys.Escape)
                Application.Exit();
        }
        /// <summary>
        /// Manual login handler. Enter checks that both boxes have text, copies the credentials
        /// into the local fields and into Globales, and runs the login chain. Globales must be set
        /// first because the status update in Terminar_Sesion and every task refresh read
        /// Globales.Usuario and Globales.Clave. The pending task is fetched only when login
        /// succeeds.
        /// </summary>
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // An empty user name sends focus back to the user box; an empty password just
                // shows the message and leaves focus in the password box.
                if (txtUsuario.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un usuario", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUsuario.Focus();
                    return;
                }

                if (txtClave.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una clave", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The text is taken untrimmed here, while EscribirRegistry stores the trimmed user
                // box text.
                usuario = txtUsuario.Text;
                clave = txtClave.Text;

                Globales.Usuario = usuario;
                Globales.Clave = clave;

                if (EntrarAplicacion(Globales.Usuario, Globales.Clave))
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }

            // Escape goes back to the user box without clearing either box.
            if (e.KeyCode == Keys.Escape)
                txtUsuario.Focus();
        }
        /// <summary>
        /// Main-menu keyboard handler. A SoloNumeros object is built on every key, with the sender
        /// passed by ref, before any branch runs. Two routes reach the same actions: the top-row
        /// digit keys D1 to D9 act at once, and Enter parses whatever is in the box. Keys.D1 and
        /// Keys.NumPad1 are different key codes, so keypad digits do not trigger the shortcuts and
        /// act only through the Enter route.
        /// </summary>
        private void txtMenu_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);


            if (e.KeyCode == Keys.Enter)
            {
                if (txtMenu.Text.Length != 0)
                {
                    // The box is emptied right after parsing, so a number outside 1 to 9, for
                    // example 12, matches no branch and leaves an empty box. Clearing Value as
                    // well as Text leaves the editor with neither a string nor a value for the
                    // next entry.
                    Int16 menu = Convert.ToInt16(txtMenu.Text);
                    txtMenu.Text = "";
                    txtMenu.Value = null;

                    // Options 1 to 6 swap gbMenu for a sub-panel at (1,3) and focus its box.
                    // Options 7 and 8 open a form modally and keep gbMenu showing. Option 9 ends
                    // the session using the local usuario and clave fields.
                    if (menu == 1)
                    {
                        //RECIBO
                        gbMenu.Visible = false;

                        gbMenuRec.Visible = true;
                        gbMenuRec.Location = new System.Drawing.Point(1, 3);
                        txtMenuRec.Focus();
                    }
                    else if (menu == 2)
                    {
                        //TRABAJOS
                        gbMenu.Visible = false;

                        gbMenuTrabajo.Visible = true;
                        gbMenuTrabajo.Location = new System.Drawing.Point(1, 3);
                        txtMenuTrabajo.Focus();
                    }
                    else if (menu == 3)
                    {
                        //SURTIDO
                        gbMenu.Visible = false;

                        gbMenuSurtido.Visible = true;
                        gbMenuSurtido.Location = new System.Drawing.Point(1, 3);
                        txtMenuSurtido.Focus();
                    }
                    else if (menu == 4)
                    {
                        //EMBARQUES
                        gbMenu.Visible = false;

                        gbMenuEmb.Visible = true;
                        gbMenuEmb.Location = new System.Drawing.Point(1, 3);
                        txtMenuEmb.Focus();
                    }
                    else if (menu == 5)
                    {
                        //REMONTES
                        gbMenu.Visible = false;

                        gbMenuRemonte.Visible = true;
                        gbMenuRemonte.Location = new System.Drawing.Point(1, 3);
                        txtMenuRemonte.Focus();
                    }
                    else if (menu == 6)
                    {
                        //INVENTARIOS
                        gbMenu.Visible = false;

                        gbMenuInv.Visible = true;
                        gbMenuInv.Location = new System.Drawing.Point(1, 3);
                        txtMenuInv.Focus();
                    }
                    else if (menu == 7)
                    {
                        // frm_InvCiclico and frmArmadoTM are opened with an empty title and mode 0
                        // at 397x515. ShowDialog blocks this handler until the form closes; no
                        // state here depends on the dialog result.
                        frm_InvCiclico objForm = new frm_InvCiclico("",0);
                        objForm.Size = new Size(397, 515);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }
                    else if (menu == 8)
                    {
                        frmArmadoTM objForm = new frmArmadoTM("", 0);
                        objForm.Size = new Size(397, 515);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }
                    else if (menu == 9)
                    {
                        //SALIR

                        Terminar_Sesion(usuario, clave);
                    }
                }
            }

            // Escape on the main menu is an exit path: it ends the session with the Globales
            // credentials and, if the service accepts, disposes the form.
            if (e.KeyCode == Keys.Escape)
            {
                Terminar_Sesion(Globales.Usuario, Globales.Clave);
            }

            //Teclas de acceso rápido
            if (e.KeyCode == Keys.D1)
            {
                // The shortcut branches mirror options 1 to 9 of the Enter route. Enter, Escape
                // and each digit are different key codes, so one key event takes at most one of
                // these branches.
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuRec.Visible = true;
                gbMenuRec.Location = new System.Drawing.Point(1, 3);
                txtMenuRec.Focus();
            }
            else if (e.KeyCode == Keys.D2)
            {
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuTrabajo.Visible = true;
                gbMenuTrabajo.Location = new System.Drawing.Point(1, 3);
                txtMenuTrabajo.Focus();
            }
            else if (e.KeyCode == Keys.D3)
            {
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuSurtido.Visible = true;
                gbMenuSurtido.Location = new System.Drawing.Point(1, 3);
                txtMenuSurtido.Focus();
            }
            else if (e.KeyCode == Keys.D4)
            {
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuEmb.Visible = true;
                gbMenuEmb.Location = new System.Drawing.Point(1, 3);
                txtMenuEmb.Focus();
            }
            else if (e.KeyCode == Keys.D5)
            {
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuRemonte.Visible = true;
                gbMenuRemonte.Location = new System.Drawing.Point(1, 3);
                txtMenuRemonte.Focus();
            }
            else if (e.KeyCode == Keys.D6)
            {
                txtMenu.Text = "";
                txtMenu.Value = null;

                gbMenu.Visible = false;

                gbMenuInv.Visible = true;
                gbMenuInv.Location = new System.Drawing.Point(1, 3);
                txtMenuInv.Focus();
            }
            else if (e.KeyCode == Keys.D7)
            {
                // Same modal launch as option 7 on the Enter route; the box is not cleared in this
                // branch.
                frm_InvCiclico objForm = new frm_InvCiclico("", 0);
                objForm.Size = new Size(397, 515);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.D8)
            {
                frmArmadoTM objForm = new frmArmadoTM("", 0);
                objForm.Size = new Size(397, 515);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.D9)
            {
                // The D9 shortcut clears the box before ending the session and, unlike the Enter
                // route of option 9, passes the Globales credentials.
                txtMenu.Text = "";
                txtMenu.Value = null;
                Terminar_Sesion(Globales.Usuario, Globales.Clave);
            }
        }
        /// <summary>
        /// Looks up the shipment assigned to the user, with the fixed arguments "S" and 0, and
        /// stores the Id_Fol_Emb of the first row. It uses the Globales credentials rather than
        /// parameters. It returns false after a message when the reply contains "ERROR" or anything
        /// throws; for example, a first table with no rows makes Rows[0] throw
        /// IndexOutOfRangeException. Callers then skip opening frmEmbarque.
        /// </summary>
        private bool Con_Embarque_Asignado()
        {
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            // Zeroing before the call means a failed check never leaves an earlier shipment number
            // for option 6 to pick up.
            Id_Fol_Emb = 0;
            try
            {
                string res = mtdos.emu_EmbarqueManiobrista_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "S", 0);
                if (res.Contains("ERROR"))
                {
                    MessageBox.Show(res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet json2 = JsonConvert.DeserializeObject<DataSet>(res);

                DataTable dt = json2.Tables[0];

                // Only the first row is read; if several shipments come back, the rest are
                // ignored.
                Id_Fol_Emb = Convert.ToInt32(json2.Tables[0].Rows[0]["Id_Fol_Emb"]);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// Shipment-menu handler. Escape returns to gbMenu. Options 1 to 5, by shortcut or Enter,
        /// first require Con_Embarque_Asignado to succeed and then open frmEmbarque at 400x626 with
        /// the matching title, mode 1 to 5 and the shipment number just read. Option 6 opens
        /// without the check.
        /// </summary>
        private void txtMenuEmb_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);



            // Escape is tested first and the options only in the else, so Escape never also
            // triggers an option.
            if (e.KeyCode == Keys.Escape)
            {
                gbMenuEmb.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else
            {
                if (e.KeyCode == Keys.D1)
                {
                    // The box is cleared before the check, so after a failed check the panel stays
                    // on screen with an empty box, ready for the next key.
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    // A false result has already shown its message inside Con_Embarque_Asignado,
                    // so the handler just returns.
                    if (!Con_Embarque_Asignado())
                    {
                        return;
                    }

                    frmEmbarque objForm = new frmEmbarque("Subir Tarima a Embarque", 1, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.D2)
                {
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    if (!Con_Embarque_Asignado())
                    {
                        return;
                    }

                    frmEmbarque objForm = new frmEmbarque("Bajar Tarima de Embarque", 2, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.D3)
                {
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    if (!Con_Embarque_Asignado())
                    {
                        return;
                    }

                    frmEmbarque objForm = new frmEmbarque("Cerrar Destino", 3, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.D4)
                {
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    if (!Con_Embarque_Asignado())
                    {
                        return;
                    }

                    frmEmbarque objForm = new frmEmbarque("Abrir Destino", 4, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.D5)
                {
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    if (!Con_Embarque_Asignado())
                    {
                        return;
                    }

                    frmEmbarque objForm = new frmEmbarque("Cerrar Embarque", 5, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.D6)
                {
                    txtMenuEmb.Text = "";
                    txtMenuEmb.Value = null;

                    // Mode 6 receives the Id_Fol_Emb left by the most recent Con_Embarque_Asignado
                    // call, which is 0 if none has run.
                    frmEmbarque objForm = new frmEmbarque("Embarque a maniobrar", 6, Id_Fol_Emb);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                }
                else if (e.KeyCode == Keys.Enter)
                {

                    if (txtMenuEmb.Text.Length != 0)
                    {
                        // The Enter route clears the box before branching. An unmatched number
                        // such as 7 only empties it; returning to gbMenu is done by Escape or the
                        // Regresar button.
                        Int16 menu = Convert.ToInt16(txtMenuEmb.Text);
                        txtMenuEmb.Text = "";
                        txtMenuEmb.Value = null;

                        if (menu == 1)
                        {
                            //Subir Tarima a Embarque
                            if (!Con_Embarque_Asignado())
                            {
                                return;
                            }

                            frmEmbarque objForm = new frmEmbarque("Subir Tarima a Embarque", 1, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                        }
                        else if (menu == 2)
                        {

                            //Bajar Tarima de Embarque
                            if (!Con_Embarque_Asignado())
                            {
                                return;
                            }

                            frmEmbarque objForm = new frmEmbarque("Bajar Tarima de Embarque", 2, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

                        }
                        else if (menu == 3)
                        {

                            //Cerrar Destino
                            if (!Con_Embarque_Asignado())
                            {
                                return;
                            }

                            frmEmbarque objForm = new frmEmbarque("Cerrar Destino", 3, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

                        }
                        else if (menu == 4)
                        {
                            //Abrir Destino
                            if (!Con_Embarque_Asignado())
                            {
                                return;
                            }

                            frmEmbarque objForm = new frmEmbarque("Abrir Destino", 4, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

                        }
                        else if (menu == 5)
                        {
                            //Cerrar Embarque
                            if (!Con_Embarque_Asignado())
                            {
                                return;
                            }

                            frmEmbarque objForm = new frmEmbarque("Cerrar Embarque", 5, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

                        }
                        else if (menu == 6)
                        {
                            //Embarque a Maniobrar
                            frmEmbarque objForm = new frmEmbarque("Embarque a maniobrar", 6, Id_Fol_Emb);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Goods-receipt menu handler. Digits 1 to 3, by shortcut or Enter, open frmRecibo at
        /// 394x514 with mode 1 "Inicio de Recibo", 2 "Recibir Mercancía" or 3 "Finalizar Recibo".
        /// No pending-task check applies in this menu.
        /// </summary>
        private void txtMenuRec_KeyDown(object sender, KeyEventArgs e)
        {

            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);



            if (e.KeyCode == Keys.D1)
            {
                txtMenuRec.Text = "";
                txtMenuRec.Value = null;

                frmRecibo objForm = new frmRecibo("Inicio de Recibo",1);
                objForm.Size = new Size(394, 514);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                 if (dr == DialogResult.OK || dr == DialogResult.Cancel) {}
                
            }
            else if (e.KeyCode == Keys.D2)
            {
                txtMenuRec.Text = "";
                txtMenuRec.Value = null;

                frmRecibo objForm = new frmRecibo("Recibir Mercancía",2);
                objForm.Size = new Size(394, 514);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) {}
            }
            else if (e.KeyCode == Keys.D3)
            {
                txtMenuRec.Text = "";
                txtMenuRec.Value = null;

                frmRecibo objForm = new frmRecibo("Finalizar Recibo", 3);
                objForm.Size = new Size(394, 514);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Going back only hides this panel and shows gbMenu at the position set during
                // login.
                gbMenuRec.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Text is parsed, then cleared before branching, so a value other than 1 to 3 just
                // leaves an empty box.
                if (txtMenuRec.Text.Length != 0)
                {
                    Int16 menu = Convert.ToInt16(txtMenuRec.Text);
                    txtMenuRec.Text = "";
                    txtMenuRec.Value = null;

                    if (menu == 1)
                    {
                        //Inicio de Recibo
                        frmRecibo objForm = new frmRecibo("Inicio de Recibo", 1);
                        objForm.Size = new Size(394, 514);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }



                    }
                    else if (menu == 2)
                    {
                        //Recibir Mercancía
                        frmRecibo objForm = new frmRecibo("Recibir Mercancía", 2);
                        objForm.Size = new Size(394, 514);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }


                    }
                    else if (menu == 3)
                    {
                        //Finalizar Recibo
                        frmRecibo objForm = new frmRecibo("Finalizar Recibo", 3);
                        objForm.Size = new Size(394, 514);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

                    }

                }
            }
        }
        /// <summary>
        /// Work-menu handler. Each option is gated on Id_Cnsc_TipoTarea: 0 lets any option open;
        /// otherwise only the option mapped to that code opens. The mapping is option 1 to code 1,
        /// 2 to 2, 3 to 3, 4 to 7, 5 to 8, 6 to 9, 7 to 10 and 8 to 11. So a user whose pending
        /// task has code 7 can open only option 4, and the other options show the refusal message.
        /// </summary>
        private void txtMenuTrabajo_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);



            if (e.KeyCode == Keys.D1)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 1))
                {
                    // frmTrabajo receives a title, an option number and the current task ids. The
                    // option number is not the type code: code 7, for example, opens with 4.
                    frmTrabajo objForm = new frmTrabajo("Tarima Recibo a Almacén", 1, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                 
                    // After the form closes with OK or Cancel, the pending task is re-read so the
                    // next gate sees the server's current state. Other dialog results skip the
                    // refresh and keep the previous fields.
                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else if (e.KeyCode == Keys.D2)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 2))
                {
                    // Clearing the box before the form opens leaves it empty for the next choice
                    // when focus returns.
                    txtMenuTrabajo.Text = "";
                    txtMenuTrabajo.Value = null;

                    frmTrabajo objForm = new frmTrabajo("Reubicación de Tarima", 2, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reubicación de Tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D3)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 3))
                {
                    txtMenuTrabajo.Text = "";
                    txtMenuTrabajo.Value = null;

                    frmTrabajo objForm = new frmTrabajo("Reabasto de Picking", 3, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reabasto de Picking", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D4)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 7))
                {
                    frmTrabajo objForm = new frmTrabajo("Tarima ZE a Almacén", 4, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo ZE a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D5)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 8))
                {
                    // frmDistribucion is opened with mode 4 and the task ids; its refresh rule is
                    // the same as for frmTrabajo.
                    frmDistribucion objForm = new frmDistribucion("Distribución", 4, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Distribución", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D6)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 9))
                {
                    // Options 6 to 8 also re-read the pending task before opening, so the form
                    // receives ids fetched just now. The gate above was still checked against the
                    // value from the previous refresh.
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);

                    frmTrabajo_Rev_PreEmb objForm = new frmTrabajo_Rev_PreEmb("Reverse a Pre-Embarque", 4, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reverse a Pre-Embarque", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D7)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 10))
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    frm_ZonaTraslado objForm = new frm_ZonaTraslado("Reserva a ZT", 1, id_tarea, id_tareastat);
                    // frm_ZonaTraslado is sized 400x721, taller than the 400x626 of the other work
                    // forms. Mode 1 goes with the title "Reserva a ZT" and mode 2 with "Picking a
                    // ZT".
                    objForm.Size = new Size(400, 721);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reserva a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.D8)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 11))
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    frm_ZonaTraslado objForm = new frm_ZonaTraslado("Picking a ZT", 2, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 721);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Picking a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape returns to gbMenu without clearing this panel's box.
                gbMenuTrabajo.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (txtMenuTrabajo.Text.Length != 0)
                {
                    // The Enter route parses the box without clearing it, then applies the same
                    // gates, ids and refreshes as the shortcut branches above.
                    Int16 menu = Convert.ToInt16(txtMenuTrabajo.Text);

                    if (menu == 1)
                    {
                        //Tarima Recibo a Almacén
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 1))
                        {
                      
                            frmTrabajo objForm = new frmTrabajo("Tarima Recibo a Almacén", 1, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }
                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 2)
                    {
                        //Reubicación de Tarima
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 2))
                        {
                           
                            frmTrabajo objForm = new frmTrabajo("Reubicación de Tarima", 2, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reubicación de Tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 3)
                    {

                        //Reabasto de Picking
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 3))
                        {
                            
                            frmTrabajo objForm = new frmTrabajo("Reabasto de Picking", 3, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reabasto de Picking", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 4)
                    {

                        //Tarima ZE a Almacén
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 7))
                        {
                            frmTrabajo objForm = new frmTrabajo("Tarima ZE a Almacén", 4, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo ZE a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 5)
                    {

                        //Distribución
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 8))
                        {
                            
                            frmDistribucion objForm = new frmDistribucion("Distribución", 4, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Distribución", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 6)
                    {

                        //Reverse a Pre-Embarque
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 9))
                        {
                            
                            frmTrabajo_Rev_PreEmb objForm = new frmTrabajo_Rev_PreEmb("Reverse a Pre-Embarque", 4, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reverse a Pre-Embarque", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 7)
                    {

                        //Reserva a Zona Traslado
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 10))
                        {
                            // As on the shortcut route, the task is refreshed both before and
                            // after the form so the form starts from current ids.
                            BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            
                            frm_ZonaTraslado objForm = new frm_ZonaTraslado("Reserva a ZT", 1, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 721);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reserva a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else if (menu == 8)
                    {

                        //Picking a Zona Traslado
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 11))
                        {
                            BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                           
                            frm_ZonaTraslado objForm = new frm_ZonaTraslado("Picking a ZT", 2, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 721);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Picking a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }

                }
            }
        }
        /// <summary>
        /// Picking-menu handler, gated like the work menu. Option 1 opens frmSurtido in mode 1 when
        /// Id_Cnsc_TipoTarea is 0 or 5, and option 2 opens mode 2 when it is 0 or 6. Each refreshes
        /// the pending task after an OK or Cancel result.
        /// </summary>
        private void txtMenuSurtido_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);

            if (e.KeyCode == Keys.Escape)
            {
                gbMenuSurtido.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else if (e.KeyCode == Keys.D1)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 5))
                {
                    // frmSurtido takes a title, mode and the current task ids at 400x626, the same
                    // pattern as frmTrabajo.
                    frmSurtido objForm = new frmSurtido("Tarima Completa a ZP",1, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                

                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else if (e.KeyCode == Keys.D2)
            {
                if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 6))
                {
                    frmSurtido objForm = new frmSurtido("Tarima Viaje a ZP", 2, id_tarea, id_tareastat);
                    objForm.Size = new Size(400, 626);
                    objForm.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult dr = objForm.ShowDialog();

                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                    }
                       
                }
                else
                {
                    MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // The Enter route clears the box after parsing and then applies the same two gates
                // as the shortcuts.
                if (txtMenuSurtido.Text.Length != 0)
                {
                    Int16 menu = Convert.ToInt16(txtMenuSurtido.Text);
                    txtMenuSurtido.Text = "";
                    txtMenuSurtido.Value = null;

                    if (menu == 1)
                    {
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 5))
                        {
                            //Tarima Completa a ZP
                            frmSurtido objForm = new frmSurtido("Tarima Completa a ZP", 1, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }
                            

                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (menu == 2)
                    {
                        if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 6))
                        {
                            //Tarima Viaje a ZP
                            frmSurtido objForm = new frmSurtido("Tarima Viaje a ZP", 2, id_tarea, id_tareastat);
                            objForm.Size = new Size(400, 626);
                            objForm.StartPosition = FormStartPosition.CenterScreen;
                            DialogResult dr = objForm.ShowDialog();

                            if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                            {
                                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                            }
                        }
                        else
                        {
                            MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
            }
        }
        private void Centrar_Etiquetas()
        {
            foreach (Control c in this.Controls)
            {
                Type tt = c.GetType();

                if (tt.Name.ToString() == "UltraGroupBox")
                {
                    foreach (Control ctrl in c.Controls)
                    {
                        Type tp = ctrl.GetType();

                        if (tp.Name.ToString() == "UltraLabel")
                        {
                            ((Infragistics.Win.AppearanceBase)((Infragistics.Win.Misc.ControlBase)ctrl.Controls.Owner).Appearance).TextHAlign = Infragistics.Win.HAlign.Center;
                        }

                    }
                }
            }

        }

        private void ConfiguracionCentral()
        {
            //Este metodo devuelve el aspecto del sistema.
            wmsProPlus.dllWMSProPlus mtdos = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try {
            string res = mtdos.Configuracion_pUP(Globales.id_usuario);
            if (res.Contains("ERROR"))
            {
                MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataSet json2 = JsonConvert.DeserializeObject<DataSet>(res);
            DataTable dt = json2.Tables[0];

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("No se encontraron datos de la configuración del ambiente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Globales.Configuracion = dt.Rows[0]["Configuracion"].ToString();
            Globales.Ver_Ids = dt.Rows[0]["ver_ids"].ToString();
            Globales.ruta_temas = dt.Rows[0]["ruta_temas"].ToString();
            Globales.tema = dt.Rows[0]["tema"].ToString() ;
            Globales.ruta_logo = dt.Rows[0]["ruta_logo"].ToString();
            Globales.archivo_temas = dt.Rows[0]["Archivo_Temas"].ToString();
            Globales.logo = dt.Rows[0]["logo"].ToString();
            Globales.ancho = dt.Rows[0]["ancho_etiquetas"].ToString();
            Globales.alto = dt.Rows[0]["alto_etiquetas"].ToString();
            Globales.margen_alto = dt.Rows[0]["margen_alto_etiquetas"].ToString();
            Globales.margen_bajo = dt.Rows[0]["margen_bajo_etiquetas"].ToString();
            Globales.margen_der = dt.Rows[0]["margen_derecho_etiquetas"].ToString();
            Globales.margen_izq = dt.Rows[0]["margen_izquierdo_etiquetas"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Runs the login chain automatically with the credentials already in Globales, so a caller
        /// that fills them skips manual entry; on success the pending task is fetched. On failure
        /// gbLogin is not hidden, and the manual route through txtClave_KeyDown remains available.
        /// </summary>
        private void frmEmulador_Load(object sender, EventArgs e)
        {
            // 394x514 is below the MinimumSize of 399x625 set in InitializeComponent, and WinForms
            // raises a Size below MinimumSize up to that minimum.
            this.Size = new Size(394, 514);
            this.StartPosition = FormStartPosition.CenterScreen;

            if (EntrarAplicacion(Globales.Usuario, Globales.Clave))
            {
                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
            }

        }

        /// <summary>
        /// Handler for the Remonte menu. Escape returns to gbMenu. Only the Enter route is handled,
        /// opening frmRemonte at 400x626 with mode 1 "Remonte Completo" or 2 "Remonte Parcial";
        /// top-row digit keys have no shortcut branch here.
        /// </summary>
        private void txtMenuRemonte_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);

            if (e.KeyCode == Keys.Escape)
            {
                gbMenuRemonte.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (txtMenuRemonte.Text.Length != 0)
                {
                    // The box is cleared after parsing, so values other than 1 or 2 only empty it.
                    Int16 menu = Convert.ToInt16(txtMenuRemonte.Text);
                    txtMenuRemonte.Text = "";
                    txtMenuRemonte.Value = null;

                    if (menu == 1)
                    {
                        //Remonte Completo
                        frmRemonte objForm = new frmRemonte("Remonte Completo", 1);
                        objForm.Size = new Size(400, 626);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }
                    else if (menu == 2)
                    {
                        //Remonte Parcial
                        frmRemonte objForm = new frmRemonte("Remonte Parcial", 2);
                        objForm.Size = new Size(400, 626);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }

                }
            }
        }
        /// <summary>
        /// Inventory-menu handler. The D1 and D2 shortcuts and Enter 1 or 2 open frmInventario at
        /// 397x515 in mode 1 "Toma del Inventario" or 2 "Generar Tarima". The shortcut branches
        /// leave txtMenuInv as it is, while the Enter route clears it before opening.
        /// </summary>
        private void txtMenuInv_KeyDown(object sender, KeyEventArgs e)
        {

            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);

            if (e.KeyCode == Keys.Escape)
            {
                gbMenuInv.Visible = false;

                gbMenu.Visible = true;
                txtMenu.Focus();
            }
            else if (e.KeyCode == Keys.D1)
            {
                frmInventario objForm = new frmInventario("Toma del Inventario",1);
                objForm.Size = new Size(397, 515);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) {}
            }
            else if (e.KeyCode == Keys.D2)
            {
                frmInventario objForm = new frmInventario("Generar Tarima", 2);
                objForm.Size = new Size(397, 515);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (txtMenuInv.Text.Length != 0)
                {
                    Int16 menu = Convert.ToInt16(txtMenuInv.Text);
                    txtMenuInv.Text = "";
                    txtMenuInv.Value = null;

                    if (menu == 1)
                    {
                        frmInventario objForm = new frmInventario("Toma del Inventario", 1);
                        objForm.Size = new Size(397, 515);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }
                    else if (menu == 2)
                    {
                        frmInventario objForm = new frmInventario("Generar Tarima", 2);
                        objForm.Size = new Size(397, 515);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }

                }
            }
        }
        /// <summary>
        /// Destination-receipt menu handler, the top panel for users with Menu_Asignado 1. Digits 1
        /// to 3 open frm_Recibo_Destino at 410x527 with mode 1 "Captura de Marchamos", 2 "Recibo de
        /// Mercancía" or 3 "Finalizar Recibo". With no parent menu to return to, both the 9 key and
        /// Escape end the session.
        /// </summary>
        private void txtMenuRecDest_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor query = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros objSoloNumeros = new Control_Logistico.Clases.SoloNumeros(ref query, e);

            if (e.KeyCode == Keys.D1)
            {
                txtMenuRecDest.Text = "";
                txtMenuRecDest.Value = null;

                frm_Recibo_Destino objForm = new frm_Recibo_Destino("Captura de Marchamos", 1);
                objForm.Size = new Size(410, 527);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }

            }
            else if (e.KeyCode == Keys.D2)
            {
                txtMenuRecDest.Text = "";
                txtMenuRecDest.Value = null;

                frm_Recibo_Destino objForm = new frm_Recibo_Destino("Recibo de Mercancía", 2);
                objForm.Size = new Size(410, 527);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.D3)
            {
                txtMenuRecDest.Text = "";
                txtMenuRecDest.Value = null;

                frm_Recibo_Destino objForm = new frm_Recibo_Destino("Finalizar Recibo", 3);
                objForm.Size = new Size(410, 527);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // On the Enter route a typed 9 matches no branch and only empties the box; ending
                // the session from the keyboard needs the D9 key or Escape.
                if (txtMenuRecDest.Text.Length != 0)
                {
                    Int16 menu = Convert.ToInt16(txtMenuRecDest.Text);
                    txtMenuRecDest.Text = "";
                    txtMenuRecDest.Value = null;

                    if (menu == 1)
                    {
                        frm_Recibo_Destino objForm = new frm_Recibo_Destino("Captura de Marchamos", 1);
                        objForm.Size = new Size(410, 527);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }


                    }
                    else if (menu == 2)
                    {
                        frm_Recibo_Destino objForm = new frm_Recibo_Destino("Recibo de Mercancía", 2);
                        objForm.Size = new Size(410, 527);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }
                    else if (menu == 3)
                    {
                        frm_Recibo_Destino objForm = new frm_Recibo_Destino("Finalizar Recibo", 3);
                        objForm.Size = new Size(410, 527);
                        objForm.StartPosition = FormStartPosition.CenterScreen;
                        DialogResult dr = objForm.ShowDialog();

                        if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
                    }

                }
            }
            else if (e.KeyCode == Keys.D9)
            {
                // D9 is tested after Enter and the other digits, and each branch checks a
                // different key code, so it runs alone.
                Terminar_Sesion(Globales.Usuario, Globales.Clave);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminar_Sesion(Globales.Usuario, Globales.Clave);
            }
        }
        /// <summary>
        /// Click counterpart of main-menu option 1, with the same effect as the D1 shortcut: clear
        /// the hidden box, hide gbMenu, show the receipt panel at (1,3) and focus its box. bt02 to
        /// bt06 follow the same pattern for options 2 to 6.
        /// </summary>
        private void bt01_Click(object sender, EventArgs e)
        {
            
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuRec.Visible = true;
            gbMenuRec.Location = new System.Drawing.Point(1, 3);
            txtMenuRec.Focus();

        }
        private void bt02_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuTrabajo.Visible = true;
            gbMenuTrabajo.Location = new System.Drawing.Point(1, 3);
            txtMenuTrabajo.Focus();
        }
        private void bt03_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuSurtido.Visible = true;
            gbMenuSurtido.Location = new System.Drawing.Point(1, 3);
            txtMenuSurtido.Focus();
        }
        private void bt04_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuEmb.Visible = true;
            gbMenuEmb.Location = new System.Drawing.Point(1, 3);
            txtMenuEmb.Focus();
        }
        private void bt05_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuRemonte.Visible = true;
            gbMenuRemonte.Location = new System.Drawing.Point(1, 3);
            txtMenuRemonte.Focus();

        }
        private void bt06_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;

            gbMenu.Visible = false;

            gbMenuInv.Visible = true;
            gbMenuInv.Location = new System.Drawing.Point(1, 3);
            txtMenuInv.Focus();

        }
        /// <summary>
        /// Opens cycle inventory modally, as options 7 and D7 do, while gbMenu stays visible
        /// underneath.
        /// </summary>
        private void bt07_Click(object sender, EventArgs e)
        {
            frm_InvCiclico objForm = new frm_InvCiclico("", 0);
            objForm.Size = new Size(397, 515);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void bt08_Click(object sender, EventArgs e)
        {
            frmArmadoTM objForm = new frmArmadoTM("", 0);
            objForm.Size = new Size(397, 515);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Button form of the D9 exit: clears the box and ends the session with the Globales
        /// credentials.
        /// </summary>
        private void bt09_Click(object sender, EventArgs e)
        {
            txtMenu.Text = "";
            txtMenu.Value = null;
            Terminar_Sesion(Globales.Usuario, Globales.Clave);
        }
        /// <summary>
        /// Button form of work option 1, with the same gate on codes 0 or 1 and the same refresh
        /// after OK or Cancel.
        /// </summary>
        private void btT01_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 1))
            {

                frmTrabajo objForm = new frmTrabajo("Tarima Recibo a Almacén", 1, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Gate on codes 0 or 2. The hidden box is cleared only when the form is allowed to open.
        /// </summary>
        private void btT02_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 2))
            {
                txtMenuTrabajo.Text = "";
                txtMenuTrabajo.Value = null;

                frmTrabajo objForm = new frmTrabajo("Reubicación de Tarima", 2, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reubicación de Tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btT03_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 3))
            {
                txtMenuTrabajo.Text = "";
                txtMenuTrabajo.Value = null;

                frmTrabajo objForm = new frmTrabajo("Reabasto de Picking", 3, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reabasto de Picking", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Option 4 accepts codes 0 or 7 and opens frmTrabajo in mode 4.
        /// </summary>
        private void btT04_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 7))
            {
                frmTrabajo objForm = new frmTrabajo("Tarima ZE a Almacén", 4, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo ZE a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Option 5 accepts codes 0 or 8 and opens frmDistribucion in mode 4.
        /// </summary>
        private void btT05_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 8))
            {
                frmDistribucion objForm = new frmDistribucion("Distribución", 4, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Distribución", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Refreshes before and after the form, like the keyboard route, so frmTrabajo_Rev_PreEmb
        /// starts with current ids.
        /// </summary>
        private void btT06_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 9))
            {
                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);

                frmTrabajo_Rev_PreEmb objForm = new frmTrabajo_Rev_PreEmb("Reverse a Pre-Embarque", 4, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reverse a Pre-Embarque", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Option 7 accepts codes 0 or 10; refreshed before and after, as on the keyboard route.
        /// </summary>
        private void btT07_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 10))
            {
                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                frm_ZonaTraslado objForm = new frm_ZonaTraslado("Reserva a ZT", 1, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 721);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Reserva a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Option 8 accepts codes 0 or 11, with the same refresh before and after.
        /// </summary>
        private void btT08_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 11))
            {
                BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                frm_ZonaTraslado objForm = new frm_ZonaTraslado("Picking a ZT", 2, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 721);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Picking a Zona de Traslado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Button form of receipt option 1; frmRecibo takes only a title and mode, with no task
        /// ids.
        /// </summary>
        private void btR01_Click(object sender, EventArgs e)
        {
            txtMenuRec.Text = "";
            txtMenuRec.Value = null;

            frmRecibo objForm = new frmRecibo("Inicio de Recibo", 1);
            objForm.Size = new Size(394, 514);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btR02_Click(object sender, EventArgs e)
        {
            txtMenuRec.Text = "";
            txtMenuRec.Value = null;

            frmRecibo objForm = new frmRecibo("Recibir Mercancía", 2);
            objForm.Size = new Size(394, 514);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btR03_Click(object sender, EventArgs e)
        {
            txtMenuRec.Text = "";
            txtMenuRec.Value = null;

            frmRecibo objForm = new frmRecibo("Finalizar Recibo", 3);
            objForm.Size = new Size(394, 514);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Remonte options on the buttons open frmRemonte directly, matching the Enter route.
        /// </summary>
        private void btRe01_Click(object sender, EventArgs e)
        {
            frmRemonte objForm = new frmRemonte("Remonte Completo", 1);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btRe02_Click(object sender, EventArgs e)
        {
            frmRemonte objForm = new frmRemonte("Remonte Parcial", 2);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Wired to the Regresar button btRF04 of the destination-receipt panel. Because that panel
        /// is the top level for its users, going back means ending the session.
        /// </summary>
        private void btRD04_Click(object sender, EventArgs e)
        {
            Terminar_Sesion(Globales.Usuario, Globales.Clave);
        }
        /// <summary>
        /// Button form of destination-receipt option 1, sized 410x527 like the keyboard route.
        /// </summary>
        private void btRD01_Click(object sender, EventArgs e)
        {
            txtMenuRecDest.Text = "";
            txtMenuRecDest.Value = null;

            frm_Recibo_Destino objForm = new frm_Recibo_Destino("Captura de Marchamos", 1);
            objForm.Size = new Size(410, 527);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btRD02_Click(object sender, EventArgs e)
        {
            txtMenuRecDest.Text = "";
            txtMenuRecDest.Value = null;

            frm_Recibo_Destino objForm = new frm_Recibo_Destino("Recibo de Mercancía", 2);
            objForm.Size = new Size(410, 527);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();
        }
        private void btRF03_Click(object sender, EventArgs e)
        {
            txtMenuRecDest.Text = "";
            txtMenuRecDest.Value = null;

            frm_Recibo_Destino objForm = new frm_Recibo_Destino("Finalizar Recibo", 3);
            objForm.Size = new Size(410, 527);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Runs the same check-then-open sequence as shipment option 1. The box is cleared first,
        /// so it is empty whether or not the check passes.
        /// </summary>
        private void btE01_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            if (!Con_Embarque_Asignado())
            {
                return;
            }

            frmEmbarque objForm = new frmEmbarque("Subir Tarima a Embarque", 1, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Option 2 uses the same shipment check; mode 2 goes with the "Bajar Tarima de Embarque"
        /// title.
        /// </summary>
        private void btE02_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            if (!Con_Embarque_Asignado())
            {
                return;
            }

            frmEmbarque objForm = new frmEmbarque("Bajar Tarima de Embarque", 2, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btE03_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            if (!Con_Embarque_Asignado())
            {
                return;
            }

            frmEmbarque objForm = new frmEmbarque("Cerrar Destino", 3, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btE04_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            if (!Con_Embarque_Asignado())
            {
                return;
            }

            frmEmbarque objForm = new frmEmbarque("Abrir Destino", 4, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btE05_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            if (!Con_Embarque_Asignado())
            {
                return;
            }

            frmEmbarque objForm = new frmEmbarque("Cerrar Embarque", 5, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Like keyboard option 6, this opens without Con_Embarque_Asignado and passes the current
        /// Id_Fol_Emb.
        /// </summary>
        private void btE06_Click(object sender, EventArgs e)
        {
            txtMenuEmb.Text = "";
            txtMenuEmb.Value = null;

            frmEmbarque objForm = new frmEmbarque("Embarque a maniobrar", 6, Id_Fol_Emb);
            objForm.Size = new Size(400, 626);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Regresar of the work menu: only visibility changes, so gbMenu reappears where login
        /// placed it.
        /// </summary>
        private void btT09_Click(object sender, EventArgs e)
        {
            gbMenuTrabajo.Visible = false;

            gbMenu.Visible = true;
            txtMenu.Focus();
        }
        private void btS03_Click(object sender, EventArgs e)
        {
            gbMenuSurtido.Visible = false;

            gbMenu.Visible = true;
            txtMenu.Focus();
        }
        /// <summary>
        /// Application.DoEvents lets pending window messages, such as the repaint for the panel
        /// swap, run before the handler returns; the other Regresar handlers do not call it.
        /// </summary>
        private void btI03_Click(object sender, EventArgs e)
        {
            gbMenuInv.Visible = false;

            gbMenu.Visible = true;
            txtMenu.Focus();
            Application.DoEvents();
        }
        private void btRe03_Click(object sender, EventArgs e)
        {
            gbMenuRemonte.Visible = false;

            gbMenu.Visible = true;
            txtMenu.Focus();
        }
        private void btE07_Click(object sender, EventArgs e)
        {
            gbMenuEmb.Visible = false;
            gbMenu.Visible = true;
            txtMenu.Focus();
        }
        private void btR04_Click(object sender, EventArgs e)
        {
            gbMenuRec.Visible = false;
            gbMenu.Visible = true;
            txtMenu.Focus();
        }
        /// <summary>
        /// Button form of inventory option 1, same form, size and mode as the D1 shortcut.
        /// </summary>
        private void btI01_Click(object sender, EventArgs e)
        {
            frmInventario objForm = new frmInventario("Toma del Inventario", 1);
            objForm.Size = new Size(397, 515);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        private void btI02_Click(object sender, EventArgs e)
        {
            frmInventario objForm = new frmInventario("Generar Tarima", 2);
            objForm.Size = new Size(397, 515);
            objForm.StartPosition = FormStartPosition.CenterScreen;
            DialogResult dr = objForm.ShowDialog();

            if (dr == DialogResult.OK || dr == DialogResult.Cancel) { }
        }
        /// <summary>
        /// Button form of picking option 1: opens only when Id_Cnsc_TipoTarea is 0 or 5, then
        /// refreshes the pending task after OK or Cancel.
        /// </summary>
        private void btS01_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 5))
            {
                frmSurtido objForm = new frmSurtido("Tarima Completa a ZP", 1, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Picking option 2 accepts codes 0 or 6, with the same refresh rule.
        /// </summary>
        private void btS02_Click(object sender, EventArgs e)
        {
            if ((Id_Cnsc_TipoTarea == 0) || (Id_Cnsc_TipoTarea == 6))
            {
                frmSurtido objForm = new frmSurtido("Tarima Viaje a ZP", 2, id_tarea, id_tareastat);
                objForm.Size = new Size(400, 626);
                objForm.StartPosition = FormStartPosition.CenterScreen;
                DialogResult dr = objForm.ShowDialog();

                if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                {
                    BuscarTrabajosAsignadosPendientes(Globales.Usuario, Globales.Clave);
                }
            }
            else
            {
                MessageBox.Show("El usuario tiene una tarea en proceso y no es del tipo Recibo a Almacén", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Designer disposal. The components container is released only on an explicit Dispose
        /// (disposing true), then the base Form releases the window and its child controls.
        /// Terminar_Sesion reaches this through this.Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the login group and eight menu group boxes, each 372x564 with a column of 350x50
        /// buttons and a 35x31 entry box whose KeyDown event drives keyboard navigation. All panels
        /// except gbLogin, gbMenu and gbMenuRecDest start hidden, and the runtime code moves the
        /// one it shows to (1,3). The BeginInit and SuspendLayout calls pair with the EndInit and
        /// ResumeLayout calls at the end so the property changes are applied together. The Regresar
        /// button btRF04 is wired to btRD04_Click, and the password box masks input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmulador));
            this.gbLogin = new Infragistics.Win.Misc.UltraGroupBox();
            this.pLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.gbMenu = new Infragistics.Win.Misc.UltraGroupBox();
            this.bt09 = new Infragistics.Win.Misc.UltraButton();
            this.bt08 = new Infragistics.Win.Misc.UltraButton();
            this.bt07 = new Infragistics.Win.Misc.UltraButton();
            this.bt06 = new Infragistics.Win.Misc.UltraButton();
            this.bt05 = new Infragistics.Win.Misc.UltraButton();
            this.bt04 = new Infragistics.Win.Misc.UltraButton();
            this.bt03 = new Infragistics.Win.Misc.UltraButton();
            this.bt02 = new Infragistics.Win.Misc.UltraButton();
            this.bt01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenu = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuRec = new Infragistics.Win.Misc.UltraGroupBox();
            this.btR04 = new Infragistics.Win.Misc.UltraButton();
            this.btR03 = new Infragistics.Win.Misc.UltraButton();
            this.btR02 = new Infragistics.Win.Misc.UltraButton();
            this.btR01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuRec = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuTrabajo = new Infragistics.Win.Misc.UltraGroupBox();
            this.btT09 = new Infragistics.Win.Misc.UltraButton();
            this.btT08 = new Infragistics.Win.Misc.UltraButton();
            this.btT07 = new Infragistics.Win.Misc.UltraButton();
            this.btT06 = new Infragistics.Win.Misc.UltraButton();
            this.btT05 = new Infragistics.Win.Misc.UltraButton();
            this.btT04 = new Infragistics.Win.Misc.UltraButton();
            this.btT03 = new Infragistics.Win.Misc.UltraButton();
            this.btT02 = new Infragistics.Win.Misc.UltraButton();
            this.btT01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuTrabajo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuEmb = new Infragistics.Win.Misc.UltraGroupBox();
            this.btE07 = new Infragistics.Win.Misc.UltraButton();
            this.btE06 = new Infragistics.Win.Misc.UltraButton();
            this.btE05 = new Infragistics.Win.Misc.UltraButton();
            this.btE04 = new Infragistics.Win.Misc.UltraButton();
            this.btE03 = new Infragistics.Win.Misc.UltraButton();
            this.btE02 = new Infragistics.Win.Misc.UltraButton();
            this.btE01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuEmb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuSurtido = new Infragistics.Win.Misc.UltraGroupBox();
            this.btS03 = new Infragistics.Win.Misc.UltraButton();
            this.btS02 = new Infragistics.Win.Misc.UltraButton();
            this.btS01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuSurtido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuRemonte = new Infragistics.Win.Misc.UltraGroupBox();
            this.btRe03 = new Infragistics.Win.Misc.UltraButton();
            this.btRe02 = new Infragistics.Win.Misc.UltraButton();
            this.btRe01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuRemonte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuInv = new Infragistics.Win.Misc.UltraGroupBox();
            this.btI03 = new Infragistics.Win.Misc.UltraButton();
            this.btI02 = new Infragistics.Win.Misc.UltraButton();
            this.btI01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuInv = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.gbMenuRecDest = new Infragistics.Win.Misc.UltraGroupBox();
            this.btRF04 = new Infragistics.Win.Misc.UltraButton();
            this.btRF03 = new Infragistics.Win.Misc.UltraButton();
            this.btRD02 = new Infragistics.Win.Misc.UltraButton();
            this.btRD01 = new Infragistics.Win.Misc.UltraButton();
            this.txtMenuRecDest = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogin)).BeginInit();
            this.gbLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenu)).BeginInit();
            this.gbMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRec)).BeginInit();
            this.gbMenuRec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuTrabajo)).BeginInit();
            this.gbMenuTrabajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuEmb)).BeginInit();
            this.gbMenuEmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuEmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuSurtido)).BeginInit();
            this.gbMenuSurtido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuSurtido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRemonte)).BeginInit();
            this.gbMenuRemonte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRemonte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuInv)).BeginInit();
            this.gbMenuInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRecDest)).BeginInit();
            this.gbMenuRecDest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRecDest)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLogin
            // 
            this.gbLogin.Controls.Add(this.pLogo);
            this.gbLogin.Controls.Add(this.txtClave);
            this.gbLogin.Controls.Add(this.ultraLabel2);
            this.gbLogin.Controls.Add(this.txtUsuario);
            this.gbLogin.Controls.Add(this.ultraLabel1);
            this.gbLogin.Location = new System.Drawing.Point(1588, 612);
            this.gbLogin.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.Size = new System.Drawing.Size(372, 564);
            this.gbLogin.TabIndex = 0;
            this.gbLogin.Text = "Acceso";
            // 
            // pLogo
            // 
            this.pLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.pLogo.Image = resources.GetObject("pLogo.Image");
            this.pLogo.Location = new System.Drawing.Point(12, 30);
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(351, 280);
            this.pLogo.TabIndex = 3;
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(9, 419);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordChar = '*';
            this.txtClave.Size = new System.Drawing.Size(354, 31);
            this.txtClave.TabIndex = 2;
            this.txtClave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClave_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 388);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Contraseña";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(9, 349);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(354, 31);
            this.txtUsuario.TabIndex = 1;
            this.txtUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsuario_KeyDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 318);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(354, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Usuario";
            // 
            // gbMenu
            // 
            this.gbMenu.Controls.Add(this.bt09);
            this.gbMenu.Controls.Add(this.bt08);
            this.gbMenu.Controls.Add(this.bt07);
            this.gbMenu.Controls.Add(this.bt06);
            this.gbMenu.Controls.Add(this.bt05);
            this.gbMenu.Controls.Add(this.bt04);
            this.gbMenu.Controls.Add(this.bt03);
            this.gbMenu.Controls.Add(this.bt02);
            this.gbMenu.Controls.Add(this.bt01);
            this.gbMenu.Controls.Add(this.txtMenu);
            this.gbMenu.Location = new System.Drawing.Point(6, 7);
            this.gbMenu.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenu.Name = "gbMenu";
            this.gbMenu.Size = new System.Drawing.Size(372, 564);
            this.gbMenu.TabIndex = 1;
            this.gbMenu.Text = "Menu";
            // 
            // bt09
            // 
            this.bt09.Location = new System.Drawing.Point(6, 477);
            this.bt09.Name = "bt09";
            this.bt09.Size = new System.Drawing.Size(350, 50);
            this.bt09.TabIndex = 18;
            this.bt09.Text = "Salir";
            this.bt09.Click += new System.EventHandler(this.bt09_Click);
            // 
            // bt08
            // 
            this.bt08.Location = new System.Drawing.Point(6, 421);
            this.bt08.Name = "bt08";
            this.bt08.Size = new System.Drawing.Size(350, 50);
            this.bt08.TabIndex = 17;
            this.bt08.Text = "Armado Tarima Maestra";
            this.bt08.Click += new System.EventHandler(this.bt08_Click);
            // 
            // bt07
            // 
            this.bt07.Location = new System.Drawing.Point(6, 365);
            this.bt07.Name = "bt07";
            this.bt07.Size = new System.Drawing.Size(350, 50);
            this.bt07.TabIndex = 16;
            this.bt07.Text = "Inventario Cíclico";
            this.bt07.Click += new System.EventHandler(this.bt07_Click);
            // 
            // bt06
            // 
            this.bt06.Location = new System.Drawing.Point(6, 309);
            this.bt06.Name = "bt06";
            this.bt06.Size = new System.Drawing.Size(350, 50);
            this.bt06.TabIndex = 15;
            this.bt06.Text = "Toma Inventario";
            this.bt06.Click += new System.EventHandler(this.bt06_Click);
            // 
            // bt05
            // 
            this.bt05.Location = new System.Drawing.Point(6, 253);
            this.bt05.Name = "bt05";
            this.bt05.Size = new System.Drawing.Size(350, 50);
            this.bt05.TabIndex = 14;
            this.bt05.Text = "Remontes";
            this.bt05.Click += new System.EventHandler(this.bt05_Click);
            // 
            // bt04
            // 
            this.bt04.Location = new System.Drawing.Point(6, 197);
            this.bt04.Name = "bt04";
            this.bt04.Size = new System.Drawing.Size(350, 50);
            this.bt04.TabIndex = 13;
            this.bt04.Text = "Embarques";
            this.bt04.Click += new System.EventHandler(this.bt04_Click);
            // 
            // bt03
            // 
            this.bt03.Location = new System.Drawing.Point(6, 141);
            this.bt03.Name = "bt03";
            this.bt03.Size = new System.Drawing.Size(350, 50);
            this.bt03.TabIndex = 12;
            this.bt03.Text = "Surtido de Ordenes";
            this.bt03.Click += new System.EventHandler(this.bt03_Click);
            // 
            // bt02
            // 
            this.bt02.Location = new System.Drawing.Point(6, 85);
            this.bt02.Name = "bt02";
            this.bt02.Size = new System.Drawing.Size(350, 50);
            this.bt02.TabIndex = 11;
            this.bt02.Text = "Trabajos";
            this.bt02.Click += new System.EventHandler(this.bt02_Click);
            // 
            // bt01
            // 
            this.bt01.Location = new System.Drawing.Point(6, 29);
            this.bt01.Name = "bt01";
            this.bt01.Size = new System.Drawing.Size(350, 50);
            this.bt01.TabIndex = 10;
            this.bt01.Text = "Recibo Mercancía";
            this.bt01.Click += new System.EventHandler(this.bt01_Click);
            // 
            // txtMenu
            // 
            this.txtMenu.Location = new System.Drawing.Point(321, 529);
            this.txtMenu.Name = "txtMenu";
            this.txtMenu.Size = new System.Drawing.Size(35, 31);
            this.txtMenu.TabIndex = 1;
            this.txtMenu.Visible = false;
            this.txtMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenu_KeyDown);
            // 
            // gbMenuRec
            // 
            this.gbMenuRec.Controls.Add(this.btR04);
            this.gbMenuRec.Controls.Add(this.btR03);
            this.gbMenuRec.Controls.Add(this.btR02);
            this.gbMenuRec.Controls.Add(this.btR01);
            this.gbMenuRec.Controls.Add(this.txtMenuRec);
            this.gbMenuRec.Location = new System.Drawing.Point(426, 624);
            this.gbMenuRec.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuRec.Name = "gbMenuRec";
            this.gbMenuRec.Size = new System.Drawing.Size(372, 564);
            this.gbMenuRec.TabIndex = 2;
            this.gbMenuRec.Text = "Menu Recibo";
            this.gbMenuRec.Visible = false;
            // 
            // btR04
            // 
            this.btR04.Location = new System.Drawing.Point(16, 190);
            this.btR04.Name = "btR04";
            this.btR04.Size = new System.Drawing.Size(350, 50);
            this.btR04.TabIndex = 20;
            this.btR04.Text = "Regresar";
            this.btR04.Click += new System.EventHandler(this.btR04_Click);
            // 
            // btR03
            // 
            this.btR03.Location = new System.Drawing.Point(16, 134);
            this.btR03.Name = "btR03";
            this.btR03.Size = new System.Drawing.Size(350, 50);
            this.btR03.TabIndex = 14;
            this.btR03.Text = "Finalizar Recibo";
            this.btR03.Click += new System.EventHandler(this.btR03_Click);
            // 
            // btR02
            // 
            this.btR02.Location = new System.Drawing.Point(16, 78);
            this.btR02.Name = "btR02";
            this.btR02.Size = new System.Drawing.Size(350, 50);
            this.btR02.TabIndex = 13;
            this.btR02.Text = "Recibir mercancía";
            this.btR02.Click += new System.EventHandler(this.btR02_Click);
            // 
            // btR01
            // 
            this.btR01.Location = new System.Drawing.Point(16, 22);
            this.btR01.Name = "btR01";
            this.btR01.Size = new System.Drawing.Size(350, 50);
            this.btR01.TabIndex = 12;
            this.btR01.Text = "Inicio de Recibo";
            this.btR01.Click += new System.EventHandler(this.btR01_Click);
            // 
            // txtMenuRec
            // 
            this.txtMenuRec.Location = new System.Drawing.Point(324, 522);
            this.txtMenuRec.Name = "txtMenuRec";
            this.txtMenuRec.Size = new System.Drawing.Size(35, 31);
            this.txtMenuRec.TabIndex = 1;
            this.txtMenuRec.Visible = false;
            this.txtMenuRec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuRec_KeyDown);
            // 
            // gbMenuTrabajo
            // 
            this.gbMenuTrabajo.Controls.Add(this.btT09);
            this.gbMenuTrabajo.Controls.Add(this.btT08);
            this.gbMenuTrabajo.Controls.Add(this.btT07);
            this.gbMenuTrabajo.Controls.Add(this.btT06);
            this.gbMenuTrabajo.Controls.Add(this.btT05);
            this.gbMenuTrabajo.Controls.Add(this.btT04);
            this.gbMenuTrabajo.Controls.Add(this.btT03);
            this.gbMenuTrabajo.Controls.Add(this.btT02);
            this.gbMenuTrabajo.Controls.Add(this.btT01);
            this.gbMenuTrabajo.Controls.Add(this.txtMenuTrabajo);
            this.gbMenuTrabajo.Location = new System.Drawing.Point(811, 14);
            this.gbMenuTrabajo.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuTrabajo.Name = "gbMenuTrabajo";
            this.gbMenuTrabajo.Size = new System.Drawing.Size(372, 564);
            this.gbMenuTrabajo.TabIndex = 3;
            this.gbMenuTrabajo.Text = "Menu Trabajos";
            this.gbMenuTrabajo.Visible = false;
            // 
            // btT09
            // 
            this.btT09.Location = new System.Drawing.Point(9, 470);
            this.btT09.Name = "btT09";
            this.btT09.Size = new System.Drawing.Size(350, 50);
            this.btT09.TabIndex = 19;
            this.btT09.Text = "Regresar";
            this.btT09.Click += new System.EventHandler(this.btT09_Click);
            // 
            // btT08
            // 
            this.btT08.Location = new System.Drawing.Point(9, 414);
            this.btT08.Name = "btT08";
            this.btT08.Size = new System.Drawing.Size(350, 50);
            this.btT08.TabIndex = 18;
            this.btT08.Text = "Picking a Zona Traslado";
            this.btT08.Click += new System.EventHandler(this.btT08_Click);
            // 
            // btT07
            // 
            this.btT07.Location = new System.Drawing.Point(9, 358);
            this.btT07.Name = "btT07";
            this.btT07.Size = new System.Drawing.Size(350, 50);
            this.btT07.TabIndex = 17;
            this.btT07.Text = "Reserva a Zona Traslado";
            this.btT07.Click += new System.EventHandler(this.btT07_Click);
            // 
            // btT06
            // 
            this.btT06.Location = new System.Drawing.Point(9, 302);
            this.btT06.Name = "btT06";
            this.btT06.Size = new System.Drawing.Size(350, 50);
            this.btT06.TabIndex = 16;
            this.btT06.Text = "Reverse a PreEmbarque";
            this.btT06.Click += new System.EventHandler(this.btT06_Click);
            // 
            // btT05
            // 
            this.btT05.Location = new System.Drawing.Point(9, 246);
            this.btT05.Name = "btT05";
            this.btT05.Size = new System.Drawing.Size(350, 50);
            this.btT05.TabIndex = 15;
            this.btT05.Text = "Distribución";
            this.btT05.Click += new System.EventHandler(this.btT05_Click);
            // 
            // btT04
            // 
            this.btT04.Location = new System.Drawing.Point(9, 190);
            this.btT04.Name = "btT04";
            this.btT04.Size = new System.Drawing.Size(350, 50);
            this.btT04.TabIndex = 14;
            this.btT04.Text = "Tarima de ZE a Almacén";
            this.btT04.Click += new System.EventHandler(this.btT04_Click);
            // 
            // btT03
            // 
            this.btT03.Location = new System.Drawing.Point(9, 134);
            this.btT03.Name = "btT03";
            this.btT03.Size = new System.Drawing.Size(350, 50);
            this.btT03.TabIndex = 13;
            this.btT03.Text = "Reabasto de Picking";
            this.btT03.Click += new System.EventHandler(this.btT03_Click);
            // 
            // btT02
            // 
            this.btT02.Location = new System.Drawing.Point(9, 78);
            this.btT02.Name = "btT02";
            this.btT02.Size = new System.Drawing.Size(350, 50);
            this.btT02.TabIndex = 12;
            this.btT02.Text = "Reubicación de Tarima";
            this.btT02.Click += new System.EventHandler(this.btT02_Click);
            // 
            // btT01
            // 
            this.btT01.Location = new System.Drawing.Point(9, 22);
            this.btT01.Name = "btT01";
            this.btT01.Size = new System.Drawing.Size(350, 50);
            this.btT01.TabIndex = 11;
            this.btT01.Text = "Tarima de Recibo a Almacén";
            this.btT01.Click += new System.EventHandler(this.btT01_Click);
            // 
            // txtMenuTrabajo
            // 
            this.txtMenuTrabajo.Location = new System.Drawing.Point(327, 522);
            this.txtMenuTrabajo.Name = "txtMenuTrabajo";
            this.txtMenuTrabajo.Size = new System.Drawing.Size(35, 31);
            this.txtMenuTrabajo.TabIndex = 1;
            this.txtMenuTrabajo.Visible = false;
            this.txtMenuTrabajo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuTrabajo_KeyDown);
            // 
            // gbMenuEmb
            // 
            this.gbMenuEmb.Controls.Add(this.btE07);
            this.gbMenuEmb.Controls.Add(this.btE06);
            this.gbMenuEmb.Controls.Add(this.btE05);
            this.gbMenuEmb.Controls.Add(this.btE04);
            this.gbMenuEmb.Controls.Add(this.btE03);
            this.gbMenuEmb.Controls.Add(this.btE02);
            this.gbMenuEmb.Controls.Add(this.btE01);
            this.gbMenuEmb.Controls.Add(this.txtMenuEmb);
            this.gbMenuEmb.Location = new System.Drawing.Point(820, 612);
            this.gbMenuEmb.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuEmb.Name = "gbMenuEmb";
            this.gbMenuEmb.Size = new System.Drawing.Size(372, 564);
            this.gbMenuEmb.TabIndex = 4;
            this.gbMenuEmb.Text = "Menu Embarques";
            this.gbMenuEmb.Visible = false;
            // 
            // btE07
            // 
            this.btE07.Location = new System.Drawing.Point(11, 365);
            this.btE07.Name = "btE07";
            this.btE07.Size = new System.Drawing.Size(350, 50);
            this.btE07.TabIndex = 20;
            this.btE07.Text = "Regresar";
            this.btE07.Click += new System.EventHandler(this.btE07_Click);
            // 
            // btE06
            // 
            this.btE06.Location = new System.Drawing.Point(11, 309);
            this.btE06.Name = "btE06";
            this.btE06.Size = new System.Drawing.Size(350, 50);
            this.btE06.TabIndex = 17;
            this.btE06.Text = "Embarque Maniobrar";
            this.btE06.Click += new System.EventHandler(this.btE06_Click);
            // 
            // btE05
            // 
            this.btE05.Location = new System.Drawing.Point(11, 253);
            this.btE05.Name = "btE05";
            this.btE05.Size = new System.Drawing.Size(350, 50);
            this.btE05.TabIndex = 16;
            this.btE05.Text = "Cerrar Embarque";
            this.btE05.Click += new System.EventHandler(this.btE05_Click);
            // 
            // btE04
            // 
            this.btE04.Location = new System.Drawing.Point(11, 197);
            this.btE04.Name = "btE04";
            this.btE04.Size = new System.Drawing.Size(350, 50);
            this.btE04.TabIndex = 15;
            this.btE04.Text = "Abrir Tienda";
            this.btE04.Click += new System.EventHandler(this.btE04_Click);
            // 
            // btE03
            // 
            this.btE03.Location = new System.Drawing.Point(11, 141);
            this.btE03.Name = "btE03";
            this.btE03.Size = new System.Drawing.Size(350, 50);
            this.btE03.TabIndex = 14;
            this.btE03.Text = "Cerrar Tienda";
            this.btE03.Click += new System.EventHandler(this.btE03_Click);
            // 
            // btE02
            // 
            this.btE02.Location = new System.Drawing.Point(11, 85);
            this.btE02.Name = "btE02";
            this.btE02.Size = new System.Drawing.Size(350, 50);
            this.btE02.TabIndex = 13;
            this.btE02.Text = "Bajar Tarima Emb";
            this.btE02.Click += new System.EventHandler(this.btE02_Click);
            // 
            // btE01
            // 
            this.btE01.Location = new System.Drawing.Point(11, 29);
            this.btE01.Name = "btE01";
            this.btE01.Size = new System.Drawing.Size(350, 50);
            this.btE01.TabIndex = 12;
            this.btE01.Text = "Subir Tarima a Emb";
            this.btE01.Click += new System.EventHandler(this.btE01_Click);
            // 
            // txtMenuEmb
            // 
            this.txtMenuEmb.Location = new System.Drawing.Point(324, 522);
            this.txtMenuEmb.Name = "txtMenuEmb";
            this.txtMenuEmb.Size = new System.Drawing.Size(35, 31);
            this.txtMenuEmb.TabIndex = 1;
            this.txtMenuEmb.Visible = false;
            this.txtMenuEmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuEmb_KeyDown);
            // 
            // gbMenuSurtido
            // 
            this.gbMenuSurtido.Controls.Add(this.btS03);
            this.gbMenuSurtido.Controls.Add(this.btS02);
            this.gbMenuSurtido.Controls.Add(this.btS01);
            this.gbMenuSurtido.Controls.Add(this.txtMenuSurtido);
            this.gbMenuSurtido.Location = new System.Drawing.Point(1195, 14);
            this.gbMenuSurtido.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuSurtido.Name = "gbMenuSurtido";
            this.gbMenuSurtido.Size = new System.Drawing.Size(372, 564);
            this.gbMenuSurtido.TabIndex = 5;
            this.gbMenuSurtido.Text = "Menu Surtido";
            this.gbMenuSurtido.Visible = false;
            // 
            // btS03
            // 
            this.btS03.Location = new System.Drawing.Point(11, 134);
            this.btS03.Name = "btS03";
            this.btS03.Size = new System.Drawing.Size(350, 50);
            this.btS03.TabIndex = 20;
            this.btS03.Text = "Regresar";
            this.btS03.Click += new System.EventHandler(this.btS03_Click);
            // 
            // btS02
            // 
            this.btS02.Location = new System.Drawing.Point(11, 78);
            this.btS02.Name = "btS02";
            this.btS02.Size = new System.Drawing.Size(350, 50);
            this.btS02.TabIndex = 13;
            this.btS02.Text = "Surtido Picking - Viajes";
            this.btS02.Click += new System.EventHandler(this.btS02_Click);
            // 
            // btS01
            // 
            this.btS01.Location = new System.Drawing.Point(9, 22);
            this.btS01.Name = "btS01";
            this.btS01.Size = new System.Drawing.Size(350, 50);
            this.btS01.TabIndex = 12;
            this.btS01.Text = "Tarimas Completas";
            this.btS01.Click += new System.EventHandler(this.btS01_Click);
            // 
            // txtMenuSurtido
            // 
            this.txtMenuSurtido.Location = new System.Drawing.Point(327, 522);
            this.txtMenuSurtido.Name = "txtMenuSurtido";
            this.txtMenuSurtido.Size = new System.Drawing.Size(35, 31);
            this.txtMenuSurtido.TabIndex = 1;
            this.txtMenuSurtido.Visible = false;
            this.txtMenuSurtido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuSurtido_KeyDown);
            // 
            // gbMenuRemonte
            // 
            this.gbMenuRemonte.Controls.Add(this.btRe03);
            this.gbMenuRemonte.Controls.Add(this.btRe02);
            this.gbMenuRemonte.Controls.Add(this.btRe01);
            this.gbMenuRemonte.Controls.Add(this.txtMenuRemonte);
            this.gbMenuRemonte.Location = new System.Drawing.Point(1206, 612);
            this.gbMenuRemonte.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuRemonte.Name = "gbMenuRemonte";
            this.gbMenuRemonte.Size = new System.Drawing.Size(372, 564);
            this.gbMenuRemonte.TabIndex = 6;
            this.gbMenuRemonte.Text = "Menu Remontes";
            this.gbMenuRemonte.Visible = false;
            // 
            // btRe03
            // 
            this.btRe03.Location = new System.Drawing.Point(14, 141);
            this.btRe03.Name = "btRe03";
            this.btRe03.Size = new System.Drawing.Size(350, 50);
            this.btRe03.TabIndex = 20;
            this.btRe03.Text = "Regresar";
            this.btRe03.Click += new System.EventHandler(this.btRe03_Click);
            // 
            // btRe02
            // 
            this.btRe02.Location = new System.Drawing.Point(14, 85);
            this.btRe02.Name = "btRe02";
            this.btRe02.Size = new System.Drawing.Size(350, 50);
            this.btRe02.TabIndex = 15;
            this.btRe02.Text = "Remonte Parcial";
            this.btRe02.Click += new System.EventHandler(this.btRe02_Click);
            // 
            // btRe01
            // 
            this.btRe01.Location = new System.Drawing.Point(14, 29);
            this.btRe01.Name = "btRe01";
            this.btRe01.Size = new System.Drawing.Size(350, 50);
            this.btRe01.TabIndex = 14;
            this.btRe01.Text = "Tarima Completa";
            this.btRe01.Click += new System.EventHandler(this.btRe01_Click);
            // 
            // txtMenuRemonte
            // 
            this.txtMenuRemonte.Location = new System.Drawing.Point(324, 522);
            this.txtMenuRemonte.Name = "txtMenuRemonte";
            this.txtMenuRemonte.Size = new System.Drawing.Size(35, 31);
            this.txtMenuRemonte.TabIndex = 1;
            this.txtMenuRemonte.Visible = false;
            this.txtMenuRemonte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuRemonte_KeyDown);
            // 
            // gbMenuInv
            // 
            this.gbMenuInv.Controls.Add(this.btI03);
            this.gbMenuInv.Controls.Add(this.btI02);
            this.gbMenuInv.Controls.Add(this.btI01);
            this.gbMenuInv.Controls.Add(this.txtMenuInv);
            this.gbMenuInv.Location = new System.Drawing.Point(413, 14);
            this.gbMenuInv.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuInv.Name = "gbMenuInv";
            this.gbMenuInv.Size = new System.Drawing.Size(372, 564);
            this.gbMenuInv.TabIndex = 7;
            this.gbMenuInv.Text = "Menu Inventarios";
            this.gbMenuInv.Visible = false;
            // 
            // btI03
            // 
            this.btI03.Location = new System.Drawing.Point(6, 141);
            this.btI03.Name = "btI03";
            this.btI03.Size = new System.Drawing.Size(350, 50);
            this.btI03.TabIndex = 20;
            this.btI03.Text = "Regresar";
            this.btI03.Click += new System.EventHandler(this.btI03_Click);
            // 
            // btI02
            // 
            this.btI02.Location = new System.Drawing.Point(6, 85);
            this.btI02.Name = "btI02";
            this.btI02.Size = new System.Drawing.Size(350, 50);
            this.btI02.TabIndex = 13;
            this.btI02.Text = "Generar Tarima";
            this.btI02.Click += new System.EventHandler(this.btI02_Click);
            // 
            // btI01
            // 
            this.btI01.Location = new System.Drawing.Point(6, 29);
            this.btI01.Name = "btI01";
            this.btI01.Size = new System.Drawing.Size(350, 50);
            this.btI01.TabIndex = 12;
            this.btI01.Text = "Toma Inventario";
            this.btI01.Click += new System.EventHandler(this.btI01_Click);
            // 
            // txtMenuInv
            // 
            this.txtMenuInv.Location = new System.Drawing.Point(321, 522);
            this.txtMenuInv.Name = "txtMenuInv";
            this.txtMenuInv.Size = new System.Drawing.Size(35, 31);
            this.txtMenuInv.TabIndex = 1;
            this.txtMenuInv.Visible = false;
            this.txtMenuInv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuInv_KeyDown);
            // 
            // gbMenuRecDest
            // 
            this.gbMenuRecDest.Controls.Add(this.btRF04);
            this.gbMenuRecDest.Controls.Add(this.btRF03);
            this.gbMenuRecDest.Controls.Add(this.btRD02);
            this.gbMenuRecDest.Controls.Add(this.btRD01);
            this.gbMenuRecDest.Controls.Add(this.txtMenuRecDest);
            this.gbMenuRecDest.Location = new System.Drawing.Point(15, 612);
            this.gbMenuRecDest.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gbMenuRecDest.Name = "gbMenuRecDest";
            this.gbMenuRecDest.Size = new System.Drawing.Size(372, 564);
            this.gbMenuRecDest.TabIndex = 8;
            this.gbMenuRecDest.Text = "Menu Recibo en Destino";
            this.gbMenuRecDest.Visible = false;
            // 
            // btRF04
            // 
            this.btRF04.Location = new System.Drawing.Point(9, 190);
            this.btRF04.Name = "btRF04";
            this.btRF04.Size = new System.Drawing.Size(350, 50);
            this.btRF04.TabIndex = 15;
            this.btRF04.Text = "Regresar";
            this.btRF04.Click += new System.EventHandler(this.btRD04_Click);
            // 
            // btRF03
            // 
            this.btRF03.Location = new System.Drawing.Point(9, 134);
            this.btRF03.Name = "btRF03";
            this.btRF03.Size = new System.Drawing.Size(350, 50);
            this.btRF03.TabIndex = 14;
            this.btRF03.Text = "Terminar Recibo";
            this.btRF03.Click += new System.EventHandler(this.btRF03_Click);
            // 
            // btRD02
            // 
            this.btRD02.Location = new System.Drawing.Point(9, 78);
            this.btRD02.Name = "btRD02";
            this.btRD02.Size = new System.Drawing.Size(350, 50);
            this.btRD02.TabIndex = 13;
            this.btRD02.Text = "Recibir Mercancía";
            this.btRD02.Click += new System.EventHandler(this.btRD02_Click);
            // 
            // btRD01
            // 
            this.btRD01.Location = new System.Drawing.Point(9, 22);
            this.btRD01.Name = "btRD01";
            this.btRD01.Size = new System.Drawing.Size(350, 50);
            this.btRD01.TabIndex = 12;
            this.btRD01.Text = "Captura de Marchamos";
            this.btRD01.Click += new System.EventHandler(this.btRD01_Click);
            // 
            // txtMenuRecDest
            // 
            this.txtMenuRecDest.Location = new System.Drawing.Point(324, 522);
            this.txtMenuRecDest.Name = "txtMenuRecDest";
            this.txtMenuRecDest.Size = new System.Drawing.Size(35, 31);
            this.txtMenuRecDest.TabIndex = 1;
            this.txtMenuRecDest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMenuRecDest_KeyDown);
            // 
            // frmEmulador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 586);
            this.Controls.Add(this.gbMenuRecDest);
            this.Controls.Add(this.gbMenuInv);
            this.Controls.Add(this.gbMenuRemonte);
            this.Controls.Add(this.gbMenuSurtido);
            this.Controls.Add(this.gbMenuTrabajo);
            this.Controls.Add(this.gbMenuRec);
            this.Controls.Add(this.gbMenuEmb);
            this.Controls.Add(this.gbMenu);
            this.Controls.Add(this.gbLogin);
            this.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(399, 625);
            this.Name = "frmEmulador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emulador";
            this.Load += new System.EventHandler(this.frmEmulador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbLogin)).EndInit();
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenu)).EndInit();
            this.gbMenu.ResumeLayout(false);
            this.gbMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRec)).EndInit();
            this.gbMenuRec.ResumeLayout(false);
            this.gbMenuRec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuTrabajo)).EndInit();
            this.gbMenuTrabajo.ResumeLayout(false);
            this.gbMenuTrabajo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuEmb)).EndInit();
            this.gbMenuEmb.ResumeLayout(false);
            this.gbMenuEmb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuEmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuSurtido)).EndInit();
            this.gbMenuSurtido.ResumeLayout(false);
            this.gbMenuSurtido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuSurtido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRemonte)).EndInit();
            this.gbMenuRemonte.ResumeLayout(false);
            this.gbMenuRemonte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRemonte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuInv)).EndInit();
            this.gbMenuInv.ResumeLayout(false);
            this.gbMenuInv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMenuRecDest)).EndInit();
            this.gbMenuRecDest.ResumeLayout(false);
            this.gbMenuRecDest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuRecDest)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

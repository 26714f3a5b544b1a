/*
 * Runs the sign-in window: the user picks an environment, enters credentials, and on success the
 * main menu opens. On load, the path of an environments XML file is read from
 * ControlLogistico.config next to the executable and loaded into the combo, and the last user name
 * is restored from HKCU. Choosing an environment copies its licence fields and configuration into
 * Globales, then ConfiguracionCentral fetches central settings and the theme and logo are applied.
 * Entrar validates through dllWMSProPlus, stores the returned session and ids in Globales, saves
 * the user name, loads environment data and opens frm_Menu.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico
{
    public partial class frm_Acceso : Form
    {
        /// <summary>
        /// Application.Run starts a message loop on the calling thread and blocks until the
        /// frm_Splash instance closes.
        /// </summary>
        public void Splash()
        {
            Application.Run(new frm_Splash());
        }
        public frm_Acceso()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Decrypts pConfig and reads it as '|'-separated key=value pairs; the label is built from
        /// the servidor and basedatos values, e.g. "servidor=S1|basedatos=D1" gives "Ambiente : S1
        /// y D1".
        /// </summary>
        private void LeerConfiguracionCentral(string pConfig)
        {
            string servidor = string.Empty;
            string basedatos = string.Empty;
            string ActivarLog_Error_Archivo = string.Empty;
            string ActivarLog_Error = string.Empty;
            string ActivarTrace = string.Empty;
            string RutaInicial = string.Empty;
            string Carpeta_Archivos = string.Empty;
            string Ruta_Archivos = string.Empty;
            string Archivo_Error = string.Empty;
            string Encriptar = string.Empty;
            string ctrlLicencia = string.Empty;
            string Validar_Licencia = string.Empty;
            string strCnxApp = string.Empty;

            Encriptar_DesEncriptar.CCryptorEngine crypto = new Encriptar_DesEncriptar.CCryptorEngine();

            string strcadena = crypto.Desencriptar(pConfig);
            // CR and LF are stripped so a line break inside the decrypted text does not end up in
            // a key or value and break the exact key matches below.
            strcadena = strcadena.Trim().Replace("\r", string.Empty);
            strcadena = strcadena.Trim().Replace("\n", string.Empty);
            strcadena = strcadena.Replace(Environment.NewLine, string.Empty);
            string[] strSplit = strcadena.Split('|');
            for (int i = 0; i < strSplit.Length; i++)
            {
                string cadena = (string)strSplit[i];
                // Keys match exactly and case-sensitively, and a repeated key keeps its last
                // value; a value that itself holds '=' keeps only the text before it, e.g. "a=b=c"
                // yields "b".
                string[] strVal = cadena.Split('=');
                if (strVal[0] == "strCnxApp") { strCnxApp = strVal[1]; }
                if (strVal[0] == "servidor") { servidor = strVal[1]; }
                if (strVal[0] == "basedatos") { basedatos = strVal[1]; }
                if (strVal[0] == "activarlog_error_archivo") { ActivarLog_Error_Archivo = strVal[1]; }
                if (strVal[0] == "activarlog_error") { ActivarLog_Error = strVal[1]; }
                if (strVal[0] == "activartrace") { ActivarTrace = strVal[1]; }
                if (strVal[0] == "ruta_inicial") { RutaInicial = strVal[1]; }
                if (strVal[0] == "carpeta_archivos") { Carpeta_Archivos = strVal[1]; }
                if (strVal[0] == "ruta_archivos") { Ruta_Archivos = strVal[1]; }
                if (strVal[0] == "archivo_error") { Archivo_Error = strVal[1]; }
                if (strVal[0] == "Encriptar") { Encriptar = strVal[1]; }
                if (strVal[0] == "ctrlLicencia") { ctrlLicencia = strVal[1]; }
                if (strVal[0] == "Validar_Licencia") { Validar_Licencia = strVal[1]; }

            }

            lblAmbiente.Text = "Ambiente : " + servidor + " y " + basedatos;
        }
        /// <summary>
        /// Builds the service client from Globales.Configuracion, which at this point holds info03
        /// of the selected environment row, and asks for the central configuration of
        /// Globales.id_usuario. Returns false after showing a message when the reply contains
        /// "ERROR", has no rows or anything throws; the wait cursor is reset on every exit path.
        /// </summary>
        private bool ConfiguracionCentral()
        {
            wmsProPlus.dllWMSProPlus oApp = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            this.Cursor = Cursors.WaitCursor;
            DataTable dataTable;
            string valor = string.Empty;

            try
            {
                valor = oApp.Configuracion_pUP(Globales.id_usuario);

                if (valor.Contains("ERROR"))
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The reply is JSON whose tables Newtonsoft deserializes into a DataSet; only the
                // first row of the first table is used.
                DataSet dataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(valor);
                dataTable = dataSet.Tables[0];

                if (dataTable.Rows.Count == 0)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("No se encontraron datos de la configuración del ambiente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // Globales.Configuracion is replaced here, so every later dllWMSProPlus
                    // instance (DatosAmbiente, ValidaAcceso) is built from this central value
                    // rather than from the combo's info03.
                    Globales.Configuracion = (string)dataTable.Rows[0]["Configuracion"].ToString();
                    Globales.Ver_Ids = dataTable.Rows[0]["ver_ids"].ToString();
                    Globales.ruta_temas = dataTable.Rows[0]["ruta_temas"].ToString();
                    Globales.tema = dataTable.Rows[0]["tema"].ToString();
                    Globales.ruta_logo = dataTable.Rows[0]["ruta_logo"].ToString();
                    Globales.archivo_temas = dataTable.Rows[0]["Archivo_Temas"].ToString();
                    Globales.logo = dataTable.Rows[0]["logo"].ToString();
                    Globales.ancho = dataTable.Rows[0]["ancho_etiquetas"].ToString();
                    Globales.alto = dataTable.Rows[0]["alto_etiquetas"].ToString();
                    Globales.margen_alto = dataTable.Rows[0]["margen_alto_etiquetas"].ToString();
                    Globales.margen_bajo = dataTable.Rows[0]["margen_bajo_etiquetas"].ToString();
                    Globales.margen_der = dataTable.Rows[0]["margen_derecho_etiquetas"].ToString();
                    Globales.margen_izq = dataTable.Rows[0]["margen_izquierdo_etiquetas"].ToString();

                    LeerConfiguracionCentral(Globales.Configuracion);
                    this.Cursor = Cursors.Default;
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Depends on bAceptar_Click having stored Sesion, Id_Ambiente and id_usuario first; fills
        /// the user's full name, destination id and destination description from the first returned
        /// row, or returns false with a message.
        /// </summary>
        private bool DatosAmbiente(string pUsuario, string pClave)
        {
            wmsProPlus.dllWMSProPlus oApp = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            DataTable dataTable;
            string valor = string.Empty;

            try
            {
                valor = oApp.DatosAmbiente_pUP(Globales.id_usuario, Globales.Id_Ambiente, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                if (valor.Contains("ERROR"))
                {
                    MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet dataSet = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(valor);
                dataTable = dataSet.Tables[0];

                if (dataTable.Rows.Count == 0)
                {
                    MessageBox.Show("El usuario no tiene datos de ambiente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    Globales.nombre_completo = dataTable.Rows[0]["Nombre"].ToString();
                    Globales.id_num_destino = dataTable.Rows[0]["Id_Num_Destino"].ToString();
                    Globales.ambiente = dataTable.Rows[0]["Desc_Destino"].ToString();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Runs validation only when an environment, a user and a password are present; the
        /// environment must be chosen first because its selection sets the licence values and
        /// configuration that the service client and ValidaAcceso use.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (cbAmbiente.SelectedRow == null)
            {
                cbAmbiente.Focus();
                return;
            }
            try
            {
                // Empty user or password ends the click silently, without a message.
                if (txtUsuario.Text.Length == 0) { return; }
                if (txtClave.Text.Length == 0) { return; }

                wmsProPlus.dllWMSProPlus oApp = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

                string valor = oApp.ValidaAcceso(0, 0, txtUsuario.Text, txtClave.Text, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Globales.Lic_Cliente, Globales.Lic_Ambiente);
                if ((valor.Contains("ERROR")))
                {
                    MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                };
                // A reply without "ERROR" but also without ':' cannot be parsed, so it is shown as
                // a message instead.
                if (!valor.Contains(":"))
                {
                    MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                };
                // Fields 1 to 3 of the colon-split reply are the session, environment id and user
                // id; field 0 is ignored. E.g. "X:15:2:37" gives Sesion 15, Id_Ambiente 2,
                // id_usuario 37. Fewer fields or non-numeric text throw and end in the catch
                // below.
                char[] delimitador = { ':' };
                string[] arrCadena = valor.Split(delimitador);
                int lsesion = Convert.ToInt32(arrCadena[1]);
                int lid_ambiente = Convert.ToInt32(arrCadena[2]);
                int lid_usuario = Convert.ToInt32(arrCadena[3]);

                Globales.Sesion = lsesion;
                Globales.Id_Ambiente = lid_ambiente;
                Globales.id_usuario = lid_usuario;

                // Each step must succeed before the next; any failure shows its own message and
                // leaves this form open for another attempt.
                if (EscribirRegistry())
                {
                    if (DatosAmbiente(txtUsuario.Text, txtClave.Text))
                    {
                        // frm_Menu is resolved by name (throwing if the type is absent) and may
                        // have a non-public constructor; this form is hidden, not closed, so the
                        // instance stays alive.
                        Type tipo = Type.GetType("Control_Logistico.frm_Menu", true);
                        Form forma = (Form)Activator.CreateInstance(tipo, nonPublic: true);
                        forma.Show();
                        this.Hide();
                    };
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Exits the application whatever the value of Globales.Sesion.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            if (Globales.Sesion == 0)
            {
                Application.Exit();
            }
            else
                Application.Exit();
        }
        /// <summary>
        /// Enter moves focus forward through user, password, environment and Entrar; Escape steps
        /// back one field, except here, where it exits the application.
        /// </summary>
        private void txtUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
                txtClave.Focus();
            if (e.KeyCode.Equals(Keys.Escape))
                Application.Exit();
        }
        private void txtClave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
                cbAmbiente.Focus();
            if (e.KeyCode.Equals(Keys.Escape))
                txtUsuario.Focus();
        }
        /// <summary>
        /// Trims both fields and stores them in Globales, then under HKCU\Software\ControlLogistico
        /// saves the user name and removes any Password value (DeleteValue with false does not
        /// throw if it is absent). The trimmed values differ from the untrimmed Text sent to
        /// ValidaAcceso and DatosAmbiente when spaces are typed. Returns false with a message on
        /// any exception.
        /// </summary>
        private bool EscribirRegistry()
        {
            string Usuario = txtUsuario.Text.Trim();
            string Clave = txtClave.Text.Trim();

            Globales.Usuario = Usuario;
            Globales.Clave = Clave;

            try
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ControlLogistico");
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\ControlLogistico");
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ControlLogistico", true).SetValue("User", Usuario);
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ControlLogistico", true).DeleteValue("Password", false);

                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo escribir al Registry!\n\nNo podrá haber conectividad con la Base de Datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Escape on Entrar returns focus to the password box.
        /// </summary>
        private void bAceptar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                txtClave.Focus();
        }
        /// <summary>
        /// Escape on Salir moves focus back to Entrar.
        /// </summary>
        private void bSalir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                bAceptar.Focus();
        }
        /// <summary>
        /// pLogo opts out of application styling so the theme loaded later in
        /// cbAmbiente_ValueChanged does not restyle the logo.
        /// </summary>
        private void frm_Acceso_Load(object sender, EventArgs e)
        {
            pLogo.UseAppStyling = false;
            string ambientes = string.Empty;

            try
            {
                // Obtener la ruta completa del archivo de configuración
                string path = System.IO.Path.Combine(Application.StartupPath, "ControlLogistico.config");

                // Crear un objeto ExeConfigurationFileMap con la ruta del archivo de configuración
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = path;

                // Abrir la configuración del ejecutable
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                // If the file or the Ambientes key is missing, the resulting exception is
                // swallowed and ambientes stays empty, so CargarCombo falls back to the
                // application's own settings.
                KeyValueConfigurationElement v_ruta_temas = config.AppSettings.Settings["ruta_temas"];
                KeyValueConfigurationElement v_tema = config.AppSettings.Settings["tema"];
                KeyValueConfigurationElement v_ambientes = config.AppSettings.Settings["Ambientes"];
                ambientes = v_ambientes.Value.ToString();

            }
            catch { }

            CargarCombo(ambientes);

            string v_user = string.Empty;

            try
            {
                // With a null default, GetValue returns null both when the key and when the value
                // are absent, so only an existing User value fills the box.
                if (Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ControlLogistico", "User", null) != null)
                {
                    v_user = Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ControlLogistico", "User", null).ToString();
                }
            }
            catch { }

            if (v_user.Length > 0)
                txtUsuario.Text = v_user;
        }
        /// <summary>
        /// The string is a path to an XML file that DataSet.ReadXml loads; its first table supplies
        /// the combo rows. A read error is swallowed and leaves the combo without a data source.
        /// </summary>
        private void CargarCombo(string pambientes)
        {
            string v_foldepro = string.Empty;
            if (pambientes.Length > 0)
            {
                v_foldepro = pambientes;
            }
            else
            {
                v_foldepro = System.Configuration.ConfigurationManager.AppSettings["Ambientes"].ToString();
            }

            DataSet Data = new DataSet();
            try
            {
                Data.ReadXml(v_foldepro);
                cbAmbiente.DataSource = Data;
            }
            catch { }
        }
        /// <summary>
        /// Only the "nombre" column is shown, and it is both display and value member; the other
        /// columns, including info01 to info03, are hidden but remain in the DataSet for
        /// cbAmbiente_ValueChanged.
        /// </summary>
        private void cbAmbiente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbAmbiente.DisplayMember = "nombre";
            cbAmbiente.ValueMember = "nombre"; 
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.cbAmbiente.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "nombre":
                        column.Header.Caption = "Seleccione un ambiente";
                        column.Width = 219;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Finds the row whose nombre equals the selected value by scanning the bound DataSet; with
        /// duplicate names the last match wins, and with no match the three values stay empty.
        /// </summary>
        private void cbAmbiente_ValueChanged(object sender, EventArgs e)
        {
            if (cbAmbiente.SelectedRow != null)
            {
                DataSet Data = new DataSet();
                Data = (DataSet)cbAmbiente.DataSource;
                string nombre = cbAmbiente.Value.ToString();
                string ver1 = string.Empty;
                string ver2 = string.Empty;
                string ver3 = string.Empty;
                foreach (DataRow row in Data.Tables[0].Rows)
                {
                    if (row["nombre"].ToString() == nombre)
                    {
                        ver1 = row["info01"].ToString();
                        ver2 = row["info02"].ToString();
                        ver3 = row["info03"].ToString();
                    }
                }
                // These must be set before ConfiguracionCentral, which builds its service client
                // from Globales.Configuracion.
                Globales.Lic_Cliente = ver1;
                Globales.Lic_Ambiente = ver2;
                Globales.Configuracion = ver3;

                if (ConfiguracionCentral())
                {
                    try
                    {
                        // Obtener la ruta completa del archivo de configuración
                        string path = System.IO.Path.Combine(Application.StartupPath, "ControlLogistico.config");

                        // Crear un objeto ExeConfigurationFileMap con la ruta del archivo de configuración
                        ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                        map.ExeConfigFilename = path;

                        // Abrir la configuración del ejecutable
                        System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                        KeyValueConfigurationElement v_ruta_temas = config.AppSettings.Settings["ruta_temas"];
                        KeyValueConfigurationElement v_tema = config.AppSettings.Settings["tema"];
                        KeyValueConfigurationElement v_ambientes = config.AppSettings.Settings["Ambientes"];

                        // The local config file wins over the central values: e.g. central tema
                        // "A" and local "B" leave Globales.tema as "B". A missing key throws,
                        // which the catch below swallows, and the theme and logo are then not
                        // loaded.
                        if (v_ruta_temas.Value.ToString() != Globales.ruta_temas.ToString())
                            Globales.ruta_temas = v_ruta_temas.Value;

                        if (v_tema.Value.ToString() != Globales.tema.ToString())
                            Globales.tema = v_tema.Value;

                        // The theme file path is ruta_temas plus "\" plus tema, applied
                        // application-wide through the Infragistics StyleManager.
                        string rutatema = Globales.ruta_temas + "\\" + Globales.tema;
                        string righttema = string.Empty;
                        righttema = rutatema;
                        Infragistics.Win.AppStyling.StyleManager.Load(righttema);

                        // CARGAR EL LOGO
                        string rutalogo = Globales.ruta_logo + "\\" + Globales.logo;
                        // The logo path comes only from the central settings; a missing file
                        // throws and the current image stays.
                        pLogo.Image = new System.Drawing.Bitmap(rutalogo);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Enter moves on to Entrar; Escape goes back to the password box.
        /// </summary>
        private void cbAmbiente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
                bAceptar.Focus();
            if (e.KeyCode.Equals(Keys.Escape))
                txtClave.Focus();
        }
    }
}

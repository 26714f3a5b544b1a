/*
 * A Windows Forms dialog that creates a user record or edits an existing one, depending on whether
 * the constructor received a zero user id. On load it fills the position, profile and environment
 * combos from JSON catalogs returned by dllWMSProPlus. In edit mode it then copies the constructor
 * values into the controls and shows the old-key and repeat-key fields. The save button runs
 * Validar and then Agregar or Modificar, which send the form values and the session data held in
 * Globales through cat_Usuario_pUP. Any reply containing "ERROR" counts as a failure, and the
 * dialog result becomes OK only after a successful save.
 */
using Control_Logistico.Clases;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wmsProPlus;
using Encriptar_DesEncriptar;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Clase de usuario
    /// </summary>
    public partial class frm_Usuario_Add : Form
    {
        #region Procedure
        /// <summary>
        /// Stores the caller's values in public fields. The controls are not filled here;
        /// frm_Usuario_Add_Load does that once the combos are bound. A pId_Usuario of 0 puts the
        /// whole form in add mode, and any other value puts it in edit mode for that user.
        /// </summary>
        public frm_Usuario_Add(int pId_Usuario, int pId_Cnsc_Puesto, int pId_Num_Perfil, string pId_Login, string pCve_Usuario, string pApellido_Paterno, string pApellido_Materno, string pNombre, int pNumero_Empleado, int pDestino, string pDesc_Destino)
        {
            InitializeComponent();
            Id_Usuario = pId_Usuario;
            Id_Cnsc_Puesto = pId_Cnsc_Puesto;
            Id_Num_Perfil = pId_Num_Perfil;
            Id_Login = pId_Login;
            Cve_Usuario = pCve_Usuario;
            Apellido_Paterno = pApellido_Paterno;
            Apellido_Materno = pApellido_Materno;
            Nombre = pNombre;
            Numero_Empleado = pNumero_Empleado;
            Destino = pDestino;
            Desc_Destino = pDesc_Destino;
        }
        #endregion


        #region Funcion
        /// <summary>
        /// Runs a plain key through CCryptorEngine.Encriptar. Validar compares the old key with
        /// Cve_Usuario in this form, and Agregar and Modificar use it to build the value sent to
        /// the server, so all three must use the same routine for the values to match.
        /// </summary>
        private string EncriptaPassword(string password)
        {
            CCryptorEngine loEncriptar = new CCryptorEngine();
            string lcPassword = loEncriptar.Encriptar(password);
            return lcPassword;
        }

        /// <summary>
        /// pTipo picks the catalog: 0 loads "Puesto" into cbPuesto, 1 loads "Perfil" into cbPerfil
        /// and 2 loads "Ambiente" into cbAmbiente. Any other value does nothing. Binding the
        /// DataSource fires the combo's InitializeLayout handler, which sets the display and value
        /// columns.
        /// </summary>
        private void CargaCombos(int pTipo)
        {
            dllWMSProPlus loEncriptar = new dllWMSProPlus(Globales.Configuracion);

            if (pTipo == 0)
            {
                string ds_t_O1 = loEncriptar.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Puesto", "", "");
                // The service reports failure inside the returned string, so a substring check on
                // "ERROR" comes before deserializing. On failure the message is shown and the
                // combo keeps its previous DataSource.
                if (ds_t_O1.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(ds_t_O1, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                // The reply is JSON for a whole DataSet, and only its first table is bound. A
                // reply with no tables would fail at Tables[0].
                DataSet ds_t_D1 = JsonConvert.DeserializeObject<DataSet>(ds_t_O1);
                DataTable ct_t_Comp2 = ds_t_D1.Tables[0];
                cbPuesto.DataSource = ct_t_Comp2;
            }

            if (pTipo == 1)
            {
                string ds_t_O1 = loEncriptar.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Perfil", "", "");
                if (ds_t_O1.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(ds_t_O1, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }

                DataSet ds_t_D1 = JsonConvert.DeserializeObject<DataSet>(ds_t_O1);
                DataTable ct_t_Comp2 = ds_t_D1.Tables[0];
                cbPerfil.DataSource = ct_t_Comp2;
            }

            if (pTipo == 2)
            {
                string ds_t_O1 = loEncriptar.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Ambiente", "", "");
                // This branch uses if/else where the two branches above use an early return, but
                // all three leave the combo unchanged on error.
                if (ds_t_O1.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(ds_t_O1, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else 
                {
                    DataSet ds_t_D1 = JsonConvert.DeserializeObject<DataSet>(ds_t_O1);
                    DataTable ct_t_Comp2 = ds_t_D1.Tables[0];
                    cbAmbiente.DataSource = ct_t_Comp2;
                }

            }
        }
        /// <summary>
        /// Checks the fields in screen order and stops at the first failure, showing a message and,
        /// in most cases, focusing the offending control. Add mode requires a key. In edit mode the
        /// key is optional: leaving Clave Anterior, Clave and Repetir Clave all empty keeps the
        /// current key.
        /// </summary>
        private bool Validar()
        {
            if (txtNombre.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un nombre válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                txtNombre.Focus();
                return false;
            }
            if (txtApPaterno.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un apellido paterno válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                txtApPaterno.Focus();
                return false;
            }
            if (txtApMaterno.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un apellido materno válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                txtApMaterno.Focus();
                return false;
            }
            int lcNoEmplValido;
            // The employee number must parse as an int. For example, "12a" or a value above
            // 2147483647 fails here, which lets Agregar and Modificar call Convert.ToInt32 on the
            // same text later.
            if (!int.TryParse(txtNoEmpl.Text, out lcNoEmplValido))
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un número de empleado válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                txtNoEmpl.Focus();
                return false;
            }
            // Only the combo's typed text is checked, not whether it matches a row in the bound
            // list.
            if (cbPuesto.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un puesto válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                cbPuesto.Focus();
                return false;
            }
            if (cbPerfil.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un perfil válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                cbPerfil.Focus();
                return false;
            }
            if (cbAmbiente.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un ambiente válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                cbAmbiente.Focus();
                return false;
            }
            if (txtLogin.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un login válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                txtLogin.Focus();
                return false;
            }
            // A new user has no stored key to check against, so the only requirement is a
            // non-empty Clave. Repetir Clave stays hidden in add mode.
            if (Id_Usuario == 0)
            {
                if (txtClave.Text.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Debe de capturar una clave válida.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    txtClave.Focus();
                    return false;
                }
            }
            if (Id_Usuario != 0)
            {
                if (txtCveAnterior.Text.Length == 0)
                {
                    // With no old key entered, typing in either new-key field is rejected. Without
                    // this check a change could be attempted without proving the current key.
                    if (txtClave.Text.Length != 0 || txtReClave.Text.Length != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Debe de capturar la clave anterior para poder cambiar la clave.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else 
                {
                    // The typed old key is encrypted and compared with the stored value. For
                    // example, if "abc" encrypts to exactly Cve_Usuario, the check passes; any
                    // other result rejects the save.
                    string lcPassword = EncriptaPassword(txtCveAnterior.Text);
                    if (Cve_Usuario != lcPassword)
                    {
                        System.Windows.Forms.MessageBox.Show("La clave anterior capturada no es la misma que se tiene guardada, favor de poner la clave correcta.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return false;
                    }

                    // Once the old key is correct, both new-key fields must be filled and equal.
                    // Clave "x1" with Repetir "x1" passes, "x1" with "x2" is rejected, and leaving
                    // either one empty is rejected by the else branch.
                    if (txtClave.Text.Length != 0 && txtReClave.Text.Length != 0)
                    {
                        if (txtClave.Text != txtReClave.Text)
                        {
                            System.Windows.Forms.MessageBox.Show("Debe de capturar el mismo valor en los campos Clave y Repetir Clave para cambiar la clave.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return false;
                        }
                    }
                    else 
                    {
                        System.Windows.Forms.MessageBox.Show("Debe de capturar los campos Clave y Repetir Clave para cambiar la clave.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Inserts a user by calling cat_Usuario_pUP with operation "I" and a user id of 0. It
        /// relies on Validar having run first, so the employee number parses and the combos have a
        /// selection. It returns true only when the reply has no "ERROR".
        /// </summary>
        private bool Agregar()
        {
            dllWMSProPlus loCatalogos = new dllWMSProPlus(Globales.Configuracion);

            string lcNombre = txtNombre.Text;
            string lcApPaterno = txtApPaterno.Text;
            string lcApMaterno = txtApMaterno.Text;
            int lcNoEmpl = Convert.ToInt32(txtNoEmpl.Text);
            // Value comes from each combo's ValueMember column (Id_Cnsc_Puesto, Id_Num_Perfil,
            // Id_Num_Destino), as set in the InitializeLayout handlers.
            int lcPuesto = Convert.ToInt32(cbPuesto.Value);
            int lcPerfil = Convert.ToInt32(cbPerfil.Value);
            int lcAmbiente = Convert.ToInt32(cbAmbiente.Value);
            string lcLogin = txtLogin.Text;
            string lcPassword = EncriptaPassword(txtClave.Text);
            string lcCveEncriptada = txtClave.Text;
            string result = loCatalogos.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "I", lcPuesto, lcPerfil, lcLogin, lcPassword, lcCveEncriptada, lcApPaterno, lcApMaterno, lcNombre, lcNoEmpl, lcAmbiente, 0);
            if (result.Contains("ERROR"))
            {
                MessageBox.Show(result, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Usuario generada.", "Catálogo de Usuarios", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return true;
            }
        }

        /// <summary>
        /// Updates the user in Id_Usuario by calling cat_Usuario_pUP with operation "U". Apart from
        /// the key handling below, it sends the same fields as Agregar.
        /// </summary>
        private bool Modificar()
        {
            dllWMSProPlus loCatalogos = new dllWMSProPlus(Globales.Configuracion);

            string lcNombre = txtNombre.Text;
            string lcApPaterno = txtApPaterno.Text;
            string lcApMaterno = txtApMaterno.Text;
            int lcNoEmpl = Convert.ToInt32(txtNoEmpl.Text);
            int lcPuesto = Convert.ToInt32(cbPuesto.Value);
            int lcPerfil = Convert.ToInt32(cbPerfil.Value);
            int lcAmbiente = Convert.ToInt32(cbAmbiente.Value);
            string lcLogin = txtLogin.Text;
            string lcPassword = EncriptaPassword(txtClave.Text);
            string lcCveEncriptada = txtClave.Text;

            // An empty Clave means the key is not being changed, so an empty string is sent
            // instead of an encrypted value.
            if (txtClave.Text.Length == 0)
                lcPassword = "";
            else
                lcPassword = EncriptaPassword(txtClave.Text);

            string result = loCatalogos.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "U", lcPuesto, lcPerfil, lcLogin, lcPassword, lcCveEncriptada, lcApPaterno, lcApMaterno, lcNombre, lcNoEmpl, lcAmbiente, Id_Usuario);
            if (result.Contains("ERROR"))
            {
                MessageBox.Show(result, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Usuario modificado.", "Catálogo de Usuarios", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return true;
            }
        }
        #endregion

        //declaracion de variables
        public int Id_Usuario;
        /// <summary>
        /// These hold the values passed to the constructor. Load copies them into the controls only
        /// when Id_Usuario is non-zero, and Validar and Modificar read Id_Usuario to choose between
        /// add and edit behavior.
        /// </summary>
        public int Id_Cnsc_Puesto;
        public int Id_Num_Perfil;
        public string Id_Login;
        /// <summary>
        /// Holds the stored key in the same encrypted form that EncriptaPassword produces, because
        /// Validar compares the two directly.
        /// </summary>
        public string Cve_Usuario;
        public string Apellido_Paterno;
        public string Apellido_Materno;
        public string Nombre;
        public int Numero_Empleado;
        /// <summary>
        /// Assigned to cbAmbiente.Value, so it must match an Id_Num_Destino in the loaded
        /// environment catalog.
        /// </summary>
        public int Destino;
        public string Desc_Destino;

        //eventos 

        private void frm_Usuario_Add_Load(object sender, EventArgs e)
        {
            // All three combos are loaded before any Value is assigned. Setting a Value before its
            // list is bound would leave no matching row to select.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaCombos(0);
            CargaCombos(1);
            CargaCombos(2);
            if (Id_Usuario != 0)
            {
                txtNombre.Text = Nombre;
                txtApPaterno.Text = Apellido_Paterno;
                txtApMaterno.Text = Apellido_Materno;
                txtNoEmpl.Text = Numero_Empleado.ToString();
                cbPuesto.Value = Id_Cnsc_Puesto;
                cbPerfil.Value = Id_Num_Perfil;
                cbAmbiente.Value = Destino;
                txtLogin.Text = Id_Login;
                // The login cannot be changed when editing. The old-key and repeat-key controls,
                // hidden in the designer, are shown so Validar can check them.
                txtLogin.Enabled = false;
                lbCveAnterior.Visible = true;
                lbRepetir.Visible = true;
                txtCveAnterior.Visible = true;
                txtReClave.Visible = true;
            }
        }

        /// <summary>
        /// The DialogResult stays unset when validation or the save fails, which keeps the form
        /// open so the user can correct the input. Assigning it on success closes a form shown with
        /// ShowDialog.
        /// </summary>
        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                if (Id_Usuario == 0)
                {
                    if (Agregar())
                        this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (Modificar())
                        this.DialogResult = DialogResult.OK;
                }
            }

        }

        /// <summary>
        /// Setting Cancel closes the dialog without saving anything.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs when cbPuesto gets its data. It shows only the Nom_Puesto column, captioned
        /// "Puesto", and hides every other column while still using Id_Cnsc_Puesto as the value.
        /// The other two InitializeLayout handlers do the same for their combos.
        /// </summary>
        private void cbPuesto_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbPuesto.DisplayMember = "Nom_Puesto";
            cbPuesto.ValueMember = "Id_Cnsc_Puesto";
            foreach (UltraGridColumn column in cbPuesto.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Nom_Puesto":
                        column.Header.Caption = "Puesto";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void cbPerfil_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbPerfil.DisplayMember = "Desc_Perfil";
            cbPerfil.ValueMember = "Id_Num_Perfil";
            foreach (UltraGridColumn column in cbPerfil.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Perfil":
                        column.Header.Caption = "Perfil";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The position list is reloaded whether the child dialog returns OK or Cancel. Clearing
        /// DataSource first means the newly bound table goes through InitializeLayout again.
        /// </summary>
        private void bAddPuestos_Click(object sender, EventArgs e)
        {
            frm_Puesto loDetalle = new frm_Puesto();
            DialogResult result = loDetalle.ShowDialog();
            if (result == DialogResult.OK || result == DialogResult.Cancel)
            {
                cbPuesto.DataSource = null;
                CargaCombos(0);
            }
        }

        /// <summary>
        /// Passes every key press on the employee-number box to SoloNumeros. Enter moves focus to
        /// the position combo.
        /// </summary>
        private void txtNoEmpl_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            SoloNumeros soloNumeros = new SoloNumeros(ref txt, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                cbPuesto.Focus();
            }
        }

        /// <summary>
        /// The environment catalog uses Id_Num_Destino as its value, which is why Load assigns the
        /// Destino field to this combo.
        /// </summary>
        private void cbAmbiente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbAmbiente.DisplayMember = "Desc_Destino";
            cbAmbiente.ValueMember = "Id_Num_Destino";
            foreach (UltraGridColumn column in cbAmbiente.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_Destino":
                        column.Header.Caption = "Ambiente";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
    }

    partial class frm_Usuario_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit Dispose call. The
            // base class then disposes the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Usuario_Add));
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtApPaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtApMaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtNoEmpl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            cbPuesto = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cbPerfil = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            txtLogin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            txtClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            txtReClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lbRepetir = new Infragistics.Win.Misc.UltraLabel();
            bGrabar = new Infragistics.Win.Misc.UltraButton();
            bSalir = new Infragistics.Win.Misc.UltraButton();
            bAddPuestos = new Infragistics.Win.Misc.UltraButton();
            txtCveAnterior = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lbCveAnterior = new Infragistics.Win.Misc.UltraLabel();
            cbAmbiente = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)txtNombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApPaterno).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtApMaterno).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNoEmpl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPuesto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPerfil).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtClave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReClave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCveAnterior).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAmbiente).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(81, 90);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(44, 14);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Nombre";
            // 
            // txtNombre
            // 
            txtNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNombre.Location = new System.Drawing.Point(130, 86);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new System.Drawing.Size(100, 21);
            txtNombre.TabIndex = 1;
            // 
            // txtApPaterno
            // 
            txtApPaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtApPaterno.Location = new System.Drawing.Point(130, 113);
            txtApPaterno.Name = "txtApPaterno";
            txtApPaterno.Size = new System.Drawing.Size(100, 21);
            txtApPaterno.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(39, 117);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(87, 14);
            ultraLabel2.TabIndex = 2;
            ultraLabel2.Text = "Apellido Paterno";
            // 
            // txtApMaterno
            // 
            txtApMaterno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtApMaterno.Location = new System.Drawing.Point(130, 140);
            txtApMaterno.Name = "txtApMaterno";
            txtApMaterno.Size = new System.Drawing.Size(100, 21);
            txtApMaterno.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(37, 144);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(89, 14);
            ultraLabel3.TabIndex = 4;
            ultraLabel3.Text = "Apellido Materno";
            // 
            // txtNoEmpl
            // 
            txtNoEmpl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNoEmpl.Location = new System.Drawing.Point(130, 167);
            txtNoEmpl.Name = "txtNoEmpl";
            txtNoEmpl.Size = new System.Drawing.Size(100, 21);
            txtNoEmpl.TabIndex = 4;
            txtNoEmpl.KeyDown += txtNoEmpl_KeyDown;
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new System.Drawing.Point(13, 170);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(114, 14);
            ultraLabel4.TabIndex = 6;
            ultraLabel4.Text = "Numero de Empleado";
            // 
            // ultraLabel5
            // 
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new System.Drawing.Point(268, 93);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(39, 14);
            ultraLabel5.TabIndex = 8;
            ultraLabel5.Text = "Puesto";
            // 
            // cbPuesto
            // 
            cbPuesto.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cbPuesto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbPuesto.DisplayLayout.Appearance = appearance1;
            cbPuesto.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbPuesto.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            cbPuesto.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPuesto.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            cbPuesto.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPuesto.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            cbPuesto.DisplayLayout.MaxColScrollRegions = 1;
            cbPuesto.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            cbPuesto.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbPuesto.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            cbPuesto.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbPuesto.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            cbPuesto.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbPuesto.DisplayLayout.Override.CellAppearance = appearance8;
            cbPuesto.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            cbPuesto.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            cbPuesto.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            cbPuesto.DisplayLayout.Override.HeaderAppearance = appearance10;
            cbPuesto.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbPuesto.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            cbPuesto.DisplayLayout.Override.RowAppearance = appearance11;
            cbPuesto.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            cbPuesto.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            cbPuesto.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbPuesto.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbPuesto.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbPuesto.Location = new System.Drawing.Point(311, 90);
            cbPuesto.Name = "cbPuesto";
            cbPuesto.Size = new System.Drawing.Size(210, 22);
            cbPuesto.TabIndex = 5;
            cbPuesto.InitializeLayout += cbPuesto_InitializeLayout;
            // 
            // cbPerfil
            // 
            cbPerfil.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cbPerfil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbPerfil.DisplayLayout.Appearance = appearance13;
            cbPerfil.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbPerfil.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            cbPerfil.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPerfil.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            cbPerfil.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPerfil.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            cbPerfil.DisplayLayout.MaxColScrollRegions = 1;
            cbPerfil.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            cbPerfil.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbPerfil.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            cbPerfil.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbPerfil.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            cbPerfil.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbPerfil.DisplayLayout.Override.CellAppearance = appearance20;
            cbPerfil.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            cbPerfil.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            cbPerfil.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            cbPerfil.DisplayLayout.Override.HeaderAppearance = appearance22;
            cbPerfil.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbPerfil.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            cbPerfil.DisplayLayout.Override.RowAppearance = appearance23;
            cbPerfil.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            cbPerfil.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            cbPerfil.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbPerfil.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbPerfil.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbPerfil.Location = new System.Drawing.Point(311, 120);
            cbPerfil.Name = "cbPerfil";
            cbPerfil.Size = new System.Drawing.Size(210, 22);
            cbPerfil.TabIndex = 6;
            cbPerfil.InitializeLayout += cbPerfil_InitializeLayout;
            // 
            // ultraLabel6
            // 
            ultraLabel6.AutoSize = true;
            ultraLabel6.Location = new System.Drawing.Point(276, 123);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(30, 14);
            ultraLabel6.TabIndex = 10;
            ultraLabel6.Text = "Perfil";
            // 
            // txtLogin
            // 
            txtLogin.Location = new System.Drawing.Point(311, 194);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new System.Drawing.Size(100, 21);
            txtLogin.TabIndex = 8;
            // 
            // ultraLabel7
            // 
            ultraLabel7.AutoSize = true;
            ultraLabel7.Location = new System.Drawing.Point(274, 198);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(32, 14);
            ultraLabel7.TabIndex = 12;
            ultraLabel7.Text = "Login";
            // 
            // txtClave
            // 
            txtClave.Location = new System.Drawing.Point(311, 247);
            txtClave.Name = "txtClave";
            txtClave.PasswordChar = '*';
            txtClave.Size = new System.Drawing.Size(100, 21);
            txtClave.TabIndex = 10;
            // 
            // ultraLabel8
            // 
            ultraLabel8.AutoSize = true;
            ultraLabel8.Location = new System.Drawing.Point(273, 251);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(33, 14);
            ultraLabel8.TabIndex = 14;
            ultraLabel8.Text = "Clave";
            // 
            // txtReClave
            // 
            txtReClave.Location = new System.Drawing.Point(311, 274);
            txtReClave.Name = "txtReClave";
            txtReClave.PasswordChar = '*';
            txtReClave.Size = new System.Drawing.Size(100, 21);
            txtReClave.TabIndex = 11;
            txtReClave.Visible = false;
            // 
            // lbRepetir
            // 
            lbRepetir.AutoSize = true;
            lbRepetir.Location = new System.Drawing.Point(234, 278);
            lbRepetir.Name = "lbRepetir";
            lbRepetir.Size = new System.Drawing.Size(73, 14);
            lbRepetir.TabIndex = 16;
            lbRepetir.Text = "Repetir Clave";
            lbRepetir.Visible = false;
            // 
            // bGrabar
            // 
            bGrabar.Location = new System.Drawing.Point(483, 302);
            bGrabar.Name = "bGrabar";
            bGrabar.Size = new System.Drawing.Size(75, 23);
            bGrabar.TabIndex = 12;
            bGrabar.Text = "Grabar";
            bGrabar.Click += bGrabar_Click;
            // 
            // bSalir
            // 
            bSalir.Location = new System.Drawing.Point(564, 302);
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(75, 23);
            bSalir.TabIndex = 13;
            bSalir.Text = "Regresar";
            bSalir.Click += bSalir_Click;
            // 
            // bAddPuestos
            // 
            bAddPuestos.Location = new System.Drawing.Point(527, 89);
            bAddPuestos.Name = "bAddPuestos";
            bAddPuestos.Size = new System.Drawing.Size(112, 23);
            bAddPuestos.TabIndex = 20;
            bAddPuestos.Text = "Agregar Puestos";
            bAddPuestos.Click += bAddPuestos_Click;
            // 
            // txtCveAnterior
            // 
            txtCveAnterior.Location = new System.Drawing.Point(311, 221);
            txtCveAnterior.Name = "txtCveAnterior";
            txtCveAnterior.PasswordChar = '*';
            txtCveAnterior.Size = new System.Drawing.Size(100, 21);
            txtCveAnterior.TabIndex = 9;
            txtCveAnterior.Visible = false;
            // 
            // lbCveAnterior
            // 
            lbCveAnterior.AutoSize = true;
            lbCveAnterior.Location = new System.Drawing.Point(230, 225);
            lbCveAnterior.Name = "lbCveAnterior";
            lbCveAnterior.Size = new System.Drawing.Size(76, 14);
            lbCveAnterior.TabIndex = 21;
            lbCveAnterior.Text = "Clave Anterior";
            lbCveAnterior.Visible = false;
            // 
            // cbAmbiente
            // 
            cbAmbiente.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cbAmbiente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbAmbiente.DisplayLayout.Appearance = appearance25;
            cbAmbiente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbAmbiente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            cbAmbiente.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            cbAmbiente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            cbAmbiente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            cbAmbiente.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            cbAmbiente.DisplayLayout.MaxColScrollRegions = 1;
            cbAmbiente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            cbAmbiente.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbAmbiente.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            cbAmbiente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbAmbiente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            cbAmbiente.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbAmbiente.DisplayLayout.Override.CellAppearance = appearance32;
            cbAmbiente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            cbAmbiente.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            cbAmbiente.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            cbAmbiente.DisplayLayout.Override.HeaderAppearance = appearance34;
            cbAmbiente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbAmbiente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            cbAmbiente.DisplayLayout.Override.RowAppearance = appearance35;
            cbAmbiente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            cbAmbiente.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            cbAmbiente.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbAmbiente.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbAmbiente.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbAmbiente.Location = new System.Drawing.Point(311, 148);
            cbAmbiente.Name = "cbAmbiente";
            cbAmbiente.Size = new System.Drawing.Size(210, 22);
            cbAmbiente.TabIndex = 7;
            cbAmbiente.InitializeLayout += cbAmbiente_InitializeLayout;
            // 
            // ultraLabel9
            // 
            ultraLabel9.AutoSize = true;
            ultraLabel9.Location = new System.Drawing.Point(255, 151);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(52, 14);
            ultraLabel9.TabIndex = 23;
            ultraLabel9.Text = "Ambiente";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new System.Drawing.Point(7, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(638, 69);
            groupBox1.TabIndex = 86;
            groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox1.Image = (System.Drawing.Image)resources.GetObject("ultraPictureBox1.Image");
            ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance37.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance37.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance37;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(162, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(470, 50);
            lblTitulo.TabIndex = 1;
            // 
            // frm_Usuario_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(657, 338);
            Controls.Add(groupBox1);
            Controls.Add(cbAmbiente);
            Controls.Add(ultraLabel9);
            Controls.Add(txtCveAnterior);
            Controls.Add(lbCveAnterior);
            Controls.Add(bAddPuestos);
            Controls.Add(bSalir);
            Controls.Add(bGrabar);
            Controls.Add(txtReClave);
            Controls.Add(lbRepetir);
            Controls.Add(txtClave);
            Controls.Add(ultraLabel8);
            Controls.Add(txtLogin);
            Controls.Add(ultraLabel7);
            Controls.Add(cbPerfil);
            Controls.Add(ultraLabel6);
            Controls.Add(cbPuesto);
            Controls.Add(ultraLabel5);
            Controls.Add(txtNoEmpl);
            Controls.Add(ultraLabel4);
            Controls.Add(txtApMaterno);
            Controls.Add(ultraLabel3);
            Controls.Add(txtApPaterno);
            Controls.Add(ultraLabel2);
            Controls.Add(txtNombre);
            Controls.Add(ultraLabel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Usuario_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Usuario";
            Load += frm_Usuario_Add_Load;
            ((System.ComponentModel.ISupportInitialize)txtNombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApPaterno).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtApMaterno).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNoEmpl).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPuesto).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPerfil).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtClave).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReClave).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCveAnterior).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAmbiente).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// These are the designer-created controls. Validar, Agregar, Modificar and Load read and
        /// write them by these names, so renaming one here means updating those methods as well.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApPaterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApMaterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNoEmpl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbPuesto;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbPerfil;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLogin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClave;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReClave;
        private Infragistics.Win.Misc.UltraLabel lbRepetir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bAddPuestos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCveAnterior;
        private Infragistics.Win.Misc.UltraLabel lbCveAnterior;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbAmbiente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
    }
}

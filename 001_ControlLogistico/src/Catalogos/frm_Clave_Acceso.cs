/*
 * Lets an operator set a new password for any user picked from a drop-down. On load, CargaUsuarios
 * fills cbUsuario from the service's user list. On save, Validar checks the selection and the two
 * password boxes, then Grabar copies every other field from the selected row's cells into the
 * update call, along with the new password. Failures arrive in two ways: as a result string
 * containing "ERROR", which is shown as is, or as an exception, which is shown under "Error de
 * Disponibilidad". In both cases the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Encriptar_DesEncriptar;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Gives a user a new access password without the old one (the user catalogue's "Clave de
    /// Acceso a Usuarios"). The user's other data are sent back unchanged with "U".
    /// </summary>
    public partial class frm_Clave_Acceso : Form
    {
        public frm_Clave_Acceso()
        {
            InitializeComponent();
        }

        #region "Funciones"

        /// <summary>
        /// Builds a new CCryptorEngine on each call and returns its Encriptar result; Grabar is its
        /// only caller.
        /// </summary>
        private string EncriptaPassword(string password)
        {
            CCryptorEngine loEncriptar = new CCryptorEngine();
            return loEncriptar.Encriptar(password);
        }

        /// <summary>The users come from the user catalogue's list ("L"), with every field "U" needs.</summary>
        private void CargaUsuarios()
        {
            // The service client is built from Globales.Configuracion, and the seven session
            // values passed after it come from Globales; Name is this form's name.
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // For a list call, every record argument after "L" is zero or empty.
                string resultado = wmsPlus.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                           Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                           "L", 0, 0, "", "", "", "", "", "", 0, 0, 0);
                // Service errors come back in the result string rather than as exceptions, so the
                // combo keeps no data source and the list stays empty.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The result is the JSON of a DataSet, and its first table becomes the combo's
                // rows; cbUsuario_InitializeLayout then sets the shown columns.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                cbUsuario.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Also catches a result that is not DataSet JSON; the form stays open with no
                // users.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool Validar()
        {
            // No row is selected until the user picks one, so saving is blocked until then.
            if (cbUsuario.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un usuario válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbUsuario.Focus();
                return false;
            }

            // Only an empty box fails; the text is not trimmed, so spaces count as characters.
            if (txtClave.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una clave válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtClave.Focus();
                return false;
            }

            // An exact, case-sensitive comparison: "Abc" and "abc" fail, and focus goes to the
            // repeat box.
            if (txtClave.Text != txtReClave.Text)
            {
                MessageBox.Show("Debe de capturar el mismo valor en los campos Clave y Repetir Clave para cambiar la clave.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtReClave.Focus();
                return false;
            }

            return true;
        }

        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The selected row supplies every field except the password, unchanged: numeric
                // cells go through Convert.ToInt32 and text cells through ToString.
                UltraGridRow usuario = cbUsuario.SelectedRow;
                // The arguments follow the same positions as the "L" call in CargaUsuarios; after
                // Id_Login come the encrypted password and then the typed text.
                string resultado = wmsPlus.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                           Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "U",
                                                           Convert.ToInt32(usuario.Cells["Id_Cnsc_Puesto"].Value),
                                                           Convert.ToInt32(usuario.Cells["Id_Num_Perfil"].Value),
                                                           usuario.Cells["Id_Login"].Value.ToString(),
                                                           EncriptaPassword(txtClave.Text), txtClave.Text,
                                                           usuario.Cells["Apellido_Paterno"].Value.ToString(),
                                                           usuario.Cells["Apellido_Materno"].Value.ToString(),
                                                           usuario.Cells["Nombre"].Value.ToString(),
                                                           Convert.ToInt32(usuario.Cells["Numero_Empleado"].Value),
                                                           Convert.ToInt32(usuario.Cells["Id_Num_Destino"].Value),
                                                           Convert.ToInt32(usuario.Cells["Id_Usuario"].Value));
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The message is modal, so the dialog closes only after the user dismisses it.
                MessageBox.Show("Clave de acceso modificada.", "Catálogo de Usuarios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Clave_Acceso_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;
            // Runs on Load so the list is filled before the user can interact.
            CargaUsuarios();
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // Because && short-circuits, Grabar runs only if Validar passes; after any failure the
            // form stays open.
            if (Validar() && Grabar())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog without saving.
            DialogResult = DialogResult.Cancel;
        }

        private void cbUsuario_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The box shows the login and takes Id_Usuario as its value.
            cbUsuario.DisplayMember = "Id_Login";
            cbUsuario.ValueMember = "Id_Usuario";

            // Only Login, Nombre and Apellido Paterno stay visible; hidden columns remain in the
            // row, so Grabar can still read them.
            foreach (UltraGridColumn column in cbUsuario.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Login":
                        column.Header.Caption = "Login";
                        column.Width = 120;
                        break;
                    case "Nombre":
                        column.Header.Caption = "Nombre";
                        column.Width = 150;
                        break;
                    case "Apellido_Paterno":
                        column.Header.Caption = "Apellido Paterno";
                        column.Width = 150;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        #endregion
    }
}

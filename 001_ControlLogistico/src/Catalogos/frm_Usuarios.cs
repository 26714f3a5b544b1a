/*
 * Shows the user catalog in a grid and lets the operator add, edit or delete users. The grid is
 * filled by CargaGrid, which calls cat_Usuario_pUP with action "L" and binds the first table of
 * the returned JSON. The Modificar and Eliminar columns are drawn as buttons, and their clicks go
 * to gCatalogo_ClickCellButton. That handler reads the clicked row and either opens
 * frm_Usuario_Add with the row's values or calls the same service with action "D". Every service
 * call passes the session values held in Globales, and a successful add, edit or delete reloads
 * the grid through CargaGrid.
 */
using Control_Logistico.Catalogos;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Usuarios : Form
    {
        public frm_Usuarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds the grid from the service. A reply containing "ERROR" is shown as it stands and
        /// leaves the current rows in place. An empty reply, or one containing "[]" anywhere,
        /// clears the grid. Any other reply is read as a JSON DataSet, and only Tables[0] is bound.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Action "L" lists users, so the record fields go as zeros and empty strings.
                String tabla = dll.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L", 0, 0, "", "", "", "", "", "", 0, 0, 0);
                if (tabla.Contains("ERROR"))
                {
                    MessageBox.Show(tabla, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                // The reply is only parsed once it is known to be non-empty and not an empty
                // array. This means the DataSet always has at least one table when Tables[0] is
                // read.
                if (tabla.Length == 0 || tabla.Contains("[]"))
                { gCatalogo.DataSource = null; return; };


                DataSet catalogo = JsonConvert.DeserializeObject<DataSet>(tabla);
                DataTable principal = catalogo.Tables[0];
                gCatalogo.DataSource = principal;


            }
            catch (Exception e)
            {
                // Connection, service and JSON parsing failures all end up here and are shown to
                // the user instead of being passed on.
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Usuarios_Load(object sender, EventArgs e)
        {
            // The header label shows the window caption, so renaming the form's Text also changes
            // the title shown inside it.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();



        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Zero ids and empty strings tell frm_Usuario_Add that this is a new user. Modificar
            // uses the same form with a real row's values.
            frm_Usuario_Add fm = new frm_Usuario_Add(0, 0, 0, "", "", "", "", "", 0, 0, "");
            DialogResult result = fm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }

        }

        private void bCveAcceso_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded after this dialog closes, whatever result it returns.
            frm_Clave_Acceso fm = new frm_Clave_Acceso();
            DialogResult result = fm.ShowDialog();
            if (result == DialogResult.OK)
            {

            }
        }

        private void bPerfil_Click(object sender, EventArgs e)
        {
            // As with the access-key dialog, the grid is not reloaded after this dialog closes.
            frm_Perfil fm = new frm_Perfil();
            DialogResult result = fm.ShowDialog();
            if (result == DialogResult.OK)
            {

            }
        }

        /// <summary>
        /// Runs each time a data source is bound, so the settings are applied again after every
        /// CargaGrid. Columns are matched by their key from the service; any key not listed falls
        /// into default and is hidden.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;          // da copiar y pegar de texto
            gCatalogo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;            // No permitir borrado
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;       // uso de filtrado

            foreach (UltraGridColumn column in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Usuario":
                        column.Header.Caption = "No Usuario"; // Título
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        // Id_Usuario is formatted and then hidden. It stays in the row so the
                        // button handler can read it.
                        column.Hidden = true;
                        break;

                    case "Nombre":
                        column.Header.Caption = "Nombre"; // Título
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Apellido_Paterno":
                        column.Header.Caption = "Apellido Paterno"; // Título
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Apellido_Materno":
                        column.Header.Caption = "Apellido Materno"; // Título
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Numero_Empleado":
                        column.Header.Caption = "No Empleado"; // Título
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    case "Nom_Puesto":
                        column.Header.Caption = "Puesto"; // Título
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Desc_Perfil":
                        column.Header.Caption = "Perfil"; // Título
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;

                    case "Desc_Destino":
                        column.Header.Caption = "Aplica en "; // Título
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;





                    // Modificar and Eliminar come from the service as ordinary columns. Setting
                    // Style to Button here turns them into clickable buttons, and their clicks
                    // raise ClickCellButton instead of starting an edit.
                    case "Modificar":
                        column.Header.Caption = ""; // Título
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    case "Eliminar":
                        column.Header.Caption = ""; // Título
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    // Id_Cnsc_Puesto, Id_Num_Perfil, Id_Login, Cve_Usuario and Id_Num_Destino end
                    // up hidden here. The button handler still reads them by key, so they must
                    // stay in the service's result.
                    default:
                        column.Hidden = true;
                        break;
                }

            }
        }

        /// <summary>
        /// Action "D" deletes the user. The user's id goes in the last argument, and every other
        /// record field is left at zero or empty. After success the grid is reloaded, so the
        /// deleted row disappears.
        /// </summary>
        private void Eliminar(int Id_Usuario)
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                String tabla = dll.cat_Usuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "D", 0, 0, "", "", "", "", "", "", 0, 0, Id_Usuario);
                if (tabla.Contains("ERROR"))
                {
                    MessageBox.Show(tabla, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                MessageBox.Show("Se elimino el usuario.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens frm_Usuario_Add filled with the row's values and reloads the grid only when the
        /// form returns OK.
        /// </summary>
        private void Modificar(int pId_Usuario, int pId_Cnsc_Puesto, int pId_Num_Perfil, string pId_Login, string pCve_Usuario, string pApellido_Paterno, string pApellido_Materno, string pNombre, int pNumero_Empleado,int Id_Num_Destino,string Desc_Destino)
        {
            frm_Usuario_Add fm = new frm_Usuario_Add(pId_Usuario, pId_Cnsc_Puesto, pId_Num_Perfil, pId_Login, pCve_Usuario, pApellido_Paterno, pApellido_Materno, pNombre, pNumero_Empleado, Id_Num_Destino, Desc_Destino);
            DialogResult result = fm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CargaGrid();
            }

        }

        /// <summary>
        /// The whole row is read from e.Cell.Row, the row whose button was clicked, before the
        /// column key is checked. This means a Modificar click and an Eliminar click both need
        /// every key below present in the bound table.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una etiquetadora válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                int pId_Usuario = Convert.ToInt32(e.Cell.Row.Cells["Id_Usuario"].Value);
                int pId_Cnsc_Puesto = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Puesto"].Value);
                int pId_Num_Perfil = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Perfil"].Value);
                string pId_Login = e.Cell.Row.Cells["Id_Login"].Value.ToString();
                string pCve_Usuario = e.Cell.Row.Cells["Cve_Usuario"].Value.ToString();
                string pApellido_Paterno = e.Cell.Row.Cells["Apellido_Paterno"].Value.ToString();
                string pApellido_Materno = e.Cell.Row.Cells["Apellido_Materno"].Value.ToString();
                string pNombre = e.Cell.Row.Cells["Nombre"].Value.ToString();
                int pNumero_Empleado = Convert.ToInt32(e.Cell.Row.Cells["Numero_Empleado"].Value);
                int pId_Num_Destino = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Destino"].Value);
                string pDesc_Destino = e.Cell.Row.Cells["Desc_Destino"].Value.ToString();

                // The full name in the prompt is built from Nombre and both surnames. Only the id
                // is passed on to Eliminar, and only when the user answers Yes.
                if (e.Cell.Column.Key == "Eliminar")
                {
                    DialogResult result = MessageBox.Show("Desea eliminar el usuario " + pNombre + " " + pApellido_Paterno + " " + pApellido_Materno + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        Eliminar(pId_Usuario);
                    }
                }

                // The two key checks are separate ifs, but a cell belongs to only one column, so
                // at most one action runs per click.
                if (e.Cell.Column.Key == "Modificar")
                {
                    Modificar(pId_Usuario, pId_Cnsc_Puesto, pId_Num_Perfil, pId_Login, pCve_Usuario, pApellido_Paterno, pApellido_Materno, pNombre, pNumero_Empleado, pId_Num_Destino, pDesc_Destino);
                }
            }
        }
    }
}

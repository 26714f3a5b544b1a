/*
 * Shows the shared-picking code definitions returned by the dllWMSProPlus service in a grid, and
 * lets the user add, modify or delete them. CargaGrid calls cat_Picking_Compartido_pUP with action
 * "L", turns the JSON reply into a DataSet and binds its first table to gCodigo. The form's Load
 * event, an add or modify dialog that closes with OK, and a successful delete all call CargaGrid
 * again. InitializeLayout formats a fixed set of columns and turns Modificar and Eliminar into
 * buttons. ClickCellButton reads the clicked row's values and sends them either to Eliminar, which
 * calls the service with action "D", or to Modificar, which opens frm_Picking_Compartido_Add
 * filled with the row's data.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;
using Newtonsoft.Json;

namespace Control_Logistico.Almacen
{
    public partial class frm_Picking_Compartido : Form
    {
        public frm_Picking_Compartido()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from the service, passing the session values held in Globales on every
        /// call. If a call or the deserialization throws, the error is shown in a message box and
        /// the grid keeps whatever it was showing before.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {

                // Action "L" is sent with zeros for the four numeric arguments. Eliminar uses the
                // same call with "D" and the SKU.
                string s_Return = dllWMSProPlus.cat_Picking_Compartido_pUP(Globales.id_usuario, Globales.Id_Ambiente,
              Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L",
              0, 0, 0, 0);

                // An empty reply, or one that contains "[]" anywhere in the text, clears the grid
                // and returns before deserialization is tried.
                if (s_Return.Length == 0 || s_Return.Contains("[]"))
                {
                    //se limpia el grid
                    gCodigo.DataSource = null;
                    return;
                }
                // Newtonsoft reads a JSON object whose properties are tables into a DataSet. Only
                // the first table is used, so a reply with no tables throws and goes to the catch
                // block.
                DataSet ds_ = JsonConvert.DeserializeObject<DataSet>(s_Return);
                DataTable dt_o = ds_.Tables[0];
                // Binding a new DataSource makes the grid raise InitializeLayout, which applies
                // the column captions, widths and button styles again.
                gCodigo.DataSource = dt_o;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The add dialog gets zeros and empty strings in place of the ten row values that
        /// Modificar passes. The grid is reloaded only when the dialog returns OK, so cancelling
        /// leaves it as it was.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            frm_Picking_Compartido_Add frm_ = new frm_Picking_Compartido_Add(0,0,0,0,0, 0, 0, 0, "", "");
            DialogResult dr_ = frm_.ShowDialog();
            if (dr_ == DialogResult.OK)
            {
                //se cargan los datos al grid.
                CargaGrid();
            }
        }

        private void frm_Picking_Compartido_Load(object sender, EventArgs e)
        {
            // The header label repeats the form caption set in the designer.
            lblTitulo.Text = this.Text;
            // With app styling turned off, the picture box is drawn with its own settings and not
            // the application style library.
            ultraPictureBox1.UseAppStyling = false;

            CargaGrid();
        }

        /// <summary>
        /// Visible columns are set up by key. Every other column, including the ids that
        /// ClickCellButton reads, is hidden but stays in the row so its cells can still be read.
        /// </summary>
        private void gCodigo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            // Row deletion from the grid is turned off, so records can only be removed through the
            // Eliminar button and its service call.
            gCodigo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCodigo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (UltraGridColumn col_ in gCodigo.DisplayLayout.Bands[0].Columns)
            {
                switch (col_.Key) //nombre de la columna
                {
                    case "Num_CodigoBarra":
                        col_.Header.Caption = "Código";
                        col_.Width = 120;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        col_.Header.Caption = "Clave Parte";
                        col_.Width = 100;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        col_.Header.Caption = "Descripción";
                        col_.Width = 350;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Coordenada":
                        col_.Header.Caption = "Localidad";
                        col_.Width = 200;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_MinEmpaque":
                        col_.Header.Caption = "Emp. Mínimo";
                        col_.Width = 150;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_MaxEmpaque":
                        col_.Header.Caption = "Emp. Máximo";
                        col_.Width = 150;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;                        
                    // Both button columns are read-only and always show their buttons. A click
                    // raises ClickCellButton, not a cell edit.
                    case "Modificar":
                        col_.Header.Caption = "";
                        col_.Width = 100;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col_.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col_.Style = ColumnStyle.Button;
                        col_.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        col_.Header.Caption = "";
                        col_.Width = 100;
                        col_.CellActivation = Activation.NoEdit;
                        col_.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col_.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col_.Style = ColumnStyle.Button;
                        col_.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        col_.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends action "D" for the given SKU. If the reply contains "ERROR", that reply is shown
        /// as it is and the grid is not reloaded.
        /// </summary>
        private void Eliminar(int pId_Num_SKU)
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {

                string s_Return = dllWMSProPlus.cat_Picking_Compartido_pUP(Globales.id_usuario, Globales.Id_Ambiente,
              Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "D",
              pId_Num_SKU, 0, 0, 0);
                if (s_Return.Contains("ERROR"))
                {
                    MessageBox.Show(s_Return, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The message asks the user to switch off the shared-picking indicator separately,
                // on the code characteristics screen.
                MessageBox.Show("Se elimino el código como picking compartido, favor de entrar a la pantalla de Caracteristicas de los código y apague el indicar de picking compartido.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The arguments go to the dialog in the same order as its constructor call in bAdd_Click.
        /// The grid is reloaded only when the dialog returns OK.
        /// </summary>
        private void Modificar(int pId_Num_SKU, int pId_Num_Localidad, int pId_Cnsc_Lado, int pId_Num_Pasillo, int pId_Cnsc_Alm, int pCant_MinEmpaque, int pCant_MaxEmpaque, decimal pNum_CodigoBarra, string pDesc_Codigo, string pId_Cve_Parte)
        {
            //se abre el formulario de add para mandar los datos
            frm_Picking_Compartido_Add frm_ = new frm_Picking_Compartido_Add(pId_Num_SKU, pId_Num_Localidad, pId_Cnsc_Lado, pId_Num_Pasillo, pId_Cnsc_Alm, pCant_MinEmpaque, pCant_MaxEmpaque, pNum_CodigoBarra, pDesc_Codigo, pId_Cve_Parte);
            DialogResult dr_ = frm_.ShowDialog();
            if (dr_ == DialogResult.OK)
            {
                //se cargan los datos al grid.
                CargaGrid();
            }
        }

        /// <summary>
        /// All row values are read before the button is identified, so each column named here must
        /// exist in the bound table, whichever button was clicked.
        /// </summary>
        private void gCodigo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Stops with an error message when the active row's Index is -1.
            if (gCodigo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Id_Num_SKU and the location ids are hidden columns; InitializeLayout hides them but
            // they are still readable here.
            int i_Id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
            decimal di_Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
            string sdesc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
            string sId_Cve_Parte = e.Cell.Row.Cells["Id_Cve_Parte"].Value.ToString();
            int i_Id_Num_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);
            int i_Id_Cnsc_Lado = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Lado"].Value);
            int i_Id_Num_Pasillo = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Pasillo"].Value);
            int i_Id_Cnsc_Alm = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Alm"].Value);
                        int i_Cant_MinEmpaque = Convert.ToInt32(e.Cell.Row.Cells["Cant_MinEmpaque"].Value);
            int i_Cant_MaxEmpaque = Convert.ToInt32(e.Cell.Row.Cells["Cant_MaxEmpaque"].Value);

            switch (e.Cell.Column.Key)
            {
                case "Eliminar":
            // The prompt names the code's description, and only a Yes answer goes on to the
            // service delete.
            DialogResult dr_ = MessageBox.Show("Desea eliminar la definición del picking compartido del código " + sdesc_Codigo + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dr_ == DialogResult.Yes)
                        this.Eliminar(i_Id_Num_SKU);
                    break;
                case "Modificar":
                    this.Modificar(i_Id_Num_SKU, i_Id_Num_Localidad, i_Id_Cnsc_Lado, i_Id_Num_Pasillo, i_Id_Cnsc_Alm, i_Cant_MinEmpaque, i_Cant_MaxEmpaque, di_Num_CodigoBarra, sdesc_Codigo, sId_Cve_Parte);
                    break;
                // Clicks on any other button cell do nothing.
                default:
                    break;
            }
        }
    }
}

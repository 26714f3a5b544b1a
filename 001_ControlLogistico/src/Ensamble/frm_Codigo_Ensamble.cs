/*
 * Shows assembly codes in a grid and lets the user add, modify, configure, authorize or delete
 * them. CargaGrid fetches the list through cat_ebCodEnsamble_pUP and binds the first table of the
 * returned JSON. Grid buttons go through gCatalogo_ClickCellButton, which reads the clicked row,
 * checks its flags, and then either opens frm_Codigo_Ensamble_Add or frm_Configuracion_Add, or
 * calls the same procedure with "D" or "AUT". Every call passes the session values held in
 * Globales plus this.Name. Failures come back either as a response string containing "ERROR" or as
 * an exception, and both are shown in a message box.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using wmsProPlus;
using System.Data;
using Newtonsoft.Json;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Codigo_Ensamble : Form
    {
        /// <summary>
        /// The grid is not filled here; frm_Codigo_Ensamble_Load runs the first CargaGrid.
        /// </summary>
        public frm_Codigo_Ensamble()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from the service; it runs on load and again after each action that
        /// succeeds. Error text is tested first, then emptiness, so a response such as {"Table":[]}
        /// contains "[]" and clears the grid instead of binding an empty table.
        /// </summary>
        private void CargaGrid()
        {
            string Response;
            DataSet dsResult = new DataSet();
            var procedure = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Operation "L" with record id 0 fetches the rows for the grid; the other actions
                // pass the same session arguments with a different operation code and a real id.
                Response = procedure.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "L", "",dsResult,0);
                // The test is a case-sensitive substring match, so any response containing "ERROR"
                // anywhere is treated as a failure and the grid keeps its previous rows.
                if (Response.Contains("ERROR"))
                {
                    MessageBox.Show(Response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (Response.Length == 0 || Response.Contains("[]"))
                    {
                        gCatalogo.DataSource = null;
                    }
                    else
                    {
                        // If the JSON holds no table, the Tables[0] index throws, and the catch
                        // below reports it.
                        var ds = JsonConvert.DeserializeObject<DataSet>(Response);
                        DataTable dt = ds.Tables[0];
                        gCatalogo.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from JSON parsing end up here; the grid is
                // left as it was.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the same dialog that Modificar uses, seeded with id 0, code 0, an empty
        /// description and an unfinished capture. The grid is reloaded only when the dialog returns
        /// OK.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            frm_Codigo_Ensamble_Add frmConfiguracion = new frm_Codigo_Ensamble_Add(0, 0, "", false);
            DialogResult dr = frmConfiguracion.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        private void frm_Codigo_Ensamble_Load(object sender, EventArgs e)
        {
            // The heading label copies the window caption, so changing the form's Text also
            // changes the title shown.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();

        }

        /// <summary>
        /// Runs when the grid binds a data source, so it runs again after each CargaGrid that sets
        /// a table. Only the listed keys stay visible; the default branch hides every other column,
        /// including the Bit_* flags, which stay in the row because gCatalogo_ClickCellButton reads
        /// them.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    // Hidden, but it must stay in the data because it is the record id passed to
                    // every action.
                    case "Id_Num_SKUEnsamble":

                        col.Header.Caption = "No SKU Ensamble";
                        col.Width = 80;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // The header is blank, so the text on each button comes from the cell value in
                    // the returned data; Button style makes a click raise ClickCellButton instead
                    // of editing the cell.
                    case "Modificar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Configurar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Autorizar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }


        /// <summary>
        /// Deletes with operation "D" and the row's id, without asking for confirmation. On success
        /// it shows a notice and reloads the grid.
        /// </summary>
        private void Eliminar(int Id_Num_SKUEnsamble)
        {
            string Response;
            DataSet dsResult = new DataSet();
            var procedure = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                Response = procedure.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "D", "", dsResult, Id_Num_SKUEnsamble);
                if (Response.Contains("ERROR"))
                {
                    MessageBox.Show(Response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Se elimino el código de ensamble.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CargaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the add dialog with the row's current values, so the same form serves both adding
        /// and editing; the grid is reloaded only on OK.
        /// </summary>
        private void Modificar(int Id_Num_SKUEnsamble, decimal Num_CodigoBarra, string Desc_Codigo, bool Bit_FinCaptura)
        {
            frm_Codigo_Ensamble_Add frmConfiguracion = new frm_Codigo_Ensamble_Add(Id_Num_SKUEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_FinCaptura);
            DialogResult dr = frmConfiguracion.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Passes the configuration and authorization flags along, so the dialog receives the row's
        /// current state.
        /// </summary>
        private void Configurar(int Id_Num_SKUEnsamble, decimal Num_CodigoBarra, string Desc_Codigo, bool Bit_Configurado, bool Bit_FinConfig, bool Bit_Autorizado)
        {
            frm_Configuracion_Add frmConfiguracion = new frm_Configuracion_Add(Id_Num_SKUEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_Configurado, Bit_FinConfig, Bit_Autorizado);
            DialogResult dr = frmConfiguracion.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Sends operation "AUT" for one id. The workflow checks happen in
        /// gCatalogo_ClickCellButton before this is called.
        /// </summary>
        private void Autorizar(int Id_Num_SKUEnsamble)
        {
            string Response;
            DataSet dsResult = new DataSet();
            var procedure = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                Response = procedure.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "AUT", "", dsResult, Id_Num_SKUEnsamble);
                if (Response.Contains("ERROR"))
                {
                    MessageBox.Show(Response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Código de ensamble autorizado.", "Código Ensamble Autorizado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CargaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// All values are read from the clicked row before dispatch, so every column named here,
        /// hidden ones included, must exist in the data CargaGrid binds, whichever button was
        /// pressed.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // This test uses ActiveRow, while the values below come from e.Cell.Row.
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de ensamble válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int Id_Num_SKUEnsamble = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKUEnsamble"].Value);
            decimal Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
            string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
            bool Bit_Captura = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Captura"].Value);
            bool Bit_FinCaptura = Convert.ToBoolean(e.Cell.Row.Cells["Bit_FinCaptura"].Value);
            bool Bit_Configurado = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Configurado"].Value);
            bool Bit_FinConfig = Convert.ToBoolean(e.Cell.Row.Cells["Bit_FinConfig"].Value);
            bool Bit_Autorizado = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Autorizado"].Value);    


            // These are separate ifs, but a click comes from a single column, so at most one
            // branch runs.
            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_SKUEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_FinCaptura);
            }
            if (e.Cell.Column.Key == "Configurar")
            {
                // Configuration is allowed only after capture has been finished.
                if (Bit_FinCaptura == false)
                {
                    MessageBox.Show("El código de ensamble no esta finalizado su proceso de captura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Configurar(Id_Num_SKUEnsamble, Num_CodigoBarra, Desc_Codigo, Bit_Configurado, Bit_FinConfig,Bit_Autorizado);
            }
            // The checks run in workflow order: capture finished, configured, configuration
            // finished, not yet authorized. The first one that fails shows its message and stops.
            // For example, a row with FinCaptura and Configurado true but FinConfig false gets the
            // third message, and no call is made.
            if (e.Cell.Column.Key == "Autorizar")
            {
                if (Bit_FinCaptura == false)
                {
                    MessageBox.Show("El código de ensamble no esta finalizado su proceso de captura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Bit_Configurado == false)
                {
                    MessageBox.Show("El código de ensamble no se ha realizado su proceso de configuración.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Bit_FinConfig == false)
                {
                    MessageBox.Show("El código de ensamble no esta finalizado su proceso de configuración.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Bit_Autorizado == true)
                {
                    MessageBox.Show("El código de ensamble ya ha sido autorizado previamente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Autorizar(Id_Num_SKUEnsamble);
            }

            // Unlike Configurar and Autorizar, this branch checks no flags, so any row can be sent
            // for deletion.
            if (e.Cell.Column.Key == "Eliminar")
            {
                Eliminar(Id_Num_SKUEnsamble);
            }

        }
    }
}

/*
 * Lists profiles in a grid, edits them in the frm_Perfil_Add dialog and deletes them, all through
 * a WMS service method cat_Perfil_pUP. CargaGrid calls that method with operation "L", turns the
 * returned JSON into a DataSet and binds its first table, which raises InitializeLayout to shape
 * the columns. Clicking a cell button in the grid goes either to Eliminar, which calls the same
 * method with "D" and the row's id, or to Modificar, which opens the dialog filled with the row's
 * values. Adding, editing or deleting a profile successfully reloads the grid through CargaGrid.
 * Every service call receives the oSel DataSet, which frm_Perfil_Load prepares before the first
 * load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Perfil : Form
    {

        /// <summary>
        /// Passed to each cat_Perfil_pUP call. It only gets its "Sel" table and two columns in
        /// frm_Perfil_Load, and no code here adds rows to it.
        /// </summary>
        public System.Data.DataSet oSel = new System.Data.DataSet();


        public frm_Perfil()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Re-reads all profiles and rebinds the grid. If the reply contains "ERROR", the reply is
        /// shown and the grid keeps its current data. An empty reply, or one containing "[]",
        /// clears the grid. Any other reply is bound. A thrown exception, including one from
        /// parsing the JSON, ends in a message box.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus dll_WmsProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // "L" requests the list. The id is 0 and both texts are empty because no single
                // profile is targeted.
                var xRetorno = dll_WmsProPlus.cat_Perfil_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,  
                                                                Globales.Aplicacion, Globales.Equipo, Globales.Sesion, 
                                                                this.Name, "L", "", "", oSel,0);
                if (xRetorno.Contains("ERROR"))
                {
                    MessageBox.Show(xRetorno, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Contains is a substring test, so a reply with an empty JSON array anywhere in it
                // also clears the grid.
                if (xRetorno.Length == 0 || xRetorno.Contains("[]"))
                {
                    this.gCatalogo.DataSource = null;
                }
                else
                {
                    // Newtonsoft.Json reads each top-level property that holds an array of objects
                    // as a DataTable. Only the first table is shown.
                    System.Data.DataSet dsDatos = JsonConvert.DeserializeObject<System.Data.DataSet>(xRetorno);
                    System.Data.DataTable dt = dsDatos.Tables[0];
                    this.gCatalogo.DataSource = dt;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Sets the header label to the form caption, builds oSel and then loads the grid. oSel
        /// must exist before CargaGrid runs, because CargaGrid passes it to the service.
        /// </summary>
        private void frm_Perfil_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;

            //Estilos aplicados a los controles
            ultraPictureBox1.UseAppStyling = false;


            // The "Sel" name must be unique within the DataSet. This is safe here because Load
            // runs once per form instance.
            oSel.Tables.Add("Sel");
            oSel.Tables["Sel"].Columns.Add("Id_Num_Opcion");
            oSel.Tables["Sel"].Columns.Add("Bit_Permiso");

            CargaGrid();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // Id 0 and empty texts open the dialog with no existing profile. Modificar passes the
            // row's values instead. The grid reloads only when the dialog returns OK.
            Catalogos.frm_Perfil_Add frm = new Catalogos.frm_Perfil_Add(0, "", "");
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Runs each time a new DataSource is bound. The column keys must match the field names in
        /// the service's JSON, and any column not listed is hidden. Id_Num_Perfil stays in the band
        /// while hidden, so gCatalogo_ClickCellButton can still read it.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            //Para que se pueda seleccionar varias columnas de la table
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gCatalogo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            //Para poner el filto en cada columna
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            foreach (UltraGridColumn column in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_Perfil":
                        column.Header.Caption = "No Perfil";
                        column.Width = 80;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        column.Hidden = true;
                        break;
                    case "Desc_Perfil":
                        column.Header.Caption = "Nombre del Perfil";
                        column.Width = 200;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Abrev_Perfil":
                        column.Header.Caption = "Abreviación Perfil";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    // Shown as an always-visible button. Clicking it raises ClickCellButton
                    // instead of entering edit mode. The button text comes from the row's data,
                    // since the header caption is blank.
                    case "Modificar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        column.CellAppearance.TextVAlign = VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends "D" with the profile id. The success message and the reload run only when the
        /// reply has no "ERROR".
        /// </summary>
        private void Eliminar(int Id_Num_Perfil)
        {
            wmsProPlus.dllWMSProPlus dll_WmsProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                var xRetorno = dll_WmsProPlus.cat_Perfil_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                                Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                                this.Name, "D", "", "", oSel, Id_Num_Perfil);

                if (xRetorno.Contains("ERROR"))
                {
                    MessageBox.Show(xRetorno, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se elimino el perfil.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Opens the dialog with the row's current values and reloads the grid only when the dialog
        /// returns OK.
        /// </summary>
        private void Modificar(int Id_Num_Perfil, string Desc_Perfil, string Abrev_Perfil)
        {
            Catalogos.frm_Perfil_Add frm = new Catalogos.frm_Perfil_Add(Id_Num_Perfil, Desc_Perfil, Abrev_Perfil);
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Reads the id, description and abbreviation from the row of the clicked cell, then acts
        /// on the clicked column's key. Clicks in other columns read the values but do nothing
        /// else.
        /// </summary>
        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // An index of -1 shows an error and stops the handler before any cell is read.
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una etiquetadora válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int Id_Num_Perfil = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Perfil"].Value);
            string Desc_Perfil = e.Cell.Row.Cells["Desc_Perfil"].Value.ToString();
            string Abrev_Perfil = e.Cell.Row.Cells["Abrev_Perfil"].Value.ToString();

            // The delete runs only after a Yes answer, and the question names the profile's
            // description.
            if (e.Cell.Column.Key == "Eliminar")
            {
                //Mensaje de confirmación
                DialogResult result = MessageBox.Show("Desea eliminar el perfil " + Desc_Perfil + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                   // Eliminar
                   Eliminar(Id_Num_Perfil);
                }

            }

            // This check does not depend on the delete branch above, because a single cell belongs
            // to only one column.
            if (e.Cell.Column.Key == "Modificar")
            {
                //Modificar
                Modificar(Id_Num_Perfil, Desc_Perfil, Abrev_Perfil);
            }
        }
    }
}

/*
 * Shows the assembly-zone catalogue in a grid and lets the user add, edit or delete entries.
 * Listing and deleting both go through one remote call, cat_ebZonaEnsamble_pUP, which takes the
 * session values from Globales, the form name, an operation letter ("L" to list, "D" to delete),
 * two text fields and an id. Its reply is a single string holding either error text or JSON. The
 * form loads the grid on opening. Adding and editing happen in a separate dialog, and the grid is
 * reloaded only when that dialog returns OK or after a delete succeeds.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Ensamble
{

    public partial class frm_Zona_Ensamble : Form
    {
        public frm_Zona_Ensamble()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetches the list with operation "L", id 0 and blank text fields, then rebinds the grid.
        /// On error text the grid keeps its current data. Any exception thrown by the call or by
        /// parsing is shown as a message instead of propagating.
        /// </summary>
        private void CargaGrid()
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string respuesta = dll.cat_ebZonaEnsamble_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name, "L", "", "", 0);

                // A reply counts as a failure if it contains the substring ERROR anywhere, so the
                // check is on the reply's content, not on any status code.
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //RESPUESTA VACIA
                if (respuesta.Length == 0 || respuesta.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // The JSON is read as a DataSet, and only the table at index 0 is bound. Binding
                // it makes the grid raise InitializeLayout, which then sets up the columns.
                DataSet DS_Respuesta = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable DT_Resultado = DS_Respuesta.Tables[0];
                gCatalogo.DataSource = DT_Resultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Zona_Ensamble_Load(object sender, EventArgs e)
        {
            // The heading label reuses the form caption that the designer set.
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaGrid();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            // An id of 0 with blank strings opens the dialog for a new zone. Modificar opens the
            // same dialog but passes the values from the row.
            frm_Zona_Ensamble_Add frm = new frm_Zona_Ensamble_Add(0, "", "");
            DialogResult Respuesta = frm.ShowDialog();

            if (Respuesta == DialogResult.OK)
            { CargaGrid(); }
        }

        /// <summary>
        /// Runs whenever the grid builds its layout for a bound source. Only the five keys named
        /// below get settings, and the default branch hides every other column. The id column is
        /// hidden but stays in the row, so gCatalogo_ClickCellButton can still read it. Modificar
        /// and Eliminar are drawn as always-visible buttons, but only if the returned table
        /// contains columns with those keys.
        /// </summary>
        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // The grid itself cannot delete rows, so deleting only happens through the Eliminar
            // button and the remote call.
            gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn column in gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_ZonaEnsamble":
                        column.Header.Caption = "No Zona";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Hidden = true;
                        break;
                    case "Desc_ZonaEnsamble":
                        column.Header.Caption = "Descripción de la Zona Ensamble";
                        column.Width = 350;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Abrev_ZonaEnsamble":
                        column.Header.Caption = "Abreviación de la Zona";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Modificar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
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
        /// Sends operation "D" with the zone id and blank text fields. On success it confirms and
        /// reloads. On error text it shows the reply and leaves the grid unchanged.
        /// </summary>
        void Eliminar(int Id_Num_ZonaEnsamble)
        {
            dllWMSProPlus dll = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string respuesta = dll.cat_ebZonaEnsamble_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name, "D", "", "", Id_Num_ZonaEnsamble);

                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino la zona de ensamble.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Modificar(int Id_Num_ZonaEnsamble, string Desc_ZonaEnsamble, string Abrev_ZonaEnsamble)
        {
            frm_Zona_Ensamble_Add frm = new frm_Zona_Ensamble_Add(Id_Num_ZonaEnsamble, Desc_ZonaEnsamble, Abrev_ZonaEnsamble);
            DialogResult Respuesta = frm.ShowDialog();

            if (Respuesta == DialogResult.OK)
            { CargaGrid(); }
        }

        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // An ActiveRow index of -1 is treated as no valid row, and no action is taken.
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un motivo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // All three values are read from the clicked row before the button is identified,
            // because both actions use them: Eliminar uses the description in its prompt, and
            // Modificar passes all three to the dialog.
            int Id_Num_ZonaEnsamble = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_ZonaEnsamble"].Value);
            string Desc_ZonaEnsamble = e.Cell.Row.Cells["Desc_ZonaEnsamble"].Value.ToString();
            string Abrev_ZonaEnsamble = e.Cell.Row.Cells["Abrev_ZonaEnsamble"].Value.ToString();

            // The clicked column's key matches at most one of these two checks, so each click runs
            // one action at most. The delete runs only if the user answers Yes.
            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult Respuesta = MessageBox.Show("Desea eliminar la zona de ensamble " + Desc_ZonaEnsamble + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Respuesta == DialogResult.Yes)
                {
                    Eliminar(Id_Num_ZonaEnsamble);
                }
            }
            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_ZonaEnsamble, Desc_ZonaEnsamble, Abrev_ZonaEnsamble);
            }
        }
    }
}

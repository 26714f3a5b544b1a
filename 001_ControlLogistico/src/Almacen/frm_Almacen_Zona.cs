/*
 * Lists catalog zones in a grid, loaded from a service call, and lets the user add, edit or delete
 * them. CargaGrid calls Catalogo_Zonas with action "L", deserializes the JSON reply into a DataSet
 * and binds its first table. Eliminar calls the same method with action "D" and a row id. Adding
 * and editing both open frm_Almacen_Zona_Det and reload the grid only when that dialog returns OK.
 * Every service call passes the same session values from Globales plus this form's Name; button
 * cells in the grid send the clicked row to Eliminar or Modificar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Almacen
{
    public partial class frm_Almacen_Zona : Form
    {
        public frm_Almacen_Zona()
        {
            // Builds the controls and wires the add button, the grid's layout and button-click
            // handlers, and the Load event; no data is fetched until Load runs.
            InitializeComponent();
        }

        #region Metodos

        /// <summary>
        /// Asks the service for the list with action "L", blank text arguments, all flags false and
        /// id 0. An empty reply, or any reply that contains "[]" anywhere, clears the grid instead
        /// of binding.
        /// </summary>
        private void CargaGrid()
        {
            // A new client is created from Globales.Configuracion on each call rather than kept in
            // a field.
            wmsProPlus.dllWMSProPlus svrWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Datos = svrWMS.Catalogo_Zonas(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name,"L","","",false,false,false,false,false,false,0);
                if (Datos.Length == 0 || Datos.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }

                // Only the first table of the deserialized DataSet is bound. Binding a new
                // DataSource makes the grid raise InitializeLayout again, so column setup is
                // reapplied after every reload.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(Datos);
                DataTable dt = ds.Tables[0];
                gCatalogo.DataSource = dt;
            }
            catch (Exception ex)
            {
                // A failed call or bad JSON is reported here, and the grid keeps whatever it
                // showed before.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends action "D" with the row's id. A reply containing "ERROR" is shown as-is and the
        /// grid is not reloaded; any other reply counts as success and triggers a reload so the
        /// deleted row disappears.
        /// </summary>
        private void Eliminar(int Id_Num_Localidad)
        {
            wmsProPlus.dllWMSProPlus svrWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Datos = svrWMS.Catalogo_Zonas(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name,"D","","",false,false,false,false,false,false,Id_Num_Localidad);
                if (Datos.Contains("ERROR"))
                {
                    MessageBox.Show(Datos, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Se elimino la zona.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the detail dialog prefilled with the clicked row's values, with each flag passed
        /// as 0 or 1. Only an OK result reloads the grid, so a cancelled edit leaves it untouched.
        /// </summary>
        private void Modificar(int Id_Num_Localidad,string Desc_ZonaProd,string Abrev_ZonaProd,int Bit_ZonaRecibo,int Bit_ZonaSurtido,int Bit_ZonaCalidad,int Bit_ZonaProduccion,int Bit_ZonaTraslado,int Bit_ZonaReverseVirtual)
        {
            frm_Almacen_Zona_Det fm = new frm_Almacen_Zona_Det(Id_Num_Localidad,Desc_ZonaProd,Abrev_ZonaProd,Bit_ZonaRecibo,Bit_ZonaSurtido,Bit_ZonaCalidad,Bit_ZonaProduccion,Bit_ZonaTraslado,Bit_ZonaReverseVirtual);
            DialogResult dr = fm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.CargaGrid();
            }
        }
        #endregion
        private void bAdd_Click(object sender, EventArgs e)
        {
            // Opens the same detail dialog as Modificar, but with id 0, empty description and
            // abbreviation, and every flag 0.
            frm_Almacen_Zona_Det fm = new frm_Almacen_Zona_Det(0,"","",0,0,0,0,0,0);
            DialogResult dr = fm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.CargaGrid();
            }
        }

        /// <summary>
        /// Copies the form caption into the header label, turns off application styling on the
        /// picture box, then loads the grid.
        /// </summary>
        private void frm_Almacen_Zona_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            this.CargaGrid();
        }

        private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Ids are shown only when Globales.Ver_Ids is exactly "SI"; any other value, including
            // "si", hides the id column.
            bool ver_ids = false;
            if (Globales.Ver_Ids == "SI") ver_ids = true;

            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            this.gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            // Every known column is made read-only. The Bit_ columns render as checkboxes, and
            // Modificar and Eliminar render as buttons that are always visible and raise
            // ClickCellButton. The default case hides any other column, so a new column from the
            // service stays invisible until it gets its own case.
            foreach (var column in this.gCatalogo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_Localidad":
                        column.Header.Caption = "No Localidad";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        column.Hidden = !ver_ids;
                        break;
                    case "Desc_ZonaProd":
                        column.Header.Caption = "Descripción de la Zona";
                        column.Width = 250;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Abrev_ZonaProd":
                        column.Header.Caption = "Abreviación de la Zona";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Bit_ZonaRecibo":
                        column.Header.Caption = "Zona Recibo";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_ZonaSurtido":
                        column.Header.Caption = "Zona Surtido";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_ZonaCalidad":
                        column.Header.Caption = "Zona Calidad";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_ZonaProduccion":
                        column.Header.Caption = "Zona Producción";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_ZonaTraslado":
                        column.Header.Caption = "Zona Traslado";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Bit_ZonaReverseVirtual":
                        column.Header.Caption = "Zona Reverse Virtual";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                        break;
                    case "Modificar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    case "Eliminar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
        {
            // Guards against a click when the active row has index -1.
            if (gCatalogo.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una zona válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Values are taken from the row that owns the clicked cell, e.Cell.Row, rather than
            // from ActiveRow. All of them are read before the column key is checked, so both
            // buttons need every one of these columns present.
            int Id_Num_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Localidad"].Value);
            string Desc_ZonaProd = e.Cell.Row.Cells["Desc_ZonaProd"].Value.ToString();
            string Abrev_ZonaProd = e.Cell.Row.Cells["Abrev_ZonaProd"].Value.ToString();
            int Bit_ZonaRecibo = 0;
            int Bit_ZonaSurtido = 0;
            int Bit_ZonaCalidad = 0;
            int Bit_ZonaProduccion = 0;
            int Bit_ZonaTraslado = 0;
            int Bit_ZonaReverseVirtual = 0;

            // Each checkbox value becomes an int flag for the dialog: for example, true gives
            // Bit_ZonaRecibo = 1, while false leaves it at 0.
            if(Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaRecibo"].Value))Bit_ZonaRecibo = 1;
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaSurtido"].Value))Bit_ZonaSurtido = 1;
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaCalidad"].Value))Bit_ZonaCalidad = 1;
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaProduccion"].Value))Bit_ZonaProduccion = 1;
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaTraslado"].Value))Bit_ZonaTraslado = 1;
            if (Convert.ToBoolean(e.Cell.Row.Cells["Bit_ZonaReverseVirtual"].Value))Bit_ZonaReverseVirtual = 1;

            // Deleting asks for confirmation and names the zone by its description; only Yes goes
            // on to Eliminar.
            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult dr = MessageBox.Show("Desea eliminar la zona " + Desc_ZonaProd.ToString() + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    this.Eliminar(Id_Num_Localidad);
                }
            }

            // Checked separately from Eliminar; since a cell has only one key, at most one of the
            // two branches runs.
            if (e.Cell.Column.Key == "Modificar")
            {
                this.Modificar(Id_Num_Localidad,Desc_ZonaProd,Abrev_ZonaProd,Bit_ZonaRecibo,Bit_ZonaSurtido,Bit_ZonaCalidad,Bit_ZonaProduccion,Bit_ZonaTraslado,Bit_ZonaReverseVirtual);
            }
        }
    }
}

/*
 * Lets the user pick an arrival folio and build an ordered list of clients, then submits them as a
 * shipment for the dock location given to the constructor. On load, the folio combo and the
 * available-clients list are each filled from a CargaCombo call whose JSON response is
 * deserialized into a DataSet. The transfer buttons move text entries between the two list boxes,
 * and Subir/Bajar reorder the selected list. Generar turns the selected list into a table of
 * client ids with sequence numbers taken from list order, then sends it with the folio value and
 * Localidad_Anden. A successful submit sets DialogResult to OK; Regresar sets Cancel.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Embarque
{
    public partial class frm_Embarque_Crear_Cliente : Form
    {
        /// <summary>
        /// Set only by the constructor and passed unchanged to CrearEmbarque_Cliente_pUP when the
        /// shipment is generated.
        /// </summary>
        public int Localidad_Anden = 0;
        public frm_Embarque_Crear_Cliente(int pLocalidad_Anden)
        {
            InitializeComponent();
            Localidad_Anden = pLocalidad_Anden;
        }

        //Estandar
        void CargaComboArribo()
        {
            dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The "CEDIS_Arribo_Interno" argument picks which catalog is returned; a response
                // containing "ERROR" anywhere is shown as text instead of being parsed.
                string response = wmsProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "CEDIS_Arribo_Interno", "", "");

                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the first table is used; binding it to cbFolio raises InitializeLayout,
                // where the display and value columns are set.
                DataSet dte = JsonConvert.DeserializeObject<DataSet>(response);
                DataTable dtb = dte.Tables[0];

                cbFolio.DataSource = dtb;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Lista_Disponibles()
        {
            dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string response = wmsProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Cliente", "", "");

                // An empty response, or one containing "[]" anywhere, returns silently and leaves
                // the list as it was.
                if (response.Length == 0 || response.Contains("[]"))
                {
                    return;
                }
                DataSet dte = JsonConvert.DeserializeObject<DataSet>(response);
                DataTable dtb = dte.Tables[0];
                // The clear comes after a successful parse, so a response that fails to parse
                // keeps the earlier entries.
                lvDisponibles.Items.Clear();

                foreach (DataRow dtRow in dtb.Rows)
                {
                    // Only the Descripcion text is kept; bGenerar later takes the text before the
                    // first '-' as the client id.
                    lvDisponibles.Items.Add(dtRow["Descripcion"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void frm_Embarque_Crear_Cliente_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            // Each load shows its own error, so a failed folio load does not stop the client list
            // from loading.
            CargaComboArribo();
            Lista_Disponibles();
        }

        private void cbFolio_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The combo shows Unidad while Value returns Id_Cnsc_Arribo, which bGenerar converts
            // to an int.
            cbFolio.DisplayMember = "Unidad";
            cbFolio.ValueMember = "Id_Cnsc_Arribo";

            foreach (UltraGridColumn col in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                // Every column except Unidad is hidden, so the drop-down shows one 550-wide
                // column.
                switch (col.Key)
                {
                    case ("Unidad"):
                        col.Header.Caption = "Datos del arribo";
                        col.Width = 550;
                        break;
                    default:
                        {
                            col.Hidden = true;
                            break;
                        }
                }
            }
        }

        private void bSelTodos_Click(object sender, EventArgs e)
        {
            // Items are appended in their current order after any already selected, then the
            // source is emptied.
            for (int i = 0; i < lvDisponibles.Items.Count; i++)
            {
                lvSeleccionados.Items.Add(lvDisponibles.Items[i]);
            }
            lvDisponibles.Items.Clear();
        }

        private void bSelUno_Click(object sender, EventArgs e)
        {
            // A null SelectedItem means nothing is selected; otherwise every selected entry is
            // moved.
            if (lvDisponibles.SelectedItem != null)
            {
                // Texts are gathered first and removed in a second loop, so removal does not
                // change SelectedItems while it is being read.
                string[] items = new string[lvDisponibles.SelectedItems.Count];

                for (int i = 0; i < lvDisponibles.SelectedItems.Count; i++)
                {
                    lvSeleccionados.Items.Add(lvDisponibles.SelectedItems[i]);
                    items[i] = lvDisponibles.SelectedItems[i].ToString();
                }

                for (int i = 0; i < items.Length; i++)
                {
                    // Remove matches by value, so with two equal texts the first occurrence is the
                    // one removed.
                    lvDisponibles.Items.Remove(items[i]);
                }
                if (lvDisponibles.Items.Count != 0)
                {
                    // Reselecting the first entry lets repeated clicks keep moving items without
                    // reselecting by hand.
                    lvDisponibles.SelectedItem = lvDisponibles.Items[0];
                }
            }

        }

        /// <summary>
        /// Mirror of bSelUno_Click, moving selected entries back to the available list.
        /// </summary>
        private void bQuitarUno_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.SelectedItem != null)
            {
                string[] items = new string[lvSeleccionados.SelectedItems.Count];

                for (int i = 0; i < lvSeleccionados.SelectedItems.Count; i++)
                {
                    lvDisponibles.Items.Add(lvSeleccionados.SelectedItems[i]);
                    items[i] = lvSeleccionados.SelectedItems[i].ToString();
                }

                for (int i = 0; i < items.Length; i++)
                {
                    lvSeleccionados.Items.Remove(items[i]);
                }

                if (lvSeleccionados.Items.Count != 0)
                {
                    lvSeleccionados.SelectedItem = lvSeleccionados.Items[0];
                }
            }
        }

        private void bQuitarTodos_Click(object sender, EventArgs e)
        {
            // Same two-pass copy and remove as bQuitarUno_Click, applied to every entry, so the
            // selected list ends empty.
            string[] items = new string[lvSeleccionados.Items.Count];
            for (int i = 0; i < lvSeleccionados.Items.Count; i++)
            {
                lvDisponibles.Items.Add(lvSeleccionados.Items[i]);
                items[i] = lvSeleccionados.Items[i].ToString();
            }
            for (int i = 0; i < items.Length; i++)
            {
                lvSeleccionados.Items.Remove(items[i]);
            }
        }

        private void bSubir_Click(object sender, EventArgs e)
        {
            int selIndex;  //Indice del elemento seleccionado
            int prevIndex; //Indice al proximo elemento
            if (lvSeleccionados.Items.Count == 0)
                return;
            // Covers both no selection (-1) and the top entry (0).
            if (lvSeleccionados.SelectedIndex <= 0)  //Ya se encuentra en la posicion 0 no es posible subir de posicion
                return;
            // Example: with A, B, C and C selected at index 2, the swap gives A, C, B and the
            // selection moves to index 1.
            selIndex = lvSeleccionados.SelectedIndex;
            prevIndex = selIndex - 1;
            string strSelItem = lvSeleccionados.Items[selIndex].ToString();
            string strPrevItem = lvSeleccionados.Items[prevIndex].ToString();

            //Cambio de Ubicaciones
            lvSeleccionados.Items[selIndex] = strPrevItem;
            lvSeleccionados.Items[prevIndex] = strSelItem;
            // The selection follows the moved item so repeated clicks keep moving it upward.
            lvSeleccionados.SelectedIndex = prevIndex;
        }

        private void bBajar_Click(object sender, EventArgs e)
        {
            int selIndex, nextIndex, nLimit;
            if (lvSeleccionados.Items.Count == 0)
                return;
            if (lvSeleccionados.SelectedIndex < 0)
                return;
            // Index of the last entry; with 3 items it is 2, and selecting it makes the click do
            // nothing.
            nLimit = lvSeleccionados.Items.Count - 1;

            if (lvSeleccionados.SelectedIndex == nLimit)  //Ya se encuentra en la ultima posicion no es posible bajar de posicion
                return;
            selIndex = lvSeleccionados.SelectedIndex;
            nextIndex = selIndex + 1;
            string strSelItem = lvSeleccionados.Items[selIndex].ToString();
            string strNextItem = lvSeleccionados.Items[nextIndex].ToString();
            //Cambio de Ubicaciones
            lvSeleccionados.Items[selIndex] = strNextItem;
            lvSeleccionados.Items[nextIndex] = strSelItem;
            lvSeleccionados.SelectedIndex = nextIndex;
        }

        private void bGenerar_Click(object sender, EventArgs e)
        {
            // SelectedRow stays null when the typed text matches no row, so free text cannot be
            // submitted.
            if (cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de arribo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbFolio.Select();
                return;
            }

            if (lvSeleccionados.Items.Count == 0)
            {
                MessageBox.Show("No hay Destinos seleccionados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lvSeleccionados.Select();
                return;
            }
            
            // Value is the Id_Cnsc_Arribo of the selected row, per the ValueMember set in
            // cbFolio_InitializeLayout.
            Int32 idArribo = Convert.ToInt32(cbFolio.Value);

            DataSet dsDestinos = new DataSet();

            // Both columns are added without a type, so ids and sequence numbers are stored as
            // strings.
            dsDestinos.Tables.Add("Sel");
            dsDestinos.Tables["Sel"].Columns.Add("Id_Num_Cliente");
            dsDestinos.Tables["Sel"].Columns.Add("Num_Secuencia");
            // Example: entries "12-A" then "7-B" give rows (12, 1) and (7, 2); the sequence is the
            // 1-based list position.
            for (int i = 0; i < lvSeleccionados.Items.Count; i++)
            {
                string[] result = lvSeleccionados.Items[i].ToString().Split('-');
                string idNumCliente = result[0];

                DataRow dr = dsDestinos.Tables["Sel"].NewRow();
                dr["Id_Num_Cliente"] = idNumCliente;
                dr["Num_Secuencia"] = (i + 1).ToString();
                dsDestinos.Tables[0].Rows.Add(dr);
            }
            dllWMSProPlus wmsProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string response = wmsProPlus.CrearEmbarque_Cliente_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, idArribo, Localidad_Anden, dsDestinos);
                // DialogResult is set only on success, so after an error the form stays open with
                // the lists unchanged for another try.
                if (response.Contains("ERROR"))
                {
                    MessageBox.Show(response, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

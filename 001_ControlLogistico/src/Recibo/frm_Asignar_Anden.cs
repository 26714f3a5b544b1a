/*
 * Shows appointments in a grid and lets the user assign each one a dock picked from a dropdown of
 * available docks. On load and on refresh, CargaCombo fetches the available docks into cbAnden and
 * AndenesDisponibles, and CargaGrid fetches the appointments into gCitaAnden; every call goes
 * through dllWMSProPlus with the session values held in Globales and returns JSON.
 * gCitaAnden_InitializeLayout attaches cbAnden to the Cve_Anden column, so each row stores a dock
 * id while showing its code. The row's button checks the chosen code against AndenesDisponibles,
 * asks for confirmation and calls AsignarAnden, which reloads both lists afterwards.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;


namespace Control_Logistico.Recibo
{
    public partial class frm_Asignar_Anden : Form
    {
        public frm_Asignar_Anden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the available docks and binds them to the dropdown. AndenesDisponibles keeps the
        /// whole DataSet so that gCitaAnden_ClickCellButton can check a typed dock code against the
        /// same rows.
        /// </summary>
        private void CargaCombo()
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string JSON;

                // The catalog key and the two trailing arguments are passed as they stand; the
                // response is a JSON string, or a message containing "ERROR".
                JSON = dll.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Localidad_Anden_s2", "", "0");
                // Any response that contains "ERROR" anywhere is treated as a failure, and the raw
                // text is shown to the user.
                if (JSON.Contains("ERROR"))
                {
                    MessageBox.Show(JSON, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(JSON);
                // Only the first table of the response is used, so the JSON must deserialize to at
                // least one table.
                DataTable dt = ds.Tables[0];
                // An empty result empties the table already bound to the dropdown and held in
                // AndenesDisponibles, then returns early.
                if (dt.Rows.Count == 0)
                {
                    if (AndenesDisponibles != null) AndenesDisponibles.Tables[0].Rows.Clear();
                    return;
                }

                // The dropdown and AndenesDisponibles share this table, so later filtering of its
                // DefaultView also affects what cbAnden can show.
                cbAnden.DataSource = dt;
                AndenesDisponibles = ds;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads the appointment rows into the grid. Setting DataSource again raises
        /// gCitaAnden_InitializeLayout, which applies the captions, the widths and the dock
        /// dropdown.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string JSON;

                JSON = dll.ConsultarCitasFinalizadas_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                if (JSON.Contains("ERROR"))
                {
                    MessageBox.Show(JSON, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(JSON);
                DataTable dt = ds.Tables[0];
                // An empty table is still bound, which clears the grid.
                gCitaAnden.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loading the docks before the appointments means the dropdown already holds rows when the
        /// grid layout attaches it.
        /// </summary>
        private void frm_Asignar_Anden_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaCombo();
            CargaGrid();
        }

        /// <summary>
        /// Makes the dropdown show dock codes while it stores location ids. Because of this, a grid
        /// cell's Text is the Cve_Anden code and its Value is Id_Num_Localidad.
        /// </summary>
        private void cbAnden_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbAnden.DisplayMember = "Cve_Anden";
            cbAnden.ValueMember = "Id_Num_Localidad";

            // Every column except Cve_Anden is hidden, so the user sees and chooses only the dock
            // code.
            foreach (var column in cbAnden.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Cve_Anden":
                        column.Header.Caption = "Anden Disponible";
                        column.Width = 200;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Sets which columns are shown in the appointment grid. Only Cve_Anden and Asignar are
        /// laid out for interaction; every other listed column is read-only, and any column not
        /// listed is hidden.
        /// </summary>
        private void gCitaAnden_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Multi-cell operations are limited to copying, so pasting cannot overwrite several
            // cells at once.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gCitaAnden.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gCitaAnden.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (var column in gCitaAnden.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Num_Cita":
                        column.Header.Caption = "Cita";
                        column.Width = 80;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Id_Num_Prov":
                        column.Header.Caption = "No Proveedor";
                        column.Width = 80;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        column.Header.Caption = "Nombre Proveedor";
                        column.Width = 250;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Fecha_Arribo":
                        column.Header.Caption = "Fecha Arribo";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Fecha_IniDoc":
                        column.Header.Caption = "Fecha Inicio Doc";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Fecha_FinDoc":
                        column.Header.Caption = "Fecha Fin Doc";
                        column.Width = 120;
                        column.Format = "dd/MM/yyyy HH:mm:ss";
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_OC":
                        column.Header.Caption = "Cant. OC";
                        column.Width = 80;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Cant_Documentos":
                        column.Header.Caption = "Cant. Doc.";
                        column.Width = 80;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Cve_Anden":
                        column.Header.Caption = "Anden a Asignar";
                        column.Width = 140;
                        // With the dropdown as its value list, this column keeps the location id
                        // and displays the dock code. Its cells stay editable, so the user can
                        // also type text that does not match any dock.
                        column.ValueList = cbAnden;
                        break;
                    // Appears as an always-visible button; clicking it raises
                    // gCitaAnden_ClickCellButton.
                    case "Asignar":
                        column.Header.Caption = "";
                        column.Width = 100;
                        column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                        column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads both lists so that docks taken elsewhere disappear and the appointments match
        /// the server.
        /// </summary>
        private void bRefresh_Click(object sender, EventArgs e)
        {
            CargaCombo();
            CargaGrid();
        }

        /// <summary>
        /// Sends one dock assignment for one appointment to the server. After both an "ERROR"
        /// response and a success, the dropdown and grid are reloaded so the list of available
        /// docks is current; an exception only shows its message and reloads nothing.
        /// </summary>
        private void AsignarAnden(int pCita, int pId_Num_Localidad)
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string JSON;
                JSON = dll.AsignacionAndenCita_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCita, pId_Num_Localidad);
                if (JSON.Contains("ERROR"))
                {
                    MessageBox.Show(JSON, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CargaCombo();
                    CargaGrid();
                    return;
                }

                // After a success the assigned dock is expected to be dropped from the available
                // list by the reload below.
                MessageBox.Show("Se asigno el anden a la cita.", "Asignación de Anden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargaCombo();
                CargaGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Checks the row's dock choice before anything is sent. It rejects a row that has no dock
        /// value, and it rejects a displayed code that is not among the docks loaded last. Then it
        /// asks for confirmation and passes the appointment number and the location id to
        /// AsignarAnden.
        /// </summary>
        private void gCitaAnden_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            
            if (gCitaAnden.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una cita válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (e.Cell.Row.Cells["Cve_Anden"].Value == null)
            {
                MessageBox.Show("Debe de seleccionar un anden libre válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The displayed code is used for the check against AndenesDisponibles, because the
                // cell Value holds the location id and not the code.
                string Anden = e.Cell.Row.Cells["Cve_Anden"].Text;
                // Single quotes are doubled so that the code stays a valid literal in the filter
                // expression; for example A'1 becomes 'A''1'.
                AndenesDisponibles.Tables[0].DefaultView.RowFilter = "Cve_Anden = '" + Anden.Replace("'", "''") + "'";
                int coincidencias = AndenesDisponibles.Tables[0].DefaultView.Count;
                // The filter is cleared right after counting; left in place, it would also narrow
                // the rows that cbAnden shows, since the dropdown is bound to this table.
                AndenesDisponibles.Tables[0].DefaultView.RowFilter = "";
                // No match means the text was typed by hand or the dock is no longer in the list
                // loaded last, so the dropdown is reloaded and the assignment is refused.
                if (coincidencias == 0)
                {
                    CargaCombo();
                    MessageBox.Show("El valor del anden no es válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                var Cita = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Cita"].Value);
                // The value list makes this cell's Value the Id_Num_Localidad of the chosen dock,
                // which is why it is converted to an int.
                var Id_Num_Localidad = Convert.ToInt32(e.Cell.Row.Cells["Cve_Anden"].Value);
                var Nombre = e.Cell.Row.Cells["Nom_Comercial"].Value.ToString();
                // Only a Yes answer sends the assignment; No leaves the row as it is.
                var Confirmar = MessageBox.Show("Desea asignar el anden " + Anden + " a la cita " + Cita+ " del proveedor "+ Nombre + "?", "Confirmar asignación de anden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Confirmar == DialogResult.Yes)
                {
                    AsignarAnden(Cita, Id_Num_Localidad);
                }
                
            }

           
        }
    }
}

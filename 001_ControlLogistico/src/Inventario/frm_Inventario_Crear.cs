/*
 * Runs a three-step wizard that creates an inventory folio through the wmsProPlus DLL's
 * CrearFolioInventario_pUP, calling it with a different stage code each time: "P0" on load, "P1"
 * to fill the type combo, "P2" to list step-2 candidates, "P3" to send the step-2 picks and get
 * step-3 candidates, and "F" to send the final picks and receive the folio number. Paso tracks
 * which of gb01, gb02 and gb03 is showing, and bSiguiente and bAnterior move between them. The
 * shared DataSet oSel carries each selection to the DLL and is rebuilt before the "P3" and "F"
 * calls. List items carry their keys inside square brackets, which are parsed back out when the
 * selection is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace Control_Logistico.Inventario
{
    public partial class frm_Inventario_Crear : Form
    {
        /// <summary>
        /// Passed to every DLL call; it holds no tables until Validar_Paso_02 first rebuilds it,
        /// and later calls pass whatever the last rebuild left in it.
        /// </summary>
        public DataSet oSel = new DataSet();
        /// <summary>
        /// Wizard step from 1 to 3; it stays 0 when the "P0" call fails, and then neither
        /// navigation handler branch matches.
        /// </summary>
        public int Paso;
        public frm_Inventario_Crear()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sends stage "P0" with type 0 to open the creation; only success or failure is used, the
        /// response text itself is not read.
        /// </summary>
        private bool Crear_Nuevo_Inventario()
        {
            //-------------------------------------------
            //Codigo nuevo para hacer uso de la DLL a traves de un objeto
            //-------------------------------------------
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _resultado = wms.CrearFolioInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name, "P0", 0, oSel);
                // Any response whose text contains "ERROR" anywhere counts as a failure and is
                // shown to the user as is.
                if (_resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the DLL call are shown and turned into false, so the load
                // handler disables the wizard.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Sends stage "P1" and binds the first table of the JSON response to cbTipo; a failed call
        /// leaves the combo without data.
        /// </summary>
        private void CargaCombos()
        {
            //-------------------------------------------
            //Codigo nuevo para hacer uso de la DLL a traves de un objeto
            //-------------------------------------------
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _resultado = wms.CrearFolioInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name, "P1", 0, oSel);
                if (_resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet oDataSetAux = JsonConvert.DeserializeObject<DataSet>(_resultado);
                DataTable _Tabla = oDataSetAux.Tables[0];
                // Setting the data source raises cbTipo.InitializeLayout, which sets the display
                // and value columns and hides the rest.
                cbTipo.DataSource = _Tabla;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends stage "P2" for the chosen type and refills lbOrigen_01 with the step-2 candidates;
        /// type 1 lists aisle sides and type 2 lists destinations.
        /// </summary>
        private void Lista_Origen_Paso_02(int pTipo)
        {
            //-------------------------------------------
            //Codigo nuevo para hacer uso de la DLL a traves de un objeto
            //-------------------------------------------
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _resultado = wms.CrearFolioInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name, "P2", pTipo, oSel);
                if (_resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // An empty response or one containing "[]" returns before the Clear below, so
                // lbOrigen_01 keeps whatever items it held.
                if (_resultado.Length == 0)
                {
                    return;
                }
                if (_resultado.Contains("[]"))
                {
                    return;
                }
                DataSet oDataSetAux = JsonConvert.DeserializeObject<DataSet>(_resultado);
                DataTable _Tabla = oDataSetAux.Tables[0];
                lbOrigen_01.Items.Clear();
                foreach (DataRow Fila in _Tabla.Rows)
                {
                    String _Item = String.Empty;
                    // Example: Descripcion "Pasillo A", Id_Num_Pasillo 3 and Id_Cnsc_Lado 1 give
                    // "Pasillo A [3|1]"; Validar_Paso_02 reads the two keys back from the
                    // bracketed part.
                    if(pTipo == 1) _Item = Fila["Descripcion"].ToString() + " [" + Fila["Id_Num_Pasillo"].ToString() + "|" + Fila["Id_Cnsc_Lado"].ToString() + "]";
                    // Type 2 carries a single key, for example "Desc [5]".
                    if (pTipo == 2) _Item = Fila["Desc_Destino"].ToString() + " [" + Fila["Id_Num_Destino"].ToString() +  "]";
                    lbOrigen_01.Items.Add(_Item);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Turns the items picked in lbDestino_01 into oSel, sends stage "P3", and loads the
        /// returned step-3 candidates into lbOrigen_02; true only when the call succeeds, and the
        /// caller advances the wizard only then.
        /// </summary>
        private bool Validar_Paso_02(int pTipo)
        {
            // Dropping the old tables makes "Sel" the only table, which is why the rows below can
            // be added through Tables[0].
            oSel.Tables.Clear();
            if (pTipo == 1)
            {
                oSel.Tables.Add("Sel");
                oSel.Tables["Sel"].Columns.Add("Id_Num_Pasillo");
                oSel.Tables["Sel"].Columns.Add("Id_Cnsc_Lado");
            }
            if (pTipo == 2)
            {
                oSel.Tables.Add("Sel");
                oSel.Tables["Sel"].Columns.Add("Id_Num_Destino");
            }
            for (int i = 0; i < lbDestino_01.Items.Count; i++)
            {
                // The key is taken from just after the first "[" up to the character before the
                // last one, so the description part must not contain "[" and each item must end in
                // "]".
                int _posIni = lbDestino_01.Items[i].ToString().IndexOf("[") + 1;
                int _posFin = lbDestino_01.Items[i].ToString().Length;
                // Trace: "Pasillo A [3|1]" has length 15 and "[" at index 10, so Substring(11, 15
                // - 11 - 1) yields "3|1".
                string _Datos = lbDestino_01.Items[i].ToString().Substring(_posIni,_posFin - _posIni - 1);
                // For type 2 there is no "|", so the split yields a single element holding the
                // destination key.
                string[] _Valores = _Datos.Split('|');
                DataRow _Fila = oSel.Tables["Sel"].NewRow();
                if (pTipo == 1)
                {
                    _Fila["Id_Num_Pasillo"] = _Valores[0];
                    _Fila["Id_Cnsc_Lado"] = _Valores[1];
                }
                if (pTipo == 2)
                {
                    _Fila["Id_Num_Destino"] = _Valores[0];
                }
                // The row is added to the same "Sel" table, since it is the only table in oSel.
                oSel.Tables[0].Rows.Add(_Fila);

            }
            //-------------------------------------------
            //Codigo nuevo para hacer uso de la DLL a traves de un objeto
            //-------------------------------------------
            wmsProPlus.dllWMSProPlus _dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _resultado = _dll.CrearFolioInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name, "P3", pTipo, oSel);
                if (_resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                DataSet oDataSetAux = JsonConvert.DeserializeObject<DataSet>(_resultado);
                DataTable _Tabla = oDataSetAux.Tables[0];
                // Both step-3 lists are reset so picks made on an earlier pass through step 3 do
                // not survive a change to the step-2 selection.
                lbOrigen_02.Items.Clear();
                lbDestino_02.Items.Clear();
                foreach (DataRow Fila in _Tabla.Rows)
                {
                    String _Item = String.Empty;
                    // Example: Descripcion "Zona" with Id_Num_Localidad 12 becomes "Zona [12]".
                    if (pTipo == 1) _Item = Fila["Descripcion"].ToString() + " [" + Fila["Id_Num_Localidad"].ToString() + "]";
                    if (pTipo == 2) _Item = Fila["Desc_Destino"].ToString() + " [" + Fila["Id_Num_Destino"].ToString() + "|]";
                    lbOrigen_02.Items.Add(_Item);
                }
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Turns the items picked in lbDestino_02 into oSel, sends stage "F", and reports the folio
        /// read from the first row of the response; true only when such a row comes back.
        /// </summary>
        private bool Finalizar(int pTipo)
        {
            oSel.Tables.Clear();
            if (pTipo == 1)
            {
                oSel.Tables.Add("Sel");
                oSel.Tables["Sel"].Columns.Add("Id_Num_Localidad");
            }
            if (pTipo == 2)
            {
                oSel.Tables.Add("Sel");
                oSel.Tables["Sel"].Columns.Add("Id_Num_Destino");
            }
            for (int i = 0; i < lbDestino_02.Items.Count; i++)
            {
                int _posIni = lbDestino_02.Items[i].ToString().IndexOf("[") + 1;
                int _posFin = lbDestino_02.Items[i].ToString().Length;
                // The whole bracketed text becomes one key without splitting; "Zona [12]" gives
                // Substring(6, 13 - 6 - 1) = "12".
                string _Datos = lbDestino_02.Items[i].ToString().Substring(_posIni, _posFin - _posIni - 1);
                DataRow _Fila = oSel.Tables["Sel"].NewRow();
                if (pTipo == 1)
                {
                    _Fila["Id_Num_Localidad"] = _Datos;
                }
                if (pTipo == 2)
                {
                    _Fila["Id_Num_Destino"] = _Datos;
                }
                oSel.Tables[0].Rows.Add(_Fila);

            }
            //-------------------------------------------
            //Codigo nuevo para hacer uso de la DLL a traves de un objeto
            //-------------------------------------------
            wmsProPlus.dllWMSProPlus _dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _resultado = _dll.CrearFolioInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                               Globales.Aplicacion, Globales.Equipo, Globales.Sesion,this.Name, "F", pTipo, oSel);
                if (_resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                DataSet oDataSetAux = JsonConvert.DeserializeObject<DataSet>(_resultado);
                DataTable _Tabla = oDataSetAux.Tables[0];
                // A response without the ERROR marker can still carry an empty table, which also
                // means no folio was created.
                if (_Tabla.Rows.Count == 0)
                {
                    MessageBox.Show("No se genero el inventario", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Id_Fol_Inv of the first row is the folio number shown to the user.
                string _Num_Folio_Inv = _Tabla.Rows[0]["Id_Fol_Inv"].ToString();
                MessageBox.Show("Se genero el folio de inventario" + _Num_Folio_Inv, "Folio de Inventario", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Copies the form caption into the header label, then opens the creation with "P0"; only
        /// when that succeeds does the wizard start at step 1 and load the types.
        /// </summary>
        private void frm_Inventario_Crear_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            if (!Crear_Nuevo_Inventario())
            {
                // With the combo and Siguiente disabled and Paso left at 0, the form can only be
                // closed.
                bSiguiente.Enabled = false;
                cbTipo.Enabled = false;
            }
            else
            {
                Paso = 1;
                CargaCombos();
            }
        }
        /// <summary>
        /// Steps back one group box; leaving step 2 disables Anterior because step 1 has no earlier
        /// step, and leaving step 3 re-enables Siguiente. The list boxes keep their contents, so
        /// going forward again from step 2 reruns Validar_Paso_02 on the same picks.
        /// </summary>
        private void bAnterior_Click(object sender, EventArgs e)
        {
            if (Paso == 2)
            {
                gb01.Visible = true;
                gb02.Visible = false;
                gb03.Visible = false;
                // The hidden group boxes are placed outside the 541-wide client area in the
                // designer, so each one is moved to (7, 85) when it is shown.
                gb01.Location = new Point(7, 85);
                Paso --;
                bAnterior.Enabled = false;
            }
            else if (Paso == 3)
            {
                gb01.Visible = false;
                gb02.Visible = true;
                gb03.Visible = false;
                gb02.Location = new Point(7, 85);
                Paso --;
                bSiguiente.Enabled = true;

            }
        }
        /// <summary>
        /// Validates the current step and advances; at step 3 it completes the wizard by calling
        /// Finalizar.
        /// </summary>
        private void bSiguiente_Click(object sender, EventArgs e)
        {
            if (Paso == 1)
            {
                // An empty combo text means no type was chosen; otherwise cbTipo.Value holds the
                // Id_Num_Tipo of the selected row.
                if (cbTipo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de seleccionar un tipo de inventario válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int _Tipo = Convert.ToInt32(cbTipo.Value);
                    // Emptied before reloading candidates, so coming forward again from step 1
                    // discards earlier step-2 picks, even for the same type.
                    lbDestino_01.Items.Clear();
                    Lista_Origen_Paso_02(_Tipo);
                    gb01.Visible = false;
                    gb02.Visible = true;
                    gb03.Visible = false;
                    gb02.Location = new Point(7, 85);
                    Paso++;
                    bAnterior.Enabled = true;
                }

            }
            else if (Paso == 2)
            {
                if (lbDestino_01.Items.Count == 0)
                {
                    MessageBox.Show("Debe de seleccionar cuando menos un elemento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int _Tipo = Convert.ToInt32(cbTipo.Value);
                    // Paso only advances when the "P3" call succeeds; on failure the user stays on
                    // step 2 with the picks intact.
                    if (Validar_Paso_02(_Tipo))
                    {
                        gb01.Visible = false;
                        gb02.Visible = false;
                        gb03.Visible = true;
                        gb03.Location = new Point(7, 85);
                        Paso++;
                        bSiguiente.Enabled = true;
                        // The caption changes because the next click on this button runs
                        // Finalizar.
                        bSiguiente.Text = "Terminar";
                    }
                }
            }
            else if (Paso == 3)
            {
                if (lbDestino_02.Items.Count == 0)
                {
                    MessageBox.Show("Debe de seleccionar cuando menos un elemento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int _Tipo = Convert.ToInt32(cbTipo.Value);
                    // The form closes only after a folio number has come back; otherwise it stays
                    // on step 3.
                    if (Finalizar(_Tipo)) Close();
                }
            }
        }
        /// <summary>
        /// Shows only the Desc_Tipo column, 350 wide and with a readable header, and hides every
        /// other column in the drop-down grid.
        /// </summary>
        private void cbTipo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbTipo.DisplayMember = "Desc_Tipo";
            cbTipo.ValueMember = "Id_Num_Tipo";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in cbTipo.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Desc_Tipo":
                        col.Header.Caption = "Tipo de Inventario";
                        col.Width = 350;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Appends every candidate to the step-2 picks and then empties the candidate list.
        /// </summary>
        private void bPasarTodos_01_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= lbOrigen_01.Items.Count - 1; i++)
            {
                lbDestino_01.Items.Add(lbOrigen_01.Items[i]);
            }
            lbOrigen_01.Items.Clear();
        }
        /// <summary>
        /// Moves the selected step-2 candidates to the picks. Their text is saved into an array
        /// first, because removing entries from Items while reading SelectedItems would change that
        /// collection in the middle of the loop.
        /// </summary>
        private void bPasarUno_01_Click(object sender, EventArgs e)
        {
            if (lbOrigen_01.SelectedItem != null)
            {
                string[] _Items = new string[lbOrigen_01.SelectedItems.Count];
                for (int i = 0; i <= lbOrigen_01.SelectedItems.Count - 1; i++)
                {
                    lbDestino_01.Items.Add(lbOrigen_01.SelectedItems[i]);
                    _Items[i] = lbOrigen_01.SelectedItems[i].ToString();
                }
                for (int i = 0; i <= _Items.Length - 1; i++)
                {
                    // Remove matches by string value, so if two entries have the same text, the
                    // first one is removed.
                    lbOrigen_01.Items.Remove(_Items[i]);
                }
                if (lbOrigen_01.Items.Count != 0)
                {
                    // Selecting the first remaining entry lets repeated clicks keep moving items
                    // without reselecting.
                    lbOrigen_01.SelectedItem = lbOrigen_01.Items[0];
                }
            }

        }
        /// <summary>
        /// Moves the selected step-2 picks back to the candidate list, using the same
        /// copy-then-remove order as bPasarUno_01_Click.
        /// </summary>
        private void bQuitarUno_01_Click(object sender, EventArgs e)
        {
            if (lbDestino_01.SelectedItem != null)
            {
                string[] _Items = new string[lbDestino_01.SelectedItems.Count];
                for (int i = 0; i <= lbDestino_01.SelectedItems.Count - 1; i++)
                {
                    lbOrigen_01.Items.Add(lbDestino_01.SelectedItems[i]);
                    _Items[i] = lbDestino_01.SelectedItems[i].ToString();
                }
                for (int i = 0; i <= _Items.Length - 1; i++)
                {
                    lbDestino_01.Items.Remove(_Items[i]);
                }
                if (lbDestino_01.Items.Count != 0)
                {
                    lbDestino_01.SelectedItem = lbDestino_01.Items[0];
                }
            }
        }
        /// <summary>
        /// Returns every step-2 pick to the candidates, removing them one by one by value after
        /// copying their text.
        /// </summary>
        private void bQuitarTodos_01_Click(object sender, EventArgs e)
        {
            string[] _Items = new string[lbDestino_01.Items.Count];
            for (int i = 0; i <= lbDestino_01.Items.Count - 1; i++)
            {
                lbOrigen_01.Items.Add(lbDestino_01.Items[i]);
                _Items[i] = lbDestino_01.Items[i].ToString();
            }
            for (int i = 0; i <= _Items.Length - 1; i++)
            {
                lbDestino_01.Items.Remove(_Items[i]);
            }
        }
        /// <summary>
        /// Appends every step-3 candidate to the picks and then empties the candidate list.
        /// </summary>
        private void bPasarTodos_02_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= lbOrigen_02.Items.Count - 1; i++)
            {
                lbDestino_02.Items.Add(lbOrigen_02.Items[i]);
            }
            lbOrigen_02.Items.Clear();
        }
        /// <summary>
        /// Step-3 counterpart of bPasarUno_01_Click, acting on lbOrigen_02 and lbDestino_02.
        /// </summary>
        private void bPasarUno_02_Click(object sender, EventArgs e)
        {
            if (lbOrigen_02.SelectedItem != null)
            {
                string[] _Items = new string[lbOrigen_02.SelectedItems.Count];
                for (int i = 0; i <= lbOrigen_02.SelectedItems.Count - 1; i++)
                {
                    lbDestino_02.Items.Add(lbOrigen_02.SelectedItems[i]);
                    _Items[i] = lbOrigen_02.SelectedItems[i].ToString();
                }
                for (int i = 0; i <= _Items.Length - 1; i++)
                {
                    lbOrigen_02.Items.Remove(_Items[i]);
                }
                if (lbOrigen_02.Items.Count != 0)
                {
                    lbOrigen_02.SelectedItem = lbOrigen_02.Items[0];
                }
            }
        }
        /// <summary>
        /// Step-3 counterpart of bQuitarUno_01_Click, returning the selected picks to lbOrigen_02.
        /// </summary>
        private void bQuitarUno_02_Click(object sender, EventArgs e)
        {
            if (lbDestino_02.SelectedItem != null)
            {
                string[] _Items = new string[lbDestino_02.SelectedItems.Count];
                for (int i = 0; i <= lbDestino_02.SelectedItems.Count - 1; i++)
                {
                    lbOrigen_02.Items.Add(lbDestino_02.SelectedItems[i]);
                    _Items[i] = lbDestino_02.SelectedItems[i].ToString();
                }
                for (int i = 0; i <= _Items.Length - 1; i++)
                {
                    lbDestino_02.Items.Remove(_Items[i]);
                }
                if (lbDestino_02.Items.Count != 0)
                {
                    lbDestino_02.SelectedItem = lbDestino_02.Items[0];
                }
            }
        }
        /// <summary>
        /// Returns every step-3 pick to lbOrigen_02, the same way bQuitarTodos_01_Click does for
        /// step 2.
        /// </summary>
        private void bQuitarTodos_02_Click(object sender, EventArgs e)
        {
            string[] _Items = new string[lbDestino_02.Items.Count];
            for (int i = 0; i <= lbDestino_02.Items.Count - 1; i++)
            {
                lbOrigen_02.Items.Add(lbDestino_02.Items[i]);
                _Items[i] = lbDestino_02.Items[i].ToString();
            }
            for (int i = 0; i <= _Items.Length - 1; i++)
            {
                lbDestino_02.Items.Remove(_Items[i]);
            }
        }
    }
}

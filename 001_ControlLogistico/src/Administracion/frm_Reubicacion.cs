/*
 * Lets a user move a warehouse pallet to another slot. The pallet number is looked up through the
 * wmsProPlus service. Cascading warehouse, aisle and side combos then load a grid of that side's
 * slots, the user double-clicks a target cell, and a relocation job is requested. Every service
 * call returns a string that is either an error text containing "ERROR" or JSON deserialized into
 * a DataSet. Slot state is kept in cell back colors (red for full, green for the pallet's current
 * slot, yellow for the user's pick), and the double-click handler reads these colors back, so a
 * pallet must be searched before the grid is loaded for its slot to show.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Control_Logistico.Administracion
{
    /// <summary>
    /// Handlers share state through the fields below: the slot-id table, the pallet's current slot
    /// id and the picked coordinate string, which together let a grid cell be turned back into a
    /// slot id at save time.
    /// </summary>
    public class frm_Reubicacion : Form
    {
        /// <summary>
        /// Table 0 of the slot query, holding for each grid cell the slot id behind it under the
        /// same column name. Set by CargaGrid and read by BuscarLocalidad and
        /// BuscaLocalidadXCoordenada. Emptying the grid does not clear it.
        /// </summary>
        public DataTable dLocalidades;
        /// <summary>
        /// Current slot id of the searched pallet. 0 means no pallet is loaded, which blocks both
        /// picking and saving. It is reset to 0 at the start of each search.
        /// </summary>
        public int Id_Num_Localidad = 0;
        /// <summary>
        /// coordenada_actual and coordenada_validar are filled by bBuscar_Click from the pallet
        /// row's Desc_Localidad and Coordenada cells.
        /// </summary>
        public string coordenada_actual;
        public string coordenada_validar;
        /// <summary>
        /// The picked target as "row|column", with a 1-based data row and the column's text. Empty
        /// means nothing is picked. A new search and each combo change clear it.
        /// </summary>
        public string coordenada_seleccionada;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton bBuscar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTarima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gTarima;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton bGuardar;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbLado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbPasillo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbAlm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid gLocalidad;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        public frm_Reubicacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills one level of the cascade per call. pTipo 0 loads warehouses into cbAlm, 1 loads
        /// the aisles of Almacen into cbPasillo, and 2 loads the sides of Pasillo into cbLado. Any
        /// other pTipo does nothing. The parent id goes as text in the last service argument, and
        /// each level reads only its own parameter. Binding a new DataSource raises that combo's
        /// InitializeLayout, which picks its display and value columns.
        /// </summary>
        private void CargaCombos(int pTipo, int Almacen, int Pasillo)
        {
            wmsProPlus.dllWMSProPlus oWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                if (pTipo == 0)
                {
                    string Resultado = oWMS.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, 
                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Alm", "", "");
                    // An error reply is shown as it came back, and nothing is bound.
                    if (Resultado.Contains("ERROR"))
                    {
                        MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Only the first table of the reply is bound.
                    DataSet dResultado = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = dResultado.Tables[0];
                    cbAlm.DataSource = dt;
                }
                if (pTipo == 1)
                {
                    string Resultado = oWMS.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, 
                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Pasillo", "", Almacen.ToString());
                    if (Resultado.Contains("ERROR"))
                    {
                        MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataSet dResultado = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = dResultado.Tables[0];
                    cbPasillo.DataSource = dt;
                }
                if (pTipo == 2)
                {
                    string Resultado = oWMS.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Lado", "", Pasillo.ToString());
                    if (Resultado.Contains("ERROR"))
                    {
                        MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DataSet dResultado = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = dResultado.Tables[0];
                    cbLado.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Paints every full slot. Each cell from column index 2 on whose value converts to 1 turns
        /// red on red and becomes non-editable. gLocalidad_DoubleClickCell tests this exact red
        /// back color to refuse a pick, so both places must use the same color.
        /// </summary>
        public void MarcarGrid()
        {
            foreach (UltraGridRow renglon in gLocalidad.Rows)
            {
                foreach (UltraGridCell cell in renglon.Cells)
                {
                    if (cell.Column.Index > 1)
                    {
                        // Every cell past the first two columns goes through Convert.ToInt32, so
                        // those columns must hold values it can convert.
                        if (Convert.ToInt32(cell.Value) == 1)
                        {
                            cell.Selected = true;
                            // Setting the fore colors equal to the back color hides the cell's
                            // value text.
                            cell.Appearance.BackColor = Color.Red;
                            cell.Appearance.ForeColor = Color.Red;
                            cell.Appearance.ForeColorDisabled = Color.Red;
                            cell.Activation = Activation.NoEdit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the slot map of one side. The reply has two tables: table 0 holds the slot ids and
        /// is kept in dLocalidades, and table 1 is the grid shown. After binding, full slots are
        /// painted red, and then the loaded pallet's slot is painted green. That order lets green
        /// overwrite red on a slot that is both full and current.
        /// </summary>
        private void CargaGrid(int Lado)
        {
            wmsProPlus.dllWMSProPlus oWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = oWMS.ConsultarLocalidad_Reubicacion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Lado);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                gLocalidad.DataSource = null;
                DataSet dResultado = JsonConvert.DeserializeObject<DataSet>(Resultado);
                DataTable dtLocalidad = dResultado.Tables[0];
                DataTable dtGrid = dResultado.Tables[1];
                // With no slot rows the method returns here, leaving the grid unbound and
                // dLocalidades as it was.
                if (dtLocalidad.Rows.Count == 0)
                {
                    return;
                }
                gLocalidad.DataSource = dtGrid;
                dLocalidades = dtLocalidad;

                MarcarGrid();
                // This is skipped when no pallet is searched, so a side loaded before a search
                // shows no green cell.
                if (this.Id_Num_Localidad != 0)
                    BuscarLocalidad(this.Id_Num_Localidad);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Paints one cell green and non-editable. Renglon is a position in gLocalidad.Rows, not a
        /// list index. gLocalidad_DoubleClickCell reads green as the pallet's own slot.
        /// </summary>
        private void PintaCoordenadaOcupada(int Renglon, string Nombre_Columna)
        {
            gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Selected = true;
            gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.BackColor = Color.Green;
            gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.ForeColor = Color.Green;
            gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.ForeColorDisabled = Color.Green;
            gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Activation = Activation.NoEdit;
        }

        /// <summary>
        /// Undoes the yellow pick painted by gLocalidad_DoubleClickCell. The cell goes back to the
        /// default colors and to Disabled, the column-level activation that
        /// gLocalidad_InitializeLayout gives to shown columns.
        /// </summary>
        private void DespintaCoordenada()
        {
            // coordenada_seleccionada must hold "row|column" as built in
            // gLocalidad_DoubleClickCell, with a 1-based data row. The data row is turned back into
            // the grid row that shows it, wherever sorting put it, so this only clears the right
            // cell while the grid still holds the rows the selection was made on.
            string[] coordenada = this.coordenada_seleccionada.Split('|');
            string nombre_fila = coordenada[0];
            string nombre_columna = coordenada[1];

            // The stored row is 1-based, so a stored "3" gives list index 2. Index then gives
            // where that row currently sits in the grid.
            int Renglon = gLocalidad.Rows.GetRowWithListIndex(Convert.ToInt32(nombre_fila) - 1).Index;

            gLocalidad.Rows[Renglon].Cells[nombre_columna].Selected = false;
            gLocalidad.Rows[Renglon].Cells[nombre_columna].Appearance.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            gLocalidad.Rows[Renglon].Cells[nombre_columna].Appearance.ForeColor = System.Windows.Forms.Control.DefaultForeColor;
            gLocalidad.Rows[Renglon].Cells[nombre_columna].Appearance.ForeColorDisabled = System.Windows.Forms.Control.DefaultForeColor;
            gLocalidad.Rows[Renglon].Cells[nombre_columna].Activation = Activation.Disabled;
        }

        /// <summary>
        /// Paints green every Fondo cell whose slot id in dLocalidades equals pLocalidad. It first
        /// flattens the table into one "row|column|value" string per cell, with rows numbered from
        /// 1. It then splits each string again and matches on a column name containing "Fondo" and
        /// on the value's text. For a 2-row, 3-column table, Datos holds 6 entries, and the first
        /// row gives "1|c0|v", "1|c1|v" and "1|c2|v". The loop does not stop at a hit, so every
        /// matching cell is painted.
        /// </summary>
        private void BuscarLocalidad(int pLocalidad)
        {
            int Filas   = 0;
            int Columnas = 0;
            int Caso = 0;
            int i = 0;
            int r = 0;

            Filas   = dLocalidades.Rows.Count;
            Columnas = dLocalidades.Columns.Count;
            // Caso is the cell count, giving one array entry per cell.
            Caso = Filas * Columnas;

            string[] Datos = new string[Caso];
            
            i = 0;
            r = 1; 
            
            foreach (DataRow renglon in dLocalidades.Rows)
            {
                int x = 1;
                foreach (DataColumn columna in dLocalidades.Columns)
                {
                    // x starts at 1, so renglon[x-1] is the value of the column being visited.
                    // Concatenation turns that value into text.
                    Datos[i] = r + "|" + columna.ColumnName + "|" + renglon[x-1];
                    x++;
                    i++;
                }
                r++;
            }

            for (int x = 0; x < Datos.Length; x++)
            {
                string[] coordenada = Datos[x].ToString().Split('|');
                string nombre_fila = coordenada[0];
                string nombre_columna = coordenada[1];
                string ocupada = coordenada[2];

                if (nombre_columna.Contains("Fondo"))
                {
                    if (ocupada == pLocalidad.ToString())
                    {
                        // The 1-based row becomes a position in gLocalidad.Rows, and the
                        // dLocalidades column name is used as the grid cell key. Table 1 must
                        // therefore list its rows in the same order as table 0 and use the same
                        // Fondo column names.
                        int renglon = Convert.ToInt32(nombre_fila) - 1;
                        PintaCoordenadaOcupada(renglon, nombre_columna);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a picked "row|column" back into a slot id, using the same flattening as
        /// BuscarLocalidad and the same 1-based rows that gLocalidad_DoubleClickCell stores. It
        /// returns the value of the first Fondo cell whose row text and column name both match
        /// exactly. If none matches it returns 0, which bGuardar_Click reports as not found. For
        /// example, ("2", name) reads row index 1 of dLocalidades under that column.
        /// </summary>
        private int BuscaLocalidadXCoordenada(string nombre_renglon, string nombre_columna)
        {
            int Filas = 0;
            int Columnas = 0;
            int Caso = 0;
            int i = 0;
            int r = 0;

            Filas = dLocalidades.Rows.Count;
            Columnas = dLocalidades.Columns.Count;
            Caso = Filas * Columnas;

            string[] Datos = new string[Caso];

            i = 0;
            r = 1;

            foreach (DataRow renglon in dLocalidades.Rows)
            {
                int x = 1;
                foreach (DataColumn columna in dLocalidades.Columns)
                {
                    Datos[i] = r + "|" + columna.ColumnName + "|" + renglon[x - 1];
                    x++;
                    i++;
                }
                r++;
            }

            for (int x = 0; x < Datos.Length; x++)
            {
                string[] coordenada = Datos[x].ToString().Split('|');
                string fila = coordenada[0];
                string columna = coordenada[1];
                string ocupada = coordenada[2];

                if (columna.Contains("Fondo"))
                {
                    // Rows are compared as text, so "2" matches row 2 only when written exactly
                    // that way.
                    if (nombre_renglon == fila && nombre_columna == columna)
                    {
                        int Localidad = Convert.ToInt32(ocupada);
                        return Localidad;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Copies the form caption into the title label and loads only the warehouse combo. The
        /// aisle and side combos and the slot grid wait for the cascade.
        /// </summary>
        private void frm_Reubicacion_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            CargaCombos(0, 0, 0);
        }

        /// <summary>
        /// Starts over for a new pallet. The pallet state, the pick, the pallet grid, the combos
        /// and the slot grid are all cleared before the number is checked, so a failed search
        /// leaves them empty. cbAlm keeps its list and only loses its value. The user therefore
        /// reselects down to the side, and the grid then reloads with this pallet's slot painted
        /// green.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            Id_Num_Localidad = 0;
            coordenada_actual = "";
            coordenada_validar = "";
            coordenada_seleccionada = "";

            gTarima.DataSource = null;
            cbAlm.Value = null;
            cbAlm.Text = "";
            cbPasillo.DataSource = null;
            cbPasillo.Value = null;
            cbPasillo.Text = "";
            cbLado.DataSource = null;
            cbLado.Value = null;
            cbLado.Text = "";
            gLocalidad.DataSource = null;

            // The empty check and TryParse show the same message. TryParse also rejects text that
            // is not a whole number within int range.
            if (txtTarima.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un número válido de tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            int Tarima;
            if (!int.TryParse(txtTarima.Text, out Tarima))
            {
                MessageBox.Show("Debe de capturar un número válido de tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            wmsProPlus.dllWMSProPlus oWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = oWMS.BuscaTarimaAlmacen_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Tarima);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataSet dResultado = JsonConvert.DeserializeObject<DataSet>(Resultado);
                DataTable dt = dResultado.Tables[0];
                // When no pallet matches, Id_Num_Localidad stays 0, which blocks picking and
                // saving.
                if (dt.Rows.Count == 0)
                {
                    gTarima.DataSource = null;
                    return;
                }
                // The whole DataSet is bound, so Rows[0] below is the first row of table 0. The
                // columns read here fall to gTarima_InitializeLayout's default case and are
                // hidden, but they stay in the data.
                gTarima.DataSource = dResultado;
                Id_Num_Localidad = Convert.ToInt32(gTarima.Rows[0].Cells["Id_Num_Localidad"].Value);
                coordenada_actual = gTarima.Rows[0].Cells["Desc_Localidad"].Value.ToString();
                coordenada_validar = gTarima.Rows[0].Cells["Coordenada"].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a fixed set of pallet columns with captions, widths and alignment, all Disabled,
        /// and hides every other column the reply carries. Copy is the only multi-cell operation
        /// allowed, deleting is off and row filtering is on.
        /// </summary>
        private void gTarima_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarima.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTarima.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (UltraGridColumn c in gTarima.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Tipo_Tarima":
                        {
                            c.Header.Caption = "Tipo Tarima";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    case "Desc_Localidad":
                        {
                            c.Header.Caption = "Localidad";
                            c.Width = 120;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    case "Id_Fol_Tarima":
                        {
                            c.Header.Caption = "Tarima";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        }
                    case "Num_CodigoBarra":
                        {
                            c.Header.Caption = "Código";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        }
                    case "Id_Cve_Parte":
                        {
                            c.Header.Caption = "Parte";
                            c.Width = 100;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        }
                    case "Desc_Codigo":
                        {
                            c.Header.Caption = "Descripción";
                            c.Width = 200;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        }
                    case "Id_Num_Destino":
                    {
                        c.Header.Caption = "Id Destino";
                        c.Width = 80;
                        c.CellActivation = Activation.Disabled;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    }
                    case "Desc_Destino":
                    {
                        c.Header.Caption = "Nombre Destino";
                        c.Width = 150;
                        c.CellActivation = Activation.Disabled;
                        c.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    }
                    case "Cant_Empaque":
                        {
                            c.Header.Caption = "Empaques";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    case "Cap_Empaque":
                        {
                            c.Header.Caption = "Cap. Emp.";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        }
                    case "Fecha_Caducidad":
                        {
                            c.Header.Caption = "Fecha Caducidad";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    case "Dias_Vida":
                        {
                            c.Header.Caption = "Días Vida";
                            c.Width = 80;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    case "Estado_Calidad":
                        {
                            c.Header.Caption = "Estado Calidad";
                            c.Width = 100;
                            c.CellActivation = Activation.Disabled;
                            c.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        }
                    default:
                        {
                            c.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Shows Desc_Alm, uses Id_Cnsc_Alm as the value and hides every other column.
        /// cbAlm_ValueChanged converts that value to the warehouse id it passes on.
        /// </summary>
        private void cbAlm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbAlm.DisplayMember = "Desc_Alm";
            cbAlm.ValueMember = "Id_Cnsc_Alm";

            foreach (UltraGridColumn c in cbAlm.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Desc_Alm":
                        {
                            c.Header.Caption = "Almacén";
                            c.Width = 350;
                            break;
                        }
                    default:
                        {
                            c.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Shows Cve_Pas and uses Id_Num_Pasillo as the value, which cbPasillo_ValueChanged passes
        /// on as the aisle id. Other columns are hidden.
        /// </summary>
        private void cbPasillo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbPasillo.DisplayMember = "Cve_Pas";
            cbPasillo.ValueMember = "Id_Num_Pasillo";

            foreach (UltraGridColumn c in cbPasillo.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Cve_Pas":
                        {
                            c.Header.Caption = "Pasillo";
                            c.Width = 350;
                            break;
                        }
                    default:
                        {
                            c.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Shows Cve_Lado and uses Id_Cnsc_Lado as the value, which cbLado_ValueChanged passes to
        /// CargaGrid. Other columns are hidden.
        /// </summary>
        private void cbLado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbLado.DisplayMember = "Cve_Lado";
            cbLado.ValueMember = "Id_Cnsc_Lado";

            foreach (UltraGridColumn c in cbLado.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Cve_Lado":
                        {
                            c.Header.Caption = "Lado";
                            c.Width = 350;
                            break;
                        }
                    default:
                        {
                            c.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Every shown column is 100 wide, centered and Disabled at column level. MarcarGrid,
        /// PintaCoordenadaOcupada and the pick handler then set cell-level activation on top.
        /// No_Tabla is hidden, and No Nivel is drawn white on black.
        /// </summary>
        private void gLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gLocalidad.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gLocalidad.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (UltraGridColumn c in gLocalidad.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "No_Tabla":
                    {
                        c.Hidden = true;
                        break;
                    }
                    case "No Nivel":
                    {
                        c.Width = 100;
                        c.CellAppearance.BackColor = Color.Black;
                        c.CellAppearance.ForeColor = Color.White;
                        c.CellActivation = Activation.Disabled;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    }
                    default:
                    {
                        c.Width = 100;
                        c.CellActivation = Activation.Disabled;
                        c.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A new warehouse empties the aisle and side combos, the grid and the pick, then loads
        /// that warehouse's aisles. The SelectedRow check makes the handler ignore changes that
        /// leave no row selected.
        /// </summary>
        private void cbAlm_ValueChanged(object sender, EventArgs e)
        {
            if (cbAlm.SelectedRow != null)
            {
                int Almacen = Convert.ToInt32(cbAlm.Value);

                //Limpiar Combo
                cbPasillo.DataSource = null;
                cbPasillo.Value = null;
                cbPasillo.Text = "";
                //Limpiar Combo
                cbLado.DataSource = null;
                cbLado.Value = null;
                cbLado.Text = "";
                //Limpiar Grid
                gLocalidad.DataSource = null;
                
                coordenada_seleccionada = "";
                CargaCombos(1, Almacen, 0);
            }
        }

        /// <summary>
        /// A new aisle empties the side combo, the grid and the pick, then loads that aisle's
        /// sides.
        /// </summary>
        private void cbPasillo_ValueChanged(object sender, EventArgs e)
        {
            if (cbPasillo.SelectedRow != null)
            {
                int Pasillo = Convert.ToInt32(cbPasillo.Value);
                
                //Limpiar Combo
                cbLado.DataSource = null;
                cbLado.Value = null;
                cbLado.Text = "";
                //Limpiar Grid
                gLocalidad.DataSource = null;

                coordenada_seleccionada = "";
                CargaCombos(2, 0, Pasillo);
            }
        }

        /// <summary>
        /// A chosen side drops the pick and reloads the slot grid for that side, which paints full
        /// and current slots again.
        /// </summary>
        private void cbLado_ValueChanged(object sender, EventArgs e)
        {
            if (cbLado.SelectedRow != null)
            {
                int Lado = Convert.ToInt32(cbLado.Value);

                //Limpiar Grid
                gLocalidad.DataSource = null;

                coordenada_seleccionada = "";
                CargaGrid(Lado);
            }
        }

        /// <summary>
        /// Records the user's target slot, with checks in this order. A pallet must be loaded, and
        /// the column text must contain "Fondo". The cell must not be red (full) or green (the
        /// pallet's own slot). Those colors come from MarcarGrid and PintaCoordenadaOcupada. Only
        /// one pick exists at a time, so a second pick asks to drop the first one, which is cleared
        /// before the new one is stored and painted yellow.
        /// </summary>
        private void gLocalidad_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (Id_Num_Localidad == 0)
            {
                MessageBox.Show("Favor de buscar primero una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            if (gTarima.Rows.Count == 0)
            {
                MessageBox.Show("Favor de buscar primero una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }
            
            // Row numbers are 1-based here to match the numbering in BuscaLocalidadXCoordenada and
            // DespintaCoordenada. The data row is used, not the shown position, which sorting
            // changes.
            string Renglon = (e.Cell.Row.ListIndex + 1).ToString();
            // The column's text is stored and later used as the cell key in DespintaCoordenada and
            // compared with dLocalidades column names in BuscaLocalidadXCoordenada, so it must
            // equal the column key.
            string Columna = e.Cell.Column.ToString();

            if (!Columna.Contains("Fondo"))
            {
                MessageBox.Show("Favor de seleccionar un fondo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (e.Cell.Appearance.BackColor == Color.Red)
            {
                MessageBox.Show("La localidad seleccionada ya esta ocupada y al límite.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.Cell.Appearance.BackColor == Color.Green)
            {
                MessageBox.Show("La localidad seleccionada es la misma donde esta la tarima.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Double-clicking the cell that is already yellow also reaches this prompt. Yes clears
            // that cell and paints it again.
            if (coordenada_seleccionada.Length != 0)
            {
                DialogResult result = MessageBox.Show("Ya existe otra localidad seleccionada, ¿quiere eliminar la anterior? ", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
                // The old cell must be cleared before coordenada_seleccionada is overwritten,
                // because DespintaCoordenada reads it.
                DespintaCoordenada();
            }

            coordenada_seleccionada = Renglon + "|" + Columna;
            e.Cell.Selected = true;
            e.Cell.Appearance.BackColor = Color.Yellow;
            e.Cell.Appearance.ForeColor = Color.Yellow;
            e.Cell.Appearance.ForeColorDisabled = Color.Yellow;

            e.Cell.Activation = Activation.NoEdit;
        }

        /// <summary>
        /// Requests the relocation job with the pallet folio from gTarima, the pallet's current
        /// slot id and the target slot id resolved from the pick. The guards repeat those of the
        /// pick handler and add a check that a pick exists.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (txtTarima.Text.Length == 0)
            {
                MessageBox.Show("Favor de buscar primero una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            if (Id_Num_Localidad == 0)
            {
                MessageBox.Show("Favor de buscar primero una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            if (gTarima.Rows.Count == 0)
            {
                MessageBox.Show("Favor de buscar primero una tarima válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            if(this.coordenada_seleccionada.Length == 0)
            {
                MessageBox.Show("No ha seleccionada ninguna localidad a donde mover la tarima.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }
            
            string[] coordenada = this.coordenada_seleccionada.Split('|');
            string nombre_renglon = coordenada[0];
            string nombre_columna = coordenada[1];
            
            // The pick is resolved against dLocalidades as loaded for the side now shown. 0 means
            // no Fondo cell matched.
            int Id_NumLocalidad_Fin = BuscaLocalidadXCoordenada(nombre_renglon, nombre_columna);

            if (Id_NumLocalidad_Fin == 0)
            {
                MessageBox.Show("No se encontro la localidad", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The folio comes from the bound pallet row, which the gTarima.Rows.Count check above
            // keeps present.
            int ID_Folio_Tarima = Convert.ToInt32(gTarima.Rows[0].Cells["Id_Fol_Tarima"].Value);

            wmsProPlus.dllWMSProPlus oWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = oWMS.GenerarTrabajoReubicacion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, ID_Folio_Tarima, Id_Num_Localidad, Id_NumLocalidad_Fin);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // On success the inputs, combos and grids are cleared. Id_Num_Localidad and
                // coordenada_seleccionada keep their values until the next search, and it is the
                // emptied txtTarima that stops an immediate second save.
                txtTarima.Text = ""; 
                txtTarima.Value = null;
                gTarima.DataSource = null;
                cbAlm.Value = null;
                cbAlm.Text = "";
                cbPasillo.DataSource = null;
                cbPasillo.Value = null;
                cbPasillo.Text = "";
                cbLado.DataSource = null;
                cbLado.Value = null;
                cbLado.Text = "";
                gLocalidad.DataSource = null;

                MessageBox.Show("Se genero el trabajo de reubicación", "Reubicación de Tarimas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base Form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four panels holding the title and pallet search, the pallet grid, the three
        /// combos with the save button, and the slot grid. It also wires every handler in this
        /// form, including Load and each combo's InitializeLayout and ValueChanged. The panels are
        /// added in reverse so that ultraPanel1 docks topmost and ultraPanel4 fills the space left
        /// below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Reubicacion));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            bBuscar = new Infragistics.Win.Misc.UltraButton();
            txtTarima = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            gTarima = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            bGuardar = new Infragistics.Win.Misc.UltraButton();
            cbLado = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            cbPasillo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cbAlm = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            gLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTarima).BeginInit();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gTarima).BeginInit();
            ultraPanel3.ClientArea.SuspendLayout();
            ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbLado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPasillo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAlm).BeginInit();
            ultraPanel4.ClientArea.SuspendLayout();
            ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gLocalidad).BeginInit();
            SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(groupBox1);
            ultraPanel1.ClientArea.Controls.Add(bBuscar);
            ultraPanel1.ClientArea.Controls.Add(txtTarima);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(1089, 143);
            ultraPanel1.TabIndex = 35;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(ultraPictureBox1);
            groupBox1.Controls.Add(lblTitulo);
            groupBox1.Location = new System.Drawing.Point(4, 4);
            groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            groupBox1.Size = new System.Drawing.Size(1081, 85);
            groupBox1.TabIndex = 33;
            groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            ultraPictureBox1.Location = new System.Drawing.Point(8, 16);
            ultraPictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraPictureBox1.Name = "ultraPictureBox1";
            ultraPictureBox1.Size = new System.Drawing.Size(200, 62);
            ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            appearance1.TextVAlignAsString = "Middle";
            lblTitulo.Appearance = appearance1;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblTitulo.Location = new System.Drawing.Point(216, 16);
            lblTitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(857, 62);
            lblTitulo.TabIndex = 1;
            // 
            // bBuscar
            // 
            bBuscar.Location = new System.Drawing.Point(227, 107);
            bBuscar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            bBuscar.Name = "bBuscar";
            bBuscar.Size = new System.Drawing.Size(100, 28);
            bBuscar.TabIndex = 10;
            bBuscar.Text = "Buscar";
            bBuscar.Click += new System.EventHandler(bBuscar_Click);
            // 
            // txtTarima
            // 
            txtTarima.Location = new System.Drawing.Point(69, 107);
            txtTarima.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtTarima.Name = "txtTarima";
            txtTarima.Size = new System.Drawing.Size(133, 24);
            txtTarima.TabIndex = 9;
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(13, 111);
            ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(63, 21);
            ultraLabel1.TabIndex = 8;
            ultraLabel1.Text = "Tarima";
            // 
            // ultraPanel2
            // 
            ultraPanel2.ClientArea.Controls.Add(gTarima);
            ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 143);
            ultraPanel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(1089, 94);
            ultraPanel2.TabIndex = 36;
            // 
            // gTarima
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gTarima.DisplayLayout.Appearance = appearance2;
            gTarima.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gTarima.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            gTarima.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            gTarima.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            gTarima.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gTarima.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            gTarima.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            gTarima.DisplayLayout.MaxColScrollRegions = 1;
            gTarima.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            gTarima.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            gTarima.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            gTarima.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gTarima.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            gTarima.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gTarima.DisplayLayout.Override.CellAppearance = appearance9;
            gTarima.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gTarima.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            gTarima.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            gTarima.DisplayLayout.Override.HeaderAppearance = appearance11;
            gTarima.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gTarima.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            gTarima.DisplayLayout.Override.RowAppearance = appearance12;
            gTarima.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            gTarima.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            gTarima.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gTarima.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gTarima.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gTarima.Dock = System.Windows.Forms.DockStyle.Fill;
            gTarima.Location = new System.Drawing.Point(0, 0);
            gTarima.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gTarima.Name = "gTarima";
            gTarima.Size = new System.Drawing.Size(1089, 94);
            gTarima.TabIndex = 7;
            gTarima.Text = "ultraGrid1";
            gTarima.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gTarima_InitializeLayout);
            // 
            // ultraPanel3
            // 
            ultraPanel3.ClientArea.Controls.Add(bGuardar);
            ultraPanel3.ClientArea.Controls.Add(cbLado);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel3);
            ultraPanel3.ClientArea.Controls.Add(cbPasillo);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel2);
            ultraPanel3.ClientArea.Controls.Add(cbAlm);
            ultraPanel3.ClientArea.Controls.Add(ultraLabel4);
            ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraPanel3.Location = new System.Drawing.Point(0, 237);
            ultraPanel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraPanel3.Name = "ultraPanel3";
            ultraPanel3.Size = new System.Drawing.Size(1089, 165);
            ultraPanel3.TabIndex = 37;
            // 
            // bGuardar
            // 
            bGuardar.Location = new System.Drawing.Point(728, 123);
            bGuardar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            bGuardar.Name = "bGuardar";
            bGuardar.Size = new System.Drawing.Size(265, 28);
            bGuardar.TabIndex = 41;
            bGuardar.Text = "Generar Trabajo de reubicación";
            bGuardar.Click += new System.EventHandler(bGuardar_Click);
            // 
            // cbLado
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbLado.DisplayLayout.Appearance = appearance14;
            cbLado.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbLado.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            cbLado.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            cbLado.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            cbLado.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            cbLado.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            cbLado.DisplayLayout.MaxColScrollRegions = 1;
            cbLado.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            cbLado.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbLado.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            cbLado.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbLado.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            cbLado.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbLado.DisplayLayout.Override.CellAppearance = appearance21;
            cbLado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            cbLado.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            cbLado.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            cbLado.DisplayLayout.Override.HeaderAppearance = appearance23;
            cbLado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbLado.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            cbLado.DisplayLayout.Override.RowAppearance = appearance24;
            cbLado.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            cbLado.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            cbLado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbLado.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbLado.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbLado.Location = new System.Drawing.Point(84, 123);
            cbLado.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cbLado.Name = "cbLado";
            cbLado.Size = new System.Drawing.Size(572, 25);
            cbLado.TabIndex = 37;
            cbLado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(cbLado_InitializeLayout);
            cbLado.ValueChanged += new System.EventHandler(cbLado_ValueChanged);
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(41, 128);
            ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(47, 21);
            ultraLabel3.TabIndex = 40;
            ultraLabel3.Text = "Lado";
            // 
            // cbPasillo
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbPasillo.DisplayLayout.Appearance = appearance26;
            cbPasillo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbPasillo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            cbPasillo.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPasillo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            cbPasillo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            cbPasillo.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            cbPasillo.DisplayLayout.MaxColScrollRegions = 1;
            cbPasillo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            cbPasillo.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbPasillo.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            cbPasillo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbPasillo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            cbPasillo.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbPasillo.DisplayLayout.Override.CellAppearance = appearance33;
            cbPasillo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            cbPasillo.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            cbPasillo.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            cbPasillo.DisplayLayout.Override.HeaderAppearance = appearance35;
            cbPasillo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbPasillo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            cbPasillo.DisplayLayout.Override.RowAppearance = appearance36;
            cbPasillo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            cbPasillo.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            cbPasillo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbPasillo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbPasillo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbPasillo.Location = new System.Drawing.Point(84, 86);
            cbPasillo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cbPasillo.Name = "cbPasillo";
            cbPasillo.Size = new System.Drawing.Size(572, 25);
            cbPasillo.TabIndex = 36;
            cbPasillo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(cbPasillo_InitializeLayout);
            cbPasillo.ValueChanged += new System.EventHandler(cbPasillo_ValueChanged);
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(29, 90);
            ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(60, 21);
            ultraLabel2.TabIndex = 39;
            ultraLabel2.Text = "Pasillo";
            // 
            // cbAlm
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            cbAlm.DisplayLayout.Appearance = appearance38;
            cbAlm.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            cbAlm.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            cbAlm.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            cbAlm.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            cbAlm.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            cbAlm.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            cbAlm.DisplayLayout.MaxColScrollRegions = 1;
            cbAlm.DisplayLayout.MaxRowScrollRegions = 1;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            cbAlm.DisplayLayout.Override.ActiveCellAppearance = appearance42;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            cbAlm.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            cbAlm.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            cbAlm.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            cbAlm.DisplayLayout.Override.CardAreaAppearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            cbAlm.DisplayLayout.Override.CellAppearance = appearance45;
            cbAlm.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            cbAlm.DisplayLayout.Override.CellPadding = 0;
            appearance46.BackColor = System.Drawing.SystemColors.Control;
            appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance46.BorderColor = System.Drawing.SystemColors.Window;
            cbAlm.DisplayLayout.Override.GroupByRowAppearance = appearance46;
            appearance47.TextHAlignAsString = "Left";
            cbAlm.DisplayLayout.Override.HeaderAppearance = appearance47;
            cbAlm.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            cbAlm.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            cbAlm.DisplayLayout.Override.RowAppearance = appearance48;
            cbAlm.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
            cbAlm.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
            cbAlm.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            cbAlm.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            cbAlm.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            cbAlm.Location = new System.Drawing.Point(84, 50);
            cbAlm.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cbAlm.Name = "cbAlm";
            cbAlm.Size = new System.Drawing.Size(572, 25);
            cbAlm.TabIndex = 35;
            cbAlm.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(cbAlm_InitializeLayout);
            cbAlm.ValueChanged += new System.EventHandler(cbAlm_ValueChanged);
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new System.Drawing.Point(16, 54);
            ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(76, 21);
            ultraLabel4.TabIndex = 38;
            ultraLabel4.Text = "Almacén";
            // 
            // ultraPanel4
            // 
            ultraPanel4.ClientArea.Controls.Add(gLocalidad);
            ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel4.Location = new System.Drawing.Point(0, 402);
            ultraPanel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            ultraPanel4.Name = "ultraPanel4";
            ultraPanel4.Size = new System.Drawing.Size(1089, 280);
            ultraPanel4.TabIndex = 38;
            // 
            // gLocalidad
            // 
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            gLocalidad.DisplayLayout.Appearance = appearance50;
            gLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            gLocalidad.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            gLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            gLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            gLocalidad.DisplayLayout.GroupByBox.Hidden = true;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            gLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            gLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            gLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            gLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance54;
            appearance55.BackColor = System.Drawing.SystemColors.Highlight;
            appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
            gLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance55;
            gLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            gLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            gLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance56;
            appearance57.BorderColor = System.Drawing.Color.Silver;
            appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            gLocalidad.DisplayLayout.Override.CellAppearance = appearance57;
            gLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            gLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance58.BackColor = System.Drawing.SystemColors.Control;
            appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance58.BorderColor = System.Drawing.SystemColors.Window;
            gLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance58;
            appearance59.TextHAlignAsString = "Left";
            gLocalidad.DisplayLayout.Override.HeaderAppearance = appearance59;
            gLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            gLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            gLocalidad.DisplayLayout.Override.RowAppearance = appearance60;
            gLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
            gLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
            gLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            gLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            gLocalidad.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gLocalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            gLocalidad.Location = new System.Drawing.Point(0, 0);
            gLocalidad.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gLocalidad.Name = "gLocalidad";
            gLocalidad.Size = new System.Drawing.Size(1089, 280);
            gLocalidad.TabIndex = 34;
            gLocalidad.Text = "ultraGrid1";
            gLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gLocalidad_InitializeLayout);
            gLocalidad.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(gLocalidad_DoubleClickCell);
            // 
            // frm_Reubicacion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1089, 682);
            Controls.Add(ultraPanel4);
            Controls.Add(ultraPanel3);
            Controls.Add(ultraPanel2);
            Controls.Add(ultraPanel1);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            MinimumSize = new System.Drawing.Size(1105, 721);
            Name = "frm_Reubicacion";
            Text = "Reubicación de Tarimas en Almacén";
            Load += new System.EventHandler(frm_Reubicacion_Load);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTarima).EndInit();
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gTarima).EndInit();
            ultraPanel3.ClientArea.ResumeLayout(false);
            ultraPanel3.ClientArea.PerformLayout();
            ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbLado).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPasillo).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAlm).EndInit();
            ultraPanel4.ClientArea.ResumeLayout(false);
            ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gLocalidad).EndInit();
            ResumeLayout(false);
        }
    }
}

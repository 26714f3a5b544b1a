/*
 * Runs a cycle-count inventory screen with four tabs, each backed by calls to a dllWMSProPlus
 * object built from Globales.Configuracion. Every call returns a string: text containing "ERROR"
 * is shown as is, and anything else is JSON that Newtonsoft turns into a DataSet bound to an
 * UltraGrid. On Load, the configuration tab is filled, then the manual-selection grid, then the
 * in-process grid. Two boolean fields carry state from the loaders to the grid layout handlers,
 * telling them whether a child band exists. The cell buttons in the in-process grid and the
 * Generar button both reload the grids after a successful call.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Inventario
{
    /// <summary>
    /// The designer maps tab "Configurar" to ultraTabPageControl3, "Generar" to
    /// ultraTabPageControl1, "Inventario en Proceso" to ultraTabPageControl5 and "Historico" to
    /// ultraTabPageControl2, so page control numbers do not follow tab order.
    /// </summary>
    public class frm_Inventario_Ciclico : Form
    {
        /// <summary>
        /// Selected generation mode: 0 for the "Automático" option (item 0), 1 for "Manual" (item
        /// 1). osCiclico_ValueChanged sets it, and bGenerar_Click only does work when it is 1.
        /// </summary>
        public int Stipo = 0;
        /// <summary>
        /// Set by Ajuste and bConsulta_Click before they bind their grids, and read by
        /// gAjuste_InitializeLayout and gHistorico_InitializeLayout to decide whether to style the
        /// child band.
        /// </summary>
        public bool tiene_detalle_ajuste, tiene_detalle_historico;

        public frm_Inventario_Ciclico()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the SKU list for manual generation into gInventario. The layout handler turns its
        /// Seleccion column into an editable checkbox.
        /// </summary>
        private void Inventario()
        {
            // A new service object is built on every call from the shared configuration. No
            // instance is kept on the form.
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Like every service call here, it passes the session values from Globales plus
                // this form's Name.
                String DatosCfg = dllWMSProPlus.InvCiclico_Inventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                // A failed call is recognised only by the substring "ERROR" in the returned text.
                // The raw text is shown and the grid keeps its previous contents.
                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                // The JSON is expected to hold at least one table. A response with no tables makes
                // Tables[0] throw, and the catch below reports it.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(DatosCfg);

                // An empty first table clears the grid instead of binding an empty DataSet.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    gInventario.DataSource = null;
                    return;
                }

                gInventario.DataSource = ds;

            }
            catch (Exception Ex)
            {
                // Catches both service exceptions and JSON or indexing failures, so the form stays
                // open with a message.
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the configuration tab. Table 0 holds current warehouse figures and table 1 holds
        /// the saved cycle settings.
        /// </summary>
        private void Configuracion()
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Operation "C" reads the configuration. The trailing zeros fill the month and
                // weekday parameters, which bGuardarConfig_Click sends with real values under "G".
                String DatosCfg = dllWMSProPlus.InvCiclico_Config_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "C", 0, 0, 0, 0, 0, 0, 0, 0);

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                // An empty response leaves every field unchanged.
                if (DatosCfg.Length == 0)
                    return;

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(DatosCfg);

                // Both tables must exist. If the DataSet has fewer than two, the index throws and
                // the catch shows the message.
                DataTable dt = ds.Tables[0];
                DataTable dt1 = ds.Tables[1];

                if (dt.Rows.Count != 0)
                {
                    // The code count goes into txtCantidad first. CantidadRevisiones parses that
                    // text when the weekday checkboxes change below, so a reordering would compute
                    // from a stale or empty count.
                    txtCantidad.Text = dt.Rows[0]["Cant_Codigos"].ToString();
                    txtTarimas.Text = dt.Rows[0]["Tarimas"].ToString();
                    txtBultos.Text = dt.Rows[0]["Bultos"].ToString();
                }

                if (dt1.Rows.Count != 0)
                {
                    // txtTiempo has MinValue 1 and MaxValue 12 in the designer, so the saved month
                    // count must fall in that range.
                    txtTiempo.Value = Convert.ToInt32(dt1.Rows[0]["Tiempo_Meses"]);
                    // Each Bit_ column converts to bool. Setting a checkbox to a new value raises
                    // its CheckedChanged, which recomputes the revision text.
                    chkLunes.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Lunes"]);
                    chkMartes.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Martes"]);
                    chkMiercoles.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Miercoles"]);
                    chkJueves.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Jueves"]);
                    chkViernes.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Viernes"]);
                    chkSabado.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Sabado"]);
                    chkDomingo.Checked = Convert.ToBoolean(dt1.Rows[0]["Bit_Domingo"]);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the title, forces the option set to Automático, then runs the three loaders in
        /// order. Configuracion goes first so the revision text has its code count.
        /// </summary>
        private void frm_Inventario_Ciclico_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            // Both items are cleared before item 0 is checked, so only "Automático" stays selected
            // whatever the designer or an earlier state left.
            osCiclico.Items[0].CheckState = CheckState.Unchecked;
            osCiclico.Items[1].CheckState = CheckState.Unchecked;

            osCiclico.Items[0].CheckState = CheckState.Checked;

            // The history grid is not loaded here. It fills only when bConsulta_Click runs.
            Configuracion();
            Inventario();
            Ajuste();
            
        }

        /// <summary>
        /// Keeps Stipo and the enabled state of gInventario in step with the chosen option. Each
        /// branch also sets both CheckStates explicitly so only one item stays checked.
        /// </summary>
        private void osCiclico_ValueChanged(object sender, EventArgs e)
        {
            if(osCiclico.CheckedIndex == 0)
            {
                Stipo = 0;
                osCiclico.Items[0].CheckState = CheckState.Checked;
                osCiclico.Items[1].CheckState = CheckState.Unchecked;
                // In automatic mode the selection grid is disabled, so its checkboxes cannot be
                // changed.
                gInventario.Enabled = false;
            }

            if(osCiclico.CheckedIndex == 1)
            {
                Stipo = 1;
                osCiclico.Items[0].CheckState = CheckState.Unchecked;
                osCiclico.Items[1].CheckState = CheckState.Checked;
                // Manual mode enables the grid so rows can be ticked before pressing Generar.
                gInventario.Enabled = true;
            }
        }

        /// <summary>
        /// Styles the top band of gInventario. Only the listed keys stay visible, and every column
        /// except Seleccion is read-only.
        /// </summary>
        private void gInventario_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Multi-cell operations are limited to copying, so the user cannot paste values into
            // the grid.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            this.gInventario.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gInventario.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn c in this.gInventario.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    // The only editable column. Its boolean values are read back by
                    // bGenerar_Click.
                    case "Seleccion":
                        c.Header.Caption = "Seleccionada";
                        c.Width = 80;
                        c.Style = ColumnStyle.CheckBox;
                        break;

                    case "Id_Num_Categoria":
                        c.Header.Caption = "No Categoria";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Categoria":
                        c.Header.Caption = "Nombre Categoria";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_Linea":
                        c.Header.Caption = "No Línea";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Linea":
                        c.Header.Caption = "Nombre Línea";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Num_CodigoBarra":
                        c.Header.Caption = "Código";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Id_Cve_Parte":
                        c.Header.Caption = "Parte";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        c.Header.Caption = "Descripción";
                        c.Width = 350;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    // Any other column is hidden, including Id_Num_SKU. bGenerar_Click still reads
                    // that column from each row's cells.
                    default:
                        c.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes into txtRevisiones how many codes to review per working day. It divides the
        /// stored code count by months times checked weekdays times 4.33. Example: 1300 codes, 3
        /// months and 5 days gives 5 × 4.33 = 21.65, then 3 × 21.65 = 64.95, then 1300 / 64.95 ≈
        /// 20.02, shown as 20. A result of 1 or less, such as 50 codes giving 0.77, shows 1.
        /// </summary>
        private void CantidadRevisiones()
        {
            // An empty numeric editor gives a null Value, and nothing is recalculated.
            if (txtTiempo.Value != null)
            {
                Double tiempo_meses = Convert.ToInt32(txtTiempo.Value);
                // A zero month count would divide by zero below, so it returns first.
                if (tiempo_meses == 0)
                    return;

                // Counts the checked weekdays, from 0 to 7, as a double so the later
                // multiplication stays in floating point.
                Double dias_semana = 0;
                if (chkLunes.Checked) dias_semana = dias_semana + 1;
                if (chkMartes.Checked) dias_semana = dias_semana + 1;
                if (chkMiercoles.Checked) dias_semana = dias_semana + 1;
                if (chkJueves.Checked) dias_semana = dias_semana + 1;
                if (chkViernes.Checked) dias_semana = dias_semana + 1;
                if (chkSabado.Checked) dias_semana = dias_semana + 1;
                if (chkDomingo.Checked) dias_semana = dias_semana + 1;

                // With no day checked the total would be zero, so the text is left as it was.
                if (dias_semana == 0)
                    return;

                // txtCantidad is empty until Configuracion finds a row in table 0. Until then no
                // message is written.
                if (txtCantidad.Text.Length != 0)
                {
                    int cantidad_codigos = Convert.ToInt32(txtCantidad.Text);

                    dias_semana = dias_semana * 4.33;
                    Double tota_revisiones = tiempo_meses * dias_semana;
                    // The int count divided by a double gives a fractional per-day figure, not
                    // integer division.
                    Double cant_revisar_por_dia = cantidad_codigos / tota_revisiones;

                    // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                    // number. So 20.5 shows 20 and 21.5 shows 22.
                    if (cant_revisar_por_dia > 1)
                    {
                        int enteroA = Convert.ToInt32(cant_revisar_por_dia);
                        txtRevisiones.Text = "En un ciclo completo se deben de hacer " + enteroA.ToString() + " revisiones";
                    }
                    else
                        txtRevisiones.Text = "En un ciclo cmpleto se deben de hacer 1 revisión";
                }
            }
        }

        /// <summary>
        /// Month changes and each weekday checkbox below all call the same recalculation, so the
        /// text follows any edit.
        /// </summary>
        private void txtTiempo_ValueChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkLunes_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkMartes_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkMiercoles_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkJueves_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkViernes_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkSabado_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        private void chkDomingo_CheckedChanged(object sender, EventArgs e)
        {
            CantidadRevisiones();
        }

        /// <summary>
        /// Saves the month count and weekday flags. It uses the same guards as CantidadRevisiones,
        /// so a null or zero month count, or no checked day, returns with no message and no call.
        /// </summary>
        private void bGuardarConfig_Click(object sender, EventArgs e)
        {
            if (txtTiempo.Value == null) return;

            int tiempo = Convert.ToInt32(txtTiempo.Value);

            if (tiempo == 0) return;

            Double dias_semana = 0;

            if (chkLunes.Checked) dias_semana = dias_semana + 1;
            if (chkMartes.Checked) dias_semana = dias_semana + 1;
            if (chkMiercoles.Checked) dias_semana = dias_semana + 1;
            if (chkJueves.Checked) dias_semana = dias_semana + 1;
            if (chkViernes.Checked) dias_semana = dias_semana + 1;
            if (chkSabado.Checked) dias_semana = dias_semana + 1;
            if (chkDomingo.Checked) dias_semana = dias_semana + 1;

            if (dias_semana == 0) return;

            // Each weekday becomes 0 or 1. The order Monday to Sunday must match the parameter
            // order of InvCiclico_Config_pUP.
            int bit_lunes = 0;
            int bit_martes = 0;
            int bit_miercoles = 0;
            int bit_jueves = 0;
            int bit_viernes = 0;
            int bit_sabado = 0;
            int bit_domingo = 0;

            if (chkLunes.Checked) bit_lunes = 1;
            if (chkMartes.Checked) bit_martes = 1;
            if (chkMiercoles.Checked) bit_miercoles = 1;
            if (chkJueves.Checked) bit_jueves = 1;
            if (chkViernes.Checked) bit_viernes = 1;
            if (chkSabado.Checked) bit_sabado = 1;
            if (chkDomingo.Checked) bit_domingo = 1;

            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Operation "G" stores the configuration. Table-level results are ignored, and
                // only the "ERROR" check decides success.
                String DatosCfg = dllWMSProPlus.InvCiclico_Config_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "G", tiempo, bit_lunes, bit_martes, bit_miercoles, bit_jueves, bit_viernes, bit_sabado,bit_domingo);

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                MessageBox.Show("Configuración para inventarios cicliclos guardados", "Inventarios Ciclicos", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// In manual mode, sends the SKUs of the ticked rows to the service, then reloads the
        /// selection and in-process grids. In automatic mode the click does nothing.
        /// </summary>
        private void bGenerar_Click(object sender, EventArgs e)
        {
            if(Stipo == 1)
            {
                // An unbound or empty grid is rejected before any data is built.
                if (gInventario.Rows.Count == 0)
                {
                    MessageBox.Show("No existe nada para mandar generar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Commits a checkbox that is still being edited, so the last tick is included in
                // the cell values read below.
                gInventario.UpdateData();

                DataSet ds = new DataSet();

                // Builds a one-column table named "Sel". Columns.Add with a name only creates a
                // string column, so the SKU numbers are stored as text.
                ds.Tables.Add("Sel");

                ds.Tables["Sel"].Columns.Add("Id_Num_SKU");

                foreach (UltraGridRow ugr in this.gInventario.Rows)
                {
                    // The SKU is converted for every row, ticked or not, before the selection
                    // test.
                    int id_num_sku = Convert.ToInt32(ugr.Cells["Id_Num_SKU"].Value);

                    if (Convert.ToBoolean(ugr.Cells["Seleccion"].Value))
                    {
                        DataRow dr = ds.Tables["Sel"].NewRow();
                        dr["Id_Num_SKU"] = id_num_sku;
                        // Tables[0] is the "Sel" table just created, so this adds to the same
                        // table named above.
                        ds.Tables[0].Rows.Add(dr);
                    }
                }

                // If no row was ticked, the same message as the empty-grid case is shown and
                // nothing is sent.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No existe nada para mandar generar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

                try
                {
                    // The whole selection DataSet goes to the manual-generation call as one
                    // argument.
                    String DatosCfg = dllWMSProPlus.InvCiclico_Manual_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, ds);

                    if (DatosCfg.Contains("ERROR"))
                    {
                        MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }

                    MessageBox.Show("Se genero el inventario cíclico.", "Inventario Cíclico manual", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After success both grids reload, so generated SKUs show up in the in-process
                    // tab.
                    Inventario();
                    Ajuste();

                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads in-process counts into gAjuste. Table 0 has one row per folio and SKU, and table 1
        /// holds the location detail linked on those two keys.
        /// </summary>
        private void Ajuste()
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Operation "A" is called with the fixed date string "19000101". Only
                // bConsulta_Click passes a user-chosen date.
                String DatosCfg = dllWMSProPlus.InvCiclico_Consulta_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "A", "19000101");

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(DatosCfg);

                DataTable dt_u = ds.Tables[0];

                DataTable dt_d = ds.Tables[1];

                // With no parent rows the grid is cleared and the flag keeps its previous value.
                if (dt_u.Rows.Count == 0)
                {
                    gAjuste.DataSource = null;
                    return;
                }

                // With parents but no detail, the grid binds without a relation and the flag is
                // false, so the layout handler skips band 1.
                if (dt_d.Rows.Count == 0)
                {
                    tiene_detalle_ajuste = false;
                    gAjuste.DataSource = ds;
                    return;
                }

                // The flag is set before the relation is added. If that fails, the catch resets it
                // before binding, so at bind time it is true only when the relation exists.
                tiene_detalle_ajuste = true;

                try
                {
                    // The composite relation on Id_Num_Folio and Id_Num_SKU becomes band 1 in the
                    // grid. By default, DataRelation also adds a unique constraint on the parent
                    // keys and a foreign key on the child. Duplicate parent pairs, child rows
                    // without a parent, or a missing column make Add throw, and the inner catch
                    // takes over.
                    ds.Relations.Add("Ajuste", new DataColumn[] { dt_u.Columns["Id_Num_Folio"], dt_u.Columns["Id_Num_SKU"] },
                                               new DataColumn[] { dt_d.Columns["Id_Num_Folio"], dt_d.Columns["Id_Num_SKU"] });
                    // Marks all rows unchanged after the relation and its constraints are in
                    // place, before the grid binds.
                    ds.AcceptChanges();

                    gAjuste.DataSource = ds;
                }
                catch
                {
                    // On any relation failure the grid still shows the flat tables, and the flag
                    // tells the layout handler there is no child band.
                    tiene_detalle_ajuste = false;
                    gAjuste.DataSource = ds;
                }


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the history for the chosen date into gHistorico as three levels: folio and SKU,
        /// then location detail, then adjustments per location.
        /// </summary>
        private void bConsulta_Click(object sender, EventArgs e)
        {
            // A cleared date editor returns null, and nothing is queried.
            if (dtFecha.Value == null) return;
            DateTime fecha = (DateTime)dtFecha.Value;

            // The service expects the date as a four-digit year followed by two-digit month and
            // day, with no separators.
            string fecha_convertida = fecha.ToString("yyyyMMdd");

            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Operation "H" returns three tables. If fewer come back, the indexing below
                // throws and the outer catch shows the message.
                String DatosCfg = dllWMSProPlus.InvCiclico_Consulta_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "H", fecha_convertida);

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(DatosCfg);

                DataTable dt_u = ds.Tables[0];

                DataTable dt_d = ds.Tables[1];

                DataTable dt_s = ds.Tables[2];

                // No parent rows clears the grid and leaves tiene_detalle_historico unchanged.
                if (dt_u.Rows.Count == 0)
                {
                    gHistorico.DataSource = null;
                    return;
                }

                // Parents without detail bind flat, with the flag false.
                if(dt_d.Rows.Count==0)
                {
                    tiene_detalle_historico = false;
                    gHistorico.DataSource = ds;
                    return;
                }

                // Unlike Ajuste, the catch below does not reset this flag. The layout handler's
                // band-count checks decide what gets styled.
                tiene_detalle_historico = true;

                try
                {
                    // Band 1 links folio and SKU to the location detail. The same constraint rules
                    // as in Ajuste apply, so duplicate or orphan keys make Add throw.
                    ds.Relations.Add("Toma", new DataColumn[] { dt_u.Columns["Id_Num_Folio"], dt_u.Columns["Id_Num_SKU"] },
                                                 new DataColumn[] { dt_d.Columns["Id_Num_Folio"], dt_d.Columns["Id_Num_SKU"] });
                    // Band 2 links each location row to its adjustments on three keys. This
                    // relation is added only if "Toma" succeeded, because a throw there skips it.
                    ds.Relations.Add("Ajuste", new DataColumn[] { dt_d.Columns["Id_Num_Folio"], dt_d.Columns["Id_Num_SKU"], dt_d.Columns["Id_Num_Localidad"] },
                                                 new DataColumn[] { dt_s.Columns["Id_Num_Folio"], dt_s.Columns["Id_Num_SKU"], dt_s.Columns["Id_Num_Localidad"] });
                    ds.AcceptChanges();

                    gHistorico.DataSource = ds;
                }
                catch
                {
                    // If "Ajuste" failed after "Toma" was added, the DataSet still holds "Toma",
                    // so the grid shows two levels instead of three.
                    gHistorico.DataSource = ds;
                }

               


            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads only the in-process grid.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            Ajuste();
        }

        /// <summary>
        /// Changing the date unbinds the history grid, so results from the previous date are never
        /// shown under the new one.
        /// </summary>
        private void dtFecha_ValueChanged(object sender, EventArgs e)
        {
            gHistorico.DataSource = null;
        }

        /// <summary>
        /// Styles gAjuste. Band 0 gets captions and read-only cells plus two button columns that
        /// drive gAjuste_ClickCellButton. Band 1 is styled only when Ajuste found detail and linked
        /// it.
        /// </summary>
        private void gAjuste_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            this.gAjuste.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gAjuste.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn c in this.gAjuste.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Num_Folio":
                        c.Header.Caption = "No Folio";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Fec_Inventario":
                        c.Header.Caption = "Fecha";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Num_CodigoBarra":
                        c.Header.Caption = "Código";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Id_Cve_Parte":
                        c.Header.Caption = "Parte";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        c.Header.Caption = "Descripción";
                        c.Width = 350;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    // The three Bit_ columns are read-only checkboxes. Bit_Cerrado also decides
                    // whether the Abrir and Ajustar buttons act.
                    case "Bit_Manual":
                        c.Header.Caption = "Manual";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Automatico":
                        c.Header.Caption = "Automático";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Cerrado":
                        c.Header.Caption = "Cerrado";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;
                    case "Id_Num_Categoria":
                        c.Header.Caption = "No Categoria";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Categoria":
                        c.Header.Caption = "Nombre Categoria";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_Linea":
                        c.Header.Caption = "No Línea";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Linea":
                        c.Header.Caption = "Nombre Línea";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    // A button column with an empty header. ButtonDisplayStyle.Always draws the
                    // button in every row, not only in the active cell. The button text comes from
                    // the column's data.
                    case "Abrir":
                        c.Header.Caption = "";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        c.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        c.Style = ColumnStyle.Button;
                        c.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    // Same button setup as Abrir. gAjuste_ClickCellButton tells the two apart by
                    // column key.
                    case "Ajustar":
                        c.Header.Caption = "";
                        c.Width = 150;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        c.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        c.Style = ColumnStyle.Button;
                        c.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Bands[1] exists only when the relation was added, and at bind time
            // tiene_detalle_ajuste is true only in that case.
            if (tiene_detalle_ajuste)
            {
                foreach (UltraGridColumn c in this.gAjuste.DisplayLayout.Bands[1].Columns)
                {
                    switch (c.Key)
                    {
                        case "Id_Num_Localidad":
                            c.Header.Caption = "No Localidad";
                            c.Width = 100;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            // The location id column stays visible unless the global setting
                            // Ver_Ids is exactly "NO".
                            if(Globales.Ver_Ids=="NO") c.Hidden = true;
                            break;

                        case "Desc_Localidad":
                            c.Header.Caption = "Localidad";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Id_Fol_Tarima":
                            c.Header.Caption = "Tarima";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Teorica":
                            c.Header.Caption = "Teórico";
                            c.Width = 120;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Fisica":
                            c.Header.Caption = "Físco";
                            c.Width = 120;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        default:
                            c.Hidden = true;
                            break;
                    }
                }
            }
         
        }

        /// <summary>
        /// Sends operation "RA" for one folio and SKU, then reloads the in-process grid so its
        /// Bit_Cerrado and buttons reflect the change.
        /// </summary>
        private void ReAbrir(int Id_Num_Folio, int Id_Num_SKU)
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The wait cursor is shown only around the service call and reset before the
                // result is checked.
                this.Cursor = Cursors.WaitCursor;

                String DatosCfg = dllWMSProPlus.InvCiclico_Ajustes_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "RA", Id_Num_Folio,Id_Num_SKU);

                this.Cursor = Cursors.Default;

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                MessageBox.Show("Se reabrio el inventario cíclico para el código.", "Inventario cíclico", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Ajuste();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends operation "CC" for one folio and SKU and reloads the in-process grid on success.
        /// The call and error handling are the same as in ReAbrir.
        /// </summary>
        private void Ajustar(int Id_Num_Folio, int Id_Num_SKU)
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                this.Cursor = Cursors.WaitCursor;

                String DatosCfg = dllWMSProPlus.InvCiclico_Ajustes_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "CC", Id_Num_Folio, Id_Num_SKU);

                this.Cursor = Cursors.Default;

                if (DatosCfg.Contains("ERROR"))
                {
                    MessageBox.Show(DatosCfg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }

                MessageBox.Show("Se ajusto y cerro el  inventario cíclico para el código.", "Inventario cíclico", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Ajuste();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles the Abrir and Ajustar buttons. Both read the key values from the row of the
        /// clicked cell, act only when Bit_Cerrado is true, and ask for confirmation before calling
        /// the service.
        /// </summary>
        private void gAjuste_ClickCellButton(object sender, CellEventArgs e)
        {
            // The index check is made on ActiveRow, while the values below come from the clicked
            // cell's own row.
            if (gAjuste.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un folio válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // All four cells are read before the column test, so Bit_Cerrado, Id_Num_Folio,
            // Id_Num_SKU and Desc_Codigo must exist in the band for either button to work.
            Boolean cerrado = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Cerrado"].Value);
            int Id_Num_Folio = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Folio"].Value);
            int Id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
            string cod = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();

            if (e.Cell.Column.Key == "Abrir")
            {
                // On a row that is not closed, the click returns silently without a message.
                if (!cerrado)
                    return;

                DialogResult result = MessageBox.Show("Desea re-abrir el folio de inventario cíclico del código " + cod + "?", "Confirmar re-abrir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    ReAbrir(Id_Num_Folio, Id_Num_SKU);
                }
            }

            // Kept as a separate if, not else-if. A cell matches only one key, so at most one
            // action runs.
            if (e.Cell.Column.Key == "Ajustar")
            {
                // Adjusting has the same closed-row precondition as re-opening.
                if (!cerrado)
                    return;

                DialogResult result = MessageBox.Show("Desea ajustar y cerrar el folio de inventario cíclico del código " + cod + "?", "Confirmar ajustar y cerrar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                {
                    Ajustar(Id_Num_Folio, Id_Num_SKU);
                }
            }
        }

        /// <summary>
        /// Styles gHistorico with the same top-band columns as gAjuste, minus the two buttons. It
        /// then styles the child bands that exist, as guarded below.
        /// </summary>
        private void gHistorico_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            this.gHistorico.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gHistorico.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn c in this.gHistorico.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Num_Folio":
                        c.Header.Caption = "No Folio";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Fec_Inventario":
                        c.Header.Caption = "Fecha";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Num_CodigoBarra":
                        c.Header.Caption = "Código";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Id_Cve_Parte":
                        c.Header.Caption = "Parte";
                        c.Width = 100;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Desc_Codigo":
                        c.Header.Caption = "Descripción";
                        c.Width = 350;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Bit_Manual":
                        c.Header.Caption = "Manual";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Automatico":
                        c.Header.Caption = "Automático";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;

                    case "Bit_Cerrado":
                        c.Header.Caption = "Cerrado";
                        c.Width = 80;
                        c.CellActivation = Activation.NoEdit;
                        c.Style = ColumnStyle.CheckBox;
                        break;
                    case "Id_Num_Categoria":
                        c.Header.Caption = "No Categoria";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Categoria":
                        c.Header.Caption = "Nombre Categoria";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    case "Id_Num_Linea":
                        c.Header.Caption = "No Línea";
                        c.Width = 120;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;

                    case "Desc_Linea":
                        c.Header.Caption = "Nombre Línea";
                        c.Width = 250;
                        c.CellActivation = Activation.NoEdit;
                        c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;

                    default:
                        c.Hidden = true;
                        break;
                }
            }

            // Bands[1] exists only when the Toma relation was added, so it also checks the band
            // count.
            if (tiene_detalle_historico && this.gHistorico.DisplayLayout.Bands.Count > 1)
            {
                foreach (UltraGridColumn c in this.gHistorico.DisplayLayout.Bands[1].Columns)
                {
                    switch (c.Key)
                    {
  
                        case "Desc_Localidad":
                            c.Header.Caption = "Localidad";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;

                        case "Id_Fol_Tarima":
                            c.Header.Caption = "Tarima";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Teorica":
                            c.Header.Caption = "Teórico";
                            c.Width = 120;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        case "Cant_Fisica":
                            c.Header.Caption = "Físco";
                            c.Width = 120;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;

                        default:
                            c.Hidden = true;
                            break;
                    }
                }
            }

            // Bands[2] exists only when both relations were added, so it also checks the band
            // count.
            if (tiene_detalle_historico && this.gHistorico.DisplayLayout.Bands.Count > 2)
            {
                foreach (UltraGridColumn c in this.gHistorico.DisplayLayout.Bands[2].Columns)
                {
                    switch (c.Key)
                    {
                        // The adjustment folio and quantity are the only visible columns of the
                        // third band.
                        case "Id_Cnsc_Ajuste":
                            c.Header.Caption = "Folio Ajuste";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Cant_Ajuste":
                            c.Header.Caption = "Cantidad Ajustada";
                            c.Width = 150;
                            c.CellActivation = Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        default:
                            c.Hidden = true;
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Disposes the designer's component container, which is null unless components were added
        /// to it, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Besides creating the controls, it subscribes every handler above,
        /// such as Load, the checkbox CheckedChanged events, the grid InitializeLayout events and
        /// ClickCellButton. Without those subscriptions none of the form's logic would run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Inventario_Ciclico));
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bGuardarConfig = new Infragistics.Win.Misc.UltraButton();
            this.txtRevisiones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkDomingo = new System.Windows.Forms.CheckBox();
            this.chkSabado = new System.Windows.Forms.CheckBox();
            this.chkViernes = new System.Windows.Forms.CheckBox();
            this.chkJueves = new System.Windows.Forms.CheckBox();
            this.chkMiercoles = new System.Windows.Forms.CheckBox();
            this.chkMartes = new System.Windows.Forms.CheckBox();
            this.chkLunes = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtTiempo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtBultos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTarimas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCantidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gInventario = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.osCiclico = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.bGenerar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.gAjuste = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.bRefrescar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.gHistorico = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.bConsulta = new Infragistics.Win.Misc.UltraButton();
            this.dtFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBultos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarimas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osCiclico)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAjuste)).BeginInit();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gHistorico)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(791, 457);
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.groupBox1);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraGroupBox4);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraGroupBox3);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraGroupBox2);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(791, 457);
            this.ultraPanel5.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 69);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(609, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox4.Controls.Add(this.bGuardarConfig);
            this.ultraGroupBox4.Controls.Add(this.txtRevisiones);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Location = new System.Drawing.Point(12, 378);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(770, 68);
            this.ultraGroupBox4.TabIndex = 3;
            this.ultraGroupBox4.Text = "Revisines diarias";
            // 
            // bGuardarConfig
            // 
            this.bGuardarConfig.Location = new System.Drawing.Point(524, 24);
            this.bGuardarConfig.Name = "bGuardarConfig";
            this.bGuardarConfig.Size = new System.Drawing.Size(146, 23);
            this.bGuardarConfig.TabIndex = 5;
            this.bGuardarConfig.Text = "Guardar configuración";
            this.bGuardarConfig.Click += new System.EventHandler(this.bGuardarConfig_Click);
            // 
            // txtRevisiones
            // 
            this.txtRevisiones.Enabled = false;
            this.txtRevisiones.Location = new System.Drawing.Point(154, 26);
            this.txtRevisiones.Name = "txtRevisiones";
            this.txtRevisiones.Size = new System.Drawing.Size(357, 21);
            this.txtRevisiones.TabIndex = 4;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(29, 30);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(119, 14);
            this.ultraLabel6.TabIndex = 2;
            this.ultraLabel6.Text = "Cantidad de revisiones";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox3.Controls.Add(this.chkDomingo);
            this.ultraGroupBox3.Controls.Add(this.chkSabado);
            this.ultraGroupBox3.Controls.Add(this.chkViernes);
            this.ultraGroupBox3.Controls.Add(this.chkJueves);
            this.ultraGroupBox3.Controls.Add(this.chkMiercoles);
            this.ultraGroupBox3.Controls.Add(this.chkMartes);
            this.ultraGroupBox3.Controls.Add(this.chkLunes);
            this.ultraGroupBox3.Location = new System.Drawing.Point(11, 284);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(771, 76);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Días laborales Almacén";
            // 
            // chkDomingo
            // 
            this.chkDomingo.AutoSize = true;
            this.chkDomingo.Location = new System.Drawing.Point(444, 34);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Size = new System.Drawing.Size(68, 17);
            this.chkDomingo.TabIndex = 6;
            this.chkDomingo.Text = "Domingo";
            this.chkDomingo.UseVisualStyleBackColor = true;
            this.chkDomingo.CheckedChanged += new System.EventHandler(this.chkDomingo_CheckedChanged);
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.Location = new System.Drawing.Point(375, 34);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Size = new System.Drawing.Size(63, 17);
            this.chkSabado.TabIndex = 5;
            this.chkSabado.Text = "Sábado";
            this.chkSabado.UseVisualStyleBackColor = true;
            this.chkSabado.CheckedChanged += new System.EventHandler(this.chkSabado_CheckedChanged);
            // 
            // chkViernes
            // 
            this.chkViernes.AutoSize = true;
            this.chkViernes.Location = new System.Drawing.Point(308, 34);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.Size = new System.Drawing.Size(61, 17);
            this.chkViernes.TabIndex = 4;
            this.chkViernes.Text = "Viernes";
            this.chkViernes.UseVisualStyleBackColor = true;
            this.chkViernes.CheckedChanged += new System.EventHandler(this.chkViernes_CheckedChanged);
            // 
            // chkJueves
            // 
            this.chkJueves.AutoSize = true;
            this.chkJueves.Location = new System.Drawing.Point(242, 34);
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.Size = new System.Drawing.Size(60, 17);
            this.chkJueves.TabIndex = 3;
            this.chkJueves.Text = "Jueves";
            this.chkJueves.UseVisualStyleBackColor = true;
            this.chkJueves.CheckedChanged += new System.EventHandler(this.chkJueves_CheckedChanged);
            // 
            // chkMiercoles
            // 
            this.chkMiercoles.AutoSize = true;
            this.chkMiercoles.Location = new System.Drawing.Point(165, 34);
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.Size = new System.Drawing.Size(71, 17);
            this.chkMiercoles.TabIndex = 2;
            this.chkMiercoles.Text = "Miércoles";
            this.chkMiercoles.UseVisualStyleBackColor = true;
            this.chkMiercoles.CheckedChanged += new System.EventHandler(this.chkMiercoles_CheckedChanged);
            // 
            // chkMartes
            // 
            this.chkMartes.AutoSize = true;
            this.chkMartes.Location = new System.Drawing.Point(91, 34);
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.Size = new System.Drawing.Size(58, 17);
            this.chkMartes.TabIndex = 1;
            this.chkMartes.Text = "Martes";
            this.chkMartes.UseVisualStyleBackColor = true;
            this.chkMartes.CheckedChanged += new System.EventHandler(this.chkMartes_CheckedChanged);
            // 
            // chkLunes
            // 
            this.chkLunes.AutoSize = true;
            this.chkLunes.Location = new System.Drawing.Point(30, 34);
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.Size = new System.Drawing.Size(55, 17);
            this.chkLunes.TabIndex = 0;
            this.chkLunes.Text = "Lunes";
            this.chkLunes.UseVisualStyleBackColor = true;
            this.chkLunes.CheckedChanged += new System.EventHandler(this.chkLunes_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.txtTiempo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Location = new System.Drawing.Point(11, 202);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(771, 76);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Configuración";
            // 
            // txtTiempo
            // 
            this.txtTiempo.Location = new System.Drawing.Point(287, 30);
            this.txtTiempo.MaskInput = "nnnnnnnnn";
            this.txtTiempo.MaxValue = 12;
            this.txtTiempo.MinValue = 1;
            this.txtTiempo.Name = "txtTiempo";
            this.txtTiempo.Size = new System.Drawing.Size(100, 21);
            this.txtTiempo.TabIndex = 2;
            this.txtTiempo.ValueChanged += new System.EventHandler(this.txtTiempo_ValueChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(30, 33);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(253, 14);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Tiempo (en meses) para revisar todo el inventario";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtBultos);
            this.ultraGroupBox1.Controls.Add(this.txtTarimas);
            this.ultraGroupBox1.Controls.Add(this.txtCantidad);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(11, 82);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(771, 114);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Información actual almacén";
            // 
            // txtBultos
            // 
            this.txtBultos.Enabled = false;
            this.txtBultos.Location = new System.Drawing.Point(208, 79);
            this.txtBultos.Name = "txtBultos";
            this.txtBultos.Size = new System.Drawing.Size(100, 21);
            this.txtBultos.TabIndex = 5;
            // 
            // txtTarimas
            // 
            this.txtTarimas.Enabled = false;
            this.txtTarimas.Location = new System.Drawing.Point(208, 52);
            this.txtTarimas.Name = "txtTarimas";
            this.txtTarimas.Size = new System.Drawing.Size(100, 21);
            this.txtTarimas.TabIndex = 4;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Enabled = false;
            this.txtCantidad.Location = new System.Drawing.Point(208, 25);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(100, 21);
            this.txtCantidad.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(63, 82);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(142, 14);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Bultos promedio por código";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(53, 55);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(151, 14);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Tarimas promedio por código";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(27, 28);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(178, 14);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Cantidad de códigos almacenados";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(791, 457);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gInventario);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 110);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(791, 347);
            this.ultraPanel2.TabIndex = 1;
            // 
            // gInventario
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gInventario.DisplayLayout.Appearance = appearance2;
            this.gInventario.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gInventario.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gInventario.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gInventario.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gInventario.DisplayLayout.MaxColScrollRegions = 1;
            this.gInventario.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gInventario.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gInventario.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gInventario.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gInventario.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gInventario.DisplayLayout.Override.CellAppearance = appearance9;
            this.gInventario.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gInventario.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gInventario.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gInventario.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gInventario.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gInventario.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gInventario.DisplayLayout.Override.RowAppearance = appearance12;
            this.gInventario.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gInventario.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gInventario.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gInventario.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gInventario.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gInventario.Location = new System.Drawing.Point(0, 0);
            this.gInventario.Name = "gInventario";
            this.gInventario.Size = new System.Drawing.Size(791, 347);
            this.gInventario.TabIndex = 0;
            this.gInventario.Text = "ultraGrid1";
            this.gInventario.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gInventario_InitializeLayout);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.groupBox2);
            this.ultraPanel1.ClientArea.Controls.Add(this.osCiclico);
            this.ultraPanel1.ClientArea.Controls.Add(this.bGenerar);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(791, 110);
            this.ultraPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.ultraPictureBox2);
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(777, 69);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox2.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(162, 13);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(609, 50);
            this.ultraLabel7.TabIndex = 1;
            // 
            // osCiclico
            // 
            this.osCiclico.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Automático";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Manual";
            this.osCiclico.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.osCiclico.Location = new System.Drawing.Point(11, 86);
            this.osCiclico.Name = "osCiclico";
            this.osCiclico.Size = new System.Drawing.Size(170, 18);
            this.osCiclico.TabIndex = 3;
            this.osCiclico.ValueChanged += new System.EventHandler(this.osCiclico_ValueChanged);
            // 
            // bGenerar
            // 
            this.bGenerar.Location = new System.Drawing.Point(187, 81);
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.Size = new System.Drawing.Size(75, 23);
            this.bGenerar.TabIndex = 2;
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler(this.bGenerar_Click);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel7);
            this.ultraTabPageControl5.Controls.Add(this.ultraPanel6);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(791, 457);
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.gAjuste);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(791, 346);
            this.ultraPanel7.TabIndex = 1;
            // 
            // gAjuste
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gAjuste.DisplayLayout.Appearance = appearance15;
            this.gAjuste.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gAjuste.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.gAjuste.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gAjuste.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.gAjuste.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gAjuste.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gAjuste.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.gAjuste.DisplayLayout.MaxColScrollRegions = 1;
            this.gAjuste.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gAjuste.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gAjuste.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.gAjuste.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gAjuste.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.gAjuste.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gAjuste.DisplayLayout.Override.CellAppearance = appearance22;
            this.gAjuste.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gAjuste.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.gAjuste.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.gAjuste.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.gAjuste.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gAjuste.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.gAjuste.DisplayLayout.Override.RowAppearance = appearance25;
            this.gAjuste.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gAjuste.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.gAjuste.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gAjuste.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gAjuste.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gAjuste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gAjuste.Location = new System.Drawing.Point(0, 0);
            this.gAjuste.Name = "gAjuste";
            this.gAjuste.Size = new System.Drawing.Size(791, 346);
            this.gAjuste.TabIndex = 0;
            this.gAjuste.Text = "ultraGrid1";
            this.gAjuste.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gAjuste_InitializeLayout);
            this.gAjuste.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gAjuste_ClickCellButton);
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.groupBox3);
            this.ultraPanel6.ClientArea.Controls.Add(this.bRefrescar);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(791, 111);
            this.ultraPanel6.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ultraPictureBox3);
            this.groupBox3.Controls.Add(this.ultraLabel8);
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(777, 69);
            this.groupBox3.TabIndex = 53;
            this.groupBox3.TabStop = false;
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox3.TabIndex = 2;
            // 
            // ultraLabel8
            // 
            appearance27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance27;
            this.ultraLabel8.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(162, 13);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(609, 50);
            this.ultraLabel8.TabIndex = 1;
            // 
            // bRefrescar
            // 
            this.bRefrescar.Location = new System.Drawing.Point(11, 82);
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.Size = new System.Drawing.Size(75, 23);
            this.bRefrescar.TabIndex = 0;
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(791, 457);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.gHistorico);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 111);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(791, 346);
            this.ultraPanel4.TabIndex = 1;
            // 
            // gHistorico
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gHistorico.DisplayLayout.Appearance = appearance28;
            this.gHistorico.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gHistorico.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.gHistorico.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gHistorico.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.gHistorico.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gHistorico.DisplayLayout.GroupByBox.Hidden = true;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gHistorico.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.gHistorico.DisplayLayout.MaxColScrollRegions = 1;
            this.gHistorico.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gHistorico.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gHistorico.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.gHistorico.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gHistorico.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.gHistorico.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gHistorico.DisplayLayout.Override.CellAppearance = appearance35;
            this.gHistorico.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gHistorico.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.gHistorico.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.gHistorico.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.gHistorico.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gHistorico.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.gHistorico.DisplayLayout.Override.RowAppearance = appearance38;
            this.gHistorico.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gHistorico.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.gHistorico.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gHistorico.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gHistorico.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gHistorico.Location = new System.Drawing.Point(0, 0);
            this.gHistorico.Name = "gHistorico";
            this.gHistorico.Size = new System.Drawing.Size(791, 346);
            this.gHistorico.TabIndex = 0;
            this.gHistorico.Text = "ultraGrid2";
            this.gHistorico.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gHistorico_InitializeLayout);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.groupBox4);
            this.ultraPanel3.ClientArea.Controls.Add(this.bConsulta);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtFecha);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(791, 111);
            this.ultraPanel3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.ultraPictureBox4);
            this.groupBox4.Controls.Add(this.ultraLabel9);
            this.groupBox4.Location = new System.Drawing.Point(5, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(777, 69);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox4.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance40;
            this.ultraLabel9.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(162, 13);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(609, 50);
            this.ultraLabel9.TabIndex = 1;
            // 
            // bConsulta
            // 
            this.bConsulta.Location = new System.Drawing.Point(157, 79);
            this.bConsulta.Name = "bConsulta";
            this.bConsulta.Size = new System.Drawing.Size(75, 23);
            this.bConsulta.TabIndex = 2;
            this.bConsulta.Text = "Consultar";
            this.bConsulta.Click += new System.EventHandler(this.bConsulta_Click);
            // 
            // dtFecha
            // 
            this.dtFecha.Location = new System.Drawing.Point(58, 80);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(93, 21);
            this.dtFecha.TabIndex = 1;
            this.dtFecha.ValueChanged += new System.EventHandler(this.dtFecha_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(17, 84);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fecha";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(795, 483);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Configurar";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Generar";
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Inventario en Proceso";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Historico";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(791, 457);
            // 
            // frm_Inventario_Ciclico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 483);
            this.Controls.Add(this.ultraTabControl1);
            this.MinimumSize = new System.Drawing.Size(811, 522);
            this.Name = "frm_Inventario_Ciclico";
            this.Text = "Inventarios Ciclicos";
            this.Load += new System.EventHandler(this.frm_Inventario_Ciclico_Load);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBultos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarimas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gInventario)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.osCiclico)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gAjuste)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gHistorico)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for non-control components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Manual-selection grid. Its Enabled state follows the mode option, and its Seleccion
        /// cells feed bGenerar_Click.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gInventario;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Two-item option set: index 0 "Automático", index 1 "Manual". Its ValueChanged handler
        /// keeps Stipo in step.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osCiclico;
        private Infragistics.Win.Misc.UltraButton bGenerar;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton bConsulta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        /// <summary>
        /// History grid. It stays empty until Consultar is pressed, and changing the date clears
        /// it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gHistorico;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBultos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTarimas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCantidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Month count for a full cycle, limited to 1 to 12 by the designer. It feeds both the
        /// revision text and the saved configuration.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTiempo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.CheckBox chkDomingo;
        private System.Windows.Forms.CheckBox chkSabado;
        private System.Windows.Forms.CheckBox chkViernes;
        private System.Windows.Forms.CheckBox chkJueves;
        private System.Windows.Forms.CheckBox chkMiercoles;
        private System.Windows.Forms.CheckBox chkMartes;
        private System.Windows.Forms.CheckBox chkLunes;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraButton bGuardarConfig;
        /// <summary>
        /// Read-only output box that CantidadRevisiones fills. It is disabled in the designer so
        /// users cannot edit it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRevisiones;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        /// <summary>
        /// In-process grid. Its Abrir and Ajustar button cells re-open or adjust a closed folio and
        /// SKU.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gAjuste;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraButton bRefrescar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    }
}

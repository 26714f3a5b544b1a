/*
 * Shows the rate headers and their destination items for one carrier, chosen in a combo, and lets
 * the user add, edit or delete rates. On load the combo is filled from CargaCombo; each carrier
 * choice runs CargaGrid, which sends "L" to catTarifaTpta_pUP, reads the JSON reply into four
 * tables and binds headers and items as two related bands. CargaGrid also sets the two flags and
 * dsTarifa, which bAdd_Click reads later. Add, edit and delete each call the service or open
 * frm_Tarifas_Add, then call CargaGrid again to show the result.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Tarifas : Form
    {
        /// <summary>
        /// Set from the first row of the first reply table in CargaGrid and reset to false on an
        /// empty reply; together with Bit_Tarifa_Futura it decides whether bAdd_Click opens the add
        /// dialog.
        /// </summary>
        public bool Bit_Tarifa_Actual = false;
        public bool Bit_Tarifa_Futura = false;
        /// <summary>
        /// Holds only a copy of the fourth reply table, the destinations, and is passed to the add
        /// dialog. It is emptied and refilled on each successful load; an ERROR reply or an
        /// exception leaves it and the flags as they were.
        /// </summary>
        public DataSet dsTarifa = new DataSet();

        public frm_Tarifas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads one carrier's rates. The same method serves the first load and the reload after
        /// add, edit or delete, so any state it sets is refreshed on each of those paths.
        /// </summary>
        void CargaGrid(string pId_Cve_Tpta)
        {
            DataSet dsDatos = new DataSet();
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wms.catTarifaTpta_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    "L",
                    pId_Cve_Tpta,
                    "",
                    "",
                    dsDatos);

                // Any reply that contains the text "ERROR" anywhere counts as a failure and is
                // shown to the user unchanged.
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply clears the grid, the flags and dsTarifa.
                if (respuesta.Length == 0)
                {
                    gTarifa.DataSource = null;
                    Bit_Tarifa_Actual = false;
                    Bit_Tarifa_Futura = false;
                    dsTarifa.Tables.Clear();
                    return;
                }

                dsTarifa.Tables.Clear();
                // The tables are read by position: 0 holds the flags, 1 the rate headers, 2 their
                // items, 3 the destinations. A reply with fewer than four tables makes the indexer
                // throw, which ends in the "Error de Disponibilidad" box below.
                DataSet dsDataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
                System.Data.DataTable dtdTotales = dsDataSet.Tables[0];
                System.Data.DataTable dtHeader = dsDataSet.Tables[1];
                System.Data.DataTable dtItems = dsDataSet.Tables[2];
                System.Data.DataTable dtDestinos = dsDataSet.Tables[3];

                // Only the first row is read; an empty flags table throws and is reported by the
                // outer catch.
                Bit_Tarifa_Actual = Convert.ToBoolean(dtdTotales.Rows[0]["Bit_Tarifa_Actual"]);
                Bit_Tarifa_Futura = Convert.ToBoolean(dtdTotales.Rows[0]["Bit_Tarifa_Futura"]);

                // The copy is needed because a DataTable can belong to only one DataSet, and
                // dtDestinos still belongs to dsDataSet; adding it directly would throw.
                System.Data.DataTable dtDest = dtDestinos.Copy();
                dsTarifa.Tables.Add(dtDest);

                // The flags and destinations are already stored before this return, so a carrier
                // with no rates can still use the add button.
                if (dtHeader.Rows.Count == 0)
                {
                    gTarifa.DataSource = null;
                    return;
                }

                // Copies again, for the same one-DataSet rule, so the header and item tables can
                // form their own DataSet.
                DataSet dsTarifas = new DataSet();
                DataTable dtCopia = dtHeader.Copy();
                DataTable dtItemsCopy = dtItems.Copy();
                dsTarifas.Tables.Add(dtCopia);
                dsTarifas.Tables.Add(dtItemsCopy);

                try
                {
                    // The relation on the pair (Id_Cve_Tpta, Id_FEV_Tarifa) puts the items under
                    // their header as the grid's second band. Adding it also creates a unique
                    // constraint on the header pair and a foreign key on the items, so duplicate
                    // headers or items without a matching header make it throw; the catch then
                    // binds the two tables without the relation.
                    dsTarifas.Relations.Add("Tarifa",
                        new DataColumn[] { dtCopia.Columns["Id_Cve_Tpta"], dtCopia.Columns["Id_FEV_Tarifa"] },
                        new DataColumn[] { dtItemsCopy.Columns["Id_Cve_Tpta"], dtItemsCopy.Columns["Id_FEV_Tarifa"] });

                    dsTarifas.AcceptChanges();
                    this.gTarifa.DataSource = dsTarifas;
                }
                catch
                {
                    this.gTarifa.DataSource = dsTarifas;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the carrier combo with the first table of the "Transportista" reply, with no
        /// filter. The first-table index throws on an empty DataSet, and that is shown as "Error de
        /// Disponibilidad".
        /// </summary>
        void CargaCombosTpta()
        {
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wms.CargaCombo(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    "Transportista", //pNombre_Combo
                    "", //pFiltro_Where
                    ""); //pFiltro_Output

                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet dsDataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
                System.Data.DataTable dtdTotales = dsDataSet.Tables[0];

                this.cbTpta.DataSource = dtdTotales;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// The combo's value is Id_Cve_Tpta, which stays hidden, while the text shown is
        /// Nom_Comercial. Only the Id_Cve_Prov and Nom_Comercial columns stay visible in the
        /// dropdown.
        /// </summary>
        private void cbTpta_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbTpta.DisplayMember = "Nom_Comercial";
            cbTpta.ValueMember = "Id_Cve_Tpta";
            foreach (var c in cbTpta.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_Cve_Prov":
                        c.Header.Caption = "Clave";
                        c.Width = 100;
                        break;

                    case "Nom_Comercial":
                        c.Header.Caption = "Transportista";
                        c.Width = 350;
                        break;

                    default: c.Hidden = true; break;
                }
            }
        }
        /// <summary>
        /// The grid reloads only when the value matches a row. If the typed text matches no
        /// carrier, SelectedRow is null and the grid keeps its current data.
        /// </summary>
        private void cbTpta_ValueChanged(object sender, EventArgs e)
        {
            if (cbTpta.SelectedRow != null)
            {
                this.gTarifa.DataSource = null;
                string lPv_Id_Cve_Tpta = cbTpta.Value.ToString();
                CargaGrid(lPv_Id_Cve_Tpta);
            }
        }
        /// <summary>
        /// The title label repeats the form caption. CargaCombosTpta runs here, so the combo has
        /// rows before the user can choose one.
        /// </summary>
        private void frm_Tarifas_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            CargaCombosTpta();
        }
        /// <summary>
        /// The flags decide what happens. Current and future both set: refused. Only future set:
        /// refused. No rate, or only a current one: the dialog opens. For example, Actual=true and
        /// Futura=false opens it.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (cbTpta.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un transportista válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbTpta.Focus();
            }
            else
            {
                if (Bit_Tarifa_Actual && Bit_Tarifa_Futura)
                    MessageBox.Show("Un transportista solo puede tener una tarifa vigente y una futura capturada. Si quiere capturar una nueva tarifa se recomienda eliminar la tarifa futura y capturar la nueva, o puede modificar la tarifa futura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (!Bit_Tarifa_Actual && Bit_Tarifa_Futura)
                    MessageBox.Show("Un transportista solo puede tener una tarifa futura capturada. Si quiere capturar una nueva tarifa se recomienda eliminar la tarifa futura y capturar la nueva, o puede modificar la tarifa futura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    string lPv_Id_Cve_Tpta = cbTpta.Value.ToString();
                    string lPv_Desc_Tpta = this.cbTpta.Text;
                    // Tomorrow, counted from the moment of the click and including the time of
                    // day, is passed as the proposed entry date.
                    DateTime Id_FEV_Tarifa = DateTime.Now.AddDays(1);
                    // The last argument is false here and true in Editar. The dialog gets
                    // dsTarifa, the destinations, rather than the rows of a rate.
                    frm_Tarifas_Add frmSel = new frm_Tarifas_Add(lPv_Id_Cve_Tpta, lPv_Desc_Tpta, Id_FEV_Tarifa, this.dsTarifa, Bit_Tarifa_Actual, Bit_Tarifa_Futura, false);
                    DialogResult dg = frmSel.ShowDialog();
                    // Comparing the name "OK" matches the dialog result DialogResult.OK.
                    if (dg.ToString() == "OK")
                    {
                        if (cbTpta.SelectedRow != null)
                        {
                            this.gTarifa.DataSource = null;
                            string lPv_Id_Cve_Tpta2 = cbTpta.Value.ToString();
                            CargaGrid(lPv_Id_Cve_Tpta2);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Band 0 shows the entry and exit dates and the two button columns; band 1 shows
        /// transport, destination and freight. All other columns are hidden, but hidden cells such
        /// as Bit_Editable can still be read in gTarifa_ClickCellButton. Band 1 exists only when
        /// the relation was added in CargaGrid.
        /// </summary>
        private void gTarifa_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gTarifa.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gTarifa.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            //---------- columnas del detalle  --------------
            foreach (var c in this.gTarifa.DisplayLayout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Id_FEV_Tarifa": c.Header.Caption = "Entrada en Vigor"; c.Width = 200; c.Format = "dd/MM/yyyy"; c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit; c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; break;
                    case "FSV_Tarifa": c.Header.Caption = "Salida en Vigor"; c.Width = 200; c.Format = "dd/MM/yyyy"; c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit; c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; break;
                    case "Editar":
                        {
                            c.Header.Caption = "";
                            c.Width = 100;
                            c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            c.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            c.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                            break;
                        }
                    case "Eliminar":
                        {
                            c.Header.Caption = "";
                            c.Width = 100;
                            c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            c.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            c.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            c.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                            break;
                        }
                    default: c.Hidden = true; break;
                }
            }

            foreach (var c in this.gTarifa.DisplayLayout.Bands[1].Columns)
            {
                switch (c.Key)
                {
                    case "Desc_TptaTipoTpte": c.Header.Caption = "Transporte"; c.Width = 150; c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit; c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center; break;
                    case "Desc_Destino": c.Header.Caption = "Destino"; c.Width = 300; c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit; c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left; break;
                    // The input mask allows up to five integer digits with a thousands separator
                    // and two decimals.
                    case "Imp_Flete": c.Header.Caption = "Flete"; c.Width = 200; c.MaskInput = "nn,nnn.nn"; c.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit; c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right; break;
                    default: c.Hidden = true; break;

                }
            }

        }
        /// <summary>
        /// Builds the rows for one rate out of the items table of the bound DataSet and opens the
        /// add dialog in edit mode; on OK the grid reloads.
        /// </summary>
        private void Editar(DateTime pId_FEV_Tarifa)
        {
            string lPv_Id_Cve_Tpta = cbTpta.Value.ToString();
            string lPv_Desc_Tpta = this.cbTpta.Text;
            string lPv_Id_FEV_Tarifa = pId_FEV_Tarifa.ToString("yyyyMMdd");

            System.Data.DataTable dtTemporal;
            // Tables[1] is the items copy that CargaGrid bound, so this cast relies on the grid
            // holding that two-table DataSet.
            dtTemporal = ((DataSet)this.gTarifa.DataSource).Tables[1];
            System.Data.DataTable dtSinFiltro = new System.Data.DataTable();
            dtSinFiltro = dtTemporal.Copy();
            // The date is written with the current culture's default format and quoted as a
            // literal in the filter expression, which the DataTable compares against the
            // Id_FEV_Tarifa column.
            DataRow[] dtrResult = dtSinFiltro.Select("Id_FEV_Tarifa = '" + pId_FEV_Tarifa.ToString() + "'");
            // Clone copies only the schema, so dtR has the same columns and gets just the rows
            // that matched.
            System.Data.DataTable dtR = dtSinFiltro.Clone();

            foreach (DataRow dr in dtrResult)
                dtR.ImportRow(dr);

            DataSet dsT = new DataSet();
            dsT.Tables.Add(dtR);

            frm_Tarifas_Add frmSel = new frm_Tarifas_Add(lPv_Id_Cve_Tpta, lPv_Desc_Tpta, pId_FEV_Tarifa, dsT, Bit_Tarifa_Actual, Bit_Tarifa_Futura, true);
            DialogResult dg = frmSel.ShowDialog();
            if (dg.ToString() == "OK")
            {
                if (cbTpta.SelectedRow != null)
                {
                    this.gTarifa.DataSource = null;
                    string lPv_Id_Cve_Tpta2 = cbTpta.Value.ToString();
                    CargaGrid(lPv_Id_Cve_Tpta2);
                }
            }
        }

        /// <summary>
        /// Deletes one rate through catTarifaTpta_pUP. Vigente true sends process "EV", false sends
        /// "EF". The date is sent as eight digits: year, month, day.
        /// </summary>
        void Eliminar(DateTime pId_FEV_Tarifa, bool Vigente)
        {
            string lPv_Id_Cve_Tpta = cbTpta.Value.ToString();
            string lPv_Desc_Tpta = this.cbTpta.Text;
            DataSet dsDatos = new DataSet();
            dllWMSProPlus wms = new dllWMSProPlus(Globales.Configuracion);

            string lPv_Tipo_Proceso = string.Empty;
            if (Vigente) lPv_Tipo_Proceso = "EV";
            if (!Vigente) lPv_Tipo_Proceso = "EF";
            string lPv_Id_FEV_Tarifa = pId_FEV_Tarifa.ToString("yyyyMMdd");

            try
            {
                string msgError = wms.catTarifaTpta_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    lPv_Tipo_Proceso, //Tipo de Proceso
                    lPv_Id_Cve_Tpta, //Clave de Transportista
                    lPv_Id_FEV_Tarifa, //Entrada en vigor de la tarifa
                    "",
                    dsDatos);

                if (msgError.Contains("ERROR"))
                {
                    MessageBox.Show(msgError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Reloads without first clearing DataSource, unlike the other callers of
                // CargaGrid.
                CargaGrid(lPv_Id_Cve_Tpta);
                return;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// The same handler serves both button columns and tells them apart by column key. The
        /// entry date and Bit_Editable are read from the header row of the clicked cell.
        /// </summary>
        private void gTarifa_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // An index of -1 means the active row is not a data row, so no rate date can be read.
            if (gTarifa.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una tarifa válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime lPv_Id_FEV_Tarifa = Convert.ToDateTime(e.Cell.Row.Cells["Id_FEV_Tarifa"].Value);
            bool Bit_Editable = Convert.ToBoolean(e.Cell.Row.Cells["Bit_Editable"].Value);
            if (e.Cell.Column.Key == "Editar")
            {
                // A rate with Bit_Editable false is refused here before Editar runs.
                if (!Bit_Editable)
                {
                    MessageBox.Show("La tarifa no se puede editar, ya que es la tarifa vigente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Editar(lPv_Id_FEV_Tarifa);
            }
            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult dgx = MessageBox.Show("Desea eliminar la tarifa ?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dgx == DialogResult.Yes)
                {
                    // Passing !Bit_Editable sends "EV" for a rate that cannot be edited and "EF"
                    // for one that can. For example, Bit_Editable=true gives Vigente=false, so
                    // "EF" is sent.
                    Eliminar(lPv_Id_FEV_Tarifa, !Bit_Editable);
                }
            }
        }
    }
}

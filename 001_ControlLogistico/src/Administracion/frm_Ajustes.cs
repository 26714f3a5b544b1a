/*
 * Runs the "Ajustes de las tarimas" dialog, which records four kinds of tarima adjustment, one per
 * tab: Cantidad, Estado Calidad, Días de Vida and Fecha de Caducidad. On Load, CargaCombos fills
 * the motive combos and the quality-state combo from the dllWMSProPlus service. On each tab the
 * user types a tarima number and searches; BuscaTarima then binds the service's result to that
 * tab's grid. The tab's save handler reads the tarima and SKU from row 0 of that grid and calls
 * CrearAjuste_pUP with a type code from 1 to 4 and the new value in that type's own argument slot.
 * Every service call returns a string, which is treated as an error if it contains "ERROR" and is
 * otherwise deserialized as JSON into a DataSet. Typing in a tarima box empties that tab's grid,
 * so a save always needs a fresh search.
 */
using Control_Logistico.Clases;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Administracion
{
    public partial class frm_Ajustes : Form
    {
        /// <summary>
        /// InitializeComponent builds the four tab pages and wires every event handler in this
        /// class; no combo or grid data exists until frm_Ajustes_Load runs.
        /// </summary>
        public frm_Ajustes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pTipo selects both the text box to read and the grid to fill: 1 is txtTarima/gTarima, 2
        /// is txtTarimaEdo/gTarimaEdo, 3 is txtTarimaDV/gTarimaDV and 4 is txtTarimaFC/gTarimaFC.
        /// Callers clear the grid before calling, so any early return below leaves it empty.
        /// </summary>
        private void BuscaTarima(int pTipo)
        {
            // If pTipo is outside 1 to 4, no case matches, and this 0 is what is sent to the
            // service.
            int lTarima = 0;
            switch (pTipo)
            {
                case 1:
                    try
                    {
                        // Callers only reject empty text, so non-numeric or oversized input is
                        // caught here. For example, "12a" makes Convert.ToInt32 throw
                        // FormatException, and "99999999999" makes it throw OverflowException. The
                        // exception message is shown and no service call is made.
                        lTarima = Convert.ToInt32(txtTarima.Text);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case 2:
                    try
                    {
                        lTarima = Convert.ToInt32(txtTarimaEdo.Text);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case 3:
                    try
                    {
                        lTarima = Convert.ToInt32(txtTarimaDV.Text);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case 4:
                    try
                    {
                        lTarima = Convert.ToInt32(txtTarimaFC.Text);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Error: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }

            // A new service object is built on each search from the shared Globales.Configuracion;
            // nothing is cached between calls.
            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
             try
            {
                // The session fields from Globales and this.Name go with every service call in
                // this form, along with the parsed tarima number.
                string lResultado = objws.BuscaTarimaAlmacen_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                             Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                             this.Name, lTarima);
                // The service signals failure inside the returned string rather than by throwing,
                // so any result containing "ERROR" is shown to the user as it stands and nothing
                // is bound.
                if (lResultado.Contains("ERROR"))
                {
                    MessageBox.Show(lResultado,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // On success the string is JSON for a DataSet; only its first table is inspected
                // here.
                DataSet ds1 = JsonConvert.DeserializeObject<DataSet>(lResultado);
                DataTable dt1 = ds1.Tables[0];
                // An empty result returns with no message. The grid was already nulled by the
                // caller, so it stays empty, and the save handler will later answer "No hay tarima
                // a la cual actualizarle los datos".
                if (dt1.Rows.Count == 0)
                    return;

                // The whole DataSet is bound rather than dt1, so the grid's band 0 is table 0.
                // That band is what the grids' InitializeLayout handlers configure when the
                // binding happens.
                switch (pTipo)
                {
                    case 1:
                        gTarima.DataSource = ds1;
                        break;
                    case 2:
                        gTarimaEdo.DataSource = ds1;
                        break;
                    case 3:
                        gTarimaDV.DataSource = ds1;
                        break;
                    case 4:
                        gTarimaFC.DataSource = ds1;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from JSON deserialization are reported under
                // the caption "Error de Disponibilidad".
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// pTipo picks which list to load and which combo receives it. Cases 1 to 3 load the
        /// Motivo_Ajuste catalogue with last argument "1", "2" or "3". Case 5 loads Estado_Calidad.
        /// Any other value, including 4, matches no case and does nothing.
        /// </summary>
        private void CargaCombos(int pTipo)
        {
            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
             try
            {
                switch (pTipo)
                {
                    case 1:
                        // Only the last argument differs between cases 1, 2 and 3, so each tab can
                        // receive a different motive list from the same catalogue name.
                        string lResultado = objws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                          this.Name, "Motivo_Ajuste", "", "1");
                        if (lResultado.Contains("ERROR"))
                        {
                            MessageBox.Show(lResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        DataSet ds1 = JsonConvert.DeserializeObject<DataSet>(lResultado);
                        DataTable dt1 = ds1.Tables[0];
                        // Binding raises cbMotivoCant_InitializeLayout, which sets the display and
                        // value columns; Value only holds the motive id after this runs.
                        cbMotivoCant.DataSource = dt1;
                        break;
                    case 2:
                        string lResultado2 = objws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                          this.Name, "Motivo_Ajuste", "", "2");
                        if (lResultado2.Contains("ERROR"))
                        {
                            MessageBox.Show(lResultado2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        DataSet ds2 = JsonConvert.DeserializeObject<DataSet>(lResultado2);
                        DataTable dt2 = ds2.Tables[0];
                        // The list loaded with argument "2" goes to the Estado Calidad tab's
                        // motive combo.
                        cbMotivoEdo.DataSource = dt2;
                        break;
                    case 3:
                        string lResultado3 = objws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                          this.Name, "Motivo_Ajuste", "", "3");
                        if (lResultado3.Contains("ERROR"))
                        {
                            MessageBox.Show(lResultado3, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        DataSet ds3 = JsonConvert.DeserializeObject<DataSet>(lResultado3);
                        DataTable dt3 = ds3.Tables[0];
                        cbMotivoDV.DataSource = dt3;
                        // The same DataTable instance is bound to both the Días de Vida and Fecha
                        // de Caducidad motive combos, so both show the list loaded with argument
                        // "3". There is no case 4, and Load does not request one.
                        cbMotivoFC.DataSource = dt3;
                        break;
                    case 5:
                        // Estado_Calidad is requested with an empty last argument and fills
                        // cbEdoCal, whose value column is set in cbEdoCal_InitializeLayout.
                        string lResultado5 = objws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                          Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                          this.Name, "Estado_Calidad", "", "");
                        if (lResultado5.Contains("ERROR"))
                        {
                            MessageBox.Show(lResultado5, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        DataSet ds5 = JsonConvert.DeserializeObject<DataSet>(lResultado5);
                        DataTable dt5 = ds5.Tables[0];
                        cbEdoCal.DataSource = dt5;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Because each call has its own try block, a failure here only affects the combo
                // being loaded; Load still goes on to the remaining calls.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Only empty text is rejected here; non-numeric text reaches BuscaTarima, which reports
        /// the parse error. The grid is nulled first so that a failed or empty search cannot leave
        /// an earlier tarima's row for bGuardar_Click to save.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            if (txtTarima.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }
            gTarima.DataSource = null;
            BuscaTarima(1);
        }

        /// <summary>
        /// Same flow as bBuscar_Click for the Estado Calidad tab, using pTipo 2.
        /// </summary>
        private void bBuscarEdo_Click(object sender, EventArgs e)
        {
            if (txtTarimaEdo.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaEdo.Focus();
                return;
            }
            gTarimaEdo.DataSource = null;
            BuscaTarima(2);
        }
        
        /// <summary>
        /// Despite its name, this handler serves the Días de Vida tab: it reads txtTarimaDV, clears
        /// gTarimaDV and calls BuscaTarima with pTipo 3.
        /// </summary>
        private void bBuscarFC_Click(object sender, EventArgs e)
        {
            if (txtTarimaDV.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaDV.Focus();
                return;
            }
            gTarimaDV.DataSource = null;
            BuscaTarima(3);
        }

        /// <summary>
        /// Runs each time a data source is bound to gTarima. It allows copying cells, blocks row
        /// deletion and turns on row filtering. Only the ten whitelisted column keys are shown, all
        /// read-only with fixed widths and alignments. A column the service adds later stays hidden
        /// unless it gets a case here.
        /// </summary>
        private void gTarima_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarima.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTarima.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn column in gTarima.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Parte";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Id Destino";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Empaques";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;                        
                    case "Fecha_Caducidad":
                        column.Header.Caption = "Fecha Caducidad";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Dias_Vida":
                        column.Header.Caption = "Días Vida";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Estado_Calidad":
                        column.Header.Caption = "Estado Calidad";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    // Every unlisted column is hidden, including Id_Num_SKU. The save handlers
                    // still read that column through Cells["Id_Num_SKU"], because hiding a column
                    // does not remove its values.
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Identical to gTarima_InitializeLayout but applied to gTarimaEdo. The four grid layout
        /// handlers must be kept in step by hand, since no shared helper exists.
        /// </summary>
        private void gTarimaEdo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarimaEdo.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTarimaEdo.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn column in gTarimaEdo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Parte";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Id Destino";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Empaques";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_Caducidad":
                        column.Header.Caption = "Fecha Caducidad";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Dias_Vida":
                        column.Header.Caption = "Días Vida";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Estado_Calidad":
                        column.Header.Caption = "Estado Calidad";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// Same column whitelist and settings as gTarima_InitializeLayout, applied to gTarimaDV.
        /// </summary>
        private void gTarimaDV_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarimaDV.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTarimaDV.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn column in gTarimaDV.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Parte";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Id Destino";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Empaques";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_Caducidad":
                        column.Header.Caption = "Fecha Caducidad";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Dias_Vida":
                        column.Header.Caption = "Días Vida";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Estado_Calidad":
                        column.Header.Caption = "Estado Calidad";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The header label copies the window caption. The picture box opts out of application
        /// styling. The four catalogue lists are then loaded in turn: motive lists for types 1 to
        /// 3, then quality states with 5.
        /// </summary>
        private void frm_Ajustes_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            // The Fecha de Caducidad motive combo has no call of its own; it is filled by
            // CargaCombos(3).
            CargaCombos(1);
            CargaCombos(2);
            CargaCombos(3);
            CargaCombos(5);
        }

        /// <summary>
        /// DisplayMember shows Desc_MotivoAjuste while ValueMember makes cbMotivoCant.Value return
        /// Id_Num_MotivoAjuste. That id is what bGuardar_Click converts with Convert.ToInt32. All
        /// other columns are hidden, so the dropdown shows one 350-wide "Motivo" column.
        /// </summary>
        private void cbMotivoCant_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbMotivoCant.DisplayMember = "Desc_MotivoAjuste";
            cbMotivoCant.ValueMember = "Id_Num_MotivoAjuste";

            foreach (UltraGridColumn column in cbMotivoCant.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_MotivoAjuste":
                        column.Header.Caption = "Motivo";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same display and value members as cbMotivoCant, so cbMotivoEdo.Value yields the motive
        /// id read by bGuardarEdo_Click.
        /// </summary>
        private void cbMotivoEdo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbMotivoEdo.DisplayMember = "Desc_MotivoAjuste";
            cbMotivoEdo.ValueMember = "Id_Num_MotivoAjuste";

            foreach (UltraGridColumn column in cbMotivoEdo.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_MotivoAjuste":
                        column.Header.Caption = "Motivo";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same setup for cbMotivoDV; bGuardarDV_Click reads its Value as the motive id.
        /// </summary>
        private void cbMotivoDV_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbMotivoDV.DisplayMember = "Desc_MotivoAjuste";
            cbMotivoDV.ValueMember = "Id_Num_MotivoAjuste";

            foreach (UltraGridColumn column in cbMotivoDV.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_MotivoAjuste":
                        column.Header.Caption = "Motivo";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Value becomes Id_Num_EdoCal, which bGuardarEdo_Click sends as the new quality state,
        /// while the user sees Desc_EdoCal under the caption "Estado de Calidad".
        /// </summary>
        private void cbEdoCal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbEdoCal.DisplayMember = "Desc_EdoCal";
            cbEdoCal.ValueMember = "Id_Num_EdoCal";

            foreach (UltraGridColumn column in cbEdoCal.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_EdoCal":
                        column.Header.Caption = "Estado de Calidad";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Records a type 1 (Cantidad) adjustment. Checks run in order: a searched row exists, a
        /// motive is selected, the quantity text is non-empty, the quantity parses as an int, and
        /// it is not negative. Each failure shows a message, focuses the offending control and
        /// stops before any service call.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // The row count is 0 when no search was done, when the search returned nothing, or
            // when the tarima box was edited after searching, since txtTarima_KeyDown nulls the
            // grid.
            if ((gTarima.Rows.Count==0))
            {
                MessageBox.Show("No hay tarima a la cual actualizarle los datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarima.Focus();
                return;
            }

            // SelectedRow is null when no list row is selected, for example after the combo was
            // reset by a previous save.
            if ((cbMotivoCant.SelectedRow == null))
            {
                MessageBox.Show("Debe de seleccionar un motivo del ajuste", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbMotivoCant.Focus();
                return;
            }

            if (txtCantidad.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cantidad nueva para la tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantidad.Focus();
                return;
            }

            // Value here is the Id_Num_MotivoAjuste column, set as ValueMember in
            // cbMotivoCant_InitializeLayout.
            int lId_Motivo = Convert.ToInt32(cbMotivoCant.Value);
            int lCantidad;
            // TryParse rejects text such as "1.5" or a value beyond int range without throwing. A
            // text like "-3" parses to -3 and is caught by the next check instead. Zero passes
            // both checks and is sent as a valid new quantity.
            if (!int.TryParse(txtCantidad.Text, out lCantidad))
            {
                MessageBox.Show("Debe de capturar una cantidad nueva para la tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantidad.Focus();
                return;
            }
            if (lCantidad < 0)
            {
                MessageBox.Show("La cantidad no puede ser negativa", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantidad.Focus();
                return;
            }

            // The tarima and SKU come from row 0 of the grid, not from the text box, so they match
            // what the search returned. If the search returned more than one row, only the first
            // is adjusted.
            int lTarima = Convert.ToInt32(gTarima.Rows[0].Cells["Id_Fol_Tarima"].Value);
            int lSKU = Convert.ToInt32(gTarima.Rows[0].Cells["Id_Num_SKU"].Value);

            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
             try
            {
                // Argument 1 is the adjustment type; the motive, tarima, SKU and quantity follow.
                // The quality-state and days slots get 0, and the date slot gets the fixed string
                // "19000101", because only the quantity slot applies to type 1.
                string lResultado = objws.CrearAjuste_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                         this.Name, 1, lId_Motivo, lTarima, lSKU, lCantidad,
                                                         0, 0, "19000101");

                if (lResultado.Contains("ERROR"))
                {
                    MessageBox.Show(lResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // After success the tab is reset. Both Text and Value are cleared on the editors
                // and the combo, and the grid is emptied, so the next adjustment needs a new
                // search and a new motive selection.
                MessageBox.Show("Ajuste generado", "Ajustes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gTarima.DataSource = null;                 
                txtTarima.Text = "";
                txtTarima.Value = null;
                cbMotivoCant.Value = null;
                cbMotivoCant.Text = "";
                txtCantidad.Text = "";
                txtCantidad.Value = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Records a type 2 (Estado Calidad) adjustment. It requires a searched row, a motive and a
        /// quality state; there is no free-typed value to parse on this tab.
        /// </summary>
        private void bGuardarEdo_Click(object sender, EventArgs e)
        {
            if ((gTarimaEdo.Rows.Count == 0))
            {
                MessageBox.Show("No hay tarima a la cual actualizarle los datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaEdo.Focus();
                return;
            }

            if ((cbMotivoEdo.SelectedRow == null))
            {
                MessageBox.Show("Debe de seleccionar un motivo del ajuste", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbMotivoEdo.Focus();
                return;
            }

            if ((cbEdoCal.SelectedRow == null))
            {
                MessageBox.Show("Debe de seleccionar un estado de calidad", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbEdoCal.Focus();
                return;
            }

            int lId_Motivo = Convert.ToInt32(cbMotivoEdo.Value);
            // The value column of cbEdoCal is Id_Num_EdoCal, so this is the quality-state id
            // rather than its description.
            int lEdo_Calidad = Convert.ToInt32(cbEdoCal.Value);
            int lTarima = Convert.ToInt32(gTarimaEdo.Rows[0].Cells["Id_Fol_Tarima"].Value);
            int lSKU = Convert.ToInt32(gTarimaEdo.Rows[0].Cells["Id_Num_SKU"].Value);

            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Type 2 sends the new quality state in its own slot; quantity and days are 0 and
                // the date is the fixed "19000101".
                string lResultado = objws.CrearAjuste_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                         this.Name, 2, lId_Motivo, lTarima, lSKU, 0,
                                                         lEdo_Calidad, 0, "19000101");

                if (lResultado.Contains("ERROR"))
                {
                    MessageBox.Show(lResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Ajuste generado", "Ajustes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gTarimaEdo.DataSource = null;
                txtTarimaEdo.Text = "";
                txtTarimaEdo.Value = null;
                cbMotivoEdo.Value = null;
                cbMotivoEdo.Text = "";
                // Both quality-state and motive combos are cleared, so SelectedRow is null again
                // until the user picks new entries.
                cbEdoCal.Text = "";
                cbEdoCal.Value = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Records a type 3 (Días de Vida) adjustment, using the same validation order as
        /// bGuardar_Click but applied to txtDV.
        /// </summary>
        private void bGuardarDV_Click(object sender, EventArgs e)
        {
            if ((gTarimaDV.Rows.Count == 0))
            {
                MessageBox.Show("No hay tarima a la cual actualizarle los datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaDV.Focus();
                return;
            }

            if ((cbMotivoDV.SelectedRow == null))
            {
                MessageBox.Show("Debe de seleccionar un motivo del ajuste", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbMotivoDV.Focus();
                return;
            }

            if (txtDV.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cantidad nueva de días de vida para la tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDV.Focus();
                return;
            }

            int lId_Motivo = Convert.ToInt32(cbMotivoDV.Value);
            int lDias_Vida;
            // As with the quantity, "abc" or an out-of-range number fails TryParse. Negative
            // numbers fail the check that follows. Zero is accepted.
            if (!int.TryParse(txtDV.Text, out lDias_Vida))
            {
                MessageBox.Show("Debe de capturar una cantidad nueva de días de vida para la tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDV.Focus();
                return;
            }
            if (lDias_Vida<0)
            {
                MessageBox.Show("Los días de vida no puede ser negativos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDV.Focus();
                return;
            }

            int lTarima = Convert.ToInt32(gTarimaDV.Rows[0].Cells["Id_Fol_Tarima"].Value);
            int lSKU = Convert.ToInt32(gTarimaDV.Rows[0].Cells["Id_Num_SKU"].Value);

            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Type 3 places lDias_Vida in the days slot; quantity and quality state are 0 and
                // the date is the fixed "19000101".
                string lResultado = objws.CrearAjuste_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                         this.Name, 3, lId_Motivo, lTarima, lSKU, 0,
                                                         0, lDias_Vida, "19000101");

                if (lResultado.Contains("ERROR"))
                {
                    MessageBox.Show(lResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Ajuste generado", "Ajustes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gTarimaDV.DataSource = null;
                txtTarimaDV.Text = "";
                txtTarimaDV.Value = null;
                cbMotivoDV.Value = null;
                cbMotivoDV.Text = "";
                txtDV.Text = "";
                txtDV.Value = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }       

        /// <summary>
        /// Runs on every key press, Enter included, and first nulls gTarima so the grid never shows
        /// a row for a different number than the one being typed. The editor and the key event are
        /// passed to SoloNumeros, whose instance is not kept afterwards. Enter only moves focus to
        /// the Buscar button; it does not start the search.
        /// </summary>
        private void txtTarima_KeyDown(object sender, KeyEventArgs e)
        {
            gTarima.DataSource = null;
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscar.Focus();
            }
        }

        /// <summary>
        /// Unlike the tarima box, this editor does not clear the grid, so changing the quantity
        /// keeps the searched row. Enter moves focus to Guardar without saving.
        /// </summary>
        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bGuardar.Focus();
            }
        }

        /// <summary>
        /// Same pattern as txtTarima_KeyDown for the Estado Calidad tab: it clears gTarimaEdo on
        /// each key, and Enter focuses bBuscarEdo.
        /// </summary>
        private void txtTarimaEdo_KeyDown(object sender, KeyEventArgs e)
        {
            gTarimaEdo.DataSource = null;
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscarEdo.Focus();
            }
        }

        /// <summary>
        /// Clears gTarimaDV on each key and sends Enter to bBuscarFC, which is the search button of
        /// the Días de Vida tab.
        /// </summary>
        private void txtTarimaDV_KeyDown(object sender, KeyEventArgs e)
        {
            gTarimaDV.DataSource = null;
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscarFC.Focus();
            }
        }

        /// <summary>
        /// Like txtCantidad_KeyDown, it leaves the grid intact; Enter moves focus to bGuardarDV.
        /// </summary>
        private void txtDV_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bGuardarDV.Focus();
            }
        }

        /// <summary>
        /// Clears gTarimaFC on each key, so bGuardarFecCad_Click finds no row until a new search.
        /// Enter focuses bBuscarFecCad.
        /// </summary>
        private void txtTarimaFC_KeyDown(object sender, KeyEventArgs e)
        {
            gTarimaFC.DataSource = null;
            UltraTextEditor txtControl = (UltraTextEditor)sender;
            SoloNumeros objEnterosNegativos = new SoloNumeros(ref txtControl, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                bBuscarFecCad.Focus();
            }
        }

        /// <summary>
        /// Same flow as the other search handlers for the Fecha de Caducidad tab, using pTipo 4 so
        /// BuscaTarima reads txtTarimaFC and fills gTarimaFC.
        /// </summary>
        private void bBuscarFecCad_Click(object sender, EventArgs e)
        {
            if (txtTarimaFC.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaFC.Focus();
                return;
            }
            gTarimaFC.DataSource = null;
            BuscaTarima(4);
        }

        /// <summary>
        /// Same whitelist as gTarima_InitializeLayout, applied to gTarimaFC; Id_Num_SKU stays
        /// hidden but readable by bGuardarFecCad_Click.
        /// </summary>
        private void gTarimaFC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gTarimaFC.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gTarimaFC.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            foreach (UltraGridColumn column in gTarimaFC.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Id_Fol_Tarima":
                        column.Header.Caption = "Tarima";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        column.Header.Caption = "Parte";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 200;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Destino":
                        column.Header.Caption = "Id Destino";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        column.Header.Caption = "Nombre Destino";
                        column.Width = 150;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        column.Header.Caption = "Empaques";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Fecha_Caducidad":
                        column.Header.Caption = "Fecha Caducidad";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Dias_Vida":
                        column.Header.Caption = "Días Vida";
                        column.Width = 80;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Estado_Calidad":
                        column.Header.Caption = "Estado Calidad";
                        column.Width = 100;
                        column.CellActivation = Activation.NoEdit;
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets cbMotivoFC's display and value members. Its data is the same table bound to
        /// cbMotivoDV in CargaCombos(3), so the two dropdowns list the same motives.
        /// </summary>
        private void cbMotivoFC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbMotivoFC.DisplayMember = "Desc_MotivoAjuste";
            cbMotivoFC.ValueMember = "Id_Num_MotivoAjuste";

            foreach (UltraGridColumn column in cbMotivoFC.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_MotivoAjuste":
                        column.Header.Caption = "Motivo";
                        column.Width = 350;
                        break;
                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Records a type 4 (Fecha de Caducidad) adjustment. Only the searched row and the motive
        /// are validated; the new date is taken directly from dtFecCad.
        /// </summary>
        private void bGuardarFecCad_Click(object sender, EventArgs e)
        {
            if ((gTarimaFC.Rows.Count == 0))
            {
                MessageBox.Show("No hay tarima a la cual actualizarle los datos", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTarimaFC.Focus();
                return;
            }

            if ((cbMotivoFC.SelectedRow == null))
            {
                MessageBox.Show("Debe de seleccionar un motivo del ajuste", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbMotivoFC.Focus();
                return;
            }

            // The editor's Value is unboxed to DateTime, and only its year, month and day are
            // used; the time of day is discarded.
            DateTime lFecCad = (DateTime)dtFecCad.Value;
            int lAno = lFecCad.Year, lMes = lFecCad.Month, lDia = lFecCad.Day;
            string sFecCad = string.Empty;            
            sFecCad = lAno.ToString();

            // Builds a yyyyMMdd string by zero-padding month and day below 10. For example, month
            // 3 and day 7 append "03" and "07", while month 11 and day 25 append "11" and "25". A
            // four-digit year therefore always gives eight characters, in the same shape as the
            // "19000101" sent by the other types.
            if (lMes < 10)
                sFecCad += "0" + lMes.ToString();
            else
                sFecCad += lMes.ToString();

            if (lDia < 10)
                sFecCad += "0" + lDia.ToString();
            else
                sFecCad += lDia.ToString();

            // Motive, tarima and SKU are resolved the same way as in the other save handlers: the
            // combo's value id, then row 0 of the grid.
            int lId_Motivo = Convert.ToInt32(cbMotivoFC.Value);
            int lTarima = Convert.ToInt32(gTarimaFC.Rows[0].Cells["Id_Fol_Tarima"].Value);
            int lSKU = Convert.ToInt32(gTarimaFC.Rows[0].Cells["Id_Num_SKU"].Value);

            dllWMSProPlus objws = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Type 4 sends the formatted date in the last slot, and quantity, quality state
                // and days are all 0.
                string lResultado = objws.CrearAjuste_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                                         this.Name, 4, lId_Motivo, lTarima, lSKU, 0,
                                                         0, 0, sFecCad);

                if (lResultado.Contains("ERROR"))
                {
                    MessageBox.Show(lResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The grid, tarima box and motive combo are reset after success, but dtFecCad
                // keeps its date, so the next adjustment on this tab starts from the last date
                // entered.
                MessageBox.Show("Ajuste generado", "Ajustes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                gTarimaFC.DataSource = null;
                txtTarimaFC.Text = "";
                txtTarimaFC.Value = null;
                cbMotivoFC.Value = null;
                cbMotivoFC.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}

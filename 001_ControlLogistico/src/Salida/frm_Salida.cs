/*
 * Lets the user pick between provider appointments and shipments, lists the pending ones of that
 * kind in the gSalida grid, and registers a warehouse exit for a chosen row through the
 * dllWMSProPlus service. The shared field Stipo (0 for appointments, 1 for shipments) ties the
 * pieces together: the option set writes it, the two loaders and the grid layout handler read it
 * to pick columns, and the button handler and Salida read it to pick which id and service call to
 * use. Stipo must be set before a loader assigns the grid's DataSource, because that assignment
 * triggers the layout pass that formats columns for the current mode.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Salida
{
    public partial class frm_Salida : Form
    {
        public frm_Salida()
        {
            InitializeComponent();
        }

        #region metodos
        /// <summary>
        /// Loads the appointment list (mode 0) by asking the service for it as a JSON string built
        /// from the session globals plus this form's Name. On success the first table of the
        /// deserialized DataSet becomes the grid's source, which replaces the previous rows and
        /// triggers gSalida_InitializeLayout.
        /// </summary>
        private void CargaGridProveedor()
        {
            dllWMSProPlus _salida;
            _salida = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string dResultados = _salida.ConsultarCitasSalidaCEDIS_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave,
                                                                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                // The service reports failure inside the returned text rather than by throwing, so
                // any reply containing "ERROR" is shown as is and the grid keeps whatever it
                // displayed before.
                if (dResultados.Contains("ERROR"))
                {
                    MessageBox.Show(dResultados, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A reply that is not valid DataSet JSON, or that has no tables, throws here and
                // ends up in the catch below instead of clearing the grid.
                DataSet detOrdenSal = JsonConvert.DeserializeObject<DataSet>(dResultados);
                DataTable dtOrdenSal = detOrdenSal.Tables[0];

                gSalida.DataSource = dtOrdenSal;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as CargaGridProveedor, but for the shipment list (mode 1) via
        /// ConsultarEmbarquesSalidaCEDIS_pUP; the layout handler expects Stipo to already be 1 when
        /// this runs.
        /// </summary>
        private void CargaGridEmbarque()
        {
            dllWMSProPlus _salida;
            _salida = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string dResultados = _salida.ConsultarEmbarquesSalidaCEDIS_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                        Globales.Usuario, Globales.Clave,
                                                                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                // An error reply leaves the grid unchanged, so the old rows and the old column
                // layout stay visible.
                if (dResultados.Contains("ERROR"))
                {
                    MessageBox.Show(dResultados, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet detOrdenSal = JsonConvert.DeserializeObject<DataSet>(dResultados);
                DataTable dtOrdenSal = detOrdenSal.Tables[0];

                gSalida.DataSource = dtOrdenSal;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        
        #region Eventos
        /// <summary>
        /// Runs once when the form opens: copies the window caption into the header label and shows
        /// the appointment list first.
        /// </summary>
        private void frm_Salida_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;

            ultraPictureBox1.UseAppStyling = false;

            // Stipo is set to 0 before loading so the layout pass that fires when the DataSource
            // is assigned formats the appointment columns.
            Stipo = 0;
            // With both items unchecked the option set's CheckedIndex is not 0 or 1, so if these
            // changes raise ValueChanged the handler matches neither branch and loads nothing; the
            // grid is filled only by the explicit call below.
            uoTipoSalida.Items[0].CheckState = CheckState.Unchecked;
            uoTipoSalida.Items[1].CheckState = CheckState.Unchecked;

            CargaGridProveedor();

            // Puts the visible selection back on the first option to match the mode just loaded;
            // if this raises ValueChanged, the handler reloads the same appointment list with
            // Stipo 0.
            uoTipoSalida.Items[0].CheckState = CheckState.Checked;
        }
        /// <summary>
        /// Fires when the grid's DataSource is assigned, so it runs again after every reload; the
        /// column set depends on Stipo at that moment. Rows can be copied and filtered but not
        /// deleted, each listed column gets a caption, width and alignment and is read-only, and
        /// every column not listed in the current mode's switch is hidden.
        /// </summary>
        private void gSalida_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gSalida.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gSalida.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            // Mode 0 columns come from the appointment query; the keys must match the names in the
            // service's JSON, otherwise a column falls to default and is hidden.
            if (Stipo == 0)
            {
                foreach (UltraGridColumn column in gSalida.DisplayLayout.Bands[0].Columns)
                {

                    switch (column.Key)
                    {
                        case "Id_Num_Cita":
                            column.Header.Caption = "Cita";
                            column.Width = 80;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Id_Num_Prov":
                            column.Header.Caption = "No Proveedor";
                            column.Width = 80;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Nom_Comercial":
                            column.Header.Caption = "Nombre Proveedor";
                            column.Width = 250;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Fecha_Arribo":
                            column.Header.Caption = "Fecha Arribo";
                            column.Width = 120;
                            // The date columns share the day/month/year 24-hour format, for
                            // example 5 March 2024 at 14:07:09 shows as 05/03/2024 14:07:09.
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fecha_IniDoc":
                            column.Header.Caption = "Fecha Inicio Doc";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fecha_FinDoc":
                            column.Header.Caption = "Fecha Fin Doc";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fecha_IniRecibo":
                            column.Header.Caption = "Fecha Inicio Recibo";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fecha_FinRecibo":
                            column.Header.Caption = "Fecha Fin Recibo";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fecha_EntregaDoc":
                            column.Header.Caption = "Fecha Acuse";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Cant_OC":
                            column.Header.Caption = "Cant. OC";
                            column.Width = 80;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Cant_Documentos":
                            column.Header.Caption = "Cant. Doc.";
                            column.Width = 80;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        // Salida is the only column styled as a button, always drawn, and it is
                        // what gSalida_ClickCellButton reacts to; its header caption is left
                        // empty.
                        case "Salida":
                            column.Header.Caption = "";
                            column.Width = 100;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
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
            // Mode 1 columns come from the shipment query; Id_Num_Prov and Nom_Comercial appear in
            // both modes but get different widths here.
            if (Stipo == 1)
            {
                foreach (UltraGridColumn column in gSalida.DisplayLayout.Bands[0].Columns)
                {

                    switch (column.Key)
                    {
                        case "Id_Fol_Emb":
                            column.Header.Caption = "Embarque";
                            column.Width = 100;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Fec_IniEmb":
                            column.Header.Caption = "Fecha Inicio";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Fec_FinEmb":
                            column.Header.Caption = "Fecha Final";
                            column.Width = 120;
                            column.Format = "dd/MM/yyyy HH:mm:ss";
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Id_Cve_Tpta":
                            column.Header.Caption = "Transportista";
                            column.Width = 100;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Id_Num_Prov":
                            column.Header.Caption = "No Proveedor";
                            column.Width = 120;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        case "Nom_Comercial":
                            column.Header.Caption = "Nombre Proveedor";
                            column.Width = 150;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        case "Cant_Destinos":
                            column.Header.Caption = "Cantidad Destino";
                            column.Width = 120;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            break;
                        case "Salida":
                            column.Header.Caption = "";
                            column.Width = 100;
                            column.CellActivation = Activation.NoEdit;
                            column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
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
        }

        /// <summary>
        /// Registers the exit of one appointment or shipment, whose id is pValor, with the service
        /// call chosen by Stipo, then reloads the list for that same mode. An error reply is shown
        /// and stops before the success message and before the reload, so the grid is not refreshed
        /// after a failure.
        /// </summary>
        private void Salida(int pValor)
        {
            dllWMSProPlus _salida;
            _salida = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                if (Stipo == 0)
                {
                    // Mode 0: pValor is the appointment number read from Id_Num_Cita.
                    string dResultados = _salida.GenerarSalidaCEDIS_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                            Globales.Usuario, Globales.Clave,
                                                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pValor);

                    if (dResultados.Contains("ERROR"))
                    {
                        MessageBox.Show(dResultados, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (Stipo == 1)
                {
                    // Mode 1: pValor is the shipment folio read from Id_Fol_Emb.
                    string dResultados = _salida.GenerarSalidaEmbarqueCEDIS_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                            Globales.Usuario, Globales.Clave,
                                                                            Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pValor);

                    if (dResultados.Contains("ERROR"))
                    {
                        MessageBox.Show(dResultados, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                MessageBox.Show("Se genero la salida del almacén.", "Salida almacén", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The reload runs only after the service accepted the exit, and it reassigns the
                // DataSource, which reruns the layout handler for the current mode.
                if(Stipo == 0) CargaGridProveedor();
                if(Stipo == 1) CargaGridEmbarque();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles a click on a grid cell button: it reads the row's id for the current mode, asks
        /// for a Yes/No confirmation, and only on Yes passes the id to Salida. For example, in mode
        /// 0 a row with Id_Num_Cita 1234 asks "Desea darle salida a la cita 1234 del almacén?" and,
        /// on Yes, calls Salida(1234), which sends 1234 to GenerarSalidaCEDIS_pUP.
        /// </summary>
        private void gSalida_ClickCellButton(object sender, CellEventArgs e)
        {
            // Rejects a click when the active row's index is -1 and shows an error asking for a
            // valid appointment or shipment.
            if (gSalida.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una cito o embarque válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Stipo == 0)
            {
                // The id is read with Convert.ToInt32 before the column key is checked, so the
                // cell value must convert to an integer even for a button in another column.
                Int32 ncita = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Cita"].Value);
                // Only the Salida button column starts an exit; a click from any other button cell
                // does nothing after the id is read.
                if (e.Cell.Column.Key == "Salida")
                {
                    DialogResult mbRes = MessageBox.Show("Desea darle salida a la cita " + ncita.ToString() + " del almacén?", "Confirmar Salida", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (mbRes == DialogResult.Yes)
                    {
                        Salida(ncita);
                    }
                }
            }
            if (Stipo == 1)
            {
                // In mode 1 the id comes from Id_Fol_Emb, a column the appointment layout does not
                // list, so it is only present in shipment data.
                Int32 nemb = Convert.ToInt32(e.Cell.Row.Cells["Id_Fol_Emb"].Value);
                if (e.Cell.Column.Key == "Salida")
                {
                    DialogResult mbRes = MessageBox.Show("Desea darle salida al embarque " + nemb.ToString() + " del almacén?", "Confirmar Salida", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (mbRes == DialogResult.Yes)
                    {
                        Salida(nemb);
                    }
                }
            }
        }

        /// <summary>
        /// Switches modes when the user picks an option: Stipo is set first so the reload that
        /// follows gets the matching column layout. Item 0 (appointments) loads the provider list
        /// and item 1 (shipments) loads the shipment list, and the check states are set explicitly
        /// so exactly the chosen item shows as checked.
        /// </summary>
        private void uoTipoSalida_ValueChanged(object sender, EventArgs e)
        {
            if (uoTipoSalida.CheckedIndex == 0)
            {
                Stipo = 0;
                uoTipoSalida.Items[0].CheckState = CheckState.Checked;
                uoTipoSalida.Items[1].CheckState = CheckState.Unchecked;
                CargaGridProveedor();
            }
            // The second check is evaluated after the first branch has run; a CheckedIndex of -1,
            // as while Load clears both items, matches neither branch and leaves Stipo and the
            // grid unchanged.
            if (uoTipoSalida.CheckedIndex == 1)
            {
                Stipo = 1;
                uoTipoSalida.Items[0].CheckState = CheckState.Unchecked;
                uoTipoSalida.Items[1].CheckState = CheckState.Checked;
                CargaGridEmbarque();
            }
        }
        #endregion
    }
}

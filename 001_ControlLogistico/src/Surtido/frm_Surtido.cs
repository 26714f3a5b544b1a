/*
 * Lets the user choose a date range and one of three grouping orders, asks the server for the
 * matching outbound orders, and shows them in a grid with three nested levels where rows can be
 * checked. The checked rows are sent back to the server, which returns a folio number; the grid is
 * then reloaded. The field Stipo (1, 2 or 3) is shared state, set from the option set. It decides
 * how Buscar links the three returned tables, how gResultado_InitializeLayout formats each band,
 * and which ID columns bSurtir_Click reads at each level. Changing the dates, the grouping or the
 * inventario check clears the grid. Surtir therefore only works after a fresh Buscar made with the
 * current settings.
 */
#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using wmsProPlus;
using System.Data;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;

#endregion

namespace Control_Logistico.Surtido
{
    public partial class frm_Surtido : Form
    {
        #region VARIABLES

        /// <summary>
        /// Grouping order: 1 is order → destination → code, 2 is destination → code → order, 3 is
        /// code → order → destination. Load sets it and uosTipo_ValueChanged changes it. Buscar,
        /// gResultado_InitializeLayout and bSurtir_Click each branch on it, and only the values 1
        /// to 3 are handled by any of them.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// Flag sent as 0 or 1 to both the query and the save call. Load sets it to 0 and
        /// ckInv_CheckedChanged keeps it in step with ckInv, which the designer creates hidden.
        /// </summary>
        public int considerar_inventario;

        #endregion

        public frm_Surtido()
        {
            // Builds the controls and attaches every event handler. Nothing else in the form may
            // touch a control before this runs.
            InitializeComponent();
        }

        #region FUNCIONES

        //Funcion que busca lo que se requiere en base a los datos del formulario
        private void Buscar()
        {
            // Each call builds its own server client from the global configuration. The method
            // sends the date range, Stipo and the inventario flag, and deserializes the JSON reply
            // into a DataSet of three tables. It links those tables with two relations in the
            // order Stipo gives and binds the result to the grid. A reply containing "ERROR" is
            // shown as is. An empty first table clears the grid. A relation that cannot be built
            // clears the grid with no message, and any other failure is reported under "Error de
            // Disponibilidad".
            wmsProPlus.dllWMSProPlus Servidor = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Unboxing to DateTime needs the editor to hold a value. An empty editor makes
                // these casts throw, and the outer catch reports it.
                DateTime fecha_inicio = (DateTime)dtInicial.Value;
                DateTime fecha_final = (DateTime)dtFinal.Value;

                // Only the calendar date is sent, as an eight-digit year-month-day string; the
                // time of day is dropped. bSurtir_Click formats the dates the same way, so the
                // save sees the same range as the query.
                string val_inicio = fecha_inicio.ToString("yyyyMMdd");
                string val_final = fecha_final.ToString("yyyyMMdd");

                // Parameter order here is dates first, then Stipo, then the flag. The save call in
                // bSurtir_Click uses a different order, so check each signature separately.
                string ok = Servidor.ConsultaOrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, val_inicio, val_final, Stipo, considerar_inventario);

                // The reply is either error text or JSON. Any reply containing the upper-case
                // substring "ERROR" anywhere is treated as a failure, because Contains here is
                // case-sensitive.
                if (ok.Contains("ERROR"))
                {
                    MessageBox.Show(ok, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reply must hold at least three tables, ordered from the top level down. With
                // fewer, reading Tables[1] or Tables[2] throws, and the outer catch reports it.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ok);
                DataTable Tabla1 = ds.Tables[0];
                DataTable Tabla2 = ds.Tables[1];
                DataTable Tabla3 = ds.Tables[2];

                // Only the top table is checked. If it has no rows, the grid is emptied and no
                // relations are built; empty lower tables still go on to the relation step.
                if (Tabla1.Rows.Count == 0)
                {
                    gResultado.DataSource = null;
                    return;
                }
                  
                // DataRelation adds constraints by default. A missing column, columns of different
                // types, duplicate parent keys or child rows with no parent all make Relations.Add
                // throw. This inner catch turns every such case into an empty grid with no message
                // shown.
                try
                {
                    // Orders → destinations → codes. The second relation joins on both the order
                    // and the destination, so a code row appears under one destination of one
                    // specific order. Without the order column, a destination shared by two orders
                    // would also show the other order's codes.
                    if (Stipo == 1)
                    {
                        ds.Relations.Add("Nivel_01_02",
                            new DataColumn[] { Tabla1.Columns["Id_Fol_OS"] },
                            new DataColumn[] { Tabla2.Columns["Id_Fol_OS"] });

                        ds.Relations.Add("Nivel_02_03",
                            new DataColumn[] { Tabla2.Columns["Id_Fol_OS"], Tabla2.Columns["Id_Num_Destino"] },
                            new DataColumn[] { Tabla3.Columns["Id_Fol_OS"], Tabla3.Columns["Id_Num_Destino"] });

                        // Marks every deserialized row as Unchanged, so later checkbox edits are
                        // the only pending changes in the DataSet.
                        ds.AcceptChanges();
                    }
                    // Destinations → codes → orders. The second relation pairs destination with
                    // code, so each order row sits under one code of one destination.
                    if (Stipo == 2)
                    {
                        ds.Relations.Add("Nivel_01_02",
                            new DataColumn[] { Tabla1.Columns["Id_Num_Destino"] },
                            new DataColumn[] { Tabla2.Columns["Id_Num_Destino"] });

                        ds.Relations.Add("Nivel_02_03",
                            new DataColumn[] { Tabla2.Columns["Id_Num_Destino"], Tabla2.Columns["Id_Num_SKU"] },
                            new DataColumn[] { Tabla3.Columns["Id_Num_Destino"], Tabla3.Columns["Id_Num_SKU"] });

                        ds.AcceptChanges();
                    }
                    // Codes → orders → destinations. The second relation pairs code with order, so
                    // each destination row sits under one order of one code.
                    if (Stipo == 3)
                    {
                        ds.Relations.Add("Nivel_01_02",
                            new DataColumn[] { Tabla1.Columns["Id_Num_SKU"] },
                            new DataColumn[] { Tabla2.Columns["Id_Num_SKU"] });

                        ds.Relations.Add("Nivel_02_03",
                            new DataColumn[] { Tabla2.Columns["Id_Num_SKU"], Tabla2.Columns["Id_Fol_OS"] },
                            new DataColumn[] { Tabla3.Columns["Id_Num_SKU"], Tabla3.Columns["Id_Fol_OS"] });

                        ds.AcceptChanges();
                    }

                    // Binding shows Tabla1 as band 0 and each relation as the next child band.
                    // This is why bands 0, 1 and 2 in gResultado_InitializeLayout follow the table
                    // order, and why bSurtir_Click can step down with ChildBands[0]. Binding also
                    // raises InitializeLayout.
                    gResultado.DataSource = ds;
                }
                catch 
                {
                    // Leaves an empty grid, so bSurtir_Click will find no rows.
                    gResultado.DataSource = null;
                }                
            }
            catch (Exception Ex)
            {
                // Catches network errors, bad JSON, missing tables and empty date editors.
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region EVENTOS

        //Liga con grid de resultados para cambio de los titulos y columnas
        private void gResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Grupo
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // Runs when the grid gets a new data source. It blocks deleting rows, turns on row
            // filtering, and then formats band 0, 1 and 2 for the current Stipo. Stipo must not
            // change between Buscar and this event; uosTipo_ValueChanged clears the grid, so a
            // layout built for one order is never reused for another.
            gResultado.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gResultado.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;

            //Datagridview
            if (Stipo == 1)
            {
                // Stipo 1, band 0: one row per order.
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    // Keys must match the server's column names exactly. A column that is not
                    // listed is hidden by default, including the ID columns the relations use.
                    // Hidden cells keep their values, so bSurtir_Click can still read Id_Fol_OS,
                    // Id_Num_Destino and Id_Num_SKU from them.
                    switch (item.Key)
                    {
                        // Seleccion is the only column left editable, shown as a checkbox.
                        // bSurtir_Click reads it at every level to decide what to send.
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        // Shown, but read-only like every other listed column, so the user can
                        // only change the checkboxes.
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original";
                            item.Width = 120;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus";
                            item.Width = 150;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;                        
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        // Hides any column the server returns that is not listed for this band.
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                // Stipo 1, band 1: the destinations inside one order.
                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            item.Header.Caption = "Destino";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                // Stipo 1, band 2: the codes for one destination of one order.
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;                            
                            break;
                        // The barcode is shown while the numeric Id_Num_SKU used for the relation
                        // stays hidden.
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
            }

            // Stipo 2: band 0 holds destinations, band 1 codes, band 2 orders, matching the
            // relations Buscar builds for this value.
            if (Stipo == 2)
            {
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        // The description is shown; the Id_Num_Destino key that bSurtir_Click
                        // reads stays hidden.
                        case "Desc_Destino":
                            item.Header.Caption = "Destino";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Codigos":
                            item.Header.Caption = "Cant. Codigos";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                // Stipo 2, band 2: the orders that hold one code for one destination.
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original";
                            item.Width = 120;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus";
                            item.Width = 150;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
            }

            // Stipo 3: band 0 holds codes, band 1 orders, band 2 destinations.
            if (Stipo == 3)
            {
                foreach (var item in gResultado.DisplayLayout.Bands[0].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Num_CodigoBarra":
                            item.Header.Caption = "Codigo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_Codigo":
                            item.Header.Caption = "Descripcion";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Cant_OS":
                            item.Header.Caption = "Cant. OS";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 80;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                // Stipo 3, band 1: the orders that contain one code.
                foreach (var item in gResultado.DisplayLayout.Bands[1].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Id_Fol_OS":
                            item.Header.Caption = "Orden Salida";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Id_Cve_OC":
                            item.Header.Caption = "OS Original";
                            item.Width = 120;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        case "Desc_OCStat":
                            item.Header.Caption = "Estatus";
                            item.Width = 150;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Fec_IniOS":
                            item.Header.Caption = "Inicio";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Fec_FinOS":
                            item.Header.Caption = "Final";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Cant_Destino":
                            item.Header.Caption = "Cant. Destinos";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Right;
                            break;
                        case "Saldo_Total_Codigo":
                            item.Header.Caption = "Saldo Total";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }

                // Stipo 3, band 2: the destinations for one order of one code.
                foreach (var item in gResultado.DisplayLayout.Bands[2].Columns)
                {
                    switch (item.Key)
                    {
                        case "Seleccion":
                            item.Header.Caption = "Seleccionada";
                            item.Width = 80;
                            item.Style = ColumnStyle.CheckBox;
                            break;
                        case "Desc_Destino":
                            item.Header.Caption = "Destino";
                            item.Width = 200;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Left;
                            break;
                        case "Saldo":
                            item.Header.Caption = "Saldo";
                            item.Width = 100;
                            item.CellActivation = Activation.NoEdit;
                            item.CellAppearance.TextHAlign = HAlign.Center;
                            break;
                        default:
                            item.Hidden = true;
                            break;
                    }
                }
            }

          
        }

        //Boton de buscar
        private void bBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        //Boton de surtir
        private void bSurtir_Click(object sender, EventArgs e)
        {
            // Collects the checked rows from all three levels into a table named Sel and sends it,
            // with the dates, Stipo and the inventario flag, to GuardarSurtidoOrdenSalida_pUP. It
            // shows the returned folio and then runs Buscar again. An empty grid, which is also
            // the state after any filter change, stops the method here.
            if (gResultado.Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Commits the checkbox the user last clicked to the bound data, so the Seleccion
            // values read below include it.
            gResultado.UpdateData();
           
            string nivel1 = string.Empty; //es el id_num_destino  id_fol_os id_num_sku
            string nivel2 = string.Empty; //es el id_num_sku  id_num_destino id_fol_os
            string nivel3 = string.Empty; //es el id_fol_os id_num_sku id_num_destino

            // Sel gets six columns added by name only, so each column is of type string and the
            // integer IDs are stored as text.
            DataSet datos = new DataSet();

            // These hold the current ID at each level. Each is set at the top of its loop before
            // any Sel row uses it.
            int valor1 = 0;
            int valor2 = 0;
            int valor3 = 0;

            // The level names tell the server which kind of ID each Valor column holds. They
            // follow the same order as the relations built in Buscar.
            if (Stipo == 1)
            {
                nivel1 = "Orden_Salida";
                nivel2 = "Destino";
                nivel3 = "codigo";
            }
            if (Stipo == 2)
            {
                nivel1 = "Destino";
                nivel2 = "codigo";
                nivel3 = "Orden_Salida";
            }
            if (Stipo == 3)
            {
                nivel1 = "codigo";
                nivel2 = "Orden_Salida";
                nivel3 = "Destino";
            }

            datos.Tables.Add("Sel");
            datos.Tables["Sel"].Columns.Add("Nivel_01");
            datos.Tables["Sel"].Columns.Add("Valor_01");
            datos.Tables["Sel"].Columns.Add("Nivel_02");
            datos.Tables["Sel"].Columns.Add("Valor_02");
            datos.Tables["Sel"].Columns.Add("Nivel_03");
            datos.Tables["Sel"].Columns.Add("Valor_03");

            // Worked case for Stipo 1. Order 10 is checked. Under it, destination 3 is checked
            // with codes 7 (unchecked) and 8 (checked). Destination 4 is checked with no codes
            // checked, and destination 5 is unchecked. That gives two rows:
            // (Orden_Salida,10,Destino,3,codigo,8) and (Orden_Salida,10,Destino,4,0,0). Checked
            // rows under an unchecked parent are ignored.
            foreach (UltraGridRow fila1 in gResultado.Rows)
            {
                if (Stipo == 1) valor1 = Convert.ToInt32(fila1.Cells["Id_Fol_OS"].Value);
                if (Stipo == 2) valor1 = Convert.ToInt32(fila1.Cells["Id_Num_Destino"].Value);
                if (Stipo == 3) valor1 = Convert.ToInt32(fila1.Cells["Id_Num_SKU"].Value);

                // Only a checked top row is descended into; an unchecked top row adds nothing.
                if (Convert.ToBoolean(fila1.Cells["Seleccion"].Value))
                {
                    // Set when any second-level row under this parent is checked, whatever Stipo
                    // is.
                    bool hayDestino = false;
                    // Each level has exactly one child relation, so ChildBands[0] is always the
                    // next level down.
                    foreach (UltraGridRow fila2 in fila1.ChildBands[0].Rows)
                    {
                        if (Stipo == 1) valor2 = Convert.ToInt32(fila2.Cells["Id_Num_Destino"].Value);
                        if (Stipo == 2) valor2 = Convert.ToInt32(fila2.Cells["Id_Num_SKU"].Value);
                        if (Stipo == 3) valor2 = Convert.ToInt32(fila2.Cells["Id_Fol_OS"].Value);

                        if (Convert.ToBoolean(fila2.Cells["Seleccion"].Value))
                        {
                            hayDestino = true;

                            bool haySku = false;
                            foreach (UltraGridRow fila3 in fila2.ChildBands[0].Rows)
                            {
                                if (Stipo == 1) valor3 = Convert.ToInt32(fila3.Cells["Id_Num_SKU"].Value);
                                if (Stipo == 2) valor3 = Convert.ToInt32(fila3.Cells["Id_Fol_OS"].Value);
                                if (Stipo == 3) valor3 = Convert.ToInt32(fila3.Cells["Id_Num_Destino"].Value);

                                // Each checked third-level row adds one full Sel row carrying all
                                // three IDs.
                                if (Convert.ToBoolean(fila3.Cells["Seleccion"].Value))
                                {
                                    haySku = true;

                                    DataRow row = datos.Tables["Sel"].NewRow();
                                    row["Nivel_01"] = nivel1;
                                    row["Valor_01"] = valor1;
                                    row["Nivel_02"] = nivel2;
                                    row["Valor_02"] = valor2;
                                    row["Nivel_03"] = nivel3;
                                    row["Valor_03"] = valor3;
                                    datos.Tables[0].Rows.Add(row);
                                }
                            }
                            // The second-level row is checked but none of its children are. One
                            // row is written with level 3 set to 0 in both its name and value.
                            if (!haySku)
                            {
                                DataRow row = datos.Tables["Sel"].NewRow();
                                row["Nivel_01"] = nivel1;
                                row["Valor_01"] = valor1;
                                row["Nivel_02"] = nivel2;
                                row["Valor_02"] = valor2;
                                row["Nivel_03"] = 0;
                                row["Valor_03"] = 0;
                                datos.Tables[0].Rows.Add(row);
                            }
                        }
                    }
                    // The top row is checked but no second-level row is. One row is written
                    // carrying only the level 1 name and ID, with the rest set to 0.
                    if (!hayDestino)
                    {
                        DataRow row = datos.Tables["Sel"].NewRow();
                        row["Nivel_01"] = nivel1;
                        row["Valor_01"] = valor1;
                        row["Nivel_02"] = 0;
                        row["Valor_02"] = 0;
                        row["Nivel_03"] = 0;
                        row["Valor_03"] = 0;
                        datos.Tables[0].Rows.Add(row);
                    }
                }
            }

            // Checking rows only at lower levels under unchecked parents also leads here, because
            // no Sel rows were written.
            if (datos.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No existe nada para mandar surtir", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The server client is built only after there is something to send.
            wmsProPlus.dllWMSProPlus Servidor = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The current editor dates are sent. Clearing the grid on any date change keeps
                // them equal to the dates the grid was queried with.
                DateTime fecha_inicio = (DateTime)dtInicial.Value;
                DateTime fecha_final = (DateTime)dtFinal.Value;

                string val_inicio = fecha_inicio.ToString("yyyyMMdd");
                string val_final = fecha_final.ToString("yyyyMMdd");                              

                // Stipo comes before the dates here, unlike the query call in Buscar.
                string ok = Servidor.GuardarSurtidoOrdenSalida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Stipo, val_inicio, val_final, considerar_inventario, datos);

                if (ok.Contains("ERROR"))
                {
                    MessageBox.Show(ok, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reply is expected to hold a first table with an Id_Folio_SOS column.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ok);
                DataTable Tabla1 = ds.Tables[0];

                // An empty reply table means the server created no folio; the grid is left as it
                // was.
                if (Tabla1.Rows.Count == 0)
                {
                    MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the first row's folio is shown, even if the table holds more rows.
                string sol_id_folio = Tabla1.Rows[0]["Id_Folio_SOS"].ToString();

                MessageBox.Show("Se genero el folio " + sol_id_folio, "Folio de Surtido de Ordenes de Salida", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Runs the same query again, so the grid shows the server state after the save and
                // every checkbox starts from the reloaded data.
                Buscar();

            }
            catch (Exception Ex)
            {
                // Covers the network call, bad JSON and a missing Id_Folio_SOS column.
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        //Al camiar tipo de grid limpia el grid
        private void uosTipo_ValueChanged(object sender, EventArgs e)
        {
            // Maps option index 0, 1, 2 to Stipo 1, 2, 3 and clears the grid each time. A grid
            // laid out for the old order would otherwise be read with the wrong ID columns in
            // bSurtir_Click. If no option is checked (index -1), Stipo keeps its previous value.
            if (uosTipo.CheckedIndex == 0)
            {
                uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
                uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                gResultado.DataSource = null;
                Stipo = 1;
            }
            if (uosTipo.CheckedIndex == 1)
            {
                uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Checked;
                uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                gResultado.DataSource = null;
                Stipo = 2;
            }
            if (uosTipo.CheckedIndex == 2)
            {
                uosTipo.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                uosTipo.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                uosTipo.Items[2].CheckState = System.Windows.Forms.CheckState.Checked;
                gResultado.DataSource = null;
                Stipo = 3;
            }
        }

        //Al cargar el formulario
        private void frm_Surtido_Load(object sender, EventArgs e)
        {
            // The header label reuses the window caption.
            lblTitulo.Text = this.Text;
            // Makes the picture box ignore application-wide styling.
            ultraPictureBox1.UseAppStyling = false;
            uosTipo.Items[0].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;
            uosTipo.Items[1].CheckState = CheckState.Unchecked;

            // Stipo and the first option are set together, so the field and the option set agree
            // before the first search.
            Stipo = 1;
            uosTipo.Items[0].CheckState = CheckState.Checked;

            // The flag and the checkbox start in step at 0 and unchecked.
            considerar_inventario = 0;
            ckInv.Checked = false;
            
        }

        //Al camibiar valor del check de considerar o no los registros con inventario
        private void ckInv_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the grid, so a result fetched with the old flag cannot be saved together with
            // the new one.
            gResultado.DataSource = null;
            if (ckInv.Checked) considerar_inventario = 1;
            else considerar_inventario = 0;
        }

        //Al cambiar la fecha inicial
        private void dtInicial_ValueChanged(object sender, EventArgs e)
        {
            // Clears the grid, because bSurtir_Click sends the current dates together with rows
            // picked from the earlier query.
            gResultado.DataSource = null;
        }

        //AL cambiar la fecha final
        private void dtFinal_ValueChanged(object sender, EventArgs e)
        {
            // Clears the grid for the same reason as a start-date change.
            gResultado.DataSource = null;
        }
        #endregion

        /// <summary>
        /// Asks the server for the help-file record of this form. It reads the FTP path, local
        /// path, FTP user and FTP password from the first row and passes them to frm_Ayuda, which
        /// it opens modally.
        /// </summary>
        private void bAyuda_Click(object sender, EventArgs e)
        {
            wmsProPlus.dllWMSProPlus Servidor = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The form name is sent twice: once as this.Name and once as the literal
                // "frm_Surtido".
                string ok = Servidor.Ayuda_ArchivoAyuda_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                             Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, 0, "frm_Surtido");

                if (ok.Contains("ERROR"))
                {
                    MessageBox.Show(ok, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ok);
                DataTable Tabla1 = ds.Tables[0];

                // No row means no help file is linked to this form, so a message is shown instead
                // of the dialog.
                if (Tabla1.Rows.Count == 0)
                {
                    MessageBox.Show("La opción no tiene relacionado archivo de ayuda", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Ruta_FTP = Tabla1.Rows[0]["Ruta_FTP"].ToString();
                string Ruta_Local = Tabla1.Rows[0]["Ruta_Local"].ToString();
                string Usuario_FTP = Tabla1.Rows[0]["Usuario_FTP"].ToString();
                string Clave_FTP = Tabla1.Rows[0]["Clave_FTP"].ToString();

                frm_Ayuda fResultados = new frm_Ayuda(Ruta_FTP, Ruta_Local, Usuario_FTP, Clave_FTP);
                // ShowDialog blocks this form until the help window is closed.
                DialogResult resultado = fResultados.ShowDialog();
            }
            catch (Exception Ex)
            {
                // Covers the network call, bad JSON and any of the four path or credential columns
                // missing from the reply.
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

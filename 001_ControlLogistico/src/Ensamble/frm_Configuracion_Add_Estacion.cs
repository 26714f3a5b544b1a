/*
 * Lets a user split the parts of an assembly code across a fixed number of workstations and save
 * the result. On Load, one server call fills the running totals per part shown in gComponentes, a
 * second may load a saved setup, and grids are bound to working tables for the open station and to
 * completed tables for closed stations. Buttons in gComponentes move one unit at a time into the
 * open station's input or output and adjust the totals. bTerminar validates the station, copies it
 * into the completed tables and opens the next one with the previous output carried in. Editar
 * buttons reopen an earlier station, and bGuardar sends the completed tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Control_Logistico.Ensamble
{
    public partial class frm_Configuracion_Add_Estacion : Form
    {
        /// <summary>
        /// Key of the assembly being configured; it is sent with every server call (CFGL, CFGLE and
        /// GC).
        /// </summary>
        public int Id_Num_SKUEnsamble;
        /// <summary>
        /// Barcode shown in txtCodigo together with Desc_Codigo; it is not sent to the server.
        /// </summary>
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;
        /// <summary>
        /// Number of stations. The combo lists 1 through this value, and the last station is where
        /// ValidaTerminacion demands that every part be fully assigned.
        /// </summary>
        public int Cant_Estaciones;
        /// <summary>
        /// Running totals per part from the CFGL call; Tables[0] backs gComponentes. Quitar_Global
        /// and Poner_Global move amounts between Cant_Asignadas and Disponibles, so their sum per
        /// row stays unchanged by every add, remove and reopen step.
        /// </summary>
        public DataSet Composicion_Original;
        /// <summary>
        /// Working input rows of the open station only. DefinirDS_Estaciones replaces it with a new
        /// DataSet, so gEntradawks must be rebound after each reset.
        /// </summary>
        public DataSet entrada_wks;
        /// <summary>
        /// Working output rows of the open station; it is reset and rebound the same way as
        /// entrada_wks, and its rows feed the next station's input when the station is closed.
        /// </summary>
        public DataSet salida_wks;
        /// <summary>
        /// Completed input rows of every closed station, tagged with No_Estacion. Together with
        /// salida, these are the only rows bGuardar sends.
        /// </summary>
        public DataSet entrada;
        /// <summary>
        /// Completed output rows of every closed station. PonerSubEnsambleEnEntrada reads the
        /// previous station's rows from here, and bGuardar sends them all.
        /// </summary>
        public DataSet salida;
        /// <summary>
        /// Single-column list of station numbers 1 through Cant_Estaciones, bound to cbEstacion.
        /// </summary>
        public DataSet estaciones;
        public bool En_Captura;
        /// <summary>
        /// Number of the open station, starting at 1. It decides which number CopiaDatos stamps on
        /// closed rows, which previous output is carried forward, which earlier stations may be
        /// reopened, and which checks ValidaTerminacion applies.
        /// </summary>
        public int wkst_config_actual;
        /// <summary>
        /// Only true after the last station is closed, or once a saved setup is loaded. It gates
        /// bGuardar.
        /// </summary>
        public bool Finalizacion_Configuracion;
        /// <summary>
        /// Only stores the arguments once InitializeComponent has created the controls. All data is
        /// loaded in the Load handler, so these values must be passed in before the form is shown.
        /// </summary>
        public frm_Configuracion_Add_Estacion(int pId_Num_SKUEnsamble,decimal pNum_CodigoBarra, string pDesc_Codigo, int pCant_Estaciones)
        {
            InitializeComponent();
            Id_Num_SKUEnsamble = pId_Num_SKUEnsamble;
            Num_CodigoBarra = pNum_CodigoBarra;
            Desc_Codigo = pDesc_Codigo;
            Cant_Estaciones = pCant_Estaciones;
        }

        /// <summary>
        /// Appends each saved row to a completed table, converting every column and adding the
        /// Editar label so the row shows a reopen button. destino must have the schema built by
        /// DefinirDS_Globales. A DBNull in a numeric or bool column makes Convert throw; the
        /// caller's catch then reports it, and any rows appended before that remain.
        /// </summary>
        private void CopiaDatos_Originales(DataTable origen,DataTable destino)
        {
            foreach (DataRow row in origen.Rows)
            {
                int No_Estacion=Convert.ToInt32(row["No_Estacion"]);
                int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                decimal Num_CodigoBarra = Convert.ToDecimal(row["Num_CodigoBarra"]);
                string Desc_Codigo = row["Desc_Codigo"].ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(row["Bit_SubEnsamble"]);
                int Cant_Unidades = Convert.ToInt32(row["Cant_Unidades"]);
                int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                int Disponibles = Convert.ToInt32(row["Disponibles"]);

                DataRow nueva_fila = destino.NewRow();
                nueva_fila["No_Estacion"] = No_Estacion;
                nueva_fila["Id_Num_SKU"] = Id_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = Num_CodigoBarra;
                nueva_fila["Desc_Codigo"] = Desc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = Bit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = Cant_Unidades;
                nueva_fila["Cant_Asignadas"] = Cant_Asignadas;
                nueva_fila["Disponibles"] = Disponibles;
                nueva_fila["Editar"] = "Editar Estación";
                destino.Rows.Add(nueva_fila);
            }
        }
        /// <summary>
        /// Loads a previously saved setup (CFGLE mode) into the completed tables. It must run after
        /// DefinirDS_Globales, which creates those tables. Tables[0] of the reply holds the input
        /// rows and Tables[1] the output rows.
        /// </summary>
        private void DatosCargados_Originales()
        {
            DataSet ds_parametros = new DataSet();

            wmsProPlus.dllWMSProPlus objlogica = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);


            try
            {
                //LEER
                string status = objlogica.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                  Globales.Usuario, Globales.Clave,
                                                                  Globales.Aplicacion, Globales.Equipo,
                                                                  Globales.Sesion, this.Name, "CFGLE", "",
                                                                  ds_parametros,Id_Num_SKUEnsamble);

                // A reply containing ERROR is shown as it is, and nothing is loaded.
                if (status.Contains("ERROR"))
                {
                    MessageBox.Show(status, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // An empty reply, or any "[]" anywhere in the text (for example one empty table),
                // is taken as no saved setup. The form then stays at station 1 with nothing
                // closed.
                if (status.Length == 0 || status.Contains("[]"))
                {
                    return;
                }

                // The reply is parsed with Json.NET into a DataSet whose tables keep the order
                // they have in the JSON.
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(status);

                DataTable dt_entrada = ds.Tables[0];
                DataTable dt_salida = ds.Tables[1];

                // Saved rows fill the completed tables. The running totals from CFGL already count
                // them as assigned, so the form starts as if every station had been closed.
                CopiaDatos_Originales(dt_entrada, entrada.Tables[0]);
                CopiaDatos_Originales(dt_salida, salida.Tables[0]);
                // With the open station set to the last one, only lower stations can be reopened
                // from the Editar buttons, and the working tables stay empty.
                wkst_config_actual = Cant_Estaciones;
                cbEstacion.Value = wkst_config_actual;
                // This lets bGuardar resend a loaded setup without going through bTerminar.
                Finalizacion_Configuracion = true;
                    

            }
            catch (Exception ex)
            {

                // Parse or conversion failures land here; completed rows appended before the
                // failure are kept.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Creates the two completed tables with the same nine columns. CopiaDatos,
        /// CopiaDatos_Originales, the Select filters on No_Estacion and the gEntrada and gSalida
        /// layouts all rely on these names. Calling it again drops all completed rows.
        /// </summary>
        private void DefinirDS_Globales()
        {
            entrada = new DataSet();
            salida = new DataSet();

            entrada.Tables.Add("Completo");
            salida.Tables.Add("Completo");

            entrada.Tables["Completo"].Columns.Add("No_Estacion", typeof(int));
            entrada.Tables["Completo"].Columns.Add("Id_Num_SKU", typeof(int));
            entrada.Tables["Completo"].Columns.Add("Num_CodigoBarra", typeof(decimal));
            entrada.Tables["Completo"].Columns.Add("Desc_Codigo", typeof(string));
            entrada.Tables["Completo"].Columns.Add("Bit_SubEnsamble", typeof(bool));
            entrada.Tables["Completo"].Columns.Add("Cant_Unidades", typeof(int));
            entrada.Tables["Completo"].Columns.Add("Cant_Asignadas", typeof(int));
            entrada.Tables["Completo"].Columns.Add("Disponibles", typeof(int));
            entrada.Tables["Completo"].Columns.Add("Editar", typeof(string));

            salida.Tables["Completo"].Columns.Add("No_Estacion", typeof(int));
            salida.Tables["Completo"].Columns.Add("Id_Num_SKU", typeof(int));
            salida.Tables["Completo"].Columns.Add("Num_CodigoBarra", typeof(decimal));
            salida.Tables["Completo"].Columns.Add("Desc_Codigo", typeof(string));
            salida.Tables["Completo"].Columns.Add("Bit_SubEnsamble", typeof(bool));
            salida.Tables["Completo"].Columns.Add("Cant_Unidades", typeof(int));
            salida.Tables["Completo"].Columns.Add("Cant_Asignadas", typeof(int));
            salida.Tables["Completo"].Columns.Add("Disponibles", typeof(int));
            salida.Tables["Completo"].Columns.Add("Editar", typeof(string));
        }
     
        /// <summary>
        /// Replaces both working tables with new, empty ones named after pEstacion. Callers read
        /// them by index 0, so the name only labels the table. Rows in the old tables are dropped
        /// without touching the running totals, so Regresar_Configuracion returns them with
        /// Poner_Global first, and bTerminar copies them into the completed tables first.
        /// </summary>
        private void DefinirDS_Estaciones(int pEstacion)
        {
            En_Captura = false;
            entrada_wks = new DataSet();
            salida_wks = new DataSet();

            entrada_wks.Tables.Add(pEstacion.ToString());
            salida_wks.Tables.Add(pEstacion.ToString());

            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Id_Num_SKU", typeof(int));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Num_CodigoBarra", typeof(decimal));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Desc_Codigo", typeof(string));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Bit_SubEnsamble", typeof(bool));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Cant_Unidades", typeof(int));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Cant_Asignadas", typeof(int));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Disponibles", typeof(int));
            entrada_wks.Tables[pEstacion.ToString()].Columns.Add("Quitar", typeof(string));

            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Id_Num_SKU", typeof(int));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Num_CodigoBarra", typeof(decimal));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Desc_Codigo", typeof(string));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Bit_SubEnsamble", typeof(bool));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Cant_Unidades", typeof(int));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Cant_Asignadas", typeof(int));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Disponibles", typeof(int));
            salida_wks.Tables[pEstacion.ToString()].Columns.Add("Quitar", typeof(string));
        }
        /// <summary>
        /// Fetches the assembly's parts with their running totals (CFGL mode), binds Tables[0] to
        /// gComponentes, and keeps the whole reply in Composicion_Original for the add, remove and
        /// validation steps.
        /// </summary>
        private void CargaGrid()
        {
            DataSet ds_parametros = new DataSet();
            // Reset before the call, so after an error or empty reply Composicion_Original is an
            // empty DataSet with no tables.
            Composicion_Original = new DataSet();

            wmsProPlus.dllWMSProPlus objlogica = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);


            try
            {
                //LEER
                string status = objlogica.cat_ebCodEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                Globales.Usuario, Globales.Clave,
                                                                Globales.Aplicacion, Globales.Equipo,
                                                                Globales.Sesion, this.Name, "CFGL","",
                                                                ds_parametros,Id_Num_SKUEnsamble);

                if (status.Contains("ERROR"))
                {
                    MessageBox.Show(status, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (status.Length == 0 || status.Contains("[]"))
                {
                    // When there are no parts, the grid is cleared and nothing else is kept.
                    gComponentes.DataSource = null;
                    return;
                }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(status);

                // Only the first table is shown; the full reply is kept, and later steps use its
                // Tables[0] as the pool.
                DataTable dt_cnsc = ds.Tables[0];
                gComponentes.DataSource = dt_cnsc;
                Composicion_Original = ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The order matters: CargaGrid fills the totals before anything reads them,
        /// DefinirDS_Globales creates the completed tables before DatosCargados_Originales writes
        /// into them, and the completed grids are bound last so they show any loaded rows. A loaded
        /// setup overrides the station number 1 set here.
        /// </summary>
        private void frm_Configuracion_Add_Estacion_Load(object sender, EventArgs e)
        {
            estaciones = new DataSet();
            estaciones.Tables.Add("Estacion");
            estaciones.Tables["Estacion"].Columns.Add("Id_Cnsc_Estacion", typeof(int));

            // Example: Cant_Estaciones 3 gives rows 1, 2 and 3; the combo value then matches one
            // of these rows.
            for (int i = 1; i <= Cant_Estaciones; i++)
            {
                DataRow nueva_fila = estaciones.Tables["Estacion"].NewRow();
                nueva_fila["Id_Cnsc_Estacion"] = i;
                estaciones.Tables["Estacion"].Rows.Add(nueva_fila);  
            }

            // Shown as barcode, a space and the description; txtCodigo is disabled in the
            // designer, so the user cannot edit this text.
            txtCodigo.Text = Num_CodigoBarra.ToString() + " " + Desc_Codigo;
            CargaGrid();
            wkst_config_actual = 1;
            cbEstacion.DataSource = estaciones;
            cbEstacion.Value = wkst_config_actual;
            DefinirDS_Globales();
            DefinirDS_Estaciones(1);
            gEntradawks.DataSource = entrada_wks.Tables[0];
            gSalidawks.DataSource = salida_wks.Tables[0];
            // This runs after the working grids are bound; if it loads a setup, the open station
            // becomes the last one while the working tables stay empty.
            DatosCargados_Originales();
            gEntrada.DataSource = entrada.Tables[0];
            gSalida.DataSource = salida.Tables[0];
        }
        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it. Nothing is saved, and
        /// the caller sees Cancel.
        /// </summary>
        private void bRegresar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Configures the parts grid by column key. Data columns are read-only, Entrada and Salida
        /// become always-visible buttons that raise ClickCellButton, and any column not named is
        /// hidden. Entrada and Salida only appear if the CFGL reply contains them, because this
        /// form never adds those columns.
        /// </summary>
        private void gComponentes_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gComponentes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gComponentes.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in this.gComponentes.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_SKU":
                        col.Header.Caption = "No SKU Ensamble";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        // Hidden from view, but the click handler still reads it from the row to
                        // find the part.
                        col.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Bit_SubEnsamble":
                        col.Header.Caption = "Sub-Ensamble";
                        col.Width = 90;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Style = ColumnStyle.CheckBox;
                        break;
                    case "Cant_Unidades":
                        col.Header.Caption = "Cantidad";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Cant_Asignadas":
                        col.Header.Caption = "Asignadas";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Disponibles":
                        col.Header.Caption = "Disponibles";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // The Salida and Entrada keys must match the strings checked in
                    // gComponentes_ClickCellButton; renaming one breaks the routing of the button.
                    case "Salida":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;

                    case "Entrada":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Shows the station number and also uses it as the value. The combo is disabled in the
        /// designer, so its value only mirrors wkst_config_actual as set in code.
        /// </summary>
        private void cbEstacion_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            cbEstacion.DisplayMember = "Id_Cnsc_Estacion";
            cbEstacion.ValueMember = "Id_Cnsc_Estacion";

            foreach (UltraGridColumn col in this.cbEstacion.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                  
                    case "Id_Cnsc_Estacion":
                        col.Header.Caption = "No Estación";
                        col.Width = 350;
                        break;
                   
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        private void cbEstacion_ValueChanged(object sender, EventArgs e)
        {
            if (cbEstacion.SelectedRow != null)
            {
            }
        }

        /// <summary>
        /// Shows code, description and assigned count of the open station's input, plus the Quitar
        /// button. Id_Num_SKU, Bit_SubEnsamble, Cant_Unidades and Disponibles are hidden but are
        /// still read by gEntradawks_ClickCellButton.
        /// </summary>
        private void gEntradawks_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gEntradawks.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gEntradawks.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in this.gEntradawks.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        col.Header.Caption = "Asignadas";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    // The key must match the "Quitar" test in the click handler and the value
                    // written into each working row.
                    case "Quitar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Same layout as the input working grid, applied to the open station's output.
        /// </summary>
        private void gSalidawks_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gSalidawks.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gSalidawks.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in this.gSalidawks.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        col.Header.Caption = "Asignadas";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Quitar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Completed input rows show their station number and an Editar button; clicks on that
        /// button go to gEntrada_ClickCellButton.
        /// </summary>
        private void gEntrada_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gEntrada.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gEntrada.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in this.gEntrada.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "No_Estacion":
                        col.Header.Caption = "Estacion";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        col.Header.Caption = "Asignadas";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    
                    // The button text comes from the "Editar Estación" value that CopiaDatos and
                    // CopiaDatos_Originales put in each row.
                    case "Editar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Same layout as gEntrada_InitializeLayout, applied to the completed output rows.
        /// </summary>
        private void gSalida_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gSalida.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gSalida.DisplayLayout.Override.AllowRowFiltering =
                Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn col in this.gSalida.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "No_Estacion":
                        col.Header.Caption = "Estacion";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Código";
                        col.Width = 150;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripción";
                        col.Width = 350;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Cant_Asignadas":
                        col.Header.Caption = "Asignadas";
                        col.Width = 80;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        break;
                    case "Editar":
                        col.Header.Caption = "";
                        col.Width = 100;
                        col.CellActivation =
                            Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                        col.Style = ColumnStyle.Button;
                        col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Takes pCantidad units of a part from the pool. It finds the first totals row with that
        /// Id_Num_SKU and moves the amount from Disponibles to Cant_Asignadas. Example: 4 units
        /// with 1 assigned and 3 available, pCantidad 2, gives 3 assigned and 1 available. An
        /// unknown id changes nothing, and the amount is applied as given.
        /// </summary>
        private void Quitar_Global(int pId_Num_SKU,int pCantidad)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in Composicion_Original.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                // registro counts the rows before the match, so the matching row can be indexed
                // after the loop.
                registro++;
            }
            if (encontrado)
            {
                int Disponibles = Convert.ToInt32(Composicion_Original.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas = Convert.ToInt32(Composicion_Original.Tables[0].Rows[registro]["Cant_Asignadas"]);

                Composicion_Original.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas + pCantidad;
                Composicion_Original.Tables[0].Rows[registro]["Disponibles"] = Disponibles - pCantidad;
            }
        }
        /// <summary>
        /// Reverse of Quitar_Global: returns pCantidad units from Cant_Asignadas to Disponibles on
        /// the first row with that id. Example: 3 assigned and 1 available, pCantidad 2, gives 1
        /// and 3. It is used when a unit leaves the open station and when stations are discarded.
        /// </summary>
        private void Poner_Global(int pId_Num_SKU, int pCantidad)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in Composicion_Original.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                registro++;
            }
            if (encontrado)
            {
                int Disponibles = Convert.ToInt32(Composicion_Original.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas = Convert.ToInt32(Composicion_Original.Tables[0].Rows[registro]["Cant_Asignadas"]);


                Composicion_Original.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas - pCantidad;
                Composicion_Original.Tables[0].Rows[registro]["Disponibles"] = Disponibles + pCantidad;
            }
        }

        /// <summary>
        /// Adds one unit of a raw part to the open station's input. If the part is already there,
        /// its row gains one assigned and loses one available. Otherwise a new row starts at one
        /// assigned, with the pool's available count minus one. The pool then drops by one, so both
        /// rows show the same remaining amount. Example: pool of 4 units with 0 assigned; the first
        /// click gives 1/3 in both, the second 2/2.
        /// </summary>
        private void Agregar_Entrada(int pId_Num_SKU,decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_SubEnsamble, int pCant_Unidades, int pCant_Asignadas, int pDisponibles)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in entrada_wks.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                registro++;
            }
            if(encontrado)
            {
                int Disponibles = Convert.ToInt32(entrada_wks.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas= Convert.ToInt32(entrada_wks.Tables[0].Rows[registro]["Cant_Asignadas"]);

                entrada_wks.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas + 1;
                entrada_wks.Tables[0].Rows[registro]["Disponibles"] = Disponibles - 1;
            }
            else
            {
                DataRow nueva_fila = entrada_wks.Tables[0].NewRow();
                nueva_fila["Id_Num_SKU"] = pId_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = pNum_CodigoBarra;
                nueva_fila["Desc_Codigo"] = pDesc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = pBit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = pCant_Unidades;
                nueva_fila["Cant_Asignadas"] = 1;
                nueva_fila["Disponibles"] = pDisponibles - 1;
                nueva_fila["Quitar"] = "Quitar";
                entrada_wks.Tables[0].Rows.Add(nueva_fila);
            }
            // The pool is reduced after the working row is written; both changes use the same
            // one-unit step.
            Quitar_Global(pId_Num_SKU,1);
            // Rebinding refreshes both the working grid and the totals grid after the change.
            gEntradawks.DataSource = entrada_wks.Tables[0];
            gComponentes.DataSource=Composicion_Original.Tables[0];
        }

        /// <summary>
        /// Same one-unit step as Agregar_Entrada, applied to the open station's output table, which
        /// holds sub-assemblies. The pool is reduced by one in the same way.
        /// </summary>
        private void Agregar_Salida(int pId_Num_SKU, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_SubEnsamble, int pCant_Unidades, int pCant_Asignadas, int pDisponibles)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in salida_wks.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                registro++;
            }
            if (encontrado)
            {
                int Disponibles = Convert.ToInt32(salida_wks.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas = Convert.ToInt32(salida_wks.Tables[0].Rows[registro]["Cant_Asignadas"]);

                salida_wks.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas + 1;
                salida_wks.Tables[0].Rows[registro]["Disponibles"] = Disponibles - 1;
            }
            else
            {
                DataRow nueva_fila = salida_wks.Tables[0].NewRow();
                nueva_fila["Id_Num_SKU"] = pId_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = pNum_CodigoBarra;
                nueva_fila["Desc_Codigo"] = pDesc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = pBit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = pCant_Unidades;
                nueva_fila["Cant_Asignadas"] = 1;
                nueva_fila["Disponibles"] = pDisponibles - 1;
                nueva_fila["Quitar"]="Quitar";
                salida_wks.Tables[0].Rows.Add(nueva_fila);
            }
            Quitar_Global(pId_Num_SKU,1);
            gSalidawks.DataSource = salida_wks.Tables[0];
            gComponentes.DataSource = Composicion_Original.Tables[0];
        }
        /// <summary>
        /// Handles the Entrada and Salida buttons in the parts grid. It reads the clicked row, does
        /// nothing when no units are available, and requires raw parts (Bit_SubEnsamble false) to
        /// go to the input and sub-assemblies to the output before it moves one unit.
        /// </summary>
        private void gComponentes_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // An active row index of -1 is treated as no valid part selected.
            if (gComponentes.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de composición válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int Id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
                decimal Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(e.Cell.Row.Cells["Bit_SubEnsamble"].Value);
                int Cant_Unidades = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Cant_Asignadas = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Disponibles = Convert.ToInt32(e.Cell.Row.Cells["Disponibles"].Value);

                // Disponibles comes from the running totals, so once every unit is assigned,
                // further clicks do nothing and show no message. Example: 2 units with both
                // assigned gives 0, and the click is ignored.
                if (Disponibles == 0)
                    return;

                if (e.Cell.Column.Key == "Salida")
                {
                    // Raw parts cannot be outputs; the message is shown and nothing changes.
                    if (!Bit_SubEnsamble)
                    {
                        MessageBox.Show("Los códigos de materia prima van en la entrada de la estación de trabajo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
               
                    Agregar_Salida(Id_Num_SKU, Num_CodigoBarra, Desc_Codigo, Bit_SubEnsamble, Cant_Unidades, Cant_Asignadas, Disponibles);
                }
                if (e.Cell.Column.Key == "Entrada")
                {
                    // Sub-assemblies cannot be added to an input from here. A station receives
                    // them only as the previous station's carried output.
                    if (Bit_SubEnsamble)
                    {
                        MessageBox.Show("Los códigos de sub-ensamble van en la salida de la estación de trabajo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Agregar_Entrada(Id_Num_SKU, Num_CodigoBarra, Desc_Codigo, Bit_SubEnsamble, Cant_Unidades, Cant_Asignadas, Disponibles);
                }
            }
        }
        /// <summary>
        /// Removes one unit of a part from the open station's input. The matching row loses one
        /// assigned and gains one available, a row that reaches zero assigned is deleted, and one
        /// unit goes back to the pool. Example: a row at 1 assigned and 3 available becomes 0 and 4
        /// and is deleted, and the pool goes from 1/3 to 0/4.
        /// </summary>
        private void Quitar_Entrada(int pId_Num_SKU, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_SubEnsamble, int pCant_Unidades, int pCant_Asignadas, int pDisponibles)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in entrada_wks.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                registro++;
            }
            if (encontrado)
            {
                int Disponibles = Convert.ToInt32(entrada_wks.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas = Convert.ToInt32(entrada_wks.Tables[0].Rows[registro]["Cant_Asignadas"]);

                entrada_wks.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas- 1;
                entrada_wks.Tables[0].Rows[registro]["Disponibles"] = Disponibles + 1;
            }
            // Only the first row at zero is deleted. Delete on a row that was only added detaches
            // it from the table, so the break is needed: going on with this foreach over the
            // changed collection would throw.
            foreach (DataRow row in entrada_wks.Tables[0].Rows)
            {
                int _Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                if (_Cant_Asignadas == 0)
                {
                    row.Delete();
                    break;
                }
            }

            // One unit goes back to the pool even when the part was not found in the working
            // table.
            Poner_Global(pId_Num_SKU,1);
            gEntradawks.DataSource = entrada_wks.Tables[0];
            gComponentes.DataSource = Composicion_Original.Tables[0];
        }

        /// <summary>
        /// Output counterpart of Quitar_Entrada: the same one-unit step, deletion of a row that
        /// reaches zero, and return of one unit to the pool.
        /// </summary>
        private void Quitar_Salida(int pId_Num_SKU, decimal pNum_CodigoBarra, string pDesc_Codigo, bool pBit_SubEnsamble, int pCant_Unidades, int pCant_Asignadas, int pDisponibles)
        {
            int registro = 0;
            bool encontrado = false;
            foreach (DataRow row in salida_wks.Tables[0].Rows)
            {
                int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                if (_Id_Num_SKU == pId_Num_SKU)
                {
                    encontrado = true;
                    break;
                }

                registro++;
            }
            if (encontrado)
            {
                int Disponibles = Convert.ToInt32(salida_wks.Tables[0].Rows[registro]["Disponibles"]);
                int Cant_Asignadas = Convert.ToInt32(salida_wks.Tables[0].Rows[registro]["Cant_Asignadas"]);

                salida_wks.Tables[0].Rows[registro]["Cant_Asignadas"] = Cant_Asignadas - 1;
                salida_wks.Tables[0].Rows[registro]["Disponibles"] = Disponibles + 1;
            }
            foreach (DataRow row in salida_wks.Tables[0].Rows)
            {
                int _Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                if (_Cant_Asignadas == 0)
                {
                    row.Delete();
                    break;
                }
            }
            Poner_Global(pId_Num_SKU, 1);
            gSalidawks.DataSource = salida_wks.Tables[0];
            gComponentes.DataSource = Composicion_Original.Tables[0];
        }

        /// <summary>
        /// Handles Quitar in the open station's input. Rows with Bit_SubEnsamble set are skipped.
        /// Those rows are the previous station's output carried in by PonerSubEnsambleEnEntrada,
        /// which never took units from the pool, so Quitar_Entrada would give back units that were
        /// never taken.
        /// </summary>
        private void gEntradawks_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gEntradawks.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de composición válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int Id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
                decimal Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(e.Cell.Row.Cells["Bit_SubEnsamble"].Value);
                int Cant_Unidades = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Cant_Asignadas = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Disponibles = Convert.ToInt32(e.Cell.Row.Cells["Disponibles"].Value);
                if (Bit_SubEnsamble)
                    return;

                if (e.Cell.Column.Key == "Quitar")
                { 
                    Quitar_Entrada(Id_Num_SKU, Num_CodigoBarra, Desc_Codigo, Bit_SubEnsamble, Cant_Unidades, Cant_Asignadas, Disponibles);
                }
            }
        }

        /// <summary>
        /// Handles Quitar in the open station's output. Every row here can be removed, because each
        /// one took units from the pool when it was added, through Agregar_Salida or the reload in
        /// Regresar_Configuracion.
        /// </summary>
        private void gSalidawks_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gSalidawks.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un código de composición válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int Id_Num_SKU = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_SKU"].Value);
                decimal Num_CodigoBarra = Convert.ToDecimal(e.Cell.Row.Cells["Num_CodigoBarra"].Value);
                string Desc_Codigo = e.Cell.Row.Cells["Desc_Codigo"].Value.ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(e.Cell.Row.Cells["Bit_SubEnsamble"].Value);
                int Cant_Unidades = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Cant_Asignadas = Convert.ToInt32(e.Cell.Row.Cells["Cant_Unidades"].Value);
                int Disponibles = Convert.ToInt32(e.Cell.Row.Cells["Disponibles"].Value);

                if (e.Cell.Column.Key == "Quitar")
                {
                    Quitar_Salida(Id_Num_SKU, Num_CodigoBarra, Desc_Codigo, Bit_SubEnsamble, Cant_Unidades, Cant_Asignadas, Disponibles);
                }
            }
        }

        /// <summary>
        /// Checks the open station before it is closed and reports the first problem found. Every
        /// station needs at least one input or output row. Every station but the last needs an
        /// output, since that output becomes the next station's input. At the last station, every
        /// part in the totals must have Disponibles of exactly zero.
        /// </summary>
        private bool ValidaTerminacion()
        {
            // Row counts come from the bound working grids, so they match the working tables as
            // last bound.
            if (gEntradawks.Rows.Count == 0 && gSalidawks.Rows.Count == 0)
            {
                MessageBox.Show("No hay nada configurado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Example: with 3 stations, closing station 2 with only input rows fails here.
            if (wkst_config_actual < Cant_Estaciones)
            { 
                if(gSalidawks.Rows.Count == 0)
                {
                    MessageBox.Show("Debe de asignar un sub-ensamble en la salida de la estación de trabajo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (wkst_config_actual == Cant_Estaciones)
            {
                int registro = 0;
                bool encontrado = false;
                foreach (DataRow row in Composicion_Original.Tables[0].Rows)
                {
                    int _Disponibles = Convert.ToInt32(row["Disponibles"]);
                    // Any non-zero value stops the scan, negatives included; only the first such
                    // part is named in the message.
                    if (_Disponibles != 0)
                    {
                        encontrado = true;
                        break;
                    }

                    registro++;
                }
                if (encontrado)
                {
                    decimal Num_CodigoBarra = Convert.ToDecimal(Composicion_Original.Tables[0].Rows[registro]["Num_CodigoBarra"]);
                    string Desc_Codigo = Composicion_Original.Tables[0].Rows[registro]["Desc_Codigo"].ToString();

                    MessageBox.Show("Del código " + Num_CodigoBarra.ToString() + " "+ Desc_Codigo + " existen cantidades por asignar.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Appends each working row to a completed table. With con_estacion, the row is stamped
        /// with wkst_config_actual and gets the Editar label. Carried sub-assembly rows are copied
        /// too and keep Bit_SubEnsamble set, which later lets Regresar_Configuracion tell them
        /// apart from rows that took units from the pool.
        /// </summary>
        private void CopiaDatos(DataTable origen, DataTable destino,bool con_estacion)
        {
            foreach (DataRow row in origen.Rows)
            {
                
                int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                decimal Num_CodigoBarra = Convert.ToDecimal(row["Num_CodigoBarra"]);
                string Desc_Codigo = row["Desc_Codigo"].ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(row["Bit_SubEnsamble"]);
                int Cant_Unidades = Convert.ToInt32(row["Cant_Unidades"]);
                int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                int Disponibles = Convert.ToInt32(row["Disponibles"]);

                DataRow nueva_fila = destino.NewRow();
                if(con_estacion)
                    nueva_fila["No_Estacion"] = wkst_config_actual;
                nueva_fila["Id_Num_SKU"] = Id_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = Num_CodigoBarra;
                nueva_fila["Desc_Codigo"] = Desc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = Bit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = Cant_Unidades;
                nueva_fila["Cant_Asignadas"] = Cant_Asignadas;
                nueva_fila["Disponibles"] = Disponibles;
                if(con_estacion)
                    nueva_fila["Editar"] = "Editar Estación";
                destino.Rows.Add(nueva_fila);
            }
        }
        /// <summary>
        /// Seeds the new station's input with the previous station's output rows from the completed
        /// output table, keeping their counts and Bit_SubEnsamble. The pool is not touched, because
        /// those units were already taken when they were added as output. It must run after
        /// wkst_config_actual has been advanced and the working tables reset. Example: opening
        /// station 3 copies every output row stamped 2.
        /// </summary>
        private void PonerSubEnsambleEnEntrada()
        {
            int wkst_anterior = wkst_config_actual - 1;
            // DataTable.Select with a numeric filter returns the matching rows as an array, or an
            // empty array when the previous station had no output.
            DataRow[] registros_en_salida_anterior = salida.Tables[0].Select("No_Estacion = " + wkst_anterior.ToString());

            foreach (DataRow row in registros_en_salida_anterior)
            {
                 int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                decimal Num_CodigoBarra = Convert.ToDecimal(row["Num_CodigoBarra"]);
                string Desc_Codigo = row["Desc_Codigo"].ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(row["Bit_SubEnsamble"]);
                int Cant_Unidades = Convert.ToInt32(row["Cant_Unidades"]);
                int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                int Disponibles = Convert.ToInt32(row["Disponibles"]);

                DataRow nueva_fila = entrada_wks.Tables[0].NewRow();
                nueva_fila["Id_Num_SKU"] = Id_Num_SKU ;
                nueva_fila["Num_CodigoBarra"] = Num_CodigoBarra;
                nueva_fila["Desc_Codigo"] = Desc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = Bit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = Cant_Unidades;
                nueva_fila["Cant_Asignadas"] = Cant_Asignadas;
                nueva_fila["Disponibles"] = Disponibles;
                nueva_fila["Quitar"] = "Quitar";

                // These rows can only be removed by reopening a station, since
                // gEntradawks_ClickCellButton skips sub-assembly rows.
                entrada_wks.Tables[0].Rows.Add(nueva_fila);

     
            }
        }

        /// <summary>
        /// Closes the open station. After validation, its working rows are copied into the
        /// completed tables under the current number. Then either the next station opens with the
        /// previous output carried in, or, at the last station, the working tables are emptied,
        /// this button is disabled and saving is allowed. All four grids are rebound afterwards.
        /// </summary>
        private void bTerminar_Click(object sender, EventArgs e)
        {
            // The flag is cleared before validating, so a failed check also blocks bGuardar until
            // a later close succeeds.
            Finalizacion_Configuracion = false;
            if (ValidaTerminacion())
            {
                // The copy must happen before the station number changes, because CopiaDatos
                // stamps rows with wkst_config_actual.
                CopiaDatos(entrada_wks.Tables[0], entrada.Tables[0],true);
                CopiaDatos(salida_wks.Tables[0], salida.Tables[0], true);
                
                // Example: with 3 stations, closing station 1 opens station 2, while closing
                // station 3 takes the else branch.
                if (wkst_config_actual != Cant_Estaciones)
                {
                    wkst_config_actual = wkst_config_actual + 1;
                    cbEstacion.Value = wkst_config_actual;
                    // Reset before carrying, so the carried rows land in the new station's empty
                    // input.
                    DefinirDS_Estaciones(wkst_config_actual);
                    PonerSubEnsambleEnEntrada();
                }
                else
                {
                    
                    // The closed rows are already in the completed tables; emptying the working
                    // tables keeps them from being closed twice.
                    DefinirDS_Estaciones(wkst_config_actual);
                    bTerminar.Enabled = false;
                    Finalizacion_Configuracion = true;
                }
                // Rebinding is needed here because DefinirDS_Estaciones created new table objects
                // that the grids are not yet showing.
                gEntradawks.DataSource = entrada_wks.Tables[0];
                gSalidawks.DataSource = salida_wks.Tables[0];
                gEntrada.DataSource = entrada.Tables[0];
                gSalida.DataSource = salida.Tables[0];
            }
        }

        /// <summary>
        /// Does nothing until Finalizacion_Configuracion is set. It reduces both completed tables
        /// to station, part id and assigned count, then sends them with the assembly id in GC mode;
        /// ds_transaccion goes out empty. On success the form closes with OK; on an error reply or
        /// exception it stays open with its data unchanged.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (Finalizacion_Configuracion)
            {
                DataSet ds_entrada = new DataSet();
                DataSet ds_salida = new DataSet();
                DataSet ds_transaccion = new DataSet();

                // Both tables use the name "Sel" and the same three columns; description, barcode
                // and the other totals are not sent.
                ds_entrada.Tables.Add("Sel");
                ds_salida.Tables.Add("Sel");

                ds_entrada.Tables["Sel"].Columns.Add("No_Estacion", typeof(int));
                ds_entrada.Tables["Sel"].Columns.Add("Id_Num_SKU", typeof(int));
                ds_entrada.Tables["Sel"].Columns.Add("Cant_Asignadas", typeof(int));

                ds_salida.Tables["Sel"].Columns.Add("No_Estacion", typeof(int));
                ds_salida.Tables["Sel"].Columns.Add("Id_Num_SKU", typeof(int));
                ds_salida.Tables["Sel"].Columns.Add("Cant_Asignadas", typeof(int));
                
                // Carried sub-assembly rows in the input are sent too, so a sub-assembly appears
                // as the output of one station and as the input of the next.
                foreach (DataRow row in entrada.Tables[0].Rows)
                {
                    int _No_Estacion=Convert.ToInt32(row["No_Estacion"]);
                    int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    int _Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                
                    DataRow newrow = ds_entrada.Tables[0].NewRow();
                    newrow["No_Estacion"] = _No_Estacion;
                    newrow["Id_Num_SKU"] = _Id_Num_SKU;
                    newrow["Cant_Asignadas"] = _Cant_Asignadas;

                    ds_entrada.Tables[0].Rows.Add(newrow);
                }
                foreach (DataRow row in salida.Tables[0].Rows)
                {
                    int _No_Estacion = Convert.ToInt32(row["No_Estacion"]);
                    int _Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    int _Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);

                    DataRow newrow = ds_salida.Tables[0].NewRow();
                    newrow["No_Estacion"] = _No_Estacion;
                    newrow["Id_Num_SKU"] = _Id_Num_SKU;
                    newrow["Cant_Asignadas"] = _Cant_Asignadas;

                    ds_salida.Tables[0].Rows.Add(newrow);
                }

                wmsProPlus.dllWMSProPlus objlogica = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
                try
                {
                    string status = objlogica.GuardarConfigEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                                                            Globales.Usuario, Globales.Clave,
                                                                            Globales.Aplicacion, Globales.Equipo,
                                                                            Globales.Sesion, this.Name, "GC",
                                                                            Id_Num_SKUEnsamble,
                                                                            ds_entrada, ds_salida, ds_transaccion);
                    // Only a reply containing ERROR counts as failure; any other text is treated
                    // as saved.
                    if (status.Contains("ERROR"))
                    {
                        MessageBox.Show(status, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    MessageBox.Show("Configuración guardada.", "Código Ensamble configuración", MessageBoxButtons.OK , MessageBoxIcon.Information);
                    // Setting DialogResult closes the modal form and gives the caller OK.
                    this.DialogResult = DialogResult.OK;



                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reopens station pno_estacion and discards it and every later station. In order, it
        /// returns the open station's rows to the pool and empties it, reloads the chosen station's
        /// completed rows into the working tables while taking their units from the pool, and then
        /// removes stations pno_estacion through Cant_Estaciones from the completed tables,
        /// returning their units. Net effect: the reopened station stays counted as assigned, later
        /// stations are released, and carried sub-assemblies stay outside the pool.
        /// </summary>
        private void Regresar_Configuracion(int pno_estacion)
        {
            Finalizacion_Configuracion = false;
            // Set first, so the combo and the later checks refer to the reopened station.
            wkst_config_actual = pno_estacion;
            cbEstacion.Value = wkst_config_actual;
            // The open station's rows are returned to the running totals before they are
            // discarded. Carried sub-assemblies in its input were never subtracted.
            foreach (DataRow row in entrada_wks.Tables[0].Rows)
            {
                if (!Convert.ToBoolean(row["Bit_SubEnsamble"]))
                    Poner_Global(Convert.ToInt32(row["Id_Num_SKU"]), Convert.ToInt32(row["Cant_Asignadas"]));
            }
            foreach (DataRow row in salida_wks.Tables[0].Rows)
                Poner_Global(Convert.ToInt32(row["Id_Num_SKU"]), Convert.ToInt32(row["Cant_Asignadas"]));
            // The working tables are emptied only after their rows were returned above; doing
            // these steps the other way round would leave those units counted as assigned.
            DefinirDS_Estaciones(wkst_config_actual);
            // Read before the removal loop below deletes these rows from the completed tables.
            DataRow[] registros_en_entrada = entrada.Tables[0].Select("No_Estacion = " + pno_estacion.ToString());
            DataRow[] registros_en_salida = salida.Tables[0].Select("No_Estacion = " + pno_estacion.ToString());

            foreach (DataRow row in registros_en_entrada)
            {
                int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                decimal Num_CodigoBarra = Convert.ToDecimal(row["Num_CodigoBarra"]);
                string Desc_Codigo = row["Desc_Codigo"].ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(row["Bit_SubEnsamble"]);
                int Cant_Unidades = Convert.ToInt32(row["Cant_Unidades"]);
                int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                int Disponibles = Convert.ToInt32(row["Disponibles"]);


                DataRow nueva_fila = entrada_wks.Tables[0].NewRow();
                nueva_fila["Id_Num_SKU"] = Id_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = Num_CodigoBarra;
                nueva_fila["Desc_Codigo"] = Desc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = Bit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = Cant_Unidades;
                nueva_fila["Cant_Asignadas"] = Cant_Asignadas;
                nueva_fila["Disponibles"] = Disponibles;
                nueva_fila["Quitar"] = "Quitar";

                entrada_wks.Tables[0].Rows.Add(nueva_fila);

                // Takes back every reloaded unit, carried sub-assemblies included. The removal
                // loop below returns all of this station's rows, so the two cancel for carried
                // rows and leave other rows counted once. Example: a raw part with 2 assigned goes
                // 2, then 4, then back to 2 in the pool's assigned count.
                Quitar_Global(Id_Num_SKU, Cant_Asignadas);
            }

            foreach (DataRow row in registros_en_salida)
            {
                int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                decimal Num_CodigoBarra = Convert.ToDecimal(row["Num_CodigoBarra"]);
                string Desc_Codigo = row["Desc_Codigo"].ToString();
                bool Bit_SubEnsamble = Convert.ToBoolean(row["Bit_SubEnsamble"]);
                int Cant_Unidades = Convert.ToInt32(row["Cant_Unidades"]);
                int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);
                int Disponibles = Convert.ToInt32(row["Disponibles"]);


                DataRow nueva_fila = salida_wks.Tables[0].NewRow();
                nueva_fila["Id_Num_SKU"] = Id_Num_SKU;
                nueva_fila["Num_CodigoBarra"] = Num_CodigoBarra;
                nueva_fila["Desc_Codigo"] = Desc_Codigo;
                nueva_fila["Bit_SubEnsamble"] = Bit_SubEnsamble;
                nueva_fila["Cant_Unidades"] = Cant_Unidades;
                nueva_fila["Cant_Asignadas"] = Cant_Asignadas;
                nueva_fila["Disponibles"] = Disponibles;
                nueva_fila["Quitar"] = "Quitar";

                salida_wks.Tables[0].Rows.Add(nueva_fila);

                // The same pairing applies to output rows: they are subtracted here and returned
                // in the removal loop when i equals pno_estacion.
                Quitar_Global(Id_Num_SKU, Cant_Asignadas);
            }

            // The working grids are rebound now because DefinirDS_Estaciones replaced their
            // tables.
            gEntradawks.DataSource = entrada_wks.Tables[0];
            gSalidawks.DataSource = salida_wks.Tables[0];

            // Removes the stations from the reopened one up to the last. Rows are collected first
            // and removed after each foreach, because removing during enumeration would throw.
            // Example: with 3 stations, reopening 2 clears stations 2 and 3 and leaves station 1.
            for (int i = pno_estacion; i <= Cant_Estaciones; i++)
            {
                List<DataRow> registros_eliminados = new List<DataRow>();
                foreach (DataRow row in entrada.Tables[0].Rows)
                {
                    int No_Estacion = Convert.ToInt32(row["No_Estacion"]);
                    int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);

                    if (No_Estacion == i)
                    {
                        // Sub-assemblies carried into a later station's input were never
                        // subtracted, so only the reopened station's copies are returned.
                        if (i == pno_estacion || !Convert.ToBoolean(row["Bit_SubEnsamble"]))
                            Poner_Global(Id_Num_SKU, Cant_Asignadas);
                        // Collected for removal whether or not units were returned, so carried
                        // rows disappear too.
                        registros_eliminados.Add(row);
                    }
                }
                foreach (DataRow row in registros_eliminados)
                {
                    entrada.Tables[0].Rows.Remove(row);
                }
                registros_eliminados.Clear();
                // Every output row is returned, because each output unit was taken from the pool
                // when it was added.
                foreach (DataRow row in salida.Tables[0].Rows)
                {
                    int No_Estacion = Convert.ToInt32(row["No_Estacion"]);
                    int Id_Num_SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    int Cant_Asignadas = Convert.ToInt32(row["Cant_Asignadas"]);

                    if (No_Estacion == i)
                    {
                        Poner_Global(Id_Num_SKU, Cant_Asignadas);
                        registros_eliminados.Add(row);
                    }
                }
                foreach (DataRow row in registros_eliminados)
                {
                    salida.Tables[0].Rows.Remove(row);
                }


            }

            // Rebinding shows the completed tables without the removed stations.
            gEntrada.DataSource = entrada.Tables[0];
            gSalida.DataSource = salida.Tables[0];
        }

        /// <summary>
        /// Handles Editar in the completed input grid. Only a station below the open one can be
        /// reopened, and only after a Yes to the warning; a click on a row of the open station or a
        /// later one does nothing. After finishing or loading a setup, wkst_config_actual equals
        /// Cant_Estaciones, so the last station's rows fall into that case.
        /// </summary>
        private void gEntrada_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gEntrada.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una estación válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult result;
                int no_estacion = Convert.ToInt32(e.Cell.Row.Cells["No_Estacion"].Value);
                if (e.Cell.Column.Key == "Editar")
                {
                   
                    // Example: with station 3 open, rows of stations 1 and 2 can be reopened, but
                    // rows of station 3 cannot.
                    if (no_estacion < wkst_config_actual)
                    {
                        result = MessageBox.Show("Como quiere reconfigurar una estación de trabajo menor a la configurada actualmente el sistema eliminara la captura de la estación " + no_estacion.ToString() + " en delante ¿esta de acuerdo?", "Confirmar volver a configurar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            Regresar_Configuracion(no_estacion);
                        }
                       
                    }
                }
           }
        }

        /// <summary>
        /// Same rule as gEntrada_ClickCellButton, applied to the completed output grid; either grid
        /// reopens the same station in both tables.
        /// </summary>
        private void gSalida_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (gSalida.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar una estación válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                DialogResult result;
                int no_estacion = Convert.ToInt32(e.Cell.Row.Cells["No_Estacion"].Value);
                if (e.Cell.Column.Key == "Editar")
                {
                   
                    if (no_estacion < wkst_config_actual)
                    {

                        result = MessageBox.Show("Como quiere reconfigurar una estación de trabajo menor a la configurada actualmente el sistema eliminara la captura de la estación " + no_estacion.ToString() + " en delante ¿esta de acuerdo?", "Confirmar volver a configurar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        { 
                            Regresar_Configuracion(no_estacion);
                        }
                    }
                }
            }
        }
    }
}

/*
 * Runs two data-entry flows on one dialog, chosen by the number passed to the constructor: option
 * 1 runs an inventory count and option 2 registers a generic pallet. Each flow is a chain of
 * KeyDown handlers. Enter checks the current box through a dllWMSProPlus call and then enables or
 * shows the next box or panel, while Escape steps back or ends the form. A service result is a
 * failure if it contains "ERROR"; otherwise, where data is needed, it is read as a JSON DataSet.
 * Folio, count type, picking flag, SKU and the location DataSet are set by earlier steps and sent
 * by later calls, so the steps must run in their screen order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control_Logistico.Clases;
using Infragistics.Win.UltraWinEditors;
using wmsProPlus;
using Newtonsoft.Json;

namespace Control_Logistico
{
    public partial class frmInventario : Form
    {
        #region "Variables Locales de Clase"

        /// <summary>
        /// Caption for the first panel of either flow, restored each time the count flow returns to
        /// the location step.
        /// </summary>
        public string nombre_opcion;
        /// <summary>
        /// Chooses the flow in frm_Inventario_Load: 1 starts a count, 2 opens pallet generation.
        /// Any other value leaves every panel hidden, as the designer sets them.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// Count header returned by the start call; replaced each time the count is started.
        /// </summary>
        public DataSet informacion_inventario = new DataSet();
        /// <summary>
        /// Result of the last barcode lookup in pallet generation.
        /// </summary>
        public DataSet informacion_codigo = new DataSet();
        /// <summary>
        /// Shared by both flows. The count's location check stores its rows here, and
        /// Toma_Inventario_Valida_Codigo later searches them locally for a scanned barcode.
        /// Valida_Localidad in pallet generation also overwrites it.
        /// </summary>
        public DataSet informacion_localidad = new DataSet();
        /// <summary>
        /// Set by Valida_Codigo or Toma_Inventario_Valida_Codigo and sent by Genera_Tarima and
        /// Toma_Inventario_Confirma_Codigo. A barcode step must succeed before the final send, or
        /// the previous value (0 on a fresh form) goes out.
        /// </summary>
        public int SKU = 0;
        /// <summary>
        /// Count folio and count type, both taken from the start call. Both are passed to every
        /// later count call, and Stipo decides which panel follows a location.
        /// </summary>
        public int Folio_Inv = 0;
        public int Stipo = 0;
        /// <summary>
        /// Read from the location check only when Stipo is 1 and reset to 0 on each successful
        /// check, so with Stipo 2 it is sent as 0.
        /// </summary>
        public int Es_Picking = 0;

        #endregion "Variables Locales de Clase"

        #region Constructor

        /// <summary>
        /// Only stores the arguments. Showing the right panel waits for Load, which reads
        /// num_opcion.
        /// </summary>
        public frmInventario(string pOpcion, int pNumOpcion)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
        }

        #endregion Constructor

        /// <summary>
        /// The designer places the four panels side by side at x 1, 424, 804 and 1184 inside a
        /// 384-wide client area. Each panel is therefore moved to (1, 3) when it is shown, so it
        /// falls inside the visible area.
        /// </summary>
        private void frm_Inventario_Load(object sender, EventArgs e)
        {
            if (num_opcion == 1)
            {
                this.gbTomaInv.Visible = true;
                this.gbGenTar.Visible = false;
                this.gbTomaInv.Location = new Point(1, 3);
                this.gbTomaInv.Text = nombre_opcion;
                if (!Toma_Inventario_Inicio())
                {
                    // Closing during Load ends the dialog when the count cannot be started, so
                    // no screen is left without a folio.
                    this.Close();
                }
            }
            // Option 2 makes no service call at load. In that panel the pallet box is the only
            // editor enabled by the designer; the others open one at a time as each step passes.
            if (num_opcion == 2)
            {
                this.gbTomaInv.Visible = false;
                this.gbGenTar.Visible = true;
                this.gbGenTar.Location = new Point(1, 3);
                this.gbGenTar.Text = nombre_opcion;
            }
        }

        /// <summary>
        /// Starts the count with operation "I" and zeros for every numeric argument. Folio_Inv and
        /// Stipo come from the first table, and with several rows the last row wins. With no rows
        /// both keep their earlier values. A missing table or column throws into the catch, which
        /// returns false just as a service error does.
        /// </summary>
        bool Toma_Inventario_Inicio()
        {
            // A new service object is built from Globales.Configuracion for each call. Every
            // service method in this form does the same and passes the same session arguments.
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_ProcesoTomaInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "I", 0, 0, 0, 0, 0, 0, 0);
                // Any result containing the text "ERROR" is shown to the user as is and treated as
                // failure. The JSON parse is only attempted when it is absent.
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A result that is not DataSet JSON throws here and is reported by the catch under
                // the availability caption.
                DataSet data = JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                DataTable da = data.Tables[0];

                informacion_inventario = data;

                DataRow[] renglones;

                // "1 = 1" is a filter that matches every row.
                renglones = informacion_inventario.Tables[0].Select("1 = 1");

                foreach (DataRow row in renglones)
                {
                    Folio_Inv = Convert.ToInt32(row["Id_Fol_Inv"]);
                    Stipo = Convert.ToInt32(row["Stipo_Inv"]);
                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks a scanned location against the open count with operation "VL", sending the folio
        /// and type from Toma_Inventario_Inicio. Its DataSet is kept in informacion_localidad
        /// because the picking path later matches barcodes against these rows without another call.
        /// </summary>
        bool Toma_Inventario_Valida_Localidad(Int32 pLocalidad)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_ProcesoTomaInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "VL", Folio_Inv, Stipo, pLocalidad, 0, 0, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet data = JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                DataTable da = data.Tables[0];

                informacion_localidad = data;

                // Reset before reading so a picking flag from an earlier location cannot carry
                // over. With Stipo 2 the flag is never read.
                Es_Picking = 0;
                if (Stipo == 1)
                {
                    DataRow[] renglones;

                    renglones = informacion_localidad.Tables[0].Select("1 = 1");

                    foreach (DataRow row in renglones)
                    {
                        Es_Picking = Convert.ToInt32(row["Es_Picking"]);
                    }

                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// First step of the count. Enter checks the location and then routes by count type: Stipo
        /// 1 with Es_Picking 0, and any Stipo 2, go to the pallet panel, while Stipo 1 with
        /// Es_Picking 1 goes to the picking panel. For example, Stipo 1 with Es_Picking 1 hides
        /// this panel and focuses the barcode box. Any other combination hides this panel and shows
        /// no other.
        /// </summary>
        private void txt_TI_Localidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape on the first step ends the whole form.
                this.Dispose();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_TI_Localidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only an empty box is rejected first. Convert.ToInt32 runs outside any try, so
                // text that is not a number, or a value above 2147483647, throws from the handler.
                Int32 Localidad = Convert.ToInt32(this.txt_TI_Localidad.Text);
                if (Toma_Inventario_Valida_Localidad(Localidad))
                {
                    this.gbTomaInv.Visible = false;
                    this.gbGenTar.Visible = false;
                    if (Stipo == 1 && Es_Picking == 0)
                    {
                        this.gbTomaInv_Tarima.Visible = true;
                        this.gbTomaInv_Tarima.Location = new Point(1, 3);
                        this.gbTomaInv_Tarima.Text = "Toma de Inventario por Tarima";
                        this.txt_TI_Tarima.Focus();
                    }
                    if (Stipo == 1 && Es_Picking == 1)
                    {
                        this.gbTomaInv_Picking.Visible = true;
                        this.gbTomaInv_Picking.Location = new Point(1, 3);
                        this.gbTomaInv_Picking.Text = "Toma de Inventario Picking";
                        this.txt_TI_Codigo.Focus();
                    }
                    if (Stipo == 2)
                    {
                        this.gbTomaInv_Tarima.Visible = true;
                        this.gbTomaInv_Tarima.Location = new Point(1, 3);
                        this.gbTomaInv_Tarima.Text = "Toma de Inventario por Tarima";
                        this.txt_TI_Tarima.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Pallet-generation check of the pallet number with operation "VT". Only the error text
        /// matters; no data is kept.
        /// </summary>
        bool Valida_Tarima(Int32 pTarimaOrigen)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_InvGenerarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "VT", pTarimaOrigen, 0, 0, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Looks up a barcode with operation "VC", then filters the returned rows by
        /// Num_CodigoBarra. The description box and SKU take the last matching row. When no row
        /// matches they keep their earlier values and the method still returns true.
        /// </summary>
        bool Valida_Codigo(Decimal pCodigo)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_InvGenerarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "VC", 0, pCodigo, 0, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet data = JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                DataTable da = data.Tables[0];

                informacion_codigo = data;

                DataRow[] renglones;

                renglones = informacion_codigo.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString());

                foreach (DataRow row in renglones)
                {
                    this.txt_GT_Descripcion.Text = row["Desc_Codigo"].ToString();
                    SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same pattern for the location ("VL" in the pallet service): the row whose
        /// Id_Num_Localidad matches fills the location description box.
        /// </summary>
        bool Valida_Localidad(Int32 pLocalidad)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_InvGenerarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "VL", 0, 0, pLocalidad, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet data = JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                DataTable da = data.Tables[0];

                informacion_localidad = data;

                DataRow[] renglones;

                renglones = informacion_localidad.Tables[0].Select("Id_Num_Localidad = " + pLocalidad.ToString());

                foreach (DataRow row in renglones)
                {
                    this.txt_GT_DescLoc.Text = row["DescLoc"].ToString();
                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Final pallet-generation call, operation "G". It sends the pallet, barcode, location,
        /// quantity and the SKU left by Valida_Codigo.
        /// </summary>
        bool Genera_Tarima(Int32 pTarima, Decimal pCodigo, Int32 pLocalidad, Int32 pCantidad)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_InvGenerarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "G", pTarima, pCodigo, pLocalidad, SKU, pCantidad);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// First step of pallet generation. Escape here ends the form, and a valid pallet enables
        /// the barcode box.
        /// </summary>
        private void txt_GT_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Dispose();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_GT_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Int32 Tarima = Convert.ToInt32(this.txt_GT_Tarima.Text);
                if (Valida_Tarima(Tarima))
                {
                    this.txt_GT_Codigo.Enabled = true;
                    this.txt_GT_Codigo.Focus();
                }
            }
        }

        /// <summary>
        /// Escape steps back to the pallet box, disabling this box and clearing the product
        /// description. Enter looks up the barcode and opens the location box. Decimal holds
        /// barcode numbers too long for Int32; a 13-digit code already exceeds 2147483647.
        /// </summary>
        private void txt_GT_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_GT_Codigo.Enabled = false;
                this.txt_GT_Descripcion.Text = "";
                this.txt_GT_Descripcion.Value = null;
                this.txt_GT_Tarima.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_GT_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Decimal Codigo = Convert.ToDecimal(this.txt_GT_Codigo.Text);
                if (Valida_Codigo(Codigo))
                {
                    this.txt_GT_Localidad.Enabled = true;
                    this.txt_GT_Localidad.Focus();
                }
            }
        }

        /// <summary>
        /// Escape disables this box, clears the location description and returns focus to the
        /// barcode box. Enter checks the location and opens the quantity box.
        /// </summary>
        private void txt_GT_Localidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_GT_Localidad.Enabled = false;
                this.txt_GT_DescLoc.Text = "";
                this.txt_GT_DescLoc.Value = null;
                this.txt_GT_Codigo.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_GT_Localidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Int32 Localidad = Convert.ToInt32(this.txt_GT_Localidad.Text);
                if (Valida_Localidad(Localidad))
                {
                    this.txt_GT_Cantidad.Enabled = true;
                    this.txt_GT_Cantidad.Focus();
                }
            }
        }

        /// <summary>
        /// Escape disables the quantity box, clears the location description and returns focus to
        /// the location box, which stays enabled.
        /// </summary>
        private void txt_GT_Cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_GT_Cantidad.Enabled = false;
                this.txt_GT_DescLoc.Text = "";
                this.txt_GT_DescLoc.Value = null;
                this.txt_GT_Localidad.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_GT_Cantidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // All four values are read again from the text boxes here, not taken from what
                // each step checked, so whatever the boxes hold now is sent. On success the form
                // is disposed, ending the flow after one pallet.
                Int32 Tarima = Convert.ToInt32(this.txt_GT_Tarima.Text);
                Decimal Codigo = Convert.ToDecimal(this.txt_GT_Codigo.Text);
                Int32 Localidad = Convert.ToInt32(this.txt_GT_Localidad.Text);
                Int32 Cantidad = Convert.ToInt32(this.txt_GT_Cantidad.Text);

                if (Genera_Tarima(Tarima, Codigo, Localidad, Cantidad))
                    this.Dispose();

            }
        }

        /// <summary>
        /// Count-side pallet check, operation "VT", sending folio, type, location, pallet and the
        /// picking flag. Only failure matters.
        /// </summary>
        bool Toma_Inventario_Valida_Tarima(Int32 pLocalidad, Int32 pTarima)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_ProcesoTomaInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "VT", Folio_Inv, Stipo, pLocalidad, pTarima, Es_Picking, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Records the pallet against the location with operation "T". txt_TI_Tarima_KeyDown also
        /// uses it with pallet 0 to declare the location empty, with no "VT" check before it.
        /// </summary>
        bool Toma_Inventario_Confirma_Tarima(Int32 pLocalidad, Int32 pTarima)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_ProcesoTomaInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "T", Folio_Inv, Stipo, pLocalidad, pTarima, Es_Picking, 0, 0);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Escape returns to the location panel and leaves the text in both boxes. On Enter, pallet
        /// 0 asks whether to declare the location empty: Yes sends the confirmation directly, No
        /// does nothing. Any other pallet is checked first and then confirmed.
        /// </summary>
        private void txt_TI_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.gbTomaInv_Tarima.Visible = false;
                this.gbTomaInv.Visible = true;
                this.gbTomaInv.Location = new Point(1, 3);
                this.gbTomaInv.Text = nombre_opcion;
                this.txt_TI_Localidad.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_TI_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The location is read again from the first panel's box. That panel is only
                // hidden, so the box still holds the value checked earlier.
                Int32 Localidad = Convert.ToInt32(this.txt_TI_Localidad.Text);
                Int32 Tarima = Convert.ToInt32(this.txt_TI_Tarima.Text);

                if (Tarima == 0)
                {
                    DialogResult resultado = MessageBox.Show("¿Desea declarar la localidad como vacía?", "Toma de Inventario", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resultado == DialogResult.Yes)
                    {
                        if (Toma_Inventario_Confirma_Tarima(Localidad, Tarima))
                        {
                            // After a confirmation, Stipo 1 returns to the location panel and
                            // clears both boxes. Any other type keeps the location and clears only
                            // the pallet box, so the next pallet goes to the same location.
                            if (Stipo == 1)
                            {
                                this.gbTomaInv_Tarima.Visible = false;
                                this.gbTomaInv.Visible = true;
                                this.gbTomaInv.Location = new Point(1, 3);
                                this.gbTomaInv.Text = nombre_opcion;
                                this.txt_TI_Localidad.Focus();
                                this.txt_TI_Localidad.Text = "";
                                this.txt_TI_Localidad.Value = null;
                                this.txt_TI_Tarima.Text = "";
                                this.txt_TI_Tarima.Value = null;
                            }
                            else
                            {
                                this.txt_TI_Tarima.Text = "";
                                this.txt_TI_Tarima.Value = null;
                                this.txt_TI_Tarima.Focus();
                            }
                        }
                    }
                    else
                    {
                        //No
                        return;
                    }
                }
                else
                {
                    if (Toma_Inventario_Valida_Tarima(Localidad, Tarima))
                    {
                        if (Toma_Inventario_Confirma_Tarima(Localidad, Tarima))
                        {
                            // Same routing after confirmation as the empty-location branch above.
                            if (Stipo == 1)
                            {
                                this.gbTomaInv_Tarima.Visible = false;
                                this.gbTomaInv.Visible = true;
                                this.gbTomaInv.Location = new Point(1, 3);
                                this.gbTomaInv.Text = nombre_opcion;
                                this.txt_TI_Localidad.Focus();
                                this.txt_TI_Localidad.Text = "";
                                this.txt_TI_Localidad.Value = null;
                                this.txt_TI_Tarima.Text = "";
                                this.txt_TI_Tarima.Value = null;
                            }
                            else
                            {
                                this.txt_TI_Tarima.Text = "";
                                this.txt_TI_Tarima.Value = null;
                                this.txt_TI_Tarima.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks a barcode with no service call, against the rows Toma_Inventario_Valida_Localidad
        /// stored for the current location. Matching uses Num_CodigoBarra, and the SKU comes from
        /// Teo_Id_Num_SKU. With several matching rows the last one wins; with none the user sees
        /// the mismatch message.
        /// </summary>
        bool Toma_Inventario_Valida_Codigo(Decimal pCodigo)
        {
            DataRow[] renglones;

            renglones = informacion_localidad.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString());

            if (renglones.Length == 0)
            {
                MessageBox.Show("El código de barras no corresponde al que esta declarado en el picking.", "Validando Codigo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                foreach (DataRow row in renglones)
                {
                    this.txt_TI_Descripcion.Text = row["Desc_Codigo"].ToString();
                    SKU = Convert.ToInt32(row["Teo_Id_Num_SKU"]);
                }
                return true;
            }
        }

        /// <summary>
        /// Sends the picking count with operation "T" and pallet 0, plus the SKU set by
        /// Toma_Inventario_Valida_Codigo and the typed quantity.
        /// </summary>
        bool Toma_Inventario_Confirma_Codigo(Int32 pLocalidad, Int32 pCantidad)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rst = wms.emu_ProcesoTomaInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "T", Folio_Inv, Stipo, pLocalidad, 0, Es_Picking, SKU, pCantidad);
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Escape leaves the picking panel for the location panel without clearing the picking
        /// boxes. Enter enables the quantity box only when the barcode is among the location's
        /// rows.
        /// </summary>
        private void txt_TI_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.gbTomaInv_Picking.Visible = false;
                this.gbTomaInv.Visible = true;
                this.gbTomaInv.Location = new Point(1, 3);
                this.gbTomaInv.Text = nombre_opcion;
                this.txt_TI_Localidad.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_TI_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Decimal Codigo = Convert.ToDecimal(this.txt_TI_Codigo.Text);
                if (Toma_Inventario_Valida_Codigo(Codigo))
                {
                    this.txt_TI_Cantidad.Enabled = true;
                    this.txt_TI_Cantidad.Focus();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Escape clears the barcode and description and returns focus to the barcode box; the
        /// quantity box stays enabled. After a successful confirmation, each box of the location
        /// and picking panels is cleared, the quantity box is disabled again and the user is back
        /// at the location step.
        /// </summary>
        private void txt_TI_Cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objSender = (UltraTextEditor)sender;
            SoloNumeros SeleccionInt64 = new SoloNumeros(ref objSender, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_TI_Codigo.Text = "";
                this.txt_TI_Codigo.Value = null;
                this.txt_TI_Descripcion.Text = "";
                this.txt_TI_Descripcion.Value = null;
                this.txt_TI_Codigo.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_TI_Cantidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The location comes from the hidden first panel, which keeps the checked value
                // until this step clears it.
                Int32 Localidad = Convert.ToInt32(this.txt_TI_Localidad.Text);
                Int32 Cantidad = Convert.ToInt32(this.txt_TI_Cantidad.Text);

                if (Toma_Inventario_Confirma_Codigo(Localidad, Cantidad))
                {
                    this.gbTomaInv_Picking.Visible = false;
                    this.gbTomaInv.Visible = true;
                    this.gbTomaInv.Location = new Point(1, 3);
                    this.gbTomaInv.Text = nombre_opcion;
                    this.txt_TI_Localidad.Text = "";
                    this.txt_TI_Localidad.Value = null;
                    this.txt_TI_Codigo.Text = "";
                    this.txt_TI_Codigo.Value = null;
                    this.txt_TI_Descripcion.Text = "";
                    this.txt_TI_Descripcion.Value = null;
                    this.txt_TI_Cantidad.Text = "";
                    this.txt_TI_Cantidad.Value = null;
                    this.txt_TI_Cantidad.Enabled = false;
                    this.txt_TI_Localidad.Focus();
                }
            }
        }
    }
}

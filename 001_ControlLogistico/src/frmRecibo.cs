/*
 * Runs a goods-receipt dialog in one of three modes picked by the option number given to the
 * constructor: starting a receipt for an appointment and dock, receiving one pallet, or finishing
 * a receipt. Each server step builds a dllWMSProPlus from Globales.Configuracion, passes the
 * Globales session values plus the form name, and treats any answer containing "ERROR" as a
 * failure to show; other answers are JSON deserialized into a DataSet when data is needed. In
 * pallet mode the appointment data loaded on Load feeds the barcode and pack checks, Enter enables
 * fields one after another, and Escape steps back.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frmRecibo : Form
    {
        /// <summary>
        /// Caption used as the visible group box title, and the selector (1, 2 or 3) that
        /// frmRecibo_Load uses to choose which group box to show.
        /// </summary>
        public string nombre_opcion;
        public int num_opcion;
        /// <summary>
        /// Filled by Se_Puede_Recibir in mode 2; its first table holds the rows that Validar_Codigo
        /// and Validad_Cap_Emp filter, so those checks rely on Load having succeeded.
        /// </summary>
        public DataSet informacion_recibo;
        /// <summary>
        /// Set by Validar_Codigo from the matched barcode row and read when the pallet is sent; an
        /// Indicador_Calidad of 0 sends the pallet without an expiry date, and any other value
        /// routes the user through the expiry date field.
        /// </summary>
        public int SKU;
        public string CveUnidad;
        public int Indicador_Calidad;
        public frmRecibo(string pOpcion, int pNumOpcion)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
        }

        /// <summary>
        /// Asks the server for the appointment receipt data. On success it stores the whole DataSet
        /// in informacion_recibo and returns true. On an "ERROR" answer or any exception it shows a
        /// message, returns false and leaves informacion_recibo unchanged.
        /// </summary>
        private bool Se_Puede_Recibir()
        {
            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = dllWMSProPlus.emu_CargarInfoCitaRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                // Failure is detected only by the substring "ERROR" anywhere in the answer;
                // anything else is expected to be a JSON DataSet.
                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // Reading Tables[0] throws if the DataSet has no tables, and the catch turns
                    // that into the availability message and a false result.
                    DataSet dsInfo = JsonConvert.DeserializeObject<DataSet>(Result)!;
                    var result = dsInfo.Tables[0];
                    informacion_recibo = dsInfo;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Shows only the group box for the chosen mode. Values other than 1, 2 or 3 leave the
        /// designer layout as it is.
        /// </summary>
        private void frmRecibo_Load(object sender, EventArgs e)
        {
            if (num_opcion == 1)
            {
                gbInicio.Visible = true;
                gbFin.Visible = false;
                gbRecibo.Visible = false;

                // The designer places the three boxes side by side at x 1, 448 and 842, but the
                // client area is only 383 wide, so the chosen box is moved to the top-left corner
                // where it can be seen.
                gbInicio.Location = new Point(1, 3);
                gbInicio.Text = nombre_opcion;
                txtCita.Focus();
            }

            if (num_opcion == 2)
            {

                // Pallet mode needs the appointment data before any field can be used; if that
                // data can't be loaded, the form is disposed right inside Load.
                if (Se_Puede_Recibir())
                {
                    gbInicio.Visible = false;
                    gbFin.Visible = false;
                    gbRecibo.Visible = true;

                    gbRecibo.Location = new Point(1, 3);
                    gbRecibo.Text = nombre_opcion;
                    txtTarima.Focus();
                }
                else
                {
                    Dispose();
                }

            }


            if (num_opcion == 3)
            {
                gbInicio.Visible = false;
                gbFin.Visible = true;
                gbRecibo.Visible = false;

                gbFin.Location = new Point(1, 3);
                gbFin.Text = nombre_opcion;
                txtCitaFin.Focus();
            }

        }
        /// <summary>
        /// Starts a receipt in two steps. A first call with "V" returns the provider and dock,
        /// which are shown in a Yes/No question. Only on Yes is a second call with "A" made, and
        /// the form is disposed when that call succeeds. On an error, or on No, the form stays open
        /// for another try.
        /// </summary>
        private void Inicio_Recibo(int pCita, int pAnden)
        {
            dllWMSProPlus WMSProPlusSL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = WMSProPlusSL.emu_InicioRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "V", pCita, pAnden);

                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DataSet dsInfo = JsonConvert.DeserializeObject<DataSet>(Result)!;
                    var result = dsInfo.Tables[0];
                    // Column 0 of the first row is shown as the provider and column 1 as the dock;
                    // an empty table makes Rows[0] throw, which ends in the catch message.
                    var Lbl_Proveedor = dsInfo.Tables[0].Rows[0][0].ToString();
                    var Lbl_Anden = dsInfo.Tables[0].Rows[0][1].ToString();
                    var Pregunta = "Quiere iniciar el recibo de la cita " + pCita.ToString() + " del proveedor " + Lbl_Proveedor + " en el anden " + Lbl_Anden + "?";
                    DialogResult wfrm = MessageBox.Show(Pregunta, "Inicio de Recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (wfrm == DialogResult.Yes)
                    {
                        Result = WMSProPlusSL.emu_InicioRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "A", pCita, pAnden);
                        if (Result.Contains("ERROR"))
                        {
                            MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter moves to the dock field without checking anything; the appointment is validated
        /// only on Enter in the dock field. Escape here closes the form.
        /// </summary>
        private void txtCita_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            // Clases.SoloNumeros is built with the editor passed by reference and the key
            // arguments on every key press, before Enter and Escape are handled; every KeyDown
            // handler in this form opens the same way.
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
                txtAnden.Focus();

            if (e.KeyCode.Equals(Keys.Escape))
                Dispose();
        }
        private void txtAnden_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // The appointment is checked first and gets focus back when it is empty, so the
                // user fixes the fields in the order they are entered.
                if (txtCita.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cita válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCita.Focus();
                    return;

                }

                if (txtAnden.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                // Both texts are converted before the call, so Inicio_Recibo receives numbers that
                // are already parsed.
                var cita = Convert.ToInt32(txtCita.Text);
                var anden = Convert.ToInt32(txtAnden.Text);
                Inicio_Recibo(cita, anden);

            }

            // Escape in the dock field returns to the appointment field instead of closing the
            // form.
            if (e.KeyCode.Equals(Keys.Escape))
                txtCita.Focus();
        }
        /// <summary>
        /// Checks a pallet number with the server. Only the absence of "ERROR" in the answer
        /// matters, and the rest of the answer is not read. An exception shows the availability
        /// message and returns false.
        /// </summary>
        private bool Validar_Tarima(int pTarima)
        {
            dllWMSProPlus WMSProPlusSL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = WMSProPlusSL.emu_ValidaTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima);

                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Sends a pallet without an expiry date through emu_RecibirTarima_pUP. It returns true
        /// only when the answer holds no "ERROR" and no exception occurred.
        /// </summary>
        private bool Recibir_Tarima(int pTarima, int pSKU, decimal pCapEmp, decimal pCantidad, string pCveUnidad)
        {
            dllWMSProPlus WMSProPlusSL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = WMSProPlusSL.emu_RecibirTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima, pSKU, pCapEmp, pCantidad, pCveUnidad);

                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// This overload is chosen by the extra expiry date argument. It calls
        /// emu_RecibirTarima_Calidad_pUP and passes the date as the eight-character text the user
        /// typed.
        /// </summary>
        private bool Recibir_Tarima(int pTarima, int pSKU, decimal pCapEmp, decimal pCantidad, string pCveUnidad, string pFecCad)
        {
            dllWMSProPlus WMSProPlusSL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = WMSProPlusSL.emu_RecibirTarima_Calidad_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pTarima, pSKU, pCapEmp, pCantidad, pCveUnidad, pFecCad);

                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Looks up the barcode among the appointment rows in informacion_recibo. On a match it
        /// fills the description label and the SKU, CveUnidad and Indicador_Calidad fields that are
        /// used later when sending the pallet.
        /// </summary>
        private bool Validar_Codigo(decimal pCodigo)
        {
            // The filter is a DataTable.Select expression built as text; for example, barcode 7501
            // gives "Num_CodigoBarra = 7501".
            DataRow[] FilteredRows = informacion_recibo.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString());

            if (FilteredRows.Length == 0)
            {
                MessageBox.Show("El código de barras no es parte de la cita", "Validando código", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // Iterate through the filtered rows
                foreach (DataRow row in FilteredRows)
                {
                    // Access the values in the columns of interest
                    lbDesc.Text = row["Desc_Codigo"].ToString();
                    // When several rows match, each pass of the loop overwrites these values, so
                    // the last matching row decides what is used.
                    SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    CveUnidad = row["Cve_UnidadMedida"].ToString();
                    Indicador_Calidad = Convert.ToInt16(row["Bit_Calidad"]);
                }
                return true;
            }



        }
        /// <summary>
        /// Confirms that the barcode and pack capacity pair exists in the appointment rows. For
        /// example, barcode 7501 with capacity 12 filters with "Num_CodigoBarra = 7501 AND
        /// Cap_Empaque=12". It reads no values from the match.
        /// </summary>
        private bool Validad_Cap_Emp(decimal pCodigo, decimal pCapEmp)
        {
            DataRow[] FilteredRows = informacion_recibo.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString() + " AND Cap_Empaque=" + pCapEmp.ToString());

            if (FilteredRows.Length == 0)
            {
                MessageBox.Show("La capacidad de empaque no es la correcta para el código capturado", "Validando capacidad de empaque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {

                return true;
            }



        }
        /// <summary>
        /// First field in pallet mode. Enter checks the pallet with the server and only then
        /// enables the barcode field; Escape closes the form.
        /// </summary>
        private void txtTarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtTarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                var tarima = Convert.ToInt32(txtTarima.Text);

                if (Validar_Tarima(tarima))
                {
                    txtCodigo.Enabled = true;
                    txtCodigo.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
                Dispose();
        }
        /// <summary>
        /// Enter checks the barcode against the appointment and enables the pack capacity field.
        /// Escape clears and disables this field and returns to the pallet, so a later Enter there
        /// repeats the server check.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtCodigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                var codigo = Convert.ToDecimal(txtCodigo.Text);

                if (Validar_Codigo(codigo))
                {
                    txtCapEmp.Enabled = true;
                    txtCapEmp.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txtCodigo.Text = "";
                txtCodigo.Enabled = false;
                txtTarima.Focus();
            }
        }
        /// <summary>
        /// The pack capacity is checked against the barcode still typed in txtCodigo; on success
        /// the quantity field is enabled. Escape clears this field and returns to the barcode.
        /// </summary>
        private void txtCapEmp_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtCapEmp.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una capacidad de empaque válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                var codigo = Convert.ToDecimal(txtCodigo.Text);
                // The capacity text is parsed as Int32 and then widened to decimal, so its text
                // form in the filter has no decimal point, for example "12".
                var cap_emp = (decimal)Convert.ToInt32(txtCapEmp.Text);

                if (Validad_Cap_Emp(codigo, cap_emp))
                {
                    txtCant.Enabled = true;
                    txtCant.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txtCapEmp.Text = "";
                txtCapEmp.Enabled = false;
                txtCodigo.Focus();
            }
        }
        /// <summary>
        /// For items whose Indicador_Calidad is 0, this is the final step: the pallet is sent at
        /// once and the form is disposed on success. For any other item, Enter only opens the
        /// expiry date field.
        /// </summary>
        private void txtCant_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtCant.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una capacidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                // All values are read again from the texts at this moment, so capacity and
                // quantity come straight from their fields, while SKU and unit come from the last
                // barcode check.
                var tarima = Convert.ToInt32(txtTarima.Text);
                var codigo = Convert.ToDecimal(txtCodigo.Text);
                var cap_emp = Convert.ToDecimal(txtCapEmp.Text);
                var cant = Convert.ToDecimal(txtCant.Text);

                if (Indicador_Calidad == 0)
                {
                    if (Recibir_Tarima(tarima, SKU, cap_emp, cant, CveUnidad))
                    {
                        MessageBox.Show("Se recibio la tarima " + tarima.ToString(), "Recibo de mercancía", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Dispose();
                    }

                }
                else
                {
                    txtFecCad.Enabled = true;
                    txtFecCad.Focus();
                }

            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txtCant.Text = "";
                txtCant.Enabled = false;
                txtCapEmp.Focus();
            }
        }

        /// <summary>
        /// Expiry date step for items that need one. The text must have exactly eight characters,
        /// parse as yyyyMMdd in the invariant culture and not be earlier than today; only then is
        /// the pallet sent through the overload that takes a date.
        /// </summary>
        private void txtFecCad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtFecCad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una fecha de caducidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The designer limits this field to eight characters, so this check catches
                // shorter entries; a six-digit entry, for example, is rejected here before
                // parsing.
                if (txtFecCad.Text.Length != 8)
                {
                    MessageBox.Show("Debe de capturar una fecha de caducidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string cadenafecstr = txtFecCad.Text;

                DateTime fechacad;
                try
                {
                    // ParseExact throws on impossible values such as month 13 or day 32, and the
                    // catch shows the same message as the length checks.
                    fechacad = DateTime.ParseExact(cadenafecstr, "yyyyMMdd", CultureInfo.InvariantCulture);
                }
                catch
                {
                    MessageBox.Show("Debe de capturar una fecha de caducidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Both ParseExact and DateTime.Today give midnight, so today's date is accepted
                // and only earlier days are refused.
                if (fechacad < DateTime.Today)
                {
                    MessageBox.Show("Debe de capturar una fecha de caducidad que no sea menor al día de hoy", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var tarima = Convert.ToInt32(txtTarima.Text);
                var codigo = Convert.ToDecimal(txtCodigo.Text);
                var cap_emp = Convert.ToDecimal(txtCapEmp.Text);
                var cant = Convert.ToDecimal(txtCant.Text);



                // The typed text, not the parsed DateTime, is what gets sent, so the server
                // receives the eight digits exactly as entered.
                if (Recibir_Tarima(tarima, SKU, cap_emp, cant, CveUnidad, cadenafecstr))
                {
                    MessageBox.Show("Se recibio la tarima " + tarima.ToString(), "Recibo de mercancía", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Dispose();
                }


            }

            // Escape returns to the quantity field, where Enter re-enables this field for items
            // that need a date.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txtFecCad.Text = "";
                txtFecCad.Enabled = false;
                txtCant.Focus();
            }
        }
        /// <summary>
        /// Works like Inicio_Recibo but closes a receipt. A "V" call returns the provider and dock
        /// for a Yes/No question, and only on Yes is the "A" call made; the form is disposed when
        /// that call succeeds.
        /// </summary>
        private void Fin_Recibo(int pCita, int pAnden)
        {
            dllWMSProPlus WMSProPlusSL = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Result = WMSProPlusSL.emu_FinalizarRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "V", pCita, pAnden);

                if (Result.Contains("ERROR"))
                {
                    MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DataSet dsInfo = JsonConvert.DeserializeObject<DataSet>(Result)!;
                    var result = dsInfo.Tables[0];
                    var Lbl_Proveedor = dsInfo.Tables[0].Rows[0][0].ToString();
                    var Lbl_Anden = dsInfo.Tables[0].Rows[0][1].ToString();
                    var Pregunta = "Quiere finalizar el recibo de la cita " + pCita.ToString() + " del proveedor " + Lbl_Proveedor + " en el anden " + Lbl_Anden + "?";
                    DialogResult wfrm = MessageBox.Show(Pregunta, "Inicio de Recibo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (wfrm == DialogResult.Yes)
                    {
                        // Reached only after Yes; an error here keeps the form open so the user
                        // can try again.
                        Result = WMSProPlusSL.emu_FinalizarRecibo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "A", pCita, pAnden);
                        if (Result.Contains("ERROR"))
                        {
                            MessageBox.Show(Result.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter moves to the dock field, and Escape closes the form, as in start mode.
        /// </summary>
        private void txtCitaFin_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
                txtAndenFin.Focus();

            if (e.KeyCode.Equals(Keys.Escape))
                Dispose();
        }
        private void txtAndenFin_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor objeto = (UltraTextEditor)sender;
            Clases.SoloNumeros SN = new Clases.SoloNumeros(ref objeto, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // An empty appointment is handled first and gets focus back; an empty dock only
                // shows the message.
                if (txtCitaFin.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cita válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCitaFin.Focus();
                    return;

                }

                if (txtAndenFin.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                var cita = Convert.ToInt32(txtCitaFin.Text);
                var anden = Convert.ToInt32(txtAndenFin.Text);
                Fin_Recibo(cita, anden);

            }

            if (e.KeyCode.Equals(Keys.Escape))
                txtCitaFin.Focus();
        }
    }
}

/*
 * Drives three keyboard-only capture flows against the wmsProPlus service, one per group box: seal
 * capture, finishing a receipt, and receiving goods by pallet and code. The constructor's option
 * number decides in Load which group box is shown. Each flow then moves from field to field
 * through KeyDown handlers: Enter validates the current field with a service call and enables the
 * next one, while Escape clears the field and steps back, or disposes the form when pressed on the
 * first field. Every service wrapper builds a new dllWMSProPlus from Globales.Configuracion and
 * passes the Globales session values plus the form name. Any reply containing "ERROR" is shown to
 * the user and treated as a failure. The goods flow shares state across handlers through the
 * informacion, agregado, codigo and sku fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Control_Logistico.Clases;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Control_Logistico
{
    public partial class frm_Recibo_Destino : Form
    {
        /// <summary>
        /// Caption given to the visible group box in Load.
        /// </summary>
        public string nombre_opcion;
        /// <summary>
        /// Selects the flow in Load: 1 is seal capture, 2 is goods receipt and 3 is finishing a
        /// receipt.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// Pallet contents returned by Recibo_Validar_Tarima. Recibo_Validar_Codigo searches its
        /// first table by Num_CodigoBarra, so this must be filled before a code is checked. The
        /// code field is enabled only after a pallet validates, which keeps that order.
        /// </summary>
        public DataSet informacion;
        public bool agregado = false;
        /// <summary>
        /// Data for a code looked up outside the pallet list by Recibo_Obtener_Datos_Codigo; it is
        /// overwritten on each such lookup.
        /// </summary>
        public DataSet codigo;
        /// <summary>
        /// SKU of the most recently accepted code, set by Recibo_Validar_Codigo or
        /// Recibo_Obtener_Datos_Codigo and sent when txt_Rec_Cantidad_KeyDown saves the line. The
        /// quantity field can only be reached again after a new code validates, which refreshes
        /// this value.
        /// </summary>
        public int sku;

        /// <summary>
        /// Stores only the caption and option number; the layout they drive is applied later, in
        /// Load.
        /// </summary>
        public frm_Recibo_Destino(string pOpcion, int pNumOpcion)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;

        }

        /// <summary>
        /// Shows one group box and moves it to the top-left corner so it fits the dialog's client
        /// area, with the other two hidden. A num_opcion other than 1, 2 or 3 matches no branch and
        /// leaves all three group boxes at their designer positions and visibility.
        /// </summary>
        private void frm_Recibo_Destino_Load(object sender, EventArgs e)
        {
            if (num_opcion == 1)
            {
                gbMarcha.Visible = true;
                gbRecibo.Visible = false;
                gbFinal.Visible = false;

                gbMarcha.Location = new System.Drawing.Point(1, 3);
                gbMarcha.Text = nombre_opcion;
            }
            if (num_opcion == 2)
            {
                gbMarcha.Visible = false;
                gbRecibo.Visible = true;
                gbFinal.Visible = false;

                gbRecibo.Location = new System.Drawing.Point(1, 3);
                gbRecibo.Text = nombre_opcion;
            }
            if (num_opcion == 3)
            {
                gbMarcha.Visible = false;
                gbRecibo.Visible = false;
                gbFinal.Visible = true;

                gbFinal.Location = new System.Drawing.Point(1, 3);
                gbFinal.Text = nombre_opcion;
            }
        }

        #region Marchamo
        /// <summary>
        /// Asks the service whether the folio can take seal capture. Any reply without "ERROR"
        /// returns true, and the reply text is not otherwise used. A thrown exception, such as an
        /// unreachable service, is shown as an availability error and also returns false, so
        /// callers handle a single failure path.
        /// </summary>
        private bool marcha_Validar_Folio(int pFolio)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Cap_March_Valida_Folio(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Saves one seal for the folio with its state, which txt_Marcha_Estado_KeyDown has limited
        /// to 1 or 2, and the seal text as typed. Errors are handled the same way as in
        /// marcha_Validar_Folio.
        /// </summary>
        private bool marcha_Grabar_Marchamo(int pFolio,int pEstado, string pMarchamo)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Cap_March_Grabar_Marchamo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio,pEstado, pMarchamo);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Closes seal capture for the folio after the user declines to capture more seals; the
        /// form is disposed only if this returns true.
        /// </summary>
        private bool marcha_Finalizar_Captura(int pFolio)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Cap_March_Finalizar_Captura(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// First step of seal capture. Enter with a non-empty folio calls the service and, on
        /// success, enables and focuses the state field; on failure the field stays as it is for a
        /// retry. Escape disposes the whole form.
        /// </summary>
        private void txt_Marcha_Folio_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            // Built on every key press with this editor and event, before the Enter and Escape
            // checks; each numeric field's handler opens the same way.
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Marcha_Folio.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un folio de recibo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // For example, typing 1205 gives r_Folio 1205, which is sent to the validation
                    // call.
                    int r_Folio = Convert.ToInt32(txt_Marcha_Folio.Text);
                    if (marcha_Validar_Folio(r_Folio) == true)
                    {
                        txt_Marcha_Estado.Enabled = true;
                        txt_Marcha_Estado.Select();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Dispose();
            }
        }
        private void txt_Marcha_Estado_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Marcha_Estado.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un estado válido para el marchamo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Only 1 and 2 are accepted, matching the on-screen legend. Any other number,
                    // such as 3, shows an error and leaves the confirm field disabled.
                    int r_Estado = Convert.ToInt32(txt_Marcha_Estado.Text);
                    if (r_Estado == 1 || r_Estado == 2)
                    {
                        txt_Marcha_Confirm.Enabled = true;
                        txt_Marcha_Confirm.Select();
                    }
                    else
                    {
                        MessageBox.Show("Debe de capturar un estado válido para el marchamo, solo puede ser 1 u 2",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // Escape clears and disables this field and returns to the folio. The folio must then
            // be confirmed with Enter again before a state can be entered.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_Marcha_Estado.Text = "";
                txt_Marcha_Estado.Value = null;
                txt_Marcha_Estado.Enabled = false;
                txt_Marcha_Folio.Focus();
            }
        }
        /// <summary>
        /// Last step of seal capture. Enter reads the folio and state back from their fields, which
        /// stay filled, and sends them with the seal text. This lets several seals be saved in a
        /// row for the same folio and state.
        /// </summary>
        private void txt_Marcha_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Only the folio is checked for emptiness here; the state already passed its own
                // check in order to enable this field.
                if (txt_Marcha_Folio.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un folio de recibo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int r_Folio = Convert.ToInt32(txt_Marcha_Folio.Text);
                    int r_Estado = Convert.ToInt32(txt_Marcha_Estado.Text);
                    string r_Marchamo = txt_Marcha_Confirm.Text;
                    if (marcha_Grabar_Marchamo(r_Folio, r_Estado, r_Marchamo) == true)
                    {
                        DialogResult eleccion = MessageBox.Show("¿Desea capturar otro marchamo?", "Captura de Marchamos",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);
                        // Yes clears only the seal field and keeps the folio and state, so the
                        // next seal goes to the same folio. No finalizes the capture and disposes
                        // the form only if that call succeeds; otherwise the form stays open on
                        // this field.
                        if (eleccion == DialogResult.Yes)
                        {
                            txt_Marcha_Confirm.Text = "";
                            txt_Marcha_Confirm.Value = null;
                            txt_Marcha_Confirm.Focus();
                        }
                        else
                        {
                            if (marcha_Finalizar_Captura(r_Folio) == true)
                            {
                                this.Dispose();
                            }
                        }
                    }
                }
            }
            // Escape clears and disables this field and returns to the state field, which stays
            // enabled and keeps its value.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_Marcha_Confirm.Text = "";
                txt_Marcha_Confirm.Value = null;
                txt_Marcha_Confirm.Enabled = false;
                txt_Marcha_Estado.Focus();
            }
        }
        #endregion

        #region Finalizar
        /// <summary>
        /// Checks that the folio can be finished; replies are handled the same way as in the other
        /// wrappers.
        /// </summary>
        private bool Finalizar_Validar_Folio(int pFolio)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Fin_Rec_Valida_Folio(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Asks the service to finish the receipt for the folio; txt_Fin_Folio_KeyDown disposes the
        /// form only when this returns true.
        /// </summary>
        private bool Finalizar_Fin_Recibo(int pFolio)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Fin_Rec_Finalizar_Recibo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Single-field flow. Enter validates the folio, asks for confirmation and, on Yes,
        /// finishes the receipt. No clears the field for another folio, and Escape disposes the
        /// form.
        /// </summary>
        private void txt_Fin_Folio_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Fin_Folio.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un folio de recibo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int r_Folio = Convert.ToInt32(txt_Fin_Folio.Text);
                    if (Finalizar_Validar_Folio(r_Folio) == true)
                    {
                        DialogResult eleccion = MessageBox.Show("¿Desea finalizar el recibo de la mercancía?", "Finalizar Recibo",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);
                        if (eleccion == DialogResult.No)
                        {
                            txt_Fin_Folio.Text = "";
                            txt_Fin_Folio.Value = null;
                            txt_Fin_Folio.Focus();
                        }
                        else
                        {
                            // If finishing fails, the error has already been shown and the folio
                            // stays in the field for another try.
                            if (Finalizar_Fin_Recibo(r_Folio))
                            {
                                this.Dispose();
                            }
                        }
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Dispose();
            }
        }
        #endregion

        #region Planta

        /// <summary>
        /// Validates the receipt folio and, on success, deserializes the JSON reply into a DataSet
        /// and binds it to the pallet-condition combo. cb_Rec_CondTarima_InitializeLayout then
        /// picks the display and value columns from that data. The combo's list therefore comes
        /// from this call and stays bound while the folio is kept.
        /// </summary>
        private bool Recibo_Validar_Folio(int pFolio)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Rec_Mcia_Valida_Folio(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // A reply that is not valid DataSet JSON throws here and lands in the catch,
                    // which returns false.
                    DataSet json = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = json.Tables[0];
                    cb_Rec_CondTarima.DataSource = json;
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
        /// Validates the pallet within the folio and keeps the decoded reply in informacion, which
        /// Recibo_Validar_Codigo searches for each scanned code.
        /// </summary>
        private bool Recibo_Validar_Tarima(int pFolio, int pTarima)
        {
            // Reset on every pallet validation and set by Recibo_Validar_Codigo for each code. It is
            // the sole signal that the current code is outside the pallet's list and needs the
            // surplus prompt.
            this.agregado = false;
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Rec_Mcia_Valida_Tarima(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, pTarima);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    DataSet json = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = json.Tables[0];
                    this.informacion = json;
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
        /// Looks up a code that was not found on the pallet. The reply is stored in codigo and
        /// filtered by Id_Num_CodBarra. If no row matches, the method shows "El código no existe"
        /// and returns false even though the service call succeeded. On a match, the description
        /// and SKU are copied into lbDesc and sku.
        /// </summary>
        private bool Recibo_Obtener_Datos_Codigo(decimal pCodigo)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Rec_Mcia_Obtener_Datos_Codigo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pCodigo);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                DataSet json = JsonConvert.DeserializeObject<DataSet>(Resultado);
                DataTable dt = json.Tables[0];
                this.codigo = json;

                // The decimal code is concatenated into a DataTable filter expression; for
                // example, 7501234 yields "Id_Num_CodBarra = 7501234".
                var fila = this.codigo.Tables[0].Select("Id_Num_CodBarra = " + pCodigo.ToString());

                if (fila.Length == 0)
                {
                    MessageBox.Show("El código no existe", "Obteniendo datos del código", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // When several rows match, each overwrites the previous one, so the final row
                // decides the description and SKU that are shown and saved.
                foreach (var row in fila)
                {
                    lbDesc.Text = row["Desc_Codigo"].ToString();
                    this.sku = Convert.ToInt32(row["Id_Num_SKU"]);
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
        /// Decides whether a scanned code belongs to the pallet. A match in informacion sets
        /// agregado to false and copies the description and SKU from the pallet row. With no match,
        /// the method falls back to a service lookup; if that finds the code, agregado becomes true
        /// so the caller asks whether to take it as surplus. Returns false only when the fallback
        /// fails.
        /// </summary>
        private bool Recibo_Validar_Codigo(decimal pCodigo)
        {
            var fila = this.informacion.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString());
            if (fila.Length == 0)
            {
                if (Recibo_Obtener_Datos_Codigo(pCodigo) == true)
                {
                    this.agregado = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                this.agregado = false;
                foreach (var row in fila)
                {
                    lbDesc.Text = row["Desc_Codigo"].ToString();
                    this.sku = Convert.ToInt32(row["Id_Num_SKU"]);
                }
                return true;
            }
        }
        /// <summary>
        /// Saves one received line: folio, pallet, SKU, condition id and quantity. The caller
        /// clears the per-pallet fields only when this returns true.
        /// </summary>
        private bool Recibo_Grabar_Recibo(int pFolio, int pTarima, int pSKU, int pCondicion, int pCantidad)
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string Resultado = wms.emu_rd_Rec_Mcia_Grabar_Recibo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFolio, pTarima, pSKU, pCondicion, pCantidad);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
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
        /// Start of goods receipt. Enter validates the folio, which also loads the condition list,
        /// and then enables the pallet field. Escape disposes the form.
        /// </summary>
        private void txt_Rec_Folio_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Rec_Folio.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un folio de recibo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int r_Folio = Convert.ToInt32(txt_Rec_Folio.Text);
                    if (Recibo_Validar_Folio(r_Folio) == true)
                    {
                        txt_Rec_Tarima.Enabled = true;
                        txt_Rec_Tarima.Select();
                    }
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Escape clears and disables the pallet field and returns to the folio. Enter requires a
        /// non-empty pallet, reads the folio again from its field, and enables the condition combo
        /// once the pallet validates.
        /// </summary>
        private void txt_Rec_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_Rec_Tarima.Text = "";
                txt_Rec_Tarima.Value = null;
                txt_Rec_Tarima.Enabled = false;
                txt_Rec_Folio.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Rec_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // For example, folio 1205 and pallet 3 are sent as (1205, 3), and the pallet's
                    // rows then become informacion.
                    int r_Folio = Convert.ToInt32(txt_Rec_Folio.Text);
                    int r_Tarima = Convert.ToInt32(txt_Rec_Tarima.Text);
                    if (Recibo_Validar_Tarima(r_Folio, r_Tarima) == true)
                    {
                        cb_Rec_CondTarima.Enabled = true;
                        cb_Rec_CondTarima.Select();
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the combo's layout is built from its data source. It shows the description
        /// column, captioned "Estado Tarima" at width 350, and hides every other column. The chosen
        /// row's Id_Num_TipoCondicionTarima is what txt_Rec_Cantidad_KeyDown sends as the
        /// condition.
        /// </summary>
        private void cb_Rec_CondTarima_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cb_Rec_CondTarima.DisplayMember = "Desc_TipoCondicionTarima";
            cb_Rec_CondTarima.ValueMember = "Id_Num_TipoCondicionTarima";
            foreach (UltraGridColumn column in cb_Rec_CondTarima.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_TipoCondicionTarima":
                        column.Header.Caption = "Estado Tarima";
                        column.Width = 350;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Escape clears the selection, disables the combo and returns to the pallet field. Enter
        /// moves on to the code field only when SelectedRow is set; otherwise it shows an error.
        /// </summary>
        private void cb_Rec_CondTarima_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                cb_Rec_CondTarima.Text = "";
                cb_Rec_CondTarima.Value = null;
                cb_Rec_CondTarima.Enabled = false;
                txt_Rec_Tarima.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (cb_Rec_CondTarima.SelectedRow == null)
                {
                    MessageBox.Show("Debe de capturar una condición de la tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txt_Rec_Codigo.Enabled = true;
                    txt_Rec_Codigo.Select();
                }
            }
        }
        /// <summary>
        /// Escape clears the code and its description and returns to the combo. Enter converts the
        /// code to decimal and validates it. A code on the pallet goes straight to the quantity,
        /// while a code found only by lookup (agregado true) first asks whether to receive it as
        /// surplus.
        /// </summary>
        private void txt_Rec_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);
            if (e.KeyCode.Equals(Keys.Escape))
            {
                lbDesc.Text = "";
                txt_Rec_Codigo.Text = "";
                txt_Rec_Codigo.Value = null;
                txt_Rec_Codigo.Enabled = false;
                cb_Rec_CondTarima.Focus();
            }
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Rec_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Decimal holds barcode-length numbers such as 7501234567890, which exceed the
                    // Int32 limit of 2147483647.
                    decimal r_Codigo = Convert.ToDecimal(txt_Rec_Codigo.Text);
                    if (Recibo_Validar_Codigo(r_Codigo) == true)
                    {
                        if (this.agregado == true)
                        {
                            DialogResult eleccion = MessageBox.Show("Desea recibir el código como sobrante?", "Recibo Mercancía",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning);

                            // No clears the code for another scan and leaves the quantity field
                            // disabled.
                            if (eleccion == DialogResult.Yes)
                            {
                                txt_Rec_Cantidad.Enabled = true;
                                txt_Rec_Cantidad.Select();
                            }
                            else
                            {
                                txt_Rec_Codigo.Text = "";
                                txt_Rec_Codigo.Value = null;
                                txt_Rec_Codigo.Focus();
                            }
                        }
                        else
                        {
                            txt_Rec_Cantidad.Enabled = true;
                            txt_Rec_Cantidad.Select();
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Escape clears and disables the quantity and returns to the code. Enter saves the line
        /// using the folio, pallet and quantity read from their fields, the combo's value as the
        /// condition, and the sku field kept from code validation.
        /// </summary>
        private void txt_Rec_Cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txtBox = (UltraTextEditor)sender;
            SoloNumeros solonumeros = new SoloNumeros(ref txtBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_Rec_Cantidad.Text = "";
                txt_Rec_Cantidad.Value = null;
                txt_Rec_Cantidad.Enabled = false;
                txt_Rec_Codigo.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Rec_Cantidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int r_Folio = Convert.ToInt32(txt_Rec_Folio.Text);
                    int r_Tarima = Convert.ToInt32(txt_Rec_Tarima.Text);
                    // cb_Rec_CondTarima.Value holds the selected row's Id_Num_TipoCondicionTarima,
                    // set as the ValueMember in InitializeLayout.
                    int r_Condicion = Convert.ToInt32(cb_Rec_CondTarima.Value);
                    int r_Cantidad = Convert.ToInt32(txt_Rec_Cantidad.Text);
                    // On failure every field keeps its value, so the quantity can be corrected and
                    // Enter pressed again.
                    if (Recibo_Grabar_Recibo(r_Folio, r_Tarima, this.sku, r_Condicion, r_Cantidad) == true)
                    {

                        // After a successful save, everything below the folio is reset and
                        // disabled, and focus returns to the pallet field, which stays enabled so
                        // the next pallet of the same folio can be entered. The folio and the
                        // bound condition list are kept.
                        txt_Rec_Tarima.Text = "";
                        cb_Rec_CondTarima.Text = "";
                        txt_Rec_Codigo.Text = "";
                        lbDesc.Text = "";
                        txt_Rec_Cantidad.Text = "";

                        txt_Rec_Tarima.Value = null;
                        cb_Rec_CondTarima.Value = null;
                        txt_Rec_Codigo.Value = null;
                        txt_Rec_Cantidad.Value = null;

                        cb_Rec_CondTarima.Enabled = false;
                        txt_Rec_Codigo.Enabled = false;
                        txt_Rec_Cantidad.Enabled = false;

                        txt_Rec_Tarima.Focus();
                    }

                }
            }
        }
        #endregion
    }
}

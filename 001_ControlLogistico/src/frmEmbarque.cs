/*
 * Runs a keyboard-only form for six shipment operations: load a pallet (subir tarima), unload a
 * pallet (bajar tarima), close a destination, open a destination, close a shipment with seal
 * (marchamo) capture, and assign a shipment. The option number given to the constructor decides,
 * in frmEmbarque_Load, which one group box is shown. Five of the six operations take two steps. A
 * validation method calls the wmsProPlus service with mode "I", parses the JSON reply into a
 * DataSet, copies the matching row into shared fields and read-only boxes, and enables the next
 * input. A confirmation method then sends those shared fields back with mode "C".
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;

namespace Control_Logistico
{
    /// <summary>
    /// Clase del formulario de embarques.
    /// </summary>
    public partial class frmEmbarque : Form
    {
        //Globales
        public string nombre_opcion;
        /// <summary>
        /// Chosen in the constructor and read only by frmEmbarque_Load. Each value from 1 to 6
        /// shows one group box; any other value changes no visibility.
        /// </summary>
        public int num_opcion;

        /// <summary>
        /// Holds the DataSet parsed from the latest validation reply. The open-destination flow
        /// also binds it to cb_Abrir_Destino, so the combo lists that reply's rows.
        /// </summary>
        public DataSet informacion;
        /// <summary>
        /// Carries state from a validation method to its confirmation method. Each validation first
        /// zeroes the fields it uses, so a failed validation leaves zeros for a later confirm call
        /// to send.
        /// </summary>
        public int localidad;
        public int embarque;
        public int guia;
        /// <summary>
        /// Set only by cerrar_ValidaAnden from Num_Secuencia and sent only by
        /// cerrar_ConfirmarAnden.
        /// </summary>
        public int secuencia;
        /// <summary>
        /// Filled in two ways: cerrar_ValidaAnden copies it from the reply, and in the open flow it
        /// comes from the combo selection in cb_Abrir_Destino_ValueChanged.
        /// </summary>
        public int destino;
        
        /// <summary>
        /// Shipment passed in by the caller. It goes to the "I" calls for loading, unloading and
        /// closing a shipment. Asignar_Embarque sets it to 0 before its own call.
        /// </summary>
        public int Id_Fol_Emb;

        /// <summary>
        /// Constructor del formulario de Embarques.
        /// </summary>
        /// <param name="pOpcion">Nombre de la operación que se realizará.</param>
        /// <param name="pNumOpcion">Número de opción que se llamará en frmEmbarques.</param>
        /// <param name="pId_Fol_Emb">Id del embarque sobre el cual se trabajará.</param>
        public frmEmbarque(string pOpcion, int pNumOpcion, int pId_Fol_Emb)
        {
            // Builds all six group boxes at their designer positions. The client area fits only
            // one of them, so frmEmbarque_Load moves the chosen box to the top-left corner.
            InitializeComponent();

            //Globales
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
            
            Id_Fol_Emb = pId_Fol_Emb;
        }

        /// <summary>
        /// Valida la tarima que se cargará a la destino del embarque.
        /// </summary>
        /// <param name="pTarima">Tarima a validar.</param>
        /// <returns>Valor booleano</returns>
        bool subir_ValidaTarima(int pTarima)
        {
            // Resets the shared values first, so a failed lookup cannot leave the previous
            // pallet's location or guide for subir_ConfirmarTarima.
            localidad = 0; embarque = 0; guia = 0;

            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            // Each service call creates a new client from Globales.Configuracion; no client is
            // kept between calls.
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The "I" request sends the pallet, a zero location, the constructor's Id_Fol_Emb
                // and a zero guide. The reply is either text containing ERROR or JSON that can be
                // parsed into a DataSet.
                String Res = dllWMSProPlus.emu_Emb_SubirTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "I", pTarima, 0, Id_Fol_Emb, 0);

                // Any reply that contains ERROR anywhere counts as a failure and is shown to the
                // user as it is. A null reply makes Contains throw, and the catch below reports
                // it.
                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // JSON.NET builds the DataSet from the reply. Only Tables[0] is read afterwards; a
                // reply without tables makes the indexing throw, and the catch reports it.
                informacion = JsonConvert.DeserializeObject<DataSet>(Res);

                DataTable dt = informacion.Tables[0];
                informacion = informacion;

                System.Data.DataRow[] foundRows;
                // Filters on the numeric pallet key. For pallet 1234 the filter text is
                // "Id_Fol_Tarima = 1234", so rows for other pallets in the reply are ignored.
                foundRows = informacion.Tables[0].Select("Id_Fol_Tarima = " + pTarima);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("No existe información" , "Validando Tarima", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // If several rows match, each one overwrites the fields and boxes in turn, so the
                // last matching row is what stays.
                foreach (DataRow row in foundRows)
                {
                    // This reads the column Localidad_Dest; bajar_ValidaTarima reads
                    // Localidad_Destino instead. This value, not the Anden text shown below, is
                    // what the typed dock is compared against.
                    localidad = Convert.ToInt32(row["Localidad_Dest"]);
                    embarque = Convert.ToInt32(row["Id_Fol_Emb"]);
                    guia = Convert.ToInt32(row["Id_Fol_GuiaEmb"]);

                    txt_Subir_Cod.Text = row["Codigo"].ToString();
                    txt_Subir_Desc.Text = row["Descripcion"].ToString();
                    txt_Subir_Destino.Text = row["Destino"].ToString();
                    txt_Subir_Emb.Text = "Emb : " + row["Id_Fol_Emb"].ToString() + ", Guia: " + row["Id_Fol_GuiaEmb"].ToString();
                    // Shows the Anden column with a prefix, so txt_Subir_Loc_Dest is never empty
                    // after a successful validation. The confirm handler's length check depends on
                    // that.
                    txt_Subir_Loc_Dest.Text = "Anden : " + row["Anden"].ToString();

                }

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the client, parsing or row reads turn into a message and a false
                // result, so the caller keeps the confirm box disabled.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Confirma que la tarima se puede mover hacia la destino de embarque.
        /// </summary>
        /// <param name="pTarima">Tarima a confirmar.</param>
        /// <returns></returns>
        bool subir_ConfirmarTarima(int pTarima)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The "C" request reuses localidad, embarque and guia saved by subir_ValidaTarima.
                // Called without a successful validation first, it would send zeros.
                String Res = dllWMSProPlus.emu_Emb_SubirTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "C", pTarima, localidad, embarque, guia);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A successful confirmation does not parse the reply; the only success test is the
                // absence of ERROR.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void txt_Subir_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);

            // Enter starts the lookup. Other keys fall through to the Escape check.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Subir_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Convert.ToInt32 throws on text outside the Int32 range, for example
                // "99999999999". No try block surrounds this call.
                int tarima = Convert.ToInt32(txt_Subir_Tarima.Text);


                if (subir_ValidaTarima(tarima))
                {
                    // The confirm box is disabled in the designer. It becomes editable only after
                    // a successful validation, which forces the lookup to come first.
                    txt_Subir_Loc_Dest_Confirm.Enabled = true;
                    txt_Subir_Loc_Dest_Confirm.Select();
                }



            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape in the first field disposes the whole form and ends the operation.
                Dispose();
            }

        }

        private void txt_Subir_Loc_Dest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Refuses empty input. The destination box is filled only by a successful
                // validation.
                if (txt_Subir_Loc_Dest.Text.Length == 0 || txt_Subir_Loc_Dest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The scanned dock is parsed as an integer so it can be compared with localidad.
                // For example, Localidad_Dest 305 accepts 305 and rejects 306 with "Anden
                // incorrecto".
                int anden = Convert.ToInt32(txt_Subir_Loc_Dest_Confirm.Text);
                int tarima = Convert.ToInt32(txt_Subir_Tarima.Text);

                if (localidad != anden)
                {
                    MessageBox.Show("Anden incorrecto", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The form is disposed only when the service accepts the move. On failure the
                // fields stay filled so the user can try again.
                if (subir_ConfirmarTarima(tarima))
                {
                    Dispose();
                }




            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape in the confirm step clears the shown pallet data and returns focus to the
                // pallet field. The shared fields keep their values until the next validation
                // resets them.
                txt_Subir_Cod.Text = "";
                txt_Subir_Desc.Text = "";
                txt_Subir_Destino.Text = "";
                txt_Subir_Emb.Text = "";
                txt_Subir_Loc_Dest.Text = "";
                txt_Subir_Tarima.Text = "";
                txt_Subir_Loc_Dest.Enabled = false;


                txt_Subir_Tarima.Select();

            }



        }

        /// <summary>
        /// Valida la tarima solicitada para moverlas asi la zona de producción.
        /// </summary>
        /// <param name="pTarima">Tarima a validar.</param>
        /// <returns>Estatus booleano.</returns>
        bool bajar_ValidaTarima(int pTarima)
        {
            // Same reset as in the loading flow, for the same reason: a failed lookup must not
            // hand stale values to bajar_ConfirmarTarima.
            localidad = 0; embarque = 0; guia = 0;

            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Uses the unload service with the same argument layout as the load call: mode
                // "I", pallet, zero location, Id_Fol_Emb and zero guide.
                String Res = dllWMSProPlus.emu_Emb_BajarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "I", pTarima, 0, Id_Fol_Emb, 0);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                informacion = JsonConvert.DeserializeObject<DataSet>(Res);

                DataTable dt = informacion.Tables[0];
                informacion = informacion;

                System.Data.DataRow[] foundRows;
                // Matches the typed pallet the same way as in the loading flow; only rows for that
                // pallet are used.
                foundRows = informacion.Tables[0].Select("Id_Fol_Tarima = " + pTarima);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("No existe información", "Validando Tarima", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                foreach (DataRow row in foundRows)
                {
                    // The comparison value comes from Localidad_Destino, while the box below shows
                    // Zona_Produccion. The user must type the localidad number, not the text
                    // shown.
                    localidad = Convert.ToInt32(row["Localidad_Destino"]);
                    embarque = Convert.ToInt32(row["Id_Fol_Emb"]);
                    guia = Convert.ToInt32(row["Id_Fol_GuiaEmb"]);

                    txt_Bajar_Cod.Text = row["Codigo"].ToString();
                    txt_Bajar_Desc.Text = row["Descripcion"].ToString();
                    txt_Bajar_Destino.Text = row["Destino"].ToString();
                    txt_Bajar_Emb.Text = "Emb : " + row["Id_Fol_Emb"].ToString() + ", Guia: " + row["Id_Fol_GuiaEmb"].ToString();
                    txt_Bajar_Loc_Dest.Text = row["Zona_Produccion"].ToString();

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
        /// Confirma el movimiento de las tarimas hacia zona de producción.
        /// </summary>
        /// <param name="pTarima">Tarima a mover.</param>
        /// <returns>Estatus booleano.</returns>
        bool bajar_ConfirmarTarima(int pTarima)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends back the location, shipment and guide taken from the row matched by
                // bajar_ValidaTarima.
                String Res = dllWMSProPlus.emu_Emb_BajarTarima_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "C", pTarima, localidad, embarque, guia);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void txt_Bajar_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Bajar_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int tarima = Convert.ToInt32(txt_Bajar_Tarima.Text);


                if (bajar_ValidaTarima(tarima))
                {
                    // Enables the production-zone confirmation only after the pallet lookup
                    // succeeds.
                    txt_Bajar_Loc_Dest_Confirm.Enabled = true;
                    txt_Bajar_Loc_Dest_Confirm.Select();
                }



            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape from the pallet field disposes the form.
                Dispose();
            }

        }

        private void txt_Bajar_Loc_Dest_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Bajar_Loc_Dest.Text.Length == 0 || txt_Bajar_Loc_Dest_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The typed zone number must equal localidad exactly. A mismatch shows the
                // production-zone error and keeps the form open.
                int anden = Convert.ToInt32(txt_Bajar_Loc_Dest_Confirm.Text);
                int tarima = Convert.ToInt32(txt_Bajar_Tarima.Text);

                if (localidad != anden)
                {
                    MessageBox.Show("La zona de producción es incorrecta", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A successful unload disposes the form; a refused one leaves everything in place
                // so the user can retry.
                if (bajar_ConfirmarTarima(tarima))
                {
                    Dispose();
                }




            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Clears the unload display and returns to the pallet field without calling the
                // service.
                txt_Bajar_Cod.Text = "";
                txt_Bajar_Desc.Text = "";
                txt_Bajar_Destino.Text = "";
                txt_Bajar_Emb.Text = "";
                txt_Bajar_Loc_Dest.Text = "";
                txt_Bajar_Tarima.Text = "";
                txt_Bajar_Loc_Dest.Enabled = false;


                txt_Bajar_Tarima.Select();

            }
        }

        /// <summary>
        /// Valida que el anden al cual se quiere cerrar el destino.
        /// </summary>
        /// <param name="pLocalidad">ID del anden en donde se realizará la operación.</param>
        /// <returns>Estatus booleano.</returns>
        bool cerrar_ValidaAnden(int pLocalidad)
        {
            // This flow also uses secuencia and destino, so all five shared values are zeroed
            // before the lookup.
            localidad = 0; embarque = 0; guia = 0; secuencia = 0; destino = 0;

            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The close-destination "I" request sends only the dock number; the four trailing
                // arguments are zero.
                String Res = dllWMSProPlus.emu_Emb_CerrarTienda_pUP(Globales.id_usuario,Globales.Id_Ambiente,
                                            Globales.Usuario,Globales.Clave,Globales.Aplicacion,Globales.Equipo,Globales.Sesion,
                                            this.Name, "I", pLocalidad, 0, 0, 0, 0);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                informacion = JsonConvert.DeserializeObject<DataSet>(Res);

                DataTable dt = informacion.Tables[0];
                informacion = informacion;

                System.Data.DataRow[] foundRows;
                // Rows are matched on the dock (Id_Num_Localidad), not on a pallet.
                foundRows = informacion.Tables[0].Select("Id_Num_Localidad = " + pLocalidad);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("No existe información", "Validando Tarima", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                foreach (DataRow row in foundRows)
                {
                    localidad = Convert.ToInt32(row["Id_Num_Localidad"]);
                    embarque = Convert.ToInt32(row["Id_Fol_Emb"]);
                    guia = Convert.ToInt32(row["Id_Fol_GuiaEmb"]);
                    // secuencia and destino are saved here only so cerrar_ConfirmarAnden can send
                    // them back.
                    secuencia = Convert.ToInt32(row["Num_Secuencia"]);
                    destino = Convert.ToInt32(row["Id_Num_Destino"]);

                    txt_Cerrar_Desc_Anden.Text = "Anden : " + row["Cve_Anden"].ToString();
                    // Shows the destination number followed by its description, for example "12 "
                    // plus Desc_Destino.
                    txt_Cerrar_Tienda.Text = row["Id_Num_Destino"].ToString() + " " + row["Desc_Destino"].ToString();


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
        /// Cerrada el destino seleccionado.
        /// </summary>
        /// <param name="pLocalidad">ID del anden a realizar la operación.</param>
        /// <returns>Estatus booleano.</returns>
        bool cerrar_ConfirmarAnden(int pLocalidad)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Argument order is dock, destino, embarque, guia, secuencia, all from the row
                // matched by cerrar_ValidaAnden.
                String Res = dllWMSProPlus.emu_Emb_CerrarTienda_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "C", pLocalidad, destino, embarque, guia, secuencia);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void txt_Cerrar_Anden_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Cerrar_Anden.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int anden = Convert.ToInt32(txt_Cerrar_Anden.Text);

                if (cerrar_ValidaAnden(anden))
                {
                    // The one-character answer box is enabled only after the dock has been
                    // validated.
                    txt_Cerrar_Confirm.Enabled = true;
                    txt_Cerrar_Confirm.Select();
                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                Dispose();
            }

        }

        private void txt_Cerrar_Confirm_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // MaxLength is 1, so the answer is a single character. An empty box is refused.
                if (txt_Cerrar_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una respuesta válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Resp = txt_Cerrar_Confirm.Text;

                // ToUpper accepts "s" or "S". Any other answer, such as "N", does nothing and
                // leaves the form as it is.
                if (Resp.ToUpper() == "S")
                {
                    // Re-parses the dock from the first field, which validation needs to have
                    // accepted before this box was enabled.
                    int anden = Convert.ToInt32(txt_Cerrar_Anden.Text);

                    if (cerrar_ConfirmarAnden(anden))
                    {
                        Dispose();
                    }

                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape clears the dock, destination and answer, disables the answer box and
                // returns focus to the dock field.
                txt_Cerrar_Anden.Text = "";
                txt_Cerrar_Tienda.Text = "";
                txt_Cerrar_Desc_Anden.Text = "";
                txt_Cerrar_Confirm.Text = "";
                txt_Cerrar_Confirm.Enabled = false;

                txt_Cerrar_Anden.Select();

            }

            // KeyDown sees the S key itself. Pressing S in this box calls the close right away,
            // without waiting for Enter.
            if (e.KeyCode.Equals(Keys.S))
            {
                int anden = Convert.ToInt32(txt_Cerrar_Anden.Text);

                if (cerrar_ConfirmarAnden(anden))
                {
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Valida el anden en donde se quiere abrir el destino.
        /// </summary>
        /// <param name="pLocalidad">ID del anden a realizar la operación.</param>
        /// <returns>Estatus booleano.</returns>
        bool abrir_ValidaAnden(int pLocalidad)
        {
            // Resets all five shared values. guia stays 0 for the whole open flow because this
            // method never reads it from the reply.
            localidad = 0; embarque = 0; guia = 0; secuencia = 0; destino = 0;

            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The open-destination "I" request sends the dock with three zero arguments.
                String Res = dllWMSProPlus.emu_Emb_AbrirTienda_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "I", pLocalidad, 0, 0, 0);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                informacion = JsonConvert.DeserializeObject<DataSet>(Res);

                DataTable dt = informacion.Tables[0];
                // Binds the whole reply to the combo before filtering. The destination list is
                // therefore filled even when the dock is then rejected.
                cb_Abrir_Destino.DataSource = informacion;
                informacion = informacion;

                System.Data.DataRow[] foundRows;
                foundRows = informacion.Tables[0].Select("Id_Num_Localidad = " + pLocalidad);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("No existe información", "Validando Anden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                foreach (DataRow row in foundRows)
                {
                    // Only localidad and embarque are taken from the row. destino comes later from
                    // the combo selection.
                    localidad = Convert.ToInt32(row["Id_Num_Localidad"]);
                    embarque = Convert.ToInt32(row["Id_Fol_Emb"]);
                    txt_Abrir_Desc_Anden.Text = "Anden : " + row["Cve_Anden"].ToString();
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
        /// Abre el destino solicitado.
        /// </summary>
        /// <param name="pLocalidad">ID del anden en donde se realizará la operación.</param>
        /// <returns>Estatus booleano.</returns>
        bool abrir_ConfirmarAnden(int pLocalidad)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends embarque, guia (0 in this flow) and the destino picked in the combo.
                String Res = dllWMSProPlus.emu_Emb_AbrirTienda_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "C", pLocalidad, embarque, guia, destino);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void txt_Abrir_Anden_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Abrir_Anden.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int anden = Convert.ToInt32(txt_Abrir_Anden.Text);

                if (abrir_ValidaAnden(anden))
                {
                    // After the dock validates, the user chooses a destination. A selection
                    // enables the answer box through ValueChanged.
                    cb_Abrir_Destino.Enabled = true;
                    cb_Abrir_Destino.Select();
                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape from the dock field disposes the form.
                Dispose();
            }
        }

        private void txt_Abrir_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Abrir_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una respuesta válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string Resp = txt_Abrir_Confirm.Text;

                // Same S/N rule as in the close flow. Only "S" in either case calls the service.
                if (Resp.ToUpper() == "S")
                {
                    int anden = Convert.ToInt32(txt_Abrir_Anden.Text);

                    if (abrir_ConfirmarAnden(anden))
                    {
                        Dispose();
                    }

                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape here goes back one step to the combo and keeps the destination list and
                // the chosen destino.
                txt_Abrir_Confirm.Text = "";
                txt_Abrir_Confirm.Enabled = false;

                cb_Abrir_Destino.Select();

            }

            // As in the close flow, pressing S in this box opens the destination without Enter.
            if (e.KeyCode.Equals(Keys.S))
            {
                int anden = Convert.ToInt32(txt_Abrir_Anden.Text);

                if (abrir_ConfirmarAnden(anden))
                {
                    Dispose();
                }
            }
        }

        private void cb_Abrir_Destino_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shows Desc_Destino in the combo and uses Id_Num_Destino as its Value, which
            // ValueChanged turns into destino.
            cb_Abrir_Destino.DisplayMember = "Desc_Destino";
            cb_Abrir_Destino.ValueMember = "Id_Num_Destino";

            // Hides every column except Desc_Destino, so the drop-down shows a single 350-wide
            // column.
            foreach (UltraGridColumn oColumna in cb_Abrir_Destino.DisplayLayout.Bands[0].Columns)
            {
                switch (oColumna.Key)
                {
                    case "Desc_Destino":
                        oColumna.Header.Caption = "Seleccione un Destino"; oColumna.Width = 350;
                        break;

                    default:
                        oColumna.Hidden = true;
                        break;
                }
            }
        }

        private void cb_Abrir_Destino_ValueChanged(object sender, EventArgs e)
        {
            // SelectedRow is null when the combo text matches no row, so typed text that is not in
            // the list does not move the flow forward.
            if (cb_Abrir_Destino.SelectedRow != null)
            {
                destino = Convert.ToInt32(cb_Abrir_Destino.Value);
                txt_Abrir_Confirm.Enabled = true;
                txt_Abrir_Confirm.Select();
            }
        }

        private void cb_Abrir_Destino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape resets the destination choice, unbinds the list, disables the combo and
                // sends the user back to re-enter the dock.
                destino = 0;

                cb_Abrir_Destino.Text = "";
                cb_Abrir_Destino.DataSource = null;

                cb_Abrir_Destino.Enabled = false;

                txt_Abrir_Anden.Text = "";
                txt_Abrir_Anden.Select();

            }
        }

        /// <summary>
        /// Valida el anden en donde se quiere cerrar el embarque.
        /// </summary>
        /// <param name="pLocalidad">ID de la localidad en donde se realizará la operación.</param>
        /// <returns>Estatus booleano.</returns>
        bool cerrar_emb_ValidaAnden(int pLocalidad)
        {
            // Only localidad and embarque are used by the close-shipment flow.
            localidad = 0; embarque = 0;

            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // The validation sends the constructor's Id_Fol_Emb and an empty seal. Later calls
                // send the embarque read from the reply instead.
                String Res = dllWMSProPlus.emu_Emb_CerraEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "I", pLocalidad, Id_Fol_Emb, "");

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                informacion = JsonConvert.DeserializeObject<DataSet>(Res);

                DataTable dt = informacion.Tables[0];
                informacion = informacion;

                System.Data.DataRow[] foundRows;
                // Rows are matched on the scanned dock, as in the other dock flows.
                foundRows = informacion.Tables[0].Select("Id_Num_Localidad = " + pLocalidad);
                if (foundRows.Length == 0)
                {
                    MessageBox.Show("No existe información", "Validando Anden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                foreach (DataRow row in foundRows)
                {
                    localidad = Convert.ToInt32(row["Id_Num_Localidad"]);
                    // This embarque from the reply, not Id_Fol_Emb, is sent by the seal and close
                    // calls that follow.
                    embarque = Convert.ToInt32(row["Id_Fol_Emb"]);
                    txt_Emb_Desc_Anden.Text = "Anden : " + row["Cve_Anden"].ToString();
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
        /// Procedimiento de alamacenamiento temporal de los marchamos del embarque.
        /// </summary>
        /// <param name="pLocalidad">ID del anden que se esta cerrando.</param>
        /// <param name="pCveMarchamo">Clave de marchamo a registrar.</param>
        /// <returns>Valor booleano de resultado.</returns>
        bool cerrar_emb_CapturaMarchamo(int pLocalidad, string pCveMarchamo)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Mode "M" records one seal per call for the dock and shipment. The loop in the
                // seal handler may call this several times before the close.
                String Res = dllWMSProPlus.emu_Emb_CerraEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "M", pLocalidad, embarque, pCveMarchamo);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Cierra el embarque.
        /// </summary>
        /// <param name="pLocalidad">ID del anden que se esta cerrando.</param>
        /// <returns>Valor booleano de resultado.</returns>
        bool cerrar_emb_ConfirmarAnden(int pLocalidad)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Mode "C" with an empty seal closes the shipment after the seals are recorded.
                String Res = dllWMSProPlus.emu_Emb_CerraEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "C", pLocalidad, embarque, "");

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void txt_Emb_Loc_Origen_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Emb_Loc_Origen.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un anden válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                int anden = Convert.ToInt32(txt_Emb_Loc_Origen.Text);

                // A valid dock enables seal entry; on failure the seal box stays disabled.
                if (cerrar_emb_ValidaAnden(anden))
                {
                    txt_Emb_Marchamo_Confirm.Enabled = true;
                    txt_Emb_Marchamo_Confirm.Select();
                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape from the dock field disposes the form.
                Dispose();
            }
        }

        private void txt_Emb_Marchamo_Confirm_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Emb_Marchamo_Confirm.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un marchamo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The dock is read again from the first field for every seal, so it must still
                // hold the validated value.
                int anden = Convert.ToInt32(txt_Emb_Loc_Origen.Text);
                string marchamo = txt_Emb_Marchamo_Confirm.Text;

                if (cerrar_emb_CapturaMarchamo(anden, marchamo))
                {
                    // After each stored seal the user chooses between adding another seal and
                    // closing the shipment.
                    DialogResult result = MessageBox.Show("¿Desea capturar otro marchamo?",
                                     "Captura de Marchamos",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        txt_Emb_Marchamo_Confirm.Text = "";
                        // Clears both Text and Value so the next seal starts empty, then returns
                        // focus without closing.
                        this.txt_Emb_Marchamo_Confirm.Value = null;
                        this.txt_Emb_Marchamo_Confirm.Focus();
                        return;
                    }
                    else
                    {
                        // Answering No closes the shipment with the seals already stored. The form
                        // is disposed only if the service accepts the close.
                        if (cerrar_emb_ConfirmarAnden(anden))
                        {
                            Dispose();
                        }
                    }
                }


            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape clears the dock and seal entries and returns to the dock field. Seals
                // already sent to the service are not undone here.
                txt_Emb_Desc_Anden.Text = "";
                txt_Emb_Loc_Origen.Text = "";
                txt_Emb_Marchamo_Confirm.Text = "";
                txt_Emb_Marchamo_Confirm.Enabled = false;

                txt_Emb_Loc_Origen.Select();

            }
        }

        private void frmEmbarque_Load(object sender, EventArgs e)
        {
            // Each option shows exactly one group box, moves it to (1, 3) so it fits the small
            // client area, and captions it with nombre_opcion.
            if (num_opcion == 1)
            {
                gbSubirTarima.Visible = true;
                gbBajarTarima.Visible = false;
                gbCerrarDestino.Visible = false;
                gbAbrirDestino.Visible = false;
                gbCerrarEmb.Visible = false;
                gbAsignarEmbarque.Visible = false;

                gbSubirTarima.Location = new System.Drawing.Point(1, 3);
                gbSubirTarima.Text = this.nombre_opcion;

            }

            if (num_opcion == 2)
            {
                gbSubirTarima.Visible = false;
                gbBajarTarima.Visible = true;
                gbCerrarDestino.Visible = false;
                gbAbrirDestino.Visible = false;
                gbCerrarEmb.Visible = false;
                gbAsignarEmbarque.Visible = false;


                gbBajarTarima.Location = new System.Drawing.Point(1, 3);
                gbBajarTarima.Text = this.nombre_opcion;
            }

            if (num_opcion == 3)
            {
                gbSubirTarima.Visible = false;
                gbBajarTarima.Visible = false;
                gbCerrarDestino.Visible = true;
                gbAbrirDestino.Visible = false;
                gbCerrarEmb.Visible = false;
                gbAsignarEmbarque.Visible = false;

                gbCerrarDestino.Location = new System.Drawing.Point(1, 3);
                gbCerrarDestino.Text = this.nombre_opcion;
            }

            if (num_opcion == 4)
            {
                gbSubirTarima.Visible = false;
                gbBajarTarima.Visible = false;
                gbCerrarDestino.Visible = false;
                gbAbrirDestino.Visible = true;
                gbCerrarEmb.Visible = false;
                gbAsignarEmbarque.Visible = false;

                gbAbrirDestino.Location = new System.Drawing.Point(1, 3);
                gbAbrirDestino.Text = this.nombre_opcion;
            }

            if (num_opcion == 5)
            {
                gbSubirTarima.Visible = false;
                gbBajarTarima.Visible = false;
                gbCerrarDestino.Visible = false;
                gbAbrirDestino.Visible = false;
                gbCerrarEmb.Visible = true;
                gbAsignarEmbarque.Visible = false;

                gbCerrarEmb.Location = new System.Drawing.Point(1, 3);
                gbCerrarEmb.Text = this.nombre_opcion;
            }

            if (num_opcion == 6)
            {
                gbSubirTarima.Visible = false;
                gbBajarTarima.Visible = false;
                gbCerrarDestino.Visible = false;
                gbAbrirDestino.Visible = false;
                gbCerrarEmb.Visible = false;
                gbAsignarEmbarque.Visible = true;

                gbAsignarEmbarque.Location = new System.Drawing.Point(1, 3);
                gbAsignarEmbarque.Text = this.nombre_opcion;
            }


        }

        bool Asignar_Embarque(int pId_Fol_Emb)
        {
            wmsProPlus.dllWMSProPlus dllWMSProPlus;
            dllWMSProPlus = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            // Clears the form's shipment before the request, so after this call Id_Fol_Emb stays 0
            // whatever the result.
            Id_Fol_Emb = 0;

            try
            {
                // Sends an empty mode and the typed shipment number. No reply data is read; only
                // the ERROR check decides the result.
                String Res = dllWMSProPlus.emu_EmbarqueManiobrista_pUP(Globales.id_usuario, Globales.Id_Ambiente,
                                            Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion,
                                            this.Name, "", pId_Fol_Emb);

                if (Res.Contains("ERROR"))
                {
                    MessageBox.Show(Res.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void txt_ae_Embarque_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor TextControl = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros SN = new Control_Logistico.Clases.SoloNumeros(ref TextControl, e);


            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_ae_Embarque.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un embarque válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This local embarque hides the field of the same name, so assigning a shipment
                // leaves the shared embarque unchanged.
                int embarque = Convert.ToInt32(txt_ae_Embarque.Text);

                if (Asignar_Embarque(embarque))
                {
                    // A successful assignment disposes the form. On failure the typed number stays
                    // so the user can correct it.
                    Dispose();
                }
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                Dispose();
            }
        }
    }
}

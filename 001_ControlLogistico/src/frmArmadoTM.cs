/*
 * Runs a step-by-step workflow for master pallets: a menu leads to one of five steps (open, close,
 * assemble, take a pallet down, cancel). Each step is shown by hiding the menu and moving that
 * step's group box to the top-left corner of a form sized to hold one box. Within a step, key-down
 * handlers do the work: Escape backs up one field or returns to the menu, and Enter validates the
 * field and either enables the next one or calls a dllWMSProPlus operation. Steps 2 to 5 open only
 * after Posiciones_Abiertas succeeds, which caches the open positions in posiciones,
 * Cantidad_Posiciones and Tarima_Maestra for the step handlers to read.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico
{
    public partial class frmArmadoTM : Form
    {
        
        /// <summary>
        /// Option name and number handed in by the caller; the constructor stores them.
        /// </summary>
        public string nombre_opcion;
        public int num_opcion;

        /// <summary>
        /// Reply from the last successful Posiciones_Abiertas call, one row per open position.
        /// Validar_Tarima_Maestra_Posiciones_Abiertas filters Tables[0] of this set, so it has to
        /// be filled before steps 2 to 5 run, which the menu paths ensure.
        /// </summary>
        public DataSet posiciones;

        /// <summary>
        /// Destination key and description set by Validar_Localidad from the first reply row.
        /// Id_Num_Destino is later passed to Abrir_Tarima_Maestra when the open step finishes.
        /// </summary>
        public int Id_Num_Destino;
        public string Desc_Destino;
        /// <summary>
        /// Position of the master pallet, written by Validar_Tarima_Maestra_Posiciones_Abiertas and
        /// read by the close step right after that validation.
        /// </summary>
        public int Num_Posicion;
        /// <summary>
        /// Set by Posiciones_Abiertas: Cantidad_Posiciones is the row count and Tarima_Maestra is
        /// the single master pallet when exactly one position is open, otherwise 0. For example,
        /// one open row with Id_Fol_TarimaMaestra 57 gives 1 and 57, while three rows give 3 and 0.
        /// </summary>
        public int Tarima_Maestra;
        public int Cantidad_Posiciones;

        /// <summary>
        /// InitializeComponent must run first because the field assignments and all later handlers
        /// depend on the designer-built controls.
        /// </summary>
        public frmArmadoTM(String pOpcion, int pNumOpcion)
        {
            InitializeComponent();            
            this.nombre_opcion = pOpcion;
            this.num_opcion = pNumOpcion;
        }

        /// <summary>
        /// Hidden menu entry field. Enter reads a typed option number, and the digit keys D1 to D5
        /// jump straight to a step on key-down, without Enter. NumPad keys are different Keys
        /// values and only work through the Enter path.
        /// </summary>
        private void txt_atm_menu_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            // SoloNumeros is built from the editor and the key event before any key is checked,
            // which is the same order every handler in this form uses.
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_atm_menu.Text.Length > 0)
                {

                    // Convert.ToInt16 parses the typed option. The text is cleared right after, so
                    // a later menu entry starts with an empty field.
                    int pOpcion = Convert.ToInt16(this.txt_atm_menu.Text);
                    this.txt_atm_menu.Text = "";
                    this.txt_atm_menu.Value = null;

                    //
                    // Opción 1 Abrir TM
                    //
                    if (pOpcion == 1)
                    {                        
                        // The step boxes sit far outside the form's 382 by 587 client area in the
                        // designer. Moving the chosen box to (1, 3) after hiding the menu is what
                        // brings it into view.
                        gpoPaso01.Visible = false;
                        gpoPaso02.Visible = true;
                        gpoPaso02.Location = new System.Drawing.Point(1, 3);
                        txt_1_loc_dest.Focus();
                    }
                    else
                    {
                        //
                        // Para continuar deben de existir Posiciones Abiertas
                        //
                        if (Posiciones_Abiertas())
                        {
                            //
                            // Opción 2 Cerrar TM
                            //
                            if (pOpcion == 2)
                            {
                                gpoPaso01.Visible = false;
                                gpoPaso03.Visible = true;
                                gpoPaso03.Location = new System.Drawing.Point(1, 3);

                                txt_2_tm.Focus();
                            }
                            else
                            {
                                //
                                // Opción 3 Armar
                                //
                                if (pOpcion == 3)
                                {
                                    gpoPaso01.Visible = false;
                                    gpoPaso04.Visible = true;
                                    gpoPaso04.Location = new System.Drawing.Point(1, 3);

                                    txt_3_tarima.Focus();

                                    // With exactly one open position, the master pallet is already
                                    // known, so its number is shown and the assemble step can use
                                    // Tarima_Maestra directly.
                                    if(Cantidad_Posiciones == 1)
                                    {
                                        txt_3_Tarima_Maestra.Text = Tarima_Maestra.ToString();
                                    }
                                }
                                else
                                {
                                    //
                                    // Opción 4 Bajar Bulto
                                    //
                                    if (pOpcion == 4)
                                    {
                                        gpoPaso01.Visible = false;
                                        gpoPaso05.Visible = true;
                                        gpoPaso05.Location = new System.Drawing.Point(1, 3);

                                        txt_4_tarima.Focus();

                                        // Same shortcut as in the assemble step: a single open
                                        // position fills in the master pallet for taking a pallet
                                        // down.
                                        if (Cantidad_Posiciones == 1)
                                        {
                                            txt_4_tarima_maestra.Text = Tarima_Maestra.ToString();
                                        }
                                    }
                                    else
                                    {
                                        //
                                        // Opción 5 Cancelar TM
                                        //
                                        if (pOpcion==5)
                                        {
                                            gpoPaso01.Visible = false;
                                            gpoPaso06.Visible = true;
                                            gpoPaso06.Location = new System.Drawing.Point(1, 3);

                                            txt_5_tm.Focus();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Escape on the menu disposes the whole form.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Dispose();
            }

            // This key-down shortcut runs separately from the Enter branch above. It clears the
            // menu field and opens step 1 with no server query, because opening a position does
            // not depend on existing open positions.
            if (e.KeyCode.Equals(Keys.D1))
            {
                txt_atm_menu.Text = "";
                txt_atm_menu.Value = null;
                gpoPaso01.Visible = false;
                gpoPaso02.Visible = true;
                gpoPaso02.Location = new System.Drawing.Point(1, 3);
                txt_1_loc_dest.Focus();
            }
            else
            {
                // D2 to D5 clear the menu field first, then open their step only if
                // Posiciones_Abiertas returns true. When it returns false, the menu stays visible
                // with the field empty.
                if (e.KeyCode.Equals(Keys.D2))
                {
                    this.txt_atm_menu.Text = "";
                    this.txt_atm_menu.Value = null;

                    //
                    // Para continuar deben de existir Posiciones Abiertas
                    //
                    if (Posiciones_Abiertas())
                    {
                        gpoPaso01.Visible = false;
                        gpoPaso03.Visible = true;
                        gpoPaso03.Location = new System.Drawing.Point(1, 3);

                        txt_2_tm.Focus();
                    }
                }
                else
                {
                    if (e.KeyCode.Equals(Keys.D3))
                    {
                        this.txt_atm_menu.Text = "";
                        this.txt_atm_menu.Value = null;

                        //
                        // Para continuar deben de existir Posiciones Abiertas
                        //
                        if (Posiciones_Abiertas())
                        { 
                            gpoPaso01.Visible = false;
                            gpoPaso04.Visible = true;
                            gpoPaso04.Location = new System.Drawing.Point(1, 3);

                            txt_3_tarima.Focus();
                            
                            // This check reads Cantidad_Posiciones, which was refreshed by the
                            // Posiciones_Abiertas call just above.
                            if (Cantidad_Posiciones == 1)
                            {
                                txt_3_Tarima_Maestra.Text = Tarima_Maestra.ToString();
                            }
                        }
                    }
                    else
                    {
                        if (e.KeyCode.Equals(Keys.D4))
                        {
                            this.txt_atm_menu.Text = "";
                            this.txt_atm_menu.Value = null;

                            //
                            // Para continuar deben de existir Posiciones Abiertas
                            //
                            if (Posiciones_Abiertas())
                            {
                                gpoPaso01.Visible = false;
                                gpoPaso05.Visible = true;
                                gpoPaso05.Location = new System.Drawing.Point(1, 3);

                                txt_4_tarima.Focus();

                                if (Cantidad_Posiciones == 1)
                                {
                                    txt_4_tarima_maestra.Text = Tarima_Maestra.ToString();
                                }
                            }
                        }
                        else
                        {
                            if (e.KeyCode.Equals(Keys.D5))
                            {
                                this.txt_atm_menu.Text = "";
                                this.txt_atm_menu.Value = null;

                                //
                                // Para continuar deben de existir Posiciones Abiertas
                                //
                                if (Posiciones_Abiertas())
                                {
                                    gpoPaso01.Visible = false;
                                    gpoPaso06.Visible = true;
                                    gpoPaso06.Location = new System.Drawing.Point(1, 3);

                                    txt_5_tm.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the service for the positions that are currently open and caches the reply for the
        /// later steps. Cantidad_Posiciones is reset to 0 first, so an error reply or an exception
        /// leaves it at 0, while posiciones and Tarima_Maestra keep their earlier values in those
        /// cases.
        /// </summary>
        private bool Posiciones_Abiertas()
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            Cantidad_Posiciones = 0;

            try
            {

                // The call is identified by the Globales session values and by this form's Name.
                // The reply is a JSON string, or text containing "ERROR".
                String resultado_Serializado = dllWMS.emu_armado_PosicionesAbiertas_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name);

                // Any reply containing the word ERROR is treated as a failure. The message is
                // shown exactly as returned, and nothing is deserialized.
                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //
                // descerializando dataset
                //
                DataSet dset = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(resultado_Serializado);
                DataTable dt = dset.Tables[0];

                //
                // Guardar resultado globales
                //                
                posiciones = dset;

                // An empty table is still a success: the method returns true with
                // Cantidad_Posiciones 0 and Tarima_Maestra 0.
                Cantidad_Posiciones = posiciones.Tables[0].Rows.Count;

                Tarima_Maestra = 0;
                if (Cantidad_Posiciones == 1)
                {
                    // Only the single-row case fills Tarima_Maestra. A DBNull or non-numeric value
                    // here throws and is caught below, and the method returns false.
                    Tarima_Maestra = Convert.ToInt32(dset.Tables[0].Rows[0]["Id_Fol_TarimaMaestra"]);
                }                
                
                return true;                

            }
            catch (Exception ex)
            {
                // Every exception from the call, the parse or the row reads is reported in one box
                // titled "Error de Disponibilidad", and false is returned.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks a master pallet number against the cached posiciones, with no server call. For
        /// 57, the DataTable.Select filter is "Id_Fol_TarimaMaestra = 57".
        /// </summary>
        private Boolean Validar_Tarima_Maestra_Posiciones_Abiertas(int pTarimaMaestra)
        {
            DataRow[] dtr_sel = posiciones.Tables[0].Select("Id_Fol_TarimaMaestra = "+ pTarimaMaestra.ToString());

            // No match means the pallet has no open position, so the user is told and false stops
            // the calling step.
            if(dtr_sel.Length == 0)            
            {
                MessageBox.Show("La tarima maestra no esta dentro de las posiciones abiertas", "Validando Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // When several rows match, the loop overwrites Num_Posicion each time, so the last
                // matching row wins. For example, rows at positions 4 and 9 leave Num_Posicion at
                // 9.
                foreach (DataRow dr in dtr_sel)
                {
                    Num_Posicion = Convert.ToInt32(dr["Num_Posicion"]);
                }

                return true;
            }
        }
        
        /// <summary>
        /// Looks up a destination locality on the server and stores the first row's Id_Num_Destino
        /// and Desc_Destino for the open step. An empty result table makes Rows[0] throw, and the
        /// catch turns that into a message and false.
        /// </summary>
        private bool Validar_Localidad(int pLocalidad)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                // The locality is sent as the last argument, after the same session values every
                // service call here passes.
                String resultado_Serializado = dllWMS.emu_armado_Destino_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pLocalidad);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //
                // descerializando dataset
                //
                DataSet dset = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(resultado_Serializado);
                DataTable dt = dset.Tables[0];

                //
                // Guardar resultado globales
                //  
                Id_Num_Destino = Convert.ToInt32(dset.Tables[0].Rows[0]["Id_Num_Destino"]);
                Desc_Destino = dset.Tables[0].Rows[0]["Desc_Destino"].ToString();

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Opens a position for a master pallet at a destination. Only the "ERROR" marker in the
        /// reply is inspected, and any other text counts as success.
        /// </summary>
        private bool Abrir_Tarima_Maestra(int pId_Fol_TarimaMaestra, int pId_Num_Destino, int pNum_Posicion)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                String resultado_Serializado = dllWMS.emu_armado_AbrirTM_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pId_Fol_TarimaMaestra, pId_Num_Destino, pNum_Posicion);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Adds a distribution pallet to a master pallet on the server. Success or failure comes
        /// only from the "ERROR" marker or an exception.
        /// </summary>
        private bool Armado(int pId_Fol_TarimaMaestra, int pId_Fol_Tarima)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                String resultado_Serializado = dllWMS.emu_armado_ArmadoTM_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pId_Fol_TarimaMaestra, pId_Fol_Tarima);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Takes a distribution pallet back off a master pallet through the server. The reply is
        /// checked the same way as in Armado.
        /// </summary>
        private bool Bajar_Tarima(int pId_Fol_TarimaMaestra, int pId_Fol_Tarima)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                String resultado_Serializado = dllWMS.emu_armado_BajarTDTM_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pId_Fol_TarimaMaestra, pId_Fol_Tarima);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Cancels a master pallet on the server. Callers validate the pallet against the cached
        /// open positions before calling this.
        /// </summary>
        private bool Cancelar_Tarima_Maestra(int pId_Fol_TarimaMaestra)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                String resultado_Serializado = dllWMS.emu_armado_CancelarTM_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pId_Fol_TarimaMaestra);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Closes a master pallet at a position. The position comes first in the argument list
        /// here, while the other wrappers put the master pallet first.
        /// </summary>
        private bool Cerrar_Tarima_Maestra(int pNum_Posicion, int pId_Fol_TarimaMaestra)
        {
            wmsProPlus.dllWMSProPlus dllWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {

                String resultado_Serializado = dllWMS.emu_armado_CerrarTM_pUP(
                Globales.id_usuario,
                Globales.Id_Ambiente,
                Globales.Usuario,
                Globales.Clave, Globales.Aplicacion,
                Globales.Equipo,
                Globales.Sesion,
                this.Name, pNum_Posicion, pId_Fol_TarimaMaestra);

                if (resultado_Serializado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado_Serializado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// First field of the open step. Enter validates the locality on the server before the
        /// position field is enabled, so a position can only be entered once a destination is
        /// known.
        /// </summary>
        private void txt_1_loc_dest_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            // Escape here clears the locality and returns to the menu. The other fields of this
            // step are not touched, because the success path of txt_1_tm_KeyDown and the Escape
            // paths of later fields clear them.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_1_loc_dest.Text = null;

                gpoPaso01.Visible = true;
                gpoPaso02.Visible = false;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                txt_atm_menu.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {                
                if (txt_1_loc_dest.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una localidad de reverse válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_1_loc_dest.Focus();
                }                
                else
                {
                    // Text beyond Int32 range makes Convert.ToInt32 throw OverflowException at
                    // this point.
                    int pLocalidad = Convert.ToInt32(txt_1_loc_dest.Text);

                    if(Validar_Localidad(pLocalidad))
                    {
                        // The disabled destino box only displays the description. Id_Num_Destino,
                        // which was set at the same time, is what later goes to the server.
                        txt_1_destino.Text = Desc_Destino;
                        txt_1_posicion.Enabled = true;
                        txt_1_posicion.Focus();
                    }                                        
                }
            }
        }

        /// <summary>
        /// Second field of the open step. It rejects empty input and values of zero or less before
        /// the master pallet field is enabled.
        /// </summary>
        private void txt_1_posicion_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            // Escape resets the step to its start: the position, destination description and
            // locality are cleared, and focus goes back to the locality.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_1_posicion.Text = null;
                txt_1_posicion.Enabled = false;

                txt_1_destino.Text = null;

                txt_1_loc_dest.Text = null;
                txt_1_loc_dest.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {                
                if (txt_1_posicion.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una posición válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_1_posicion.Focus();
                }                
                else
                {
                    int pPosicion = Convert.ToInt32(txt_1_posicion.Text);

                    if(pPosicion <= 0)
                    {
                        MessageBox.Show("Favor de capturar una posición válida mayor que cero", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_1_posicion.Focus();
                    }
                    else
                    {
                        txt_1_tm.Enabled = true;
                        txt_1_tm.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Last field of the open step. Enter combines the position from txt_1_posicion,
        /// Id_Num_Destino from the earlier locality check and the typed master pallet into one
        /// Abrir_Tarima_Maestra call.
        /// </summary>
        private void txt_1_tm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            // Escape backs up one field only: the master pallet is cleared and disabled, and the
            // position is cleared but stays enabled for re-entry.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_1_tm.Text = null;
                txt_1_tm.Enabled = false;

                txt_1_posicion.Text = null;
                txt_1_posicion.Enabled = true;
                txt_1_posicion.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_1_tm.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_1_tm.Focus();
                }
                else
                {
                    // The position is read again from its text box, not from a stored field. That
                    // text box is enabled and non-empty, since reaching this field required a
                    // positive value there.
                    int pPosicion = Convert.ToInt32(txt_1_posicion.Text);
                    int pTM = Convert.ToInt32(txt_1_tm.Text);

                    if (Abrir_Tarima_Maestra(pTM, Id_Num_Destino, pPosicion))
                    {
                        MessageBox.Show("Posición abierta", "Abrir posición", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After a successful open, every field of the step is cleared and the
                        // dependent fields are disabled again, so the next visit starts at the
                        // locality.
                        txt_1_loc_dest.Text = null;
                        txt_1_destino.Text = null;

                        txt_1_posicion.Text = null;
                        txt_1_posicion.Enabled = false;

                        txt_1_tm.Text = null;
                        txt_1_tm.Enabled = false;

                        gpoPaso01.Visible = true;
                        gpoPaso02.Visible = false;
                        gpoPaso01.Location = new System.Drawing.Point(1, 3);
                        txt_atm_menu.Focus();
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Close step. The master pallet must appear in the cached posiciones, and its position is
        /// taken from that cache and sent with it to Cerrar_Tarima_Maestra.
        /// </summary>
        private void txt_2_tm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_2_tm.Text = null;

                gpoPaso01.Visible = true;
                gpoPaso03.Visible = false;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                txt_atm_menu.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_2_tm.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_2_tm.Focus();
                }
                else
                {
                    int pTM = Convert.ToInt32(txt_2_tm.Text);

                    // This call must stay before the close call because it is the one that sets
                    // Num_Posicion. On failure it has already shown its own message, so nothing
                    // more is done here.
                    if (Validar_Tarima_Maestra_Posiciones_Abiertas(pTM))
                    {
                        if (Cerrar_Tarima_Maestra(Num_Posicion, pTM))
                        {
                            MessageBox.Show("Tarima Maestra cerrada", "Cerar posición", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // After a successful close, the field is cleared and the menu
                                // returns. The cached posiciones are not refreshed until the next
                                // menu choice calls Posiciones_Abiertas.
                                txt_2_tm.Text = null;                                                        

                                gpoPaso01.Visible = true;
                                gpoPaso03.Visible = false;
                                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                                txt_atm_menu.Focus();
                        }
                        else
                        {

                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Assemble step, first field. The next action depends on how many positions were open when
        /// the step was entered: several require a master pallet to be typed, and one lets the
        /// pallet be assembled at once.
        /// </summary>
        private void txt_3_tarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_3_tarima.Text = null;                

                gpoPaso01.Visible = true;
                gpoPaso04.Visible = false;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                txt_atm_menu.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_3_tarima.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_3_tarima.Focus();
                }
                else
                {
                    int pTarima = Convert.ToInt32(txt_3_tarima.Text);

                    // With more than one open position, the master pallet field is cleared,
                    // enabled and focused, and the actual Armado call happens in
                    // txt_3_Tarima_Maestra_KeyDown.
                    if(Cantidad_Posiciones > 1)
                    {
                        txt_3_Tarima_Maestra.Text = null;
                        txt_3_Tarima_Maestra.Enabled = true;
                        txt_3_Tarima_Maestra.Focus();
                    }
                    else
                    {
                        // This branch uses the cached Tarima_Maestra without checking it against
                        // posiciones. With one open position it holds that pallet's number, and
                        // with zero open positions it holds 0, which is what gets sent.
                        if(Armado(Tarima_Maestra, pTarima))
                        {
                            MessageBox.Show("Tarima de Distribución se confirme en la tarima maestra", "Armado de Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // The step stays open after a success, and focus returns to the pallet
                            // field so the next distribution pallet can be scanned onto the same
                            // master pallet.
                            txt_3_tarima.Text = null;

                            if(Cantidad_Posiciones > 1)
                                txt_3_Tarima_Maestra.Text = null;
                            
                            txt_3_tarima.Focus();
                        }
                        else
                        {

                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Assemble step, second field, reached only when several positions are open. It reads both
        /// the pallet and the master pallet numbers and validates the master pallet before calling
        /// Armado.
        /// </summary>
        private void txt_3_Tarima_Maestra_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            // Escape clears both fields and disables this one, returning to the pallet field while
            // staying in the assemble step.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_3_tarima.Text = null;
                txt_3_Tarima_Maestra.Text = null;
                txt_3_Tarima_Maestra.Enabled = false;

                txt_3_tarima.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_3_Tarima_Maestra.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_3_Tarima_Maestra.Focus();
                }
                else
                {
                    // The pallet number is read again from txt_3_tarima, which still holds the
                    // value typed before this field was enabled.
                    int pTarima = Convert.ToInt32(txt_3_tarima.Text);
                    int pTM = Convert.ToInt32(txt_3_Tarima_Maestra.Text);

                    if (Validar_Tarima_Maestra_Posiciones_Abiertas(pTM))
                    {
                        if (Armado(pTM, pTarima))
                        {
                            MessageBox.Show("Tarima de Distribución se confirme en la tarima maestra", "Armado de Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Both fields are cleared on success, but this one stays enabled, so
                            // the next pallet scanned in txt_3_tarima again asks for a master
                            // pallet.
                            txt_3_tarima.Text = null;
                            txt_3_Tarima_Maestra.Text = null;

                            txt_3_tarima.Focus();
                        }
                        else
                        {

                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Take-down step, first field. It branches on Cantidad_Posiciones the same way as the
        /// assemble step, but a success returns to the menu instead of waiting for another pallet.
        /// </summary>
        private void txt_4_tarima_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_4_tarima.Text = null;

                gpoPaso01.Visible = true;
                gpoPaso05.Visible = false;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                txt_atm_menu.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_4_tarima.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_4_tarima.Focus();
                }
                else
                {
                    int pTarima = Convert.ToInt32(txt_4_tarima.Text);
                                       

                    // With several open positions, the master pallet must be typed in
                    // txt_4_tarima_maestra, which makes the Bajar_Tarima call itself.
                    if (Cantidad_Posiciones > 1)
                    {
                        txt_4_tarima_maestra.Text = null;
                        txt_4_tarima_maestra.Enabled = true;

                        txt_4_tarima_maestra.Focus();
                    }
                    else
                    {
                        // With at most one open position, the cached Tarima_Maestra is used
                        // directly, as in the assemble step.
                        if (Bajar_Tarima(Tarima_Maestra, pTarima))
                        {
                            MessageBox.Show("Tarima de Distribución se regreso a reverse", "Bajar Tarima de Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            txt_4_tarima.Text = null;
                            txt_4_tarima_maestra.Text = null;

                            gpoPaso01.Visible = true;
                            gpoPaso05.Visible = false;
                            gpoPaso01.Location = new System.Drawing.Point(1, 3);
                            txt_atm_menu.Focus();
                        }
                        else
                        {

                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Take-down step, second field. The typed master pallet is checked against the cached open
        /// positions before the pallet is taken down from it.
        /// </summary>
        private void txt_4_tarima_maestra_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            // Escape clears both fields and disables this one, leaving the user on the pallet
            // field of the same step.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_4_tarima.Text = null;
                txt_4_tarima_maestra.Text = null;
                txt_4_tarima_maestra.Enabled = false;

                txt_4_tarima.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_4_tarima_maestra.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_4_tarima_maestra.Focus();
                }
                else
                {
                    // Both numbers come from the text boxes, so the pallet typed in the first
                    // field is the one taken down.
                    int pTarima = Convert.ToInt32(txt_4_tarima.Text);
                    int pTM = Convert.ToInt32(txt_4_tarima_maestra.Text);

                    if (Validar_Tarima_Maestra_Posiciones_Abiertas(pTM))
                    {
                        if (Bajar_Tarima(pTM, pTarima))
                        {
                            MessageBox.Show("Tarima de Distribución se regreso a reverse", "Bajar Tarima de Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // After a success, both fields are cleared and the menu is shown. This
                            // field stays enabled, so a later visit with a single open position
                            // still allows editing the prefilled value.
                            txt_4_tarima.Text = null;
                            txt_4_tarima_maestra.Text = null;

                            gpoPaso01.Visible = true;
                            gpoPaso05.Visible = false;
                            gpoPaso01.Location = new System.Drawing.Point(1, 3);
                            txt_atm_menu.Focus();
                        }
                        else
                        {

                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Cancel step. The master pallet must be in the cached open positions before
        /// Cancelar_Tarima_Maestra is called, and a success returns to the menu.
        /// </summary>
        private void txt_5_tm_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor txt = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros solonum = new Control_Logistico.Clases.SoloNumeros(ref txt, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_5_tm.Text = null;

                gpoPaso01.Visible = true;
                gpoPaso06.Visible = false;
                gpoPaso01.Location = new System.Drawing.Point(1, 3);
                txt_atm_menu.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_5_tm.Text.Length == 0)
                {
                    MessageBox.Show("Favor de capturar una tarima maestra válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_5_tm.Focus();
                }
                else
                {
                    int pTM = Convert.ToInt32(txt_5_tm.Text);

                    // A pallet missing from the cache stops here with the validation message, and
                    // no server call is made.
                    if (Validar_Tarima_Maestra_Posiciones_Abiertas(pTM))
                    {
                        if (Cancelar_Tarima_Maestra(pTM))
                        {
                            MessageBox.Show("Tarima Maestra cancelada", "Cancelar Tarima Maestra", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            txt_5_tm.Text = null;

                            gpoPaso01.Visible = true;
                            gpoPaso06.Visible = false;
                            gpoPaso01.Location = new System.Drawing.Point(1, 3);
                            txt_atm_menu.Focus();
                        }
                        else
                        {

                        }
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Button path for step 1. It matches the D1 shortcut: the menu field is cleared and the
        /// open step is shown without querying open positions.
        /// </summary>
        private void bt01_Click(object sender, EventArgs e)
        {
            this.txt_atm_menu.Text = "";
            this.txt_atm_menu.Value = null;

            gpoPaso01.Visible = false;
            gpoPaso02.Visible = true;
            gpoPaso02.Location = new System.Drawing.Point(1, 3);
            txt_1_loc_dest.Focus();
        }

        /// <summary>
        /// Button for closing a pallet. Like the D2 shortcut, it refreshes the open positions and
        /// shows the step only if that query succeeds.
        /// </summary>
        private void bt02_Click(object sender, EventArgs e)
        {
            this.txt_atm_menu.Text = "";
            this.txt_atm_menu.Value = null;

            //
            // Para continuar deben de existir Posiciones Abiertas
            //
            if (Posiciones_Abiertas())
            {
                gpoPaso01.Visible = false;
                gpoPaso03.Visible = true;
                gpoPaso03.Location = new System.Drawing.Point(1, 3);

                txt_2_tm.Focus();
            }
        }

        /// <summary>
        /// Button for assembling. The query refreshes Cantidad_Posiciones and Tarima_Maestra, so
        /// the single-position prefill below always reflects the latest reply.
        /// </summary>
        private void bt03_Click(object sender, EventArgs e)
        {
            this.txt_atm_menu.Text = "";
            this.txt_atm_menu.Value = null;

            //
            // Para continuar deben de existir Posiciones Abiertas
            //
            if (Posiciones_Abiertas())
            {
                gpoPaso01.Visible = false;
                gpoPaso04.Visible = true;
                gpoPaso04.Location = new System.Drawing.Point(1, 3);

                txt_3_tarima.Focus();

                if (Cantidad_Posiciones == 1)
                {
                    txt_3_Tarima_Maestra.Text = Tarima_Maestra.ToString();
                }
            }
        }

        /// <summary>
        /// Button for taking a pallet down. It follows the assemble button, prefilling the master
        /// pallet when exactly one position is open.
        /// </summary>
        private void bt04_Click(object sender, EventArgs e)
        {
            this.txt_atm_menu.Text = "";
            this.txt_atm_menu.Value = null;

            //
            // Para continuar deben de existir Posiciones Abiertas
            //
            if (Posiciones_Abiertas())
            {
                gpoPaso01.Visible = false;
                gpoPaso05.Visible = true;
                gpoPaso05.Location = new System.Drawing.Point(1, 3);

                txt_4_tarima.Focus();

                if (Cantidad_Posiciones == 1)
                {
                    txt_4_tarima_maestra.Text = Tarima_Maestra.ToString();
                }
            }
        }

        /// <summary>
        /// Button for cancelling. It requires a successful open-position query, just as the D5
        /// shortcut and menu option 5 do.
        /// </summary>
        private void bt05_Click(object sender, EventArgs e)
        {
            this.txt_atm_menu.Text = "";
            this.txt_atm_menu.Value = null;

            //
            // Para continuar deben de existir Posiciones Abiertas
            //
            if (Posiciones_Abiertas())
            {
                gpoPaso01.Visible = false;
                gpoPaso06.Visible = true;
                gpoPaso06.Location = new System.Drawing.Point(1, 3);

                txt_5_tm.Focus();
            }
        }

        /// <summary>
        /// Return button. It disposes the form, the same action as Escape on the menu field.
        /// </summary>
        private void bt06_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}

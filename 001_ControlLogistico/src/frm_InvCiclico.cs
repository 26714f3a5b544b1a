/*
 * Runs a cyclic inventory screen with three panels (a menu, a count capture and a per-code close)
 * and shows one at a time by toggling visibility and moving the chosen panel to the form's
 * top-left corner. Every server step goes through dllWMSProPlus.emu_ProcTomaInvCiclico_pUP with
 * the same session values from Globales and a different action code: "I" before entering either
 * panel, "VC" and "VL" to validate a code and a location, "R" to record a count and "CC" to close
 * a code. The validation calls fill Id_Num_Folio, Id_Num_SKU and Bit_Picking, and the record and
 * close calls send those values back. The KeyDown handlers keep the order code, location, optional
 * pallet, quantity by enabling each editor only after the previous step succeeds. Escape in an
 * editor steps back one stage and clears what that stage filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control_Logistico.Clases;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frm_InvCiclico : Form
    {
        /// <summary>
        /// Keeps the option name and number for the Load handler, where a number of 0 opens the
        /// menu panel. InitializeComponent must run first because it creates the panels that Load
        /// toggles.
        /// </summary>
        public frm_InvCiclico(string pOpcion, int pNumOpcion)
        {
            InitializeComponent();

            this.nombre_opcion = pOpcion;
            this.num_opcion = pNumOpcion;
        }

        // forma load

        private void frm_InvCiclico_Load(object sender, EventArgs e)
        {
            // Only option 0 is handled. For any other number the panels keep their designer state:
            // the menu box is hidden and the capture and close boxes are visible at their designed
            // positions.
            if (this.num_opcion == 0)
            {
                gbMenuCiclico.Visible = true;
                gbToma.Visible = false;
                gbCierre.Visible = false;
                // The designer places the three boxes side by side at x 4, 450 and 834, but the
                // client area is 384 wide, so the panel being shown is moved to (1, 3) to bring it
                // inside the window.
                gbMenuCiclico.Location = new System.Drawing.Point(1, 3);
                gbMenuCiclico.Text = "Menu Inv. Cíclico";

            }
        }

        // inicializacion menu

        private bool Toma_Inventario_Inicio()
        {

            // A new library instance is built on every call from Globales.Configuracion, and the
            // form keeps no connection object.
            wmsProPlus.dllWMSProPlus mGlobal = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Action "I" with every numeric argument zero. Success is judged only by the
                // returned text.
                string smResultado = mGlobal.emu_ProcTomaInvCiclico_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "I", 0M, 0, 0, 0, 0, 0, 0);

                // A reply that contains "ERROR" anywhere counts as a failure and is shown as is,
                // and any other reply counts as success. All five server methods use this same
                // rule.
                if (smResultado.Contains("ERROR"))
                {
                    MessageBox.Show(smResultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the call are not rethrown. The user sees the message and the
                // caller gets false, so no panel switch happens.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        // Valida codigo

        private bool Toma_Inventario_Valida_Codigo(decimal pCodigo, int sTipo)
        {

            // Validates a code with action "VC" and, on success, parses the reply as a JSON
            // DataSet whose first table holds Id_Num_Folio, Id_Num_SKU and Desc_Codigo. sTipo
            // picks where the description goes: 0 writes it to the capture panel, and any other
            // value writes it to the close panel.
            wmsProPlus.dllWMSProPlus mGlobal = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string smResultado = mGlobal.emu_ProcTomaInvCiclico_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "VC", pCodigo, 0, 0, 0, 0, 0, 0);

                if (smResultado.Contains("ERROR"))
                {
                    MessageBox.Show(smResultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {

                    // A reply that is not a JSON DataSet, or that has no tables, throws here and
                    // ends in the catch below, so the method returns false.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(smResultado);
                    var dataTable = ds.Tables[0];

                    // The filter "1 = 1" matches every row of the first table.
                    DataRow[] filas = ds.Tables[0].Select("1 = 1");

                    // Each row overwrites the same fields, so with several rows the last one wins.
                    // With zero rows the fields keep whatever an earlier validation left, and the
                    // method still returns true.
                    foreach (DataRow dr in filas)
                    {

                        // These ids stay on the form for the later "R" and "CC" calls.
                        Id_Num_Folio = Convert.ToInt32(dr["Id_Num_Folio"]);
                        Id_Num_SKU = Convert.ToInt32(dr["Id_Num_SKU"]);

                        if (sTipo == 0)
                            txt_GT_Descripcion.Text = dr["Desc_Codigo"].ToString();
                        else
                            txt_Fin_Descipcion.Text = dr["Desc_Codigo"].ToString();


                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        // Valida localidad


        private bool Toma_Inventario_Valida_Localidad(int pLocalidad)
        {

            wmsProPlus.dllWMSProPlus mGlobal = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Action "VL" sends only the location. The reply's first table must hold
                // Bit_Picking and Desc_Localidad, and it is parsed the same way as in the code
                // validation.
                string smResultado = mGlobal.emu_ProcTomaInvCiclico_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "VL", 0M, pLocalidad, 0, 0, 0, 0, 0);

                if (smResultado.Contains("ERROR"))
                {
                    MessageBox.Show(smResultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {


                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(smResultado);
                    var dataTable = ds.Tables[0];

                    DataRow[] filas = ds.Tables[0].Select("1 = 1");

                    foreach (DataRow dr in filas)
                    {

                        // Bit_Picking decides the next step in txt_GT_Localidad_KeyDown: 0 asks
                        // for a pallet before the quantity, and any other value goes straight to
                        // the quantity. Rows are handled as in the code validation, so the last
                        // row wins and an empty table leaves the earlier value.
                        Bit_Picking = Convert.ToInt32(dr["Bit_Picking"]);
                        txt_GT_DescLoc.Text = dr["Desc_Localidad"].ToString();
                    }

                    return true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        // Registra toma

        private bool Toma_Inventario_Registra(decimal pCodigo, int pLocalidad, int pTarima, int pCantidad)
        {

            wmsProPlus.dllWMSProPlus mGlobal = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // After the action code the arguments are code, location, folio, SKU, Bit_Picking,
                // pallet and quantity. Folio, SKU and Bit_Picking come from the preceding "VC" and
                // "VL" calls, and the capture panel reaches this only after both have succeeded.
                string smResultado = mGlobal.emu_ProcTomaInvCiclico_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "R", pCodigo, pLocalidad, Id_Num_Folio, Id_Num_SKU, Bit_Picking, pTarima, pCantidad);

                if (smResultado.Contains("ERROR"))
                {
                    MessageBox.Show(smResultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        // Finaliza codigo

        private bool Toma_Inventario_Finaliza(decimal pCodigo)
        {

            wmsProPlus.dllWMSProPlus mGlobal = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends the code with folio, SKU and Bit_Picking, and zeros for location, pallet
                // and quantity. The close panel validates only the code, so Bit_Picking holds
                // whatever the last location validation on this form left, or 0 if none ran.
                string smResultado = mGlobal.emu_ProcTomaInvCiclico_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "CC", pCodigo, 0, Id_Num_Folio, Id_Num_SKU, Bit_Picking, 0, 0);

                if (smResultado.Contains("ERROR"))
                {
                    MessageBox.Show(smResultado.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        // evento KeyD menu

        private void txtMenuCiclico_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender is cast to the Infragistics editor. SoloNumeros is built with that
            // editor, passed by reference, and the key event before any key is examined.
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            // Escape disposes the form, which closes it. The checks below still run for the same
            // key, but none of them matches Escape.
            if (e.KeyCode.Equals(Keys.Escape)) this.Dispose();

            // Pressing 1 or 2 acts at once, without Enter. Each path first calls
            // Toma_Inventario_Inicio and stays on the menu if that fails.
            if (e.KeyCode.Equals(Keys.D1))
            {
                if (Toma_Inventario_Inicio())
                {
                    gbMenuCiclico.Visible = false;
                    gbToma.Visible = true;
                    gbCierre.Visible = false;
                    gbToma.Location = new System.Drawing.Point(1, 3);
                    gbToma.Text = "Toma del Cíclico";
                    txt_GT_Codigo.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.D2))
            {
                if (Toma_Inventario_Inicio())
                {
                    gbMenuCiclico.Visible = false;
                    gbToma.Visible = false;
                    gbCierre.Visible = true;
                    gbCierre.Location = new System.Drawing.Point(1, 3);
                    gbCierre.Text = "Cierre Cíclico";
                    txt_Fin_Codigo.Focus();
                }
            }

            // Enter reads the typed number instead. For example, "2" gives nOpcion 2 and opens the
            // close panel.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txtMenuCiclico.Text.Length != 0)
                {
                    // Text that is not numeric or falls outside the Int16 range makes Convert
                    // throw, and this handler has no catch.
                    int nOpcion = Convert.ToInt16(txtMenuCiclico.Text);

                    // The box is cleared before dispatch so the next menu entry starts empty.
                    // Numbers other than 1 and 2 are discarded without any action.
                    txtMenuCiclico.Text = "";
                    txtMenuCiclico.Value = null;

                    if (nOpcion == 1)
                    {
                        if (Toma_Inventario_Inicio())
                        {
                            gbMenuCiclico.Visible = false;
                            gbToma.Visible = true;
                            gbCierre.Visible = false;
                            gbToma.Location = new System.Drawing.Point(1, 3);
                            gbToma.Text = "Toma del Cíclico";
                            txt_GT_Codigo.Focus();
                        }
                    }
                    if (nOpcion == 2)
                    {
                        if (Toma_Inventario_Inicio())
                        {
                            gbMenuCiclico.Visible = false;
                            gbToma.Visible = false;
                            gbCierre.Visible = true;
                            gbCierre.Location = new System.Drawing.Point(1, 3);
                            gbCierre.Text = "Cierre Cíclico";
                            txt_Fin_Codigo.Focus();
                        }
                    }

                }
            }
        }

        private void txt_GT_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            // Escape returns to the menu without clearing this panel's editors, so reopening
            // capture shows the previous entries.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                gbMenuCiclico.Visible = true;
                gbToma.Visible = false;
                gbCierre.Visible = false;

                gbMenuCiclico.Location = new System.Drawing.Point(1, 3);
                gbMenuCiclico.Text = "Menu Inv. Cíclico";


                txtMenuCiclico.Focus();
            }
            else if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_GT_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The code is parsed as a decimal for the "VC" call, and sTipo 0 sends the
                    // description to the capture panel.
                    decimal cValor = Convert.ToDecimal(txt_GT_Codigo.Text);
                    if (Toma_Inventario_Valida_Codigo(cValor, 0))
                    {
                        // The location editor is enabled only after the code is accepted, which
                        // keeps the code-then-location order.
                        txt_GT_Localidad.Enabled = true;
                        txt_GT_Localidad.Focus();

                    }
                }
            }

        }

        private void txt_GT_Localidad_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            // Escape here goes back to the code step. The location is cleared and disabled, and
            // the code and its description are cleared as well.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_GT_Localidad.Text = "";
                txt_GT_Localidad.Value = null;
                txt_GT_Localidad.Enabled = false;
                txt_GT_DescLoc.Text = "";
                txt_GT_DescLoc.Value = null;
                txt_GT_Codigo.Text = "";
                txt_GT_Codigo.Value = null;
                txt_GT_Descripcion.Text = "";
                txt_GT_Descripcion.Value = null;

                txt_GT_Codigo.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_GT_Localidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una localidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int nLocalidad = Convert.ToInt32(txt_GT_Localidad.Text);
                    if (Toma_Inventario_Valida_Localidad(nLocalidad))
                    {
                        // Bit_Picking was just set by the location validation. For example, a
                        // reply with Bit_Picking 1 skips the pallet editor and enables the
                        // quantity.
                        if (Bit_Picking == 0)
                        {
                            txt_TI_Tarima.Enabled = true;
                            txt_TI_Tarima.Focus();
                        }
                        else
                        {
                            txt_TI_Cantidad.Enabled = true;
                            txt_TI_Cantidad.Focus();
                        }

                    }
                }
            }
        }

        private void txt_TI_Tarima_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            // Escape goes back to the location step. It clears the location and its description
            // but keeps the code.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_TI_Tarima.Text = "";
                txt_TI_Tarima.Value = null;
                txt_TI_Tarima.Enabled = false;
                txt_GT_Localidad.Text = "";
                txt_GT_Localidad.Value = null;
                txt_GT_DescLoc.Text = "";
                txt_GT_DescLoc.Value = null;

                txt_GT_Localidad.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_TI_Tarima.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The pallet text is not sent here. It is read only when the quantity is
                    // submitted.
                    txt_TI_Cantidad.Enabled = true;
                    txt_TI_Cantidad.Focus();
                }
            }
        }

        private void txt_TI_Cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                txt_TI_Cantidad.Text = "";
                txt_TI_Cantidad.Value = null;
                txt_TI_Cantidad.Enabled = false;

                // Escape returns to whichever step enabled the quantity: the pallet when
                // Bit_Picking is 0, otherwise the location. In the pallet case the pallet editor
                // stays enabled, because only its text is cleared.
                if (Bit_Picking == 0)
                {
                    txt_TI_Tarima.Text = "";
                    txt_TI_Tarima.Value = null;

                    txt_TI_Tarima.Focus();
                }
                else
                {
                    txt_GT_Localidad.Text = "";
                    txt_GT_Localidad.Value = null;
                    txt_GT_DescLoc.Text = "";
                    txt_GT_DescLoc.Value = null;

                    txt_GT_Localidad.Focus();
                }
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_TI_Cantidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Code and location are read again from the editors at submit time, so what
                    // the boxes show now is what gets sent. Folio, SKU and Bit_Picking come from
                    // the last validations.
                    decimal ccodigo = Convert.ToDecimal(txt_GT_Codigo.Text);

                    int nlocalidad = Convert.ToInt32(txt_GT_Localidad.Text);
                    int ncantidad = Convert.ToInt32(txt_TI_Cantidad.Text);
                    int ntarima = 0;

                    // With Bit_Picking nonzero the pallet is sent as 0. For example, code 7501,
                    // location 12 and quantity 5 become an "R" call with pallet 0 and quantity 5.
                    if (Bit_Picking == 0) ntarima = Convert.ToInt32(txt_TI_Tarima.Text);

                    if (Toma_Inventario_Registra(ccodigo, nlocalidad, ntarima, ncantidad))
                    {
                        MessageBox.Show("Toma registrada.", "Inventario Cíclico", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After a recorded count the panel resets to the code step, with every
                        // later editor emptied and disabled. The ids on the form are not cleared,
                        // and the next validation overwrites them.
                        txt_GT_Codigo.Text = "";
                        txt_GT_Codigo.Value = null;
                        txt_GT_Codigo.Focus();
                        txt_GT_Descripcion.Text = "";
                        txt_GT_Descripcion.Value = null;
                        txt_GT_Localidad.Text = "";
                        txt_GT_Localidad.Value = null;
                        txt_GT_Localidad.Enabled = false;
                        txt_GT_DescLoc.Text = "";
                        txt_GT_DescLoc.Value = null;
                        txt_TI_Tarima.Text = "";
                        txt_TI_Tarima.Value = null;
                        txt_TI_Tarima.Enabled = false;
                        txt_TI_Cantidad.Text = "";
                        txt_TI_Cantidad.Value = null;
                        txt_TI_Cantidad.Enabled = false;

                    }

                }
            }
        }

        private void txt_Fin_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor cajatexto = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros numeros = new SoloNumeros(ref cajatexto, e);

            // Escape returns to the menu, as it does in the capture panel, and leaves the close
            // editors as they are.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                gbMenuCiclico.Visible = true;
                gbToma.Visible = false;
                gbCierre.Visible = false;

                gbMenuCiclico.Location = new System.Drawing.Point(1, 3);
                gbMenuCiclico.Text = "Menu Inv. Cíclico";


                txtMenuCiclico.Focus();
            }
            else if (e.KeyCode.Equals(Keys.Enter))
            {
                if (txt_Fin_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    decimal cValor = Convert.ToDecimal(txt_Fin_Codigo.Text);
                    // sTipo 1 writes the description into the close panel. The same validation
                    // also refreshes Id_Num_Folio and Id_Num_SKU, which the close call uses.
                    if (Toma_Inventario_Valida_Codigo(cValor, 1))
                    {

                        DialogResult dr = MessageBox.Show("¿Desea terminar el inventario cíclico del código?", "Inventario Cíclico",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        // Only Yes closes the code, and a successful close returns to the menu. If
                        // the close call fails, the panel stays as it is with the code still
                        // entered.
                        if (dr == DialogResult.Yes)
                        {
                            if (Toma_Inventario_Finaliza(cValor))
                            {
                                MessageBox.Show("Inventario cíclico del código cerrado.", "Inventario Cíclico", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                gbMenuCiclico.Visible = true;
                                gbToma.Visible = false;
                                gbCierre.Visible = false;

                                gbMenuCiclico.Location = new System.Drawing.Point(1, 3);
                                gbMenuCiclico.Text = "Menu Inv. Cíclico";

                                txtMenuCiclico.Focus();

                            }
                        }
                        else
                        {
                            // Answering No clears the code and its description so another code can
                            // be entered.
                            txt_Fin_Codigo.Text = "";
                            txt_Fin_Codigo.Value = null;
                            txt_Fin_Codigo.Focus();
                            txt_Fin_Descipcion.Text = "";
                            txt_Fin_Descipcion.Value = null;

                        }

                    }
                }
            }

        }

        private void bt01_Click(object sender, EventArgs e)
        {
            // The buttons repeat the keyboard paths: bt01 matches option 1, and bt02 matches
            // option 2.
            if (Toma_Inventario_Inicio())
            {
                gbMenuCiclico.Visible = false;
                gbToma.Visible = true;
                gbCierre.Visible = false;
                gbToma.Location = new System.Drawing.Point(1, 3);
                gbToma.Text = "Toma del Cíclico";
                txt_GT_Codigo.Focus();
            }

        }

        private void bt02_Click(object sender, EventArgs e)
        {
            if (Toma_Inventario_Inicio())
            {
                gbMenuCiclico.Visible = false;
                gbToma.Visible = false;
                gbCierre.Visible = true;
                gbCierre.Location = new System.Drawing.Point(1, 3);
                gbCierre.Text = "Cierre Cíclico";
                txt_Fin_Codigo.Focus();
            } 
        }

        private void bt03_Click(object sender, EventArgs e)
        {
            // Same effect as Escape on the menu: the form is disposed and closes.
            this.Dispose();
        }
    }
}

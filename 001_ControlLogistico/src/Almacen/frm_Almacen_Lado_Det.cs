/*
 * Dialog that creates or edits one lado record of a pasillo through wmsProPlus.dllWMSProPlus. The
 * caller passes the current values to the constructor. On Load the form fills the classification
 * combo from the service and, when Id_Cnsc_Lado is nonzero, copies those values into the editors.
 * Grabar runs Validar and then either Agregar (operation "I") or Modificar (operation "U"); each
 * calls Catalogo_Lado and sets grabacionExitosa only on success, so the click handler closes the
 * dialog with OK only then. Enter in each numeric editor moves focus along a fixed chain that ends
 * at the Grabar button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Control_Logistico.Clases;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Almacen
{
    /// <summary>
    /// Modal detail form; the caller reads DialogResult to learn whether a save succeeded.
    /// </summary>
    public class frm_Almacen_Lado_Det : Form
    {
        /// <summary>
        /// The public fields hold the values given to the constructor. Load copies them into the
        /// editors, and Id_Num_Pasillo and Id_Cnsc_Lado are sent with every save.
        /// </summary>
        public int Id_Num_Pasillo;
        public string CvePasillo;
        /// <summary>
        /// Zero means a new lado: Load leaves the editors blank and bGrabar_Click calls Agregar
        /// instead of Modificar.
        /// </summary>
        public int Id_Cnsc_Lado;
        public string Cve_Lado;
        public int CantFondos;
        public float PesoMax;
        public float Cant_Tarimas;
        public int Cant_Pza;
        public int Cant_Emp;
        public int Stipo_Manejo;
        public int NivPicking;
        public int NivReserva;
        public int Id_Num_TipoClasificacion;
        public bool Bit_CodigoMultiple;
        /// <summary>
        /// Codes accepted by both solo_numeros filters. KeyPress compares them with the typed
        /// character and KeyDown with the key value.
        /// </summary>
        public List<int> valores_permitidos = new List<int>() { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 };
        /// <summary>
        /// Set to false before each save attempt and set to true only by Agregar or Modificar after
        /// a reply without "ERROR".
        /// </summary>
        private bool grabacionExitosa;

        #region CONTROLES

        private UltraTextEditor txtPasillo;
        private UltraLabel ultraLabel1;
        private UltraTextEditor txtCveLado;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtCantFondos;
        private UltraLabel ultraLabel3;
        private UltraTextEditor txtPesoMax;
        private UltraLabel ultraLabel4;
        private UltraTextEditor txtNivPicking;
        private UltraLabel ultraLabel5;
        private UltraTextEditor txtNivReserva;
        private UltraLabel ultraLabel6;
        private UltraButton bSalir;
        private UltraButton bGrabar;
        private UltraTextEditor txtStipo_Manejo;
        private UltraLabel ultraLabel7;
        private UltraTextEditor txtCantEmp;
        private UltraLabel ultraLabel8;
        private UltraTextEditor txtCantPza;
        private UltraLabel ultraLabel9;
        private UltraTextEditor txtCantTarimas;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraCombo cbClasificacion;
        private UltraCheckEditor chkBitCodMult;
        private GroupBox groupBox1;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Only stores the arguments; the controls are filled later in the Load handler, after the
        /// combo has data.
        /// </summary>
        public frm_Almacen_Lado_Det(int pId_Num_Pasillo, int pId_Cnsc_Lado,
                                    string pCvePasillo, string pCve_Lado, int pCantFondos, float pPesoMax, float pCant_Tarimas,
                                    int pCant_Pza, int pCant_Emp, int pStipo_Manejo, int pNivPicking, int pNivReserva,
                                    int pId_Num_TipoClasificacion, bool pBit_CodigoMultiple)
        {
            InitializeComponent();

            Id_Num_Pasillo = pId_Num_Pasillo;
            Id_Cnsc_Lado = pId_Cnsc_Lado;
            CvePasillo = pCvePasillo;
            Cve_Lado = pCve_Lado;
            CantFondos = pCantFondos;
            PesoMax = pPesoMax;
            Cant_Tarimas = pCant_Tarimas;
            Cant_Pza = pCant_Pza;
            Cant_Emp = pCant_Emp;
            Stipo_Manejo = pStipo_Manejo;
            NivPicking = pNivPicking;
            NivReserva = pNivReserva;
            Id_Num_TipoClasificacion = pId_Num_TipoClasificacion;
            Bit_CodigoMultiple = pBit_CodigoMultiple;
        }

        #endregion

        #region METODOS
        /// <summary>
        /// KeyPress filter: the first branch that matches decides whether the character is kept.
        /// For example, '5' passes the first test and is inserted, while 'a' reaches the last
        /// branch and is swallowed by setting Handled.
        /// </summary>
        public void solo_numeros(ref UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char decimalSeparator = '.';

            // Non-short-circuit | is used, so every operand is evaluated, but the result is the
            // same as with ||.
            if (Char.IsNumber(e.KeyChar) | valores_permitidos.Contains(e.KeyChar) | e.KeyChar == 27 | e.KeyChar == 8)
            {
                e.Handled = false;
            }

            else if (e.KeyChar == decimalSeparator)
            {
                if (textbox.Text.Length == 0 | textbox.Text.LastIndexOf(decimalSeparator) >= 0)
                {
                    e.Handled = true;
                }
                else
                {
                    e.KeyChar = Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == '\r')
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyDown variant: the key press is suppressed unless its KeyValue is in
        /// valores_permitidos or it is Ctrl+C, Ctrl+V or Ctrl+X. For example, Ctrl+V still gets
        /// through even though the V key's value is not in the list.
        /// </summary>
        public void solo_numeros_KeyDown(ref UltraTextEditor textbox, KeyEventArgs e)
        {
            if (
                !valores_permitidos.Contains(e.KeyValue)
                && ((e.KeyCode != Keys.C) || (!e.Control))
                && ((e.KeyCode != Keys.V) || (!e.Control))
                && ((e.KeyCode != Keys.X) || (!e.Control))
            )
                e.SuppressKeyPress = true;
            else
                e.SuppressKeyPress = false;
        }

        /// <summary>
        /// Reads the "Tipo_Clasificacion" list from the service and binds it to cbClasificacion. On
        /// an error reply or an empty table the combo keeps no data, so Validar later blocks saving
        /// for lack of a selected row.
        /// </summary>
        private void CargaComboTipoClasificacion()
        {
            // A new library object is built from Globales.Configuracion on each call; nothing from
            // it is kept on the form.
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string respuesta = wms.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                         "Tipo_Clasificacion", "", "");

                // The service reports failure inside the reply text, so any reply containing
                // "ERROR" is shown as it is and not parsed.
                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The reply is JSON for a DataSet. A parse failure, or a set with no tables,
                // throws and ends up in the catch below.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta);
                DataTable dt = ds.Tables[0];

                if (dt.Rows.Count == 0)
                {
                    return;
                }

                // Binding the table lets cbClasificacion_InitializeLayout set the display and
                // value columns for it.
                cbClasificacion.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the fields in form order and stops at the first empty one, showing its message
        /// and focusing it. Only presence is checked, so "0" or an out-of-range number passes here
        /// and is left to the conversions in Agregar and Modificar.
        /// </summary>
        private bool Validar()
        {
            if (txtCveLado.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una clave del lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCveLado.Focus();
                return false;
            }
            else if (txtCantFondos.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un la cantidad de fondos del lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantFondos.Focus();
                return false;
            }
            else if (txtPesoMax.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar el peso máximo por lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPesoMax.Focus();
                return false;
            }
            else if (txtCantTarimas.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cantidad de tarimas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantTarimas.Focus();
                return false;
            }
            else if (txtCantPza.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cantidad de piezas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantPza.Focus();
                return false;
            }
            else if (txtCantEmp.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una cantidad de empaques.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCantEmp.Focus();
                return false;
            }
            else if (txtStipo_Manejo.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar el manejo de la localidad.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtStipo_Manejo.Focus();
                return false;
            }
            else if (txtNivPicking.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar la cantidad de niveles de picking por lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNivPicking.Focus();
                return false;
            }
            else if (txtNivReserva.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar la cantidad de niveles de reserva por lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNivReserva.Focus();
                return false;
            }
            else if (cbClasificacion.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar una clasificación default para el lado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbClasificacion.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Inserts a new lado. It converts every editor, calls Catalogo_Lado with "I" and a lado id
        /// of 0, and reports the outcome itself. Any conversion or service exception is shown, and
        /// grabacionExitosa stays false.
        /// </summary>
        private void Agregar()
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // These locals shadow the public fields of the same names, so the fields keep
                // their constructor values after a save.
                string Cve_Lado = txtCveLado.Text;
                // Convert.ToInt16 limits these fields to -32768..32767. For example, "40000" would
                // throw OverflowException and be shown by the catch.
                int CantFondos = Convert.ToInt16(txtCantFondos.Text);
                // Convert.ToDecimal parses with the current culture, the same culture that
                // PesoMax.ToString() used when Load filled the box.
                decimal PesoMax = Convert.ToDecimal(txtPesoMax.Text);
                decimal Cant_Tarimas = Convert.ToDecimal(txtCantTarimas.Text);
                int Cant_Pza = Convert.ToInt32(txtCantPza.Text);
                int Cant_Emp = Convert.ToInt32(txtCantEmp.Text);
                int Stipo_Manejo = Convert.ToInt16(txtStipo_Manejo.Text);
                int NivPicking = Convert.ToInt16(txtNivPicking.Text);
                int NivReserva = Convert.ToInt16(txtNivReserva.Text);
                // Value is the Id_Num_TipoClasificacion column chosen in
                // cbClasificacion_InitializeLayout; Validar has already made sure a row is
                // selected.
                int Id_Num_TipoClasificacion = Convert.ToInt32(cbClasificacion.Value);

                // The checkbox is sent as 0 or 1 rather than as a bool.
                int Bit_CodMult = 0;
                if (chkBitCodMult.Checked) Bit_CodMult = 1;

                string respuesta = wms.Catalogo_Lado(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                        "I", Id_Num_Pasillo, Cve_Lado, CantFondos, PesoMax, Cant_Tarimas, Cant_Pza, Cant_Emp, Stipo_Manejo,
                                                        NivPicking, NivReserva, 0, Id_Num_TipoClasificacion, Bit_CodMult);

                if (respuesta.Contains("ERROR")) //Grabación fallida
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Lado generado.", "Catálogo de Lados", MessageBoxButtons.OK, MessageBoxIcon.Information);
                grabacionExitosa = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same conversions and reply handling as Agregar, but it sends "U" together with the
        /// existing Id_Cnsc_Lado so the service updates that lado.
        /// </summary>
        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Cve_Lado = txtCveLado.Text;
                int CantFondos = Convert.ToInt16(txtCantFondos.Text);

                decimal PesoMax = Convert.ToDecimal(txtPesoMax.Text);
                decimal Cant_Tarimas = Convert.ToDecimal(txtCantTarimas.Text);
                int Cant_Pza = Convert.ToInt32(txtCantPza.Text);
                int Cant_Emp = Convert.ToInt32(txtCantEmp.Text);
                int Stipo_Manejo = Convert.ToInt16(txtStipo_Manejo.Text);
                int NivPicking = Convert.ToInt16(txtNivPicking.Text);
                int NivReserva = Convert.ToInt16(txtNivReserva.Text);
                int Id_Num_TipoClasificacion = Convert.ToInt32(cbClasificacion.Value);

                int Bit_CodMult = 0;
                if (chkBitCodMult.Checked) Bit_CodMult = 1;

                // Apart from the operation code, the argument list differs from Agregar only in
                // the lado id.
                string respuesta = wms.Catalogo_Lado(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                        Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                        "U", Id_Num_Pasillo, Cve_Lado, CantFondos, PesoMax, Cant_Tarimas, Cant_Pza, Cant_Emp, Stipo_Manejo,
                                                        NivPicking, NivReserva, Id_Cnsc_Lado, Id_Num_TipoClasificacion, Bit_CodMult);

                if (respuesta.Contains("ERROR")) //Grabación fallida
                {
                    MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Lado modificado.", "Catálogo de Lados", MessageBoxButtons.OK, MessageBoxIcon.Information);
                grabacionExitosa = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Nothing is saved unless Validar passes. The lado id chooses insert or update, and the
        /// dialog closes with OK only after a successful save; a failure leaves the form open for
        /// correction.
        /// </summary>
        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                // Clears any earlier value so the check below reflects only this attempt.
                grabacionExitosa = false;
                if (Id_Cnsc_Lado == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }

                // Agregar and Modificar show their own result and return nothing, so OK is set
                // only when they mark the save as successful.
                if (grabacionExitosa)
                    this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it; Cancel tells the caller nothing was
        /// saved.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// The combo is loaded before the saved classification is assigned, so
        /// cbClasificacion.Value can match a bound row.
        /// </summary>
        private void frm_Almacen_Lado_Det_Load(object sender, EventArgs e)
        {
            // Obtenemos el tipo de clasificaciones
            CargaComboTipoClasificacion();

            // Obtenemos el nombre del pasillo
            txtPasillo.Text = CvePasillo;

            // Validamos si ya contamos con un lado, con tal de autocompletar los datos
            if (Id_Cnsc_Lado != 0)
            {
                // Values are shown with ToString in the current culture. For example, a PesoMax of
                // 12.5 appears with that culture's decimal separator, which Convert.ToDecimal
                // reads back on save.
                txtCveLado.Text = Cve_Lado;
                txtCantFondos.Text = CantFondos.ToString();
                txtPesoMax.Text = PesoMax.ToString();
                txtCantTarimas.Text = Cant_Tarimas.ToString();
                txtCantPza.Text = Cant_Pza.ToString();
                txtCantEmp.Text = Cant_Emp.ToString();
                txtStipo_Manejo.Text = Stipo_Manejo.ToString();
                txtNivPicking.Text = NivPicking.ToString();
                txtNivReserva.Text = NivReserva.ToString();
                // If the combo failed to load, this id finds no row and Validar will ask for a
                // classification.
                cbClasificacion.Value = Id_Num_TipoClasificacion;
                chkBitCodMult.Checked = Bit_CodigoMultiple;
            }
        }

        /// <summary>
        /// Filtering is passed to SoloNumeros with this editor and event. Enter then moves focus
        /// along CantFondos → PesoMax → NivPicking → CantTarimas → CantPza → CantEmp → Stipo_Manejo
        /// → NivReserva → Grabar. The classification combo and checkbox are not in this chain.
        /// </summary>
        private void txtCantFondos_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtPesoMax.Focus();
            }
        }

        /// <summary>
        /// Next in the Enter chain is txtNivPicking, not the editor placed below this one.
        /// </summary>
        private void txtPesoMax_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            // The weight is read with Convert.ToDecimal, so the period is let through.
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e, true);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtNivPicking.Focus();
            }
        }

        /// <summary>
        /// Enter jumps to the second column of editors, starting at txtCantTarimas.
        /// </summary>
        private void txtNivPicking_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtCantTarimas.Focus();
            }
        }

        private void txtCantTarimas_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtCantPza.Focus();
            }
        }

        private void txtCantPza_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtCantEmp.Focus();
            }
        }

        private void txtCantEmp_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtStipo_Manejo.Focus();
            }
        }

        /// <summary>
        /// Skips from txtStipo_Manejo to txtNivReserva, the last editor before the save button.
        /// </summary>
        private void txtStipo_Manejo_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtNivReserva.Focus();
            }
        }

        /// <summary>
        /// Enter lands on Grabar without saving; the user still has to press the button.
        /// </summary>
        private void txtNivReserva_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor campo = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros NUMERO = new Control_Logistico.Clases.SoloNumeros(ref campo, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                bGrabar.Focus();
            }
        }

        /// <summary>
        /// txtCveLado takes free text, so it has no numeric filter, only the Enter move.
        /// </summary>
        private void txtCveLado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                txtCantFondos.Focus();
            }
        }

        /// <summary>
        /// Shows only the description column, captioned "Clasificación" and 350 wide, and hides all
        /// others, including the id. The id still serves as the value that Agregar and Modificar
        /// send.
        /// </summary>
        private void cbClasificacion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbClasificacion.DisplayMember = "Desc_TipoClasificacion";
            cbClasificacion.ValueMember = "Id_Num_TipoClasificacion";

            foreach (UltraGridColumn column in cbClasificacion.DisplayLayout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Desc_TipoClasificacion":
                        column.Header.Caption = "Clasificación";
                        column.Width = 350;
                        break;

                    default:
                        column.Hidden = true;
                        break;
                }
            }

        }

        /// <summary>
        /// Standard designer disposal of the components container, then the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: it creates the editors, sets their MaxLength limits (for example 3 for
        /// fondos, 1 for picking levels and manejo, 6 for piezas), keeps txtPasillo disabled as a
        /// read-only display, and wires the KeyDown, Click, Load and InitializeLayout handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Almacen_Lado_Det));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.txtPasillo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCveLado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantFondos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPesoMax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNivPicking = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNivReserva = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.txtStipo_Manejo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantEmp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantPza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantTarimas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cbClasificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.chkBitCodMult = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCveLado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantFondos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesoMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivPicking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivReserva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStipo_Manejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantPza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantTarimas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBitCodMult)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPasillo
            // 
            this.txtPasillo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPasillo.Enabled = false;
            this.txtPasillo.Location = new System.Drawing.Point(116, 87);
            this.txtPasillo.Name = "txtPasillo";
            this.txtPasillo.Size = new System.Drawing.Size(100, 21);
            this.txtPasillo.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(71, 90);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(38, 14);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Pasillo";
            // 
            // txtCveLado
            // 
            this.txtCveLado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCveLado.Location = new System.Drawing.Point(116, 114);
            this.txtCveLado.Name = "txtCveLado";
            this.txtCveLado.Size = new System.Drawing.Size(35, 21);
            this.txtCveLado.TabIndex = 2;
            this.txtCveLado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCveLado_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(29, 117);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 14);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Clave del Lado";
            // 
            // txtCantFondos
            // 
            this.txtCantFondos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantFondos.Location = new System.Drawing.Point(116, 141);
            this.txtCantFondos.MaxLength = 3;
            this.txtCantFondos.Name = "txtCantFondos";
            this.txtCantFondos.Size = new System.Drawing.Size(35, 21);
            this.txtCantFondos.TabIndex = 3;
            this.txtCantFondos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantFondos_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 144);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(106, 14);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Cantidad de Fondos";
            // 
            // txtPesoMax
            // 
            this.txtPesoMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPesoMax.Location = new System.Drawing.Point(116, 170);
            this.txtPesoMax.MaxLength = 5;
            this.txtPesoMax.Name = "txtPesoMax";
            this.txtPesoMax.Size = new System.Drawing.Size(58, 21);
            this.txtPesoMax.TabIndex = 4;
            this.txtPesoMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesoMax_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(37, 173);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 14);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Peso Máximo";
            // 
            // txtNivPicking
            // 
            this.txtNivPicking.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNivPicking.Location = new System.Drawing.Point(116, 197);
            this.txtNivPicking.MaxLength = 1;
            this.txtNivPicking.Name = "txtNivPicking";
            this.txtNivPicking.Size = new System.Drawing.Size(35, 21);
            this.txtNivPicking.TabIndex = 5;
            this.txtNivPicking.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNivPicking_KeyDown);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(15, 200);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(97, 14);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Niveles de Picking";
            // 
            // txtNivReserva
            // 
            this.txtNivReserva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNivReserva.Location = new System.Drawing.Point(361, 203);
            this.txtNivReserva.MaxLength = 2;
            this.txtNivReserva.Name = "txtNivReserva";
            this.txtNivReserva.Size = new System.Drawing.Size(35, 21);
            this.txtNivReserva.TabIndex = 10;
            this.txtNivReserva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNivReserva_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(255, 206);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(102, 14);
            this.ultraLabel6.TabIndex = 18;
            this.ultraLabel6.Text = "Niveles de Reserva";
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(223, 265);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 12;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(132, 265);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 11;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
            // 
            // txtStipo_Manejo
            // 
            this.txtStipo_Manejo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStipo_Manejo.Location = new System.Drawing.Point(361, 176);
            this.txtStipo_Manejo.MaxLength = 1;
            this.txtStipo_Manejo.Name = "txtStipo_Manejo";
            this.txtStipo_Manejo.Size = new System.Drawing.Size(35, 21);
            this.txtStipo_Manejo.TabIndex = 9;
            this.txtStipo_Manejo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStipo_Manejo_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(265, 180);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 14);
            this.ultraLabel7.TabIndex = 26;
            this.ultraLabel7.Text = "Manejo Localidad";
            // 
            // txtCantEmp
            // 
            this.txtCantEmp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantEmp.Location = new System.Drawing.Point(361, 147);
            this.txtCantEmp.MaxLength = 5;
            this.txtCantEmp.Name = "txtCantEmp";
            this.txtCantEmp.Size = new System.Drawing.Size(35, 21);
            this.txtCantEmp.TabIndex = 8;
            this.txtCantEmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantEmp_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(236, 150);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(122, 14);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "Cantidad de Empaques";
            // 
            // txtCantPza
            // 
            this.txtCantPza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantPza.Location = new System.Drawing.Point(361, 117);
            this.txtCantPza.MaxLength = 6;
            this.txtCantPza.Name = "txtCantPza";
            this.txtCantPza.Size = new System.Drawing.Size(35, 21);
            this.txtCantPza.TabIndex = 7;
            this.txtCantPza.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantPza_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(255, 121);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(102, 14);
            this.ultraLabel9.TabIndex = 24;
            this.ultraLabel9.Text = "Cantidad de Piezas";
            // 
            // txtCantTarimas
            // 
            this.txtCantTarimas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCantTarimas.Location = new System.Drawing.Point(361, 88);
            this.txtCantTarimas.MaxLength = 5;
            this.txtCantTarimas.Name = "txtCantTarimas";
            this.txtCantTarimas.Size = new System.Drawing.Size(35, 21);
            this.txtCantTarimas.TabIndex = 6;
            this.txtCantTarimas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantTarimas_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(251, 91);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(109, 14);
            this.ultraLabel10.TabIndex = 23;
            this.ultraLabel10.Text = "Cantidad de Tarimas";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(43, 228);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(68, 14);
            this.ultraLabel11.TabIndex = 27;
            this.ultraLabel11.Text = "Clasificación";
            // 
            // cbClasificacion
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbClasificacion.DisplayLayout.Appearance = appearance1;
            this.cbClasificacion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbClasificacion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cbClasificacion.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbClasificacion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cbClasificacion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbClasificacion.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cbClasificacion.DisplayLayout.MaxColScrollRegions = 1;
            this.cbClasificacion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbClasificacion.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbClasificacion.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cbClasificacion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbClasificacion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cbClasificacion.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbClasificacion.DisplayLayout.Override.CellAppearance = appearance8;
            this.cbClasificacion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cbClasificacion.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbClasificacion.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.cbClasificacion.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cbClasificacion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbClasificacion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cbClasificacion.DisplayLayout.Override.RowAppearance = appearance11;
            this.cbClasificacion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbClasificacion.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cbClasificacion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbClasificacion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbClasificacion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbClasificacion.Location = new System.Drawing.Point(116, 224);
            this.cbClasificacion.Name = "cbClasificacion";
            this.cbClasificacion.Size = new System.Drawing.Size(100, 22);
            this.cbClasificacion.TabIndex = 28;
            this.cbClasificacion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbClasificacion_InitializeLayout);
            // 
            // chkBitCodMult
            // 
            this.chkBitCodMult.Location = new System.Drawing.Point(236, 230);
            this.chkBitCodMult.Name = "chkBitCodMult";
            this.chkBitCodMult.Size = new System.Drawing.Size(190, 20);
            this.chkBitCodMult.TabIndex = 29;
            this.chkBitCodMult.Text = "Códigos múltiles en localidad";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(435, 69);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance13.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance13;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(267, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Almacen_Lado_Det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 304);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkBitCodMult);
            this.Controls.Add(this.cbClasificacion);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.txtStipo_Manejo);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.txtCantEmp);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.txtCantPza);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.txtCantTarimas);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtNivReserva);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.txtNivPicking);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtPesoMax);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtCantFondos);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtCveLado);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtPasillo);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Almacen_Lado_Det";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_Almacen_Lado_Det_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPasillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCveLado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantFondos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesoMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivPicking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNivReserva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStipo_Manejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantPza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantTarimas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBitCodMult)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

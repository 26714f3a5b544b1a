/*
 * Shows a dialog for adding or editing one barcode record that belongs to a line. The constructor
 * stores the caller's values in public fields, and Load copies them into the editors when
 * Id_Num_SKU is nonzero. Grabar runs Validar, then either Agregar (mode "I") or Modificar (mode
 * "U"). Both send the record through cat_Codigo_pUP and set grabado only when the reply has no
 * "ERROR". The two barcode editors pass each KeyDown to Clases.SoloNumeros and move focus forward
 * on Enter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Codigo_Det : Form
    {
        /// <summary>
        /// Compared against KeyValue in solo_numeros_KeyDown, so entries here are key codes.
        /// </summary>
        public List<int> valores_permitidos = new List<int>() { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 };

        public int Id_Num_Linea;
        public string Desc_Linea;

        /// <summary>
        /// Reset to false before every save attempt and set true only after a reply without
        /// "ERROR", so it reports whether the latest attempt succeeded.
        /// </summary>
        private bool grabado;

        /// <summary>
        /// Zero means a new record. Any other value switches Load and bGrabar_Click to edit mode
        /// and is sent as the record id on update.
        /// </summary>
        public int Id_Num_SKU;
        public string Desc_Codigo;
        public string Cve_Parte;
        public decimal Num_CodigoBarra;
        public decimal Num_CodigoInterno;

        /// <summary>
        /// Only stores the arguments; the editors are filled later in frm_Codigo_Det_Load, after
        /// InitializeComponent has created them.
        /// </summary>
        public frm_Codigo_Det(int pId_Num_Linea, string pDesc_Linea, int pId_Num_SKU, string pDesc_Codigo, string pCve_Parte, decimal pNum_CodigoBarra, decimal pNum_CodigoInterno)
        {
            InitializeComponent();

            Id_Num_Linea = pId_Num_Linea;
            Desc_Linea = pDesc_Linea;
            Id_Num_SKU = pId_Num_SKU;
            Desc_Codigo = pDesc_Codigo;
            Cve_Parte = pCve_Parte;
            Num_CodigoBarra = pNum_CodigoBarra;
            Num_CodigoInterno = pNum_CodigoInterno;
        }

        /// <summary>
        /// Digits, Escape and Backspace pass through. The separator is handled separately, and
        /// Return moves focus as Tab does. Everything else is discarded.
        /// </summary>
        public void solo_numeros(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyPressEventArgs e)
        {
            // Despite its name this holds a period, so only the '.' keystroke reaches the
            // separator branch below.
            char comma = '.';
            if (Char.IsNumber(e.KeyChar) | e.KeyChar == 27 | e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == comma)
            {
                // Refuses the separator as the first character or when the text already contains a
                // period. Example: "12" followed by '.' is accepted and becomes the culture's
                // currency decimal separator, while "12.5" followed by '.' is dropped.
                if (textbox.Text.Length == 0 | textbox.Text.LastIndexOf(comma) >= 0)
                    e.Handled = true;
                else
                {
                    /*
                      Podemos reemplazar la coma por el simbolo correspondiente del sistema ('.' o ',' dependiendo del formato regional).
                    */
                    e.KeyChar = Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == (char)Keys.Return)
            {
                // Marking Enter handled keeps it out of the text, and the queued Tab moves focus
                // to the next control in tab order.
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else
                e.Handled = true;

        }

        /// <summary>
        /// A key passes if its KeyValue is in valores_permitidos (Backspace, Enter, arrows, top-row
        /// digits, Delete) or it is Ctrl+C, Ctrl+V or Ctrl+X. Otherwise SuppressKeyPress discards
        /// the character. Example: 'A' (65) without Ctrl is suppressed, but Ctrl+V passes.
        /// </summary>
        public void solo_numeros_KeyDown(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyEventArgs e)
        {

            if (!valores_permitidos.Contains(e.KeyValue))
                if (!(e.KeyCode == Keys.C && e.Control))
                    if (!(e.KeyCode == Keys.V && e.Control))
                        if (!(e.KeyCode == Keys.X && e.Control))
                            e.SuppressKeyPress = true;
                        else
                            e.SuppressKeyPress = false;
                    else
                        e.SuppressKeyPress = false;
                else
                    e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = false;
        }

        /// <summary>
        /// Checks only that each field is non-empty, in screen order, and stops at the first empty
        /// one with a message and focus on it. Numeric format is not checked here.
        /// </summary>
        private bool Validar()
        {
            if (txtCveParte.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una clave de parte.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCveParte.Focus();
                return false;
            }

            if (txtDescCodigo.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción del código.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescCodigo.Focus();
                return false;
            }

            if (txtNumCodigoBarra.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un código de barras.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumCodigoBarra.Focus();
                return false;
            }

            if (txtNumCodigoInterno.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un código de barras interno.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNumCodigoInterno.Focus();
                return false;
            }

            return true;
        }

        private void Agregar()
        {
            // Created before the try block, so an exception from this constructor is not caught by
            // the handler below.
            wmsProPlus.dllWMSProPlus _dll = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                string Cve_Parte = this.txtCveParte.Text;
                string Des_Codigo = this.txtDescCodigo.Text;
                // Convert.ToDecimal parses with the current culture. Text that is not a number
                // throws, and the catch shows the message while grabado stays false.
                decimal Num_CodigoBarra = Convert.ToDecimal(this.txtNumCodigoBarra.Text);
                decimal Num_CodigoInterno = Convert.ToDecimal(this.txtNumCodigoInterno.Text);

                // Insert mode passes 0 as the final id argument. Success is judged only by whether
                // the returned string contains "ERROR".
                string rs = _dll.cat_Codigo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "I"
                    , Id_Num_Linea, Cve_Parte, Des_Codigo, Num_CodigoBarra, Num_CodigoInterno, 0);

                // An error reply is shown as received, and the early return leaves grabado false
                // so the dialog stays open.
                if (rs.Contains("ERROR"))
                {
                    MessageBox.Show(rs, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                grabado = true;
                MessageBox.Show("Código generado.", "Catálogo de Códigos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus _dll = new wmsProPlus.dllWMSProPlus(Control_Logistico.Globales.Configuracion);
            try
            {
                string Cve_Parte = this.txtCveParte.Text;
                string Des_Codigo = this.txtDescCodigo.Text;
                decimal Num_CodigoBarra = Convert.ToDecimal(this.txtNumCodigoBarra.Text);
                decimal Num_CodigoInterno = Convert.ToDecimal(this.txtNumCodigoInterno.Text);

                // Same call as in Agregar but in mode "U" and with Id_Num_SKU, so the record to
                // update is identified by the id stored at construction.
                string rs = _dll.cat_Codigo_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "U"
                    , Id_Num_Linea, Cve_Parte, Des_Codigo, Num_CodigoBarra, Num_CodigoInterno, Id_Num_SKU);

                if (rs.Contains("ERROR"))
                {
                    MessageBox.Show(rs, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                grabado = true;
                MessageBox.Show("Código modificado.", "Catálogo de Códigos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                grabado = false;
                // The SKU id given to the constructor decides between insert and update. It is
                // never changed after a successful insert.
                if (Id_Num_SKU == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }

                // Set only when the save succeeded, so the caller gets OK only for a saved record.
                if (grabado)
                    this.DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Returns Cancel whether or not an earlier save attempt failed.
            this.DialogResult = DialogResult.Cancel;
        }

        private void frm_Codigo_Det_Load(object sender, EventArgs e)
        {
            // txtLinea is disabled in the designer, so the line is shown but cannot be changed.
            this.txtLinea.Text = Desc_Linea;

            if (Id_Num_SKU != 0)
            {
                this.txtCveParte.Text = Cve_Parte;
                this.txtDescCodigo.Text = Desc_Codigo;
                // decimal.ToString uses the current culture, so the text converts back through
                // Convert.ToDecimal when saved under the same culture.
                this.txtNumCodigoBarra.Text = Num_CodigoBarra.ToString();
                this.txtNumCodigoInterno.Text = Num_CodigoInterno.ToString();
            }
        }

        private void txtNumCodigoBarra_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor txtUltraText = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            // Only the construction matters; the instance is not used afterwards.
            Clases.SoloNumeros sn = new Clases.SoloNumeros(ref txtUltraText, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Enter moves from the barcode to the internal code, and from there
                // txtNumCodigoInterno_KeyDown moves it to the Grabar button.
                this.txtNumCodigoInterno.Focus();
            }
        }

        private void txtNumCodigoInterno_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor txtUltraText = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Clases.SoloNumeros sn = new Clases.SoloNumeros(ref txtUltraText, e);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                this.bGrabar.Focus();
            }
        }
    }
}

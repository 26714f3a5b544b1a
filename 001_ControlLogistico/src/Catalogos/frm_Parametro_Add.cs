/*
 * A modal dialog that edits a system parameter whose value is typed by kind. Load copies every
 * field into the editors when editing, then HabilitaValor enables the editor for the chosen kind,
 * and uosTipo_ValueChanged repeats this on every change of kind. Saving runs Validar and then
 * Grabar. Both read the kind through TipoSeleccionado and the decimal text through LeeDecimal, so
 * a value that validates is also the value that gets saved. DialogResult becomes OK only after the
 * service accepts the save.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Adds a system parameter (Id_Num_Param 0) or changes one. Stipo is the kind of value the
    /// parameter holds (1 text, 2 whole number, 3 decimal, 4 yes/no); only the editor of that kind
    /// is enabled and only its value is saved.
    /// </summary>
    public partial class frm_Parametro_Add : Form
    {
        public int Id_Num_Param;
        public string Desc_Param;
        public string Abrev_Param;
        /// <summary>
        /// This is set into uosTipo only when editing. For a new parameter no option is chosen, so
        /// the kind reads 0 and all four value editors start disabled.
        /// </summary>
        public int Stipo;
        /// <summary>
        /// When editing, all four values are loaded into their editors, even those of kinds other
        /// than Stipo.
        /// </summary>
        public string Valor_Cadena;
        public int Valor_Entero;
        public decimal Valor_Decimal;
        /// <summary>
        /// Nonzero loads as checked, and Grabar sends it back as 1 or 0.
        /// </summary>
        public int Valor_Boleano;

        public frm_Parametro_Add(int pId_Num_Param, string pDesc_Param, string pAbrev_Param, int pStipo, string pValor_Cadena, int pValor_Entero, decimal pValor_Decimal, int pValor_Boleano)
        {
            InitializeComponent();
            Id_Num_Param = pId_Num_Param;
            Desc_Param = pDesc_Param;
            Abrev_Param = pAbrev_Param;
            Stipo = pStipo;
            Valor_Cadena = pValor_Cadena;
            Valor_Entero = pValor_Entero;
            Valor_Decimal = pValor_Decimal;
            Valor_Boleano = pValor_Boleano;
        }

        #region "Funciones"

        /// <summary>The kind chosen in uosTipo, or 0 when none is.</summary>
        private int TipoSeleccionado()
        {
            // The option DataValues are 1 to 4, so a chosen option converts straight to the kind
            // number.
            return uosTipo.Value == null ? 0 : Convert.ToInt32(uosTipo.Value);
        }

        /// <summary>
        /// Tries the user's culture first and then the invariant culture, where "." is the decimal
        /// mark. NumberStyles.Number also accepts a sign, group separators and surrounding spaces.
        /// </summary>
        private static bool LeeDecimal(string texto, out decimal valor)
        {
            return decimal.TryParse(texto.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out valor)
                || decimal.TryParse(texto.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
        }

        private void HabilitaValor()
        {
            // Exactly one editor is enabled for kinds 1 to 4; kind 0 disables all of them.
            int tipo = TipoSeleccionado();
            txtValorCadena.Enabled = tipo == 1;
            neValorEntero.Enabled = tipo == 2;
            txtValorDecimal.Enabled = tipo == 3;
            ckValorBoleano.Enabled = tipo == 4;
        }

        private bool Validar()
        {
            if (txtDescripcion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescripcion.Focus();
                return false;
            }

            if (txtAbreviacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe de capturar una abreviación válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAbreviacion.Focus();
                return false;
            }

            int tipo = TipoSeleccionado();
            if (tipo == 0)
            {
                MessageBox.Show("Debe de seleccionar el tipo del parámetro.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                uosTipo.Focus();
                return false;
            }

            // The text value is not trimmed, unlike the description, so a value of only spaces
            // passes and is saved as typed.
            if (tipo == 1 && txtValorCadena.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un valor cadena válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValorCadena.Focus();
                return false;
            }

            // Parsing here only checks the text. The numeric editor's mask allows nine digits and
            // a minimum of 0, so an integer value never exceeds 999999999 and needs no check.
            decimal valor;
            if (tipo == 3 && !LeeDecimal(txtValorDecimal.Text, out valor))
            {
                MessageBox.Show("Debe de capturar un valor decimal válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtValorDecimal.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves with "I" and id 0 for a new parameter, or "U" with its id. The values of the
        /// other kinds go empty or zero.
        /// </summary>
        private bool Grabar()
        {
            dllWMSProPlus wmsPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                int tipo = TipoSeleccionado();
                string cadena = tipo == 1 ? txtValorCadena.Text : "";
                int entero = tipo == 2 ? Convert.ToInt32(neValorEntero.Value) : 0;
                decimal valorDecimal = 0;
                if (tipo == 3)
                {
                    // The result is not checked because Validar has already confirmed that this
                    // text parses.
                    LeeDecimal(txtValorDecimal.Text, out valorDecimal);
                }
                // Only a checked box of kind 4 gives 1. An unchecked box, or any other kind, gives
                // 0.
                int boleano = tipo == 4 && ckValorBoleano.Checked ? 1 : 0;

                string operacion = Id_Num_Param == 0 ? "I" : "U";
                string resultado = wmsPlus.Parametro_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                                                         Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name,
                                                         operacion, txtDescripcion.Text.Trim(), txtAbreviacion.Text.Trim(), tipo,
                                                         cadena, entero, valorDecimal, boleano, Id_Num_Param);
                // Failure comes back as text containing "ERROR" and is shown as is, which keeps
                // the dialog open.
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                MessageBox.Show(Id_Num_Param == 0 ? "Parámetro generado." : "Parámetro modificado.", "Parámetros del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region "Eventos"

        private void frm_Parametro_Add_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = Text;
            ultraPictureBox1.UseAppStyling = false;

            if (Id_Num_Param != 0)
            {
                txtDescripcion.Text = Desc_Param;
                txtAbreviacion.Text = Abrev_Param;
                uosTipo.Value = Stipo;
                txtValorCadena.Text = Valor_Cadena;
                neValorEntero.Value = Valor_Entero;
                // Written in the current culture so that LeeDecimal's first attempt reads it back
                // to the same value.
                txtValorDecimal.Text = Valor_Decimal.ToString(CultureInfo.CurrentCulture);
                ckValorBoleano.Checked = Valor_Boleano != 0;
            }

            // Runs in both modes, so the editors match the kind whether or not one was loaded.
            HabilitaValor();
        }

        private void uosTipo_ValueChanged(object sender, EventArgs e)
        {
            HabilitaValor();
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save, so the list reloads then.
            if (Validar() && Grabar())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog without saving.
            DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}

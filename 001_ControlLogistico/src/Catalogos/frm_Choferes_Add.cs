/*
 * Form that adds a new driver record or edits an existing one, depending on whether the id passed
 * to the constructor is zero. The Load handler copies the constructor values into the text boxes
 * in edit mode. Grabar first checks that all four boxes are filled. It then calls Agregar or
 * Modificar, which send the values and the session data from Globales to cat_Chofer_pUP with
 * action "I" or "U". If the reply contains "ERROR" it is shown and the form stays open; otherwise
 * DialogResult is set to OK, and Regresar sets it to Cancel.
 */
using Control_Logistico.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Dialog whose DialogResult tells the caller the outcome: OK only after the library reply held
    /// no "ERROR", Cancel from Regresar.
    /// </summary>
    public class frm_Choferes_Add : Form
    {
        /// <summary>
        /// Zero means a new driver. Any other value selects update mode in bGrabar_Click and
        /// pre-filling in Load, and is sent as the record id in the update call.
        /// </summary>
        public int Id_Chofer;
        public string Apellido_Paterno;
        public string Apellido_Materno;
        public string Nombre;
        public int Numero_Empleado;
        /// <summary>
        /// Integer codes let through unchanged by both key filters. solo_numeros compares them with
        /// the typed character, while solo_numeros_KeyDown compares them with KeyValue, so each
        /// number is read as a character in one method and as a key code in the other.
        /// </summary>
        public List<int> valores_permitidos = new List<int>() { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 };

        private IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNoEmpl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApMaterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApPaterno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;

        /// <summary>
        /// Only stores the values. The text boxes are filled later by the Load handler, after
        /// InitializeComponent has created them.
        /// </summary>
        public frm_Choferes_Add(int pId_Chofer, string pApellido_Paterno, string pApellido_Materno, string pNombre, int pNumero_Empleado)
        {
            InitializeComponent();

            Id_Chofer = pId_Chofer;
            Apellido_Paterno = pApellido_Paterno;
            Apellido_Materno = pApellido_Materno;
            Nombre = pNombre;
            Numero_Empleado = pNumero_Empleado;
        }

        /// <summary>
        /// KeyPress filter whose branches are tested in order. Digits, listed codes, 27 and 8 pass
        /// first, so a character in the list is accepted before the separator test ever sees it.
        /// After that, a separator is refused in an empty box or when the text already holds one.
        /// 13 is swallowed and turned into a Tab, and anything else is dropped.
        /// </summary>
        public void solo_numeros(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char sep = '.';

            // verifica si es dígito o toma los caracteres de acuerdo con la lista valores_permitidos
            if ((Char.IsNumber(e.KeyChar) || valores_permitidos.Contains(e.KeyChar) || e.KeyChar == (Char)27 || e.KeyChar == (Char)8 ))
            {
                e.Handled = false; //si es numero deja pasar el caracter
            }
            else if (e.KeyChar == sep)
            {
                // verifica si la caja de texto está vacía o si ya existe el separador decimal
                if (textbox.Text.Length == 0 || (textbox.Text.LastIndexOf(sep) >= 0))
                {
                    e.Handled = true;
                }
                else
                {
                    // Convert.ToChar on a string needs exactly one character, so this relies on
                    // the current culture's currency decimal separator being a single character.
                    e.KeyChar = System.Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false; // deja pasar el caracter
                }
            }
            else if (e.KeyChar == (13)) //si es tecla enter
            {
                e.Handled = true;
                // Queues a Tab keystroke so focus moves to the next control instead of the Enter
                // being typed.
                SendKeys.Send("{TAB}"); //simula el tabulador
            }
            else
            {
                e.Handled = true; //si no es numero descarta el caracter
            }
        }

        /// <summary>
        /// A key whose KeyValue is not in the list is suppressed, so no KeyPress follows, unless it
        /// is Ctrl+C, Ctrl+V or Ctrl+X. Listed keys are always passed on to the KeyPress step.
        /// </summary>
        public void solo_numeros_KeyDown(ref Infragistics.Win.UltraWinEditors.UltraTextEditor textbox, KeyEventArgs e)
        {
            // verifica que los caracteres permitidos se manden a la función keypress sobrecargada
            if (!valores_permitidos.Contains(e.KeyValue))
                if (!(e.KeyCode == Keys.C && e.Control) && !(e.KeyCode == Keys.V && e.Control) && !(e.KeyCode == Keys.X && e.Control))
                    e.SuppressKeyPress = true;
                else e.SuppressKeyPress = false;
            else e.SuppressKeyPress = false;
        }
        /// <summary>
        /// Checks the boxes in screen order and stops at the first empty one, showing a message and
        /// focusing it. Only length is tested, so a box holding only spaces passes.
        /// </summary>
        private bool Validar()
        {
            if (txtNombre.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un nombre válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNombre.Focus();
                return false;
            }
            else if (txtApPaterno.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un apellido paterno válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtApPaterno.Focus();
                return false;
            }
            else if (txtApMaterno.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un apellido materno válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtApMaterno.Focus();
                return false;
            }
            else if (txtNoEmpl.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar un número de empleado válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoEmpl.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Insert path: reads the boxes, parses the employee number, then calls cat_Chofer_pUP with
        /// action "I" and id 0. It also passes the session values from Globales and this form's
        /// Name. A reply containing "ERROR" is shown word for word and returns false.
        /// </summary>
        private bool Agregar()
        {
            // A new library object is built for each save from Globales.Configuracion.
            dllWMSProPlus mydll = new dllWMSProPlus(Globales.Configuracion);

            string pNomb = txtNombre.Text;
            string pPater = txtApPaterno.Text;
            string pMat = txtApMaterno.Text;
            // Text such as "12.5" or a value above int.MaxValue is rejected with a message.
            int pNoEmpl;
            if (!int.TryParse(txtNoEmpl.Text, out pNoEmpl))
            {
                MessageBox.Show("Debe de capturar un número de empleado válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoEmpl.Focus();
                return false;
            }
            string valor = mydll.cat_Chofer_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "I", pPater, pMat, pNomb, pNoEmpl, 0);
            if (valor.Contains("ERROR"))
            {
                MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                MessageBox.Show("Chofer generado.", "Catálogo de Choferes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }
        /// <summary>
        /// Same flow as Agregar, but with action "U" and the stored Id_Chofer, so the record chosen
        /// by the caller is the one changed.
        /// </summary>
        private bool Modificar()
        {
            dllWMSProPlus mydll = new dllWMSProPlus(Globales.Configuracion);

            string pNomb = txtNombre.Text;
            string pPater = txtApPaterno.Text;
            string pMat = txtApMaterno.Text;
            int pNoEmpl;
            if (!int.TryParse(txtNoEmpl.Text, out pNoEmpl))
            {
                MessageBox.Show("Debe de capturar un número de empleado válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNoEmpl.Focus();
                return false;
            }
            string valor = mydll.cat_Chofer_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "U", pPater, pMat, pNomb, pNoEmpl, Id_Chofer);
            if (valor.Contains("ERROR"))
            {
                MessageBox.Show(valor, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                MessageBox.Show("Chofer modificado.", "Catálogo de Choferes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }

        /// <summary>
        /// DialogResult is set only when the save succeeds. On any failure the form stays open and
        /// the typed values are kept for correction.
        /// </summary>
        private void bGrabar_Click(object sender, EventArgs e)
        {

            //Validar que los campos estén llenos
            if (Validar())
            {
                if (Id_Chofer == 0)
                {
                    if (Agregar())
                        this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if (Modificar())
                        this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Pre-fills the boxes only in edit mode; for a new driver they start empty. The employee
        /// number is shown as decimal text, e.g. 1024 becomes "1024".
        /// </summary>
        private void frm_Choferes_Add_Load(object sender, EventArgs e)
        {
            if (Id_Chofer != 0)
            {
                txtNombre.Text = Nombre;
                txtApPaterno.Text = Apellido_Paterno;
                txtApMaterno.Text = Apellido_Materno;
                txtNoEmpl.Text = Convert.ToString(Numero_Empleado);
            }
        }

        /// <summary>
        /// Passes the text box and the key event to SoloNumeros. Then, on Enter, it moves focus to
        /// Grabar so the user can reach the save button straight from the last field.
        /// </summary>
        private void txtNoEmpl_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textbox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            SoloNumeros grid_producto = new SoloNumeros(ref textbox, e);

            if (e.KeyCode.Equals(Keys.Enter))
            {
                bGrabar.Focus();
            }
        }

        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All four editors force upper case, only txtNoEmpl gets a KeyDown
        /// handler, and lblTitulo gets no text here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Choferes_Add));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.txtNoEmpl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApMaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApPaterno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)(this.txtNoEmpl)).BeginInit();
            ((ISupportInitialize)(this.txtApMaterno)).BeginInit();
            ((ISupportInitialize)(this.txtApPaterno)).BeginInit();
            ((ISupportInitialize)(this.txtNombre)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNoEmpl
            // 
            this.txtNoEmpl.CharacterCasing = CharacterCasing.Upper;
            this.txtNoEmpl.Location = new Point(131, 159);
            this.txtNoEmpl.Name = "txtNoEmpl";
            this.txtNoEmpl.Size = new Size(282, 21);
            this.txtNoEmpl.TabIndex = 12;
            this.txtNoEmpl.KeyDown += new KeyEventHandler(this.txtNoEmpl_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new Point(14, 162);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(114, 14);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Numero de Empleado";
            // 
            // txtApMaterno
            // 
            this.txtApMaterno.CharacterCasing = CharacterCasing.Upper;
            this.txtApMaterno.Location = new Point(131, 132);
            this.txtApMaterno.Name = "txtApMaterno";
            this.txtApMaterno.Size = new Size(282, 21);
            this.txtApMaterno.TabIndex = 11;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new Point(38, 136);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(89, 14);
            this.ultraLabel3.TabIndex = 13;
            this.ultraLabel3.Text = "Apellido Materno";
            // 
            // txtApPaterno
            // 
            this.txtApPaterno.CharacterCasing = CharacterCasing.Upper;
            this.txtApPaterno.Location = new Point(131, 105);
            this.txtApPaterno.Name = "txtApPaterno";
            this.txtApPaterno.Size = new Size(282, 21);
            this.txtApPaterno.TabIndex = 9;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new Point(40, 109);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(87, 14);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Apellido Paterno";
            // 
            // txtNombre
            // 
            this.txtNombre.CharacterCasing = CharacterCasing.Upper;
            this.txtNombre.Location = new Point(131, 78);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(282, 21);
            this.txtNombre.TabIndex = 8;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new Point(82, 82);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(44, 14);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Nombre";
            // 
            // bSalir
            // 
            this.bSalir.Location = new Point(202, 194);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(75, 23);
            this.bSalir.TabIndex = 16;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new Point(121, 194);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new Size(75, 23);
            this.bGrabar.TabIndex = 15;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new EventHandler(this.bGrabar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(444, 69);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = Color.FromArgb(0, 0, 192);
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(276, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Choferes_Add
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 229);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.txtNoEmpl);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtApMaterno);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtApPaterno);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Choferes_Add";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chofer";
            this.Load += new EventHandler(this.frm_Choferes_Add_Load);
            ((ISupportInitialize)(this.txtNoEmpl)).EndInit();
            ((ISupportInitialize)(this.txtApMaterno)).EndInit();
            ((ISupportInitialize)(this.txtApPaterno)).EndInit();
            ((ISupportInitialize)(this.txtNombre)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

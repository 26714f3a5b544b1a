/*
 * Dialog for creating or editing one anden record. The constructor stores the starting values, and
 * Load copies them into the editors when Id_Num_Localidad is nonzero. Grabar validates the input,
 * then calls Catalogo_Andenes with "I" and 0 for a new record, or with "U" and the stored id for
 * an existing one. The dialog closes with OK only after a reply without "ERROR"; Regresar closes
 * it with Cancel and makes no service call.
 */
namespace Control_Logistico.Almacen
{
    using System;
    using System.Windows.Forms;
    
    public partial class frm_Almacen_Anden_Det : Form
    {
        /// <summary>
        /// Zero marks a new record: Load skips filling the editors and Grabar takes the insert
        /// path. A nonzero value is passed as the last argument of the update call.
        /// </summary>
        public int Id_Num_Localidad;
        public string Cve_Anden;
        /// <summary>
        /// Only the value 1 checks its box on Load; any other value leaves the box unchecked.
        /// </summary>
        public int Ind_AndenRec;
        public int Ind_AndenEmb;
        /// <summary>
        /// Set only after a successful service reply; bGrabar_Click reads it to decide whether to
        /// close the form.
        /// </summary>
        private bool bGuardado;

        public frm_Almacen_Anden_Det(int pId_Num_Localidad, string pCve_Anden, int pInd_AndenRec, int pInd_AndenEmb)
        {
            InitializeComponent();
            Id_Num_Localidad = pId_Num_Localidad;
            Cve_Anden = pCve_Anden;
            Ind_AndenRec = pInd_AndenRec;
            Ind_AndenEmb = pInd_AndenEmb;
        }

        private bool Validar()
        {
            // Only length is checked, so text made of spaces passes.
            if (txtCveAnden.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una clave de anden.","Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCveAnden.Focus();
                return false;
            }

            // At least one type must be checked, and both may be.
            if (chkRec.Checked == false && chkEmb.Checked == false)
            {
                MessageBox.Show("Debe de seleccionar algun tipo de anden válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkRec.Focus();
                return false;
            }

            return true;
        }

        private void Agregar()
        {
            // Created before the try, so an exception from this constructor is not caught by the
            // handler below.
            wmsProPlus.dllWMSProPlus objWms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string pCve_Anden = txtCveAnden.Text;
                bool pInd_AndenRec = chkRec.Checked;
                bool pInd_AndenEmb = chkEmb.Checked;

                string pMensaje = objWms.Catalogo_Andenes(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                            Globales.Equipo, Globales.Sesion, this.Name, "I", pCve_Anden, pInd_AndenRec, pInd_AndenEmb, 0);

                // Failure is recognised only by the case-sensitive substring "ERROR" in the reply;
                // any other text counts as success.
                if (pMensaje.Contains("ERROR"))
                {
                    MessageBox.Show(pMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Anden generado.", "Catálogo de Andenes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bGuardado = true;
                }
            }
            catch (Exception ex)
            {
                // bGuardado stays false here, so the dialog remains open.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus objWms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string pCve_Anden = txtCveAnden.Text;
                bool pInd_AndenRec = chkRec.Checked;
                bool pInd_AndenEmb = chkEmb.Checked;

                string pMensaje = objWms.Catalogo_Andenes(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                            Globales.Equipo, Globales.Sesion, this.Name, "U", pCve_Anden, pInd_AndenRec, pInd_AndenEmb, Id_Num_Localidad);

                if (pMensaje.Contains("ERROR"))
                {
                    MessageBox.Show(pMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("Almacén modificado.", "Catálogo de Almacenes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    bGuardado = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            if(Validar())
            {
                // Cleared so that only the outcome of this attempt decides whether the form
                // closes.
                bGuardado = false;
                if(Id_Num_Localidad == 0)
                {
                    Agregar();
                } else
                {
                    Modificar();
                }
                
                // Assigning DialogResult closes the modal form; on failure it stays open so the
                // user can correct the input.
                if (bGuardado)
                    DialogResult = DialogResult.OK;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frm_Almacen_Anden_Det_Load(object sender, EventArgs e)
        {
            // New records keep the designer defaults: empty text and both boxes unchecked.
            if(Id_Num_Localidad != 0)
            {
                txtCveAnden.Text = Cve_Anden;
                if(Ind_AndenRec == 1)
                    chkRec.Checked = true;
                if(Ind_AndenEmb == 1) 
                    chkEmb.Checked = true;
            }
        }
    }
}

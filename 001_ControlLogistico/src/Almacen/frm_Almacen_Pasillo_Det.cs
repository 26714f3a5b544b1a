/*
 * Dialog that creates or edits one aisle key within a warehouse. The constructor stores the
 * warehouse id, aisle number and display texts, and Load copies them into the boxes. Grabar runs
 * Validar, then calls Catalogo_Pasillo with the session values from Globales and an operation
 * code, "I" to insert or "U" to update, and reports the returned text in a message box.
 */
using Infragistics.Win;
using System;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Almacen
{
    public partial class frm_Almacen_Pasillo_Det : Form
    {
        /// <summary>
        /// Id_Num_Pasillo is the mode switch: zero means a new aisle, and any other value means
        /// editing that aisle.
        /// </summary>
        public Int32 Id_Cnsc_Alm;
        public Int32 Id_Num_Pasillo;
        public String Desc_Alm;
        public String Cve_Pasillo;
        public frm_Almacen_Pasillo_Det(Int32 pId_Cnsc_Alm, Int32 pId_Num_Pasillo, String pDesc_Alm, String pCve_Pasillo)
        {
            InitializeComponent();
            Id_Cnsc_Alm = pId_Cnsc_Alm;
            Id_Num_Pasillo = pId_Num_Pasillo;
            Desc_Alm = pDesc_Alm;
            Cve_Pasillo = pCve_Pasillo;
        }
        private Boolean Validar()
        {
            // Only an empty key is rejected; spaces count as text.
            if (txtCvePasillo.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una clave del pasillo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCvePasillo.Focus();
                return false;
            }
            return true;
        }
        private void Agregar()
        {
            dllWMSProPlus leerXML;
            String _Resultado;
            Int32 _Id_Num_Pasillo;

            leerXML = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // An insert passes aisle number zero. The returned string is only checked for
                // "ERROR", so any new number the service assigns is not read back here.
                _Id_Num_Pasillo = 0;
                _Resultado = leerXML.Catalogo_Pasillo
                    (Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    "I",
                    Id_Cnsc_Alm,
                    txtCvePasillo.Text,
                    _Id_Num_Pasillo);

                // Failure is detected by the substring "ERROR" in the reply, and the reply is
                // shown to the user as it is.
                if (_Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Pasillo generado.", "Catálogo de Lados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An exception from the service call is shown to the user here instead of
                // propagating to the caller.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                leerXML = null;
            }
        }
        private void Modificar()
        {
            dllWMSProPlus leerXML;
            String _Resultado;

            leerXML = new dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Same call as Agregar, but with "U" and the stored aisle number so the existing
                // record is targeted.
                _Resultado = leerXML.Catalogo_Pasillo
                    (Globales.id_usuario,
                    Globales.Id_Ambiente,
                    Globales.Usuario,
                    Globales.Clave,
                    Globales.Aplicacion,
                    Globales.Equipo,
                    Globales.Sesion,
                    this.Name,
                    "U",
                    Id_Cnsc_Alm,
                    txtCvePasillo.Text,
                    Id_Num_Pasillo);

                if (_Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Pasillo modificado.", "Catálogo de Lados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                leerXML = null;
            }
        }
        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                // For example, a dialog opened with aisle number 0 inserts, while one opened with
                // 5 updates aisle 5.
                if (Id_Num_Pasillo == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }
                // Setting DialogResult closes the modal dialog. This line runs whenever Agregar or
                // Modificar returns, including after they showed an error.
                DialogResult = DialogResult.OK;
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without calling the service.
            DialogResult = DialogResult.Cancel;
        }
        private void frm_Almacen_Pasillo_Det_Load(object sender, EventArgs e)
        {
            txtAlm.Text = Desc_Alm;
            // For a new aisle the key box is left empty for the user to type.
            if (Id_Num_Pasillo != 0)
            {
                txtCvePasillo.Text = Cve_Pasillo;
            }
        }
    }
}

/*
 * Shows one SKU's line, barcode, description and current unit cost as read-only fields and lets
 * the user enter a new cost. The caller passes every value through the constructor, Load copies
 * them into the controls, and Grabar sends the old and new cost with the session values held in
 * Globales. The dialog result tells the caller whether a change was stored.
 */
#nullable disable
using Control_Logistico;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Codigo_Costo_Add : Form
    {
        public int Id_Num_SKU;
        public decimal Num_CodigoBarra;
        public string Desc_Codigo;
        public string Desc_Linea;
        public decimal Cto_Unitario;
        public bool Es_Ensamble;

        public frm_Codigo_Costo_Add(int pId_Num_SKU, decimal pNum_CodigoBarra,
            string pDesc_Codigo, string pDesc_Linea, decimal pCto_Unitario, bool pEs_Ensamble)
        {
            InitializeComponent();
            this.Id_Num_SKU = pId_Num_SKU;
            this.Num_CodigoBarra = pNum_CodigoBarra;
            this.Desc_Codigo = pDesc_Codigo;
            this.Desc_Linea = pDesc_Linea;
            this.Cto_Unitario = pCto_Unitario;
            this.Es_Ensamble = pEs_Ensamble;
        }

        /// <summary>
        /// The hint text depends only on Es_Ensamble: assembly codes take a cost in minutes for
        /// lead time, other codes a cost per sale unit.
        /// </summary>
        private void frm_Codigo_Costo_Add_Load(object sender, EventArgs e)
        {
            if (Es_Ensamble)
            {
                txtMensaje.Text = "En los códigos de ensamble, el costo que se captura es para el calculo del LEAD TIME y debe de ser capturado en costo en minutos.";
            }
            else
            {
                txtMensaje.Text = "En los códigos se debera de capturar el costo en unidad de venta (únidad mínima como pieza).";
            }

            txtLinea.Text = Desc_Linea;
            txtNumCodigoBarra.Text = Num_CodigoBarra.ToString();
            txtDescCodigo.Text = Desc_Codigo;

            // Both editors start with the same cost, so pressing Grabar without editing sends
            // nothing.
            txtCtoActual.Value = Cto_Unitario;
            txtCtoNuevo.Value = Cto_Unitario;
        }

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // If the entered cost equals the Cto_Unitario given to the constructor, the click does
            // nothing and the dialog stays open.
            decimal vCto_Unitario = Convert.ToDecimal(txtCtoNuevo.Value);

            if (vCto_Unitario != Cto_Unitario)
            {
                wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

                try
                {
                    // The reply string counts as a failure whenever it contains "ERROR".
                    string vResultado = wms.cat_Codigo_Costo_pUP(Globales.id_usuario, Globales.Id_Ambiente, 
                        Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, 
                        this.Name, "I", this.Id_Num_SKU, this.Cto_Unitario, vCto_Unitario);

                    if (vResultado.Contains("ERROR"))
                    {
                        MessageBox.Show(vResultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Costo guardado.", "Catálogo de Costos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // When the form is shown modally, setting DialogResult closes it; the
                        // ERROR return and the catch both leave it open so the user can retry.
                        DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no cost was saved.
            DialogResult = DialogResult.Cancel;
        }
    }
}

using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.ZonaTraslado
{
    /// <summary>
    /// Confirms the picking of the balances still owed by a folio of the picking to the transfer zone. It lists the rows
    /// the caller collected (finished tasks, not analysed, balance above zero) and, on Surtir,
    /// sends them to the service, which marks them analysed and generates the picking of those
    /// balances. The dialog closes with OK only after a reply without ERROR.
    /// </summary>
    public partial class frm_Surtido_a_ZT_Folio_Confirmar : Form
    {
        public int Id_Folio_SOS;
        public DataSet dsSeleccion;

        /// <summary>
        /// pDsSeleccion holds one table (Sel) with Id_Fol_OS, Id_Num_SKU, Id_Num_Cliente,
        /// Id_Num_Destino, Num_CodigoBarra, Desc_Codigo and Saldo_Despues_Surtir, all as text.
        /// </summary>
        public frm_Surtido_a_ZT_Folio_Confirmar(int pId_Folio_SOS, DataSet pDsSeleccion)
        {
            InitializeComponent();
            Id_Folio_SOS = pId_Folio_SOS;
            dsSeleccion = pDsSeleccion;
        }

        private void frm_Surtido_a_ZT_Folio_Confirmar_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            lblFolio.Text = "Folio de Surtido: " + Id_Folio_SOS.ToString();
            gSeleccion.DataSource = dsSeleccion.Tables[0];
            // With nothing owed there is nothing to confirm.
            if (dsSeleccion.Tables[0].Rows.Count == 0)
            {
                lblMensaje.Text = "El folio no tiene saldos pendientes por surtir.";
                bSurtir.Enabled = false;
            }
            else
            {
                lblMensaje.Text = "Se generará el surtido de " + dsSeleccion.Tables[0].Rows.Count.ToString() + " saldo(s) pendiente(s).";
            }
        }

        private void gSeleccion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            gSeleccion.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            foreach (UltraGridColumn column in gSeleccion.DisplayLayout.Bands[0].Columns)
            {
                column.CellActivation = Activation.NoEdit;
                switch (column.Key)
                {
                    case "Id_Fol_OS":
                        column.Header.Caption = "Orden de Salida";
                        column.Width = 110;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Num_CodigoBarra":
                        column.Header.Caption = "Código";
                        column.Width = 120;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        column.Header.Caption = "Descripción";
                        column.Width = 300;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        break;
                    case "Saldo_Despues_Surtir":
                        column.Header.Caption = "Saldo Pendiente";
                        column.Width = 110;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    default:
                        // The ids stay in the rows sent to the service.
                        column.Hidden = true;
                        break;
                }
            }
        }

        private void bSurtir_Click(object sender, EventArgs e)
        {
            if (dsSeleccion.Tables[0].Rows.Count == 0) return;

            DialogResult pregunta = MessageBox.Show("Desea surtir los saldos pendientes del folio " + Id_Folio_SOS.ToString() + "?", "Confirmar surtido", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (pregunta != DialogResult.Yes) return;

            dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = dllWMSProPlus.GuardarSurtidoPendiente_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Folio_SOS, dsSeleccion);
                if (resultado.Contains("ERROR"))
                {
                    MessageBox.Show(resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The reply names the folio that holds the new picking tasks.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(resultado);
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No se genero nada con el surtido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("Se genero el surtido de los pendientes en el folio " + ds.Tables[0].Rows[0]["Id_Folio_SOS"].ToString(), "Surtido de Pendientes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bRegresar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}

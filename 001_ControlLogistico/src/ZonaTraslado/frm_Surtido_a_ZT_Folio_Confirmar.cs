using System.Data;

namespace Control_Logistico.ZonaTraslado
{
    /// <summary>
    /// Confirms the picking of the balances still owed by a folio of the picking to the transfer zone: the same dialog as
    /// frm_Surtido_Pendiente_Confirmar, under its own name (which the service receives) and title.
    /// </summary>
    public class frm_Surtido_a_ZT_Folio_Confirmar : Control_Logistico.Surtido.frm_Surtido_Pendiente_Confirmar
    {
        public frm_Surtido_a_ZT_Folio_Confirmar(int pId_Folio_SOS, DataSet pDsSeleccion) : base(pId_Folio_SOS, pDsSeleccion)
        {
            this.Name = "frm_Surtido_a_ZT_Folio_Confirmar";
            this.Text = "Confirmar Surtido de Pendientes a Zona de Traslado";
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Arribo area (units in the yard).
using System;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Yard arrivals: a carrier, a supplier bringing an appointment, an internal unit or a
    /// shipment unit. The arrival of a supplier's unit marks its appointment as arrived.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// "L" lists the arrivals in the caller's destination; "E" deletes one (an appointment it
        /// brought goes back to programmed, which is refused once its documentation started).
        /// </summary>
        public string AdministracionArribos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Cnsc_Arribo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        int destino = DestinoActual(ds);
                        DataTable dt = Nueva("Arribos", "Id_Cnsc_Arribo:int", "Fec_Arribo:DateTime", "Bit_Tpta:bool", "Bit_Prov:bool", "Bit_Interno:bool", "Bit_Embarque:bool",
                            "Id_Fol_Emb:int", "Id_Cnsc_TipoTpte:int", "Desc_TptaTipoTpte", "Id_Num_Cita:int", "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial",
                            "Id_Cve_Tpta", "Id_Cve_Prov_Tpta", "Nom_Comercial_Tpta", "Nom_Chofer", "Nom_Operador", "Num_Unidad", "Placas", "Num_Caja",
                            "Imp_Flete:decimal", "Observacion", "Eliminar");
                        foreach (DataRow a in Filas(ds, "Arribo").Where(a => destino <= 0 || Entero(a, "Id_Num_Destino") == destino).OrderBy(a => (int)a["Id_Cnsc_Arribo"]))
                        {
                            DataRow cita = ds.Tables["Cita"].Rows.Find(Entero(a, "Id_Num_Cita"));
                            DataRow prov = cita == null ? null : ds.Tables["Proveedor"].Rows.Find(Entero(cita, "Id_Num_Prov"));
                            DataRow tpta = ds.Tables["Transportista"].Rows.Find(Texto(a, "Id_Cve_Tpta"));
                            DataRow provTpta = tpta == null ? null : ds.Tables["Proveedor"].Rows.Find(Entero(tpta, "Id_Num_Prov"));
                            DataRow tipo = ds.Tables["Tipo_Transporte"].Rows.Find(Entero(a, "Id_Cnsc_TipoTpte"));
                            dt.Rows.Add(a["Id_Cnsc_Arribo"], a["Fec_Arribo"], EsVerdad(a, "Bit_Tpta"), EsVerdad(a, "Bit_Prov"), EsVerdad(a, "Bit_Interno"), EsVerdad(a, "Bit_Embarque"),
                                Entero(a, "Id_Fol_Emb"), Entero(a, "Id_Cnsc_TipoTpte"), Texto(tipo, "Desc_TptaTipoTpte"), Entero(a, "Id_Num_Cita"), Entero(prov, "Id_Num_Prov"),
                                Texto(prov, "Id_Cve_Prov"), Texto(prov, "Nom_Comercial"), Texto(a, "Id_Cve_Tpta"), Texto(provTpta, "Id_Cve_Prov"), Texto(provTpta, "Nom_Comercial"),
                                Texto(a, "Nom_Chofer"), Texto(a, "Nom_Operador"), Texto(a, "Num_Unidad"), Texto(a, "Placas"), Texto(a, "Num_Caja"),
                                a.IsNull("Imp_Flete") ? 0m : a["Imp_Flete"], Texto(a, "Observacion"), "Eliminar");
                        }
                        return Json(dt);
                    });
                case "E":
                    return Cambiar(ds =>
                    {
                        DataRow a = ds.Tables["Arribo"].Rows.Find(pId_Cnsc_Arribo);
                        if (a == null)
                            return Error("El arribo " + pId_Cnsc_Arribo + " no existe.");
                        DataRow cita = ds.Tables["Cita"].Rows.Find(Entero(a, "Id_Num_Cita"));
                        if (cita != null)
                        {
                            int estado = Entero(cita, "Id_CitaStat");
                            if (estado > CitaArribada && estado != CitaCancelada)
                                return Error("La cita " + cita["Id_Num_Cita"] + " del arribo ya está en documentación o en recibo.");
                            if (estado == CitaArribada)
                            {
                                cita["Id_CitaStat"] = CitaProgramada;
                                cita["Fecha_Arribo"] = DBNull.Value;
                            }
                        }
                        a.Delete();
                        return Resultado("Id_Cnsc_Arribo", pId_Cnsc_Arribo, "Arribo eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Salida area (units leaving the CEDIS after a receipt or with a shipment).
using System;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Exits of the CEDIS (Salida_CEDIS): the unit of a supplier's appointment once its receipt
    /// ended, or a shipment once its transfers are generated. A shipment's exit ships its
    /// pallets (Tarima Estatus E) and opens the receipt of each destination (Recibo_Destino in
    /// transit), so the destinations see what is coming.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>Appointments whose receipt ended and whose unit has not left yet.</summary>
        public string ConsultarCitasSalidaCEDIS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Citas", "Id_Num_Cita:int", "Id_Num_Prov:int", "Nom_Comercial", "Fecha_Arribo:DateTime", "Fecha_IniDoc:DateTime", "Fecha_FinDoc:DateTime",
                    "Fecha_IniRecibo:DateTime", "Fecha_FinRecibo:DateTime", "Fecha_EntregaDoc:DateTime", "Cant_OC:int", "Cant_Documentos:int", "Salida");
                var salidas = Filas(ds, "Salida_CEDIS").Select(s => Entero(s, "Id_Num_Cita")).ToList();
                foreach (DataRow c in Filas(ds, "Cita").Where(c => (Entero(c, "Id_CitaStat") == CitaReciboFinalizado || Entero(c, "Id_CitaStat") == CitaAcuse) && !salidas.Contains((int)c["Id_Num_Cita"]))
                    .OrderBy(c => (int)c["Id_Num_Cita"]))
                {
                    int cita = (int)c["Id_Num_Cita"];
                    var docs = Filas(ds, "Documento").Where(d => Entero(d, "Id_Num_Cita") == cita).ToList();
                    DataRow n = dt.NewRow();
                    n["Id_Num_Cita"] = cita;
                    n["Id_Num_Prov"] = Entero(c, "Id_Num_Prov");
                    n["Nom_Comercial"] = NomProveedor(ds, Entero(c, "Id_Num_Prov"));
                    foreach (string f in new[] { "Fecha_Arribo", "Fecha_IniDoc", "Fecha_FinDoc", "Fecha_IniRecibo", "Fecha_FinRecibo" })
                        n[f] = c[f];
                    DataRow entrega = docs.Where(d => !d.IsNull("Fecha_EntregaDoc")).OrderBy(d => (DateTime)d["Fecha_EntregaDoc"]).FirstOrDefault();
                    if (entrega != null)
                        n["Fecha_EntregaDoc"] = entrega["Fecha_EntregaDoc"];
                    n["Cant_OC"] = Filas(ds, "Cita_OC").Count(o => Entero(o, "Id_Num_Cita") == cita);
                    n["Cant_Documentos"] = docs.Count;
                    n["Salida"] = "Salida";
                    dt.Rows.Add(n);
                }
                return Json(dt);
            });
        }

        /// <summary>Shipments with their transfers generated that have not left yet.</summary>
        public string ConsultarEmbarquesSalidaCEDIS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Embarques", "Id_Fol_Emb:int", "Fec_IniEmb:DateTime", "Fec_FinEmb:DateTime", "Id_Cve_Tpta", "Id_Num_Prov:int", "Nom_Comercial",
                    "Cant_Destinos:int", "Salida");
                foreach (DataRow e in Filas(ds, "Embarque").Where(e => Texto(e, "Estatus") == "T").OrderBy(e => (int)e["Id_Fol_Emb"]))
                {
                    DataRow t = Vacio(Texto(e, "Id_Cve_Tpta")) ? null : ds.Tables["Transportista"].Rows.Find(Texto(e, "Id_Cve_Tpta"));
                    int prov = Entero(t, "Id_Num_Prov");
                    dt.Rows.Add(e["Id_Fol_Emb"], e["Fec_Alta"], e["Fec_Cierre"], Texto(e, "Id_Cve_Tpta"), prov, NomProveedor(ds, prov),
                        Filas(ds, "Embarque_Destino").Count(d => Entero(d, "Id_Fol_Emb") == (int)e["Id_Fol_Emb"]), "Salida");
                }
                return Json(dt);
            });
        }

        /// <summary>The unit of an appointment whose receipt ended leaves the CEDIS; its dock is freed.</summary>
        public string GenerarSalidaCEDIS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null)
                    return Error("La cita " + pId_Num_Cita + " no existe.");
                if (Entero(c, "Id_CitaStat") != CitaReciboFinalizado && Entero(c, "Id_CitaStat") != CitaAcuse)
                    return Error("La cita " + pId_Num_Cita + " no ha finalizado su recibo.");
                if (Filas(ds, "Salida_CEDIS").Any(s => Entero(s, "Id_Num_Cita") == pId_Num_Cita))
                    return Error("La unidad de la cita " + pId_Num_Cita + " ya salió.");
                DataRow arribo = Filas(ds, "Arribo").FirstOrDefault(a => Entero(a, "Id_Num_Cita") == pId_Num_Cita);
                int id = SalRegistrar(ds, pId_Num_Cita, 0, Entero(arribo, "Id_Cnsc_Arribo"));
                c["Id_Num_Localidad"] = 0;
                return Resultado("Id_Cnsc_Salida", id, "Se generó la salida del almacén.");
            });
        }

        /// <summary>
        /// A shipment leaves the CEDIS: its pallets are shipped, orders whose pallets all left become
        /// "Embarcada", and each destination gets its receipt in transit with the pallets by code and the seals.
        /// </summary>
        public string GenerarSalidaEmbarqueCEDIS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Emb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow e = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                if (e == null)
                    return Error("El embarque " + pId_Fol_Emb + " no existe.");
                if (Texto(e, "Estatus") != "T")
                    return Error("El embarque " + pId_Fol_Emb + " no tiene sus transferencias generadas o ya salió.");
                DateTime ahora = DateTime.Now;
                var cargadas = Filas(ds, "Embarque_Tarima").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).ToList();
                DataTable recibos = ds.Tables["Recibo_Destino"];
                foreach (DataRow tr in Filas(ds, "Transferencia").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).ToList())
                {
                    int destino = Entero(tr, "Id_Num_Destino");
                    int cliente = Entero(tr, "Id_Num_Cliente");
                    var suyas = cargadas.Where(t => Entero(t, "Id_Num_Destino") == destino && Entero(t, "Id_Num_Cliente") == cliente).ToList();
                    DataRow dest = ds.Tables["Destino"].Rows.Find(destino);
                    // Pallets for a store are received there; pallets for clients leave the chain here.
                    DataRow r = null;
                    if (cliente == 0 && dest != null)
                    {
                        r = recibos.NewRow();
                        r["Id_Fol_Recibo"] = Siguiente(recibos, "Id_Fol_Recibo");
                        r["Id_Fol_Emb"] = pId_Fol_Emb;
                        r["Id_Num_OrigenEmb"] = Entero(e, "Id_Num_Destino");
                        r["Id_Num_Destino"] = destino;
                        r["Id_RecMciaStat"] = RecMciaTransito;
                        r["Fec_Salida_Origen"] = ahora;
                        recibos.Rows.Add(r);
                        // The store checks the seals the unit left with.
                        foreach (DataRow m in Filas(ds, "Embarque_Marchamo").Where(m => Entero(m, "Id_Fol_Emb") == pId_Fol_Emb))
                            ds.Tables["Recibo_Destino_Marchamo"].Rows.Add(r["Id_Fol_Recibo"], Texto(m, "Cve_Marchamo"), string.Empty, false, false, false);
                    }
                    foreach (DataRow t in suyas)
                    {
                        int folio = Entero(t, "Id_Fol_Tarima");
                        DataRow tarima = ds.Tables["Tarima"].Rows.Find(folio);
                        if (tarima != null)
                        {
                            tarima["Estatus"] = "E";
                            tarima["Id_Num_Localidad"] = 0;
                        }
                        if (r != null)
                            foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == folio))
                                ds.Tables["Recibo_Destino_Det"].Rows.Add(r["Id_Fol_Recibo"], tr["Id_Fol_Transferencia"], folio, d["Id_Num_SKU"], Entero(d, "Cant_Empaque"),
                                    0, 0, false, 0, ahora);
                    }
                }
                // Orders whose picking is complete and whose picked pallets all left are shipped.
                var enviadas = new System.Collections.Generic.HashSet<int>(Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "E").Select(t => (int)t["Id_Fol_Tarima"]));
                foreach (DataRow o in Filas(ds, "Orden_Salida").Where(o => Texto(o, "Estatus") == "Surtida" || Texto(o, "Estatus") == "En Surtido"))
                {
                    int os = (int)o["Id_Fol_OS"];
                    var tareas = Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Fol_OS") == os).Select(d => Entero(d, "Id_Tarea")).Distinct().ToList();
                    var tarimas = Filas(ds, "Tarea").Where(t => tareas.Contains((int)t["Id_Tarea"]) && Entero(t, "Id_TareaStat") == 3).Select(t => Entero(t, "Id_Fol_Tarima")).ToList();
                    bool completa = Filas(ds, "Orden_Salida_Det").Where(d => (int)d["Id_Fol_OS"] == os).All(d => Entero(d, "Cant_Surtida") >= Entero(d, "Cant_Solicitada"));
                    if (completa && tarimas.Count > 0 && tarimas.All(enviadas.Contains))
                        o["Estatus"] = "Embarcada";
                }
                e["Estatus"] = "S";
                e["Fec_Salida"] = ahora;
                int id = SalRegistrar(ds, 0, pId_Fol_Emb, Entero(e, "Id_Cnsc_Arribo"));
                return Resultado("Id_Cnsc_Salida", id, "Se generó la salida del almacén.");
            });
        }

        private int SalRegistrar(DataSet ds, int cita, int emb, int arribo)
        {
            DataTable salidas = ds.Tables["Salida_CEDIS"];
            DataRow s = salidas.NewRow();
            s["Id_Cnsc_Salida"] = Siguiente(salidas, "Id_Cnsc_Salida");
            s["Id_Num_Cita"] = cita;
            s["Id_Fol_Emb"] = emb;
            s["Id_Cnsc_Arribo"] = arribo;
            s["Id_Usuario"] = ctxUsuario;
            s["Fec_Salida"] = DateTime.Now;
            salidas.Rows.Add(s);
            return (int)s["Id_Cnsc_Salida"];
        }
    }
}

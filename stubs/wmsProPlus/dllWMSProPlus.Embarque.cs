// Stand-in for the wmsProPlus business layer: the Embarque area (shipments on the docks, their destinations, pallets and transfers).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Shipments (Embarque, Id_Fol_Emb). A shipment takes a dock (an Anden location), a unit of the
    /// yard (Arribo) and its destinations in delivery order (stores, or clients for a client
    /// shipment). Estatus: A loading, T transfers generated, S left the CEDIS, X cancelled. The
    /// transfers (Transferencia, one per destination with its guide Id_Fol_GuiaEmb) list the
    /// picked pallets loaded on it (Embarque_Tarima).
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// The shipping docks: their state, the appointment that takes one (Observacion), the
        /// shipment on it (Id_Fol_Emb, empty when free) and the button columns of the grid.
        /// </summary>
        public string ConsultarEstadoAndenes_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Andenes", "Id_Num_Localidad:int", "Cve_Anden", "Desc_LocalidadStat", "Observacion", "Id_Fol_Emb:int", "Desc_Destinos",
                    "Embarque", "Embarque_Reverse", "Embarque_Paq", "Embarque_Cliente", "Cancelar", "Transferencias");
                foreach (DataRow a in Filas(ds, "Anden").Where(a => !a.IsNull("Bit_AndenEmbarque") && (bool)a["Bit_AndenEmbarque"]).OrderBy(a => Texto(a, "Cve_Anden")))
                {
                    int loc = (int)a["Id_Num_Localidad"];
                    DataRow cita = Filas(ds, "Cita").FirstOrDefault(c => Entero(c, "Id_Num_Localidad") == loc && Entero(c, "Id_CitaStat") >= CitaArribada && Entero(c, "Id_CitaStat") <= CitaEnRecibo);
                    DataRow emb = EmbDelAnden(ds, loc);
                    DataRow n = dt.NewRow();
                    n["Id_Num_Localidad"] = loc;
                    n["Cve_Anden"] = Texto(a, "Cve_Anden");
                    n["Observacion"] = cita == null ? string.Empty : "Cita " + cita["Id_Num_Cita"] + " - " + NomProveedor(ds, Entero(cita, "Id_Num_Prov"));
                    if (emb != null)
                    {
                        n["Id_Fol_Emb"] = emb["Id_Fol_Emb"];
                        n["Desc_LocalidadStat"] = Texto(emb, "Estatus") == "T" ? "Transferencias generadas" : "Embarque en carga";
                        n["Desc_Destinos"] = string.Join(", ", EmbDestinos(ds, (int)emb["Id_Fol_Emb"]).Select(d => d.Value));
                    }
                    else
                        n["Desc_LocalidadStat"] = cita == null ? "Libre" : "Ocupado por cita";
                    n["Embarque"] = "Embarque";
                    n["Embarque_Reverse"] = "Embarque Reverse";
                    n["Embarque_Paq"] = "Embarque Paquetería";
                    n["Embarque_Cliente"] = "Embarque Cliente";
                    n["Cancelar"] = "Cancelar";
                    n["Transferencias"] = "Transferencias";
                    dt.Rows.Add(n);
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// A shipment to stores (or reverse shipment, pEs_Reverse 1; or parcel shipment, with a
        /// parcel service) on a dock with a unit of the yard. pSel: table "Sel" (Id_Num_Destino,
        /// Num_Secuencia). Answers Id_Fol_Emb.
        /// </summary>
        public string CrearEmbarque_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Ruta, int pId_Cnsc_Arribo, string pId_Cve_Tpta, string pId_Cve_ProvPaq, int pId_Num_Localidad, int pEs_Reverse, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                List<int[]> destinos = new List<int[]>();
                if (pSel != null && pSel.Tables.Count > 0)
                    foreach (DataRow s in pSel.Tables[0].Rows)
                    {
                        int d = SurEntero(s, "Id_Num_Destino");
                        if (ds.Tables["Destino"].Rows.Find(d) == null)
                            return Error("El destino " + d + " no existe.");
                        destinos.Add(new[] { d, 0, SurEntero(s, "Num_Secuencia") });
                    }
                string tpta = Limpio(pId_Cve_Tpta) == "__" ? string.Empty : Limpio(pId_Cve_Tpta);
                if (tpta.Length > 0 && ds.Tables["Transportista"].Rows.Find(tpta) == null)
                    return Error("El transportista " + tpta + " no existe.");
                if (!Vacio(pId_Cve_ProvPaq) && ds.Tables["Proveedor_Paqueteria"].Rows.Find(Limpio(pId_Cve_ProvPaq)) == null)
                    return Error("El proveedor de paquetería " + Limpio(pId_Cve_ProvPaq) + " no existe.");
                if (pId_Num_Ruta != 0 && ds.Tables["Ruta"].Rows.Find(pId_Num_Ruta) == null)
                    return Error("La ruta " + pId_Num_Ruta + " no existe.");
                return EmbCrear(ds, pId_Cnsc_Arribo, pId_Num_Localidad, pId_Num_Ruta, tpta, Limpio(pId_Cve_ProvPaq), pEs_Reverse == 1, false, destinos);
            });
        }

        /// <summary>A shipment to clients: pSel table "Sel" (Id_Num_Cliente, Num_Secuencia). Answers Id_Fol_Emb.</summary>
        public string CrearEmbarque_Cliente_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Cnsc_Arribo, int pId_Num_Localidad, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                List<int[]> destinos = new List<int[]>();
                if (pSel != null && pSel.Tables.Count > 0)
                    foreach (DataRow s in pSel.Tables[0].Rows)
                    {
                        int c = SurEntero(s, "Id_Num_Cliente");
                        if (ds.Tables["Cliente"].Rows.Find(c) == null)
                            return Error("El cliente " + c + " no existe.");
                        destinos.Add(new[] { 0, c, SurEntero(s, "Num_Secuencia") });
                    }
                return EmbCrear(ds, pId_Cnsc_Arribo, pId_Num_Localidad, 0, string.Empty, string.Empty, false, true, destinos);
            });
        }

        /// <summary>Cancels a shipment still loading: its pallets stay picked and the dock and the unit are freed.</summary>
        public string CancelarEmbarque_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Emb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow emb = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                if (emb == null)
                    return Error("El embarque " + pId_Fol_Emb + " no existe.");
                if (Texto(emb, "Estatus") != "A")
                    return Error("El embarque " + pId_Fol_Emb + " ya tiene transferencias generadas o salió; no se puede cancelar.");
                foreach (DataRow t in Filas(ds, "Embarque_Tarima").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).ToList())
                    t.Delete();
                DataRow arribo = ds.Tables["Arribo"].Rows.Find(Entero(emb, "Id_Cnsc_Arribo"));
                if (arribo != null && Entero(arribo, "Id_Fol_Emb") == pId_Fol_Emb)
                    arribo["Id_Fol_Emb"] = 0;
                emb["Estatus"] = "X";
                emb["Fec_Cierre"] = DateTime.Now;
                return Resultado("Id_Fol_Emb", pId_Fol_Emb, "Embarque cancelado.");
            });
        }

        /// <summary>
        /// Closes the loading of a shipment: one transfer per destination with the pallets loaded
        /// on it. When the handheld loaded none, the picked pallets of its destinations not on
        /// another shipment are loaded.
        /// </summary>
        public string GenerarTransferencias_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Emb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow emb = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                if (emb == null)
                    return Error("El embarque " + pId_Fol_Emb + " no existe.");
                if (Texto(emb, "Estatus") != "A")
                    return Error("El embarque " + pId_Fol_Emb + " ya tiene sus transferencias generadas.");
                bool clientes = !emb.IsNull("Bit_Cliente") && (bool)emb["Bit_Cliente"];
                var destinos = Filas(ds, "Embarque_Destino").Where(d => Entero(d, "Id_Fol_Emb") == pId_Fol_Emb).OrderBy(d => Entero(d, "Num_Secuencia")).ToList();
                DataTable cargadas = ds.Tables["Embarque_Tarima"];
                if (!Filas(ds, "Embarque_Tarima").Any(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb))
                {
                    var enOtro = new HashSet<int>(Filas(ds, "Embarque_Tarima").Select(t => Entero(t, "Id_Fol_Tarima")));
                    int posicion = 1;
                    foreach (DataRow d in destinos)
                    {
                        int destino = clientes ? EmbDestinoCliente(ds, Entero(d, "Id_Num_Cliente")) : Entero(d, "Id_Num_Destino");
                        foreach (DataRow t in Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "S" && Entero(t, "Id_Num_Destino") == destino
                            && !enOtro.Contains((int)t["Id_Fol_Tarima"])).OrderBy(t => (int)t["Id_Fol_Tarima"]))
                        {
                            if (clientes && !EmbTarimaDeCliente(ds, (int)t["Id_Fol_Tarima"], Entero(d, "Id_Num_Cliente")))
                                continue;
                            cargadas.Rows.Add(pId_Fol_Emb, t["Id_Fol_Tarima"], destino, Entero(d, "Id_Num_Cliente"), posicion++, DateTime.Now);
                        }
                    }
                }
                var tarimas = Filas(ds, "Embarque_Tarima").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).ToList();
                if (tarimas.Count == 0)
                    return Error("El embarque " + pId_Fol_Emb + " no tiene tarimas cargadas.");
                DataTable transf = ds.Tables["Transferencia"];
                int generadas = 0;
                foreach (DataRow d in destinos)
                {
                    int destino = clientes ? EmbDestinoCliente(ds, Entero(d, "Id_Num_Cliente")) : Entero(d, "Id_Num_Destino");
                    int cliente = Entero(d, "Id_Num_Cliente");
                    if (!tarimas.Any(t => Entero(t, "Id_Num_Destino") == destino && Entero(t, "Id_Num_Cliente") == cliente))
                        continue;
                    DataRow n = transf.NewRow();
                    n["Id_Fol_Transferencia"] = Siguiente(transf, "Id_Fol_Transferencia");
                    n["Id_Fol_Emb"] = pId_Fol_Emb;
                    n["Id_Fol_GuiaEmb"] = pId_Fol_Emb * 100 + Entero(d, "Num_Secuencia");
                    n["Id_Num_Destino"] = destino;
                    n["Id_Num_Cliente"] = cliente;
                    n["Fec_Alta"] = DateTime.Now;
                    transf.Rows.Add(n);
                    generadas++;
                }
                if (generadas == 0)
                    return Error("Las tarimas cargadas no son de los destinos del embarque.");
                emb["Estatus"] = "T";
                emb["Fec_Cierre"] = DateTime.Now;
                return Resultado("Id_Fol_Emb", pId_Fol_Emb, "Se generaron " + generadas + " transferencia(s).");
            });
        }

        /// <summary>
        /// A shipment's transfers: table 0 the shipment (origin, dates, route, carrier, unit),
        /// table 1 the guide of each destination, table 2 the codes of each transfer, table 3
        /// the pallets loaded with their position.
        /// </summary>
        public string ConsultarTransferencias_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Emb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable t0 = Nueva("Embarque", "Id_Fol_Emb:int", "CEDIS_Origen", "Fec_IniEmb:DateTime", "Fec_FinEmb:DateTime", "Desc_Ruta", "Id_Cve_Tpta", "Nom_Comercial",
                    "Desc_TptaTipoTpte", "Num_Unidad", "Placas", "Num_Caja", "Nom_Operador");
                DataTable t1 = Nueva("Guia", "Id_Fol_Emb:int", "Id_Fol_GuiaEmb:int", "Id_Num_Destino:int", "Desc_Destino");
                DataTable t2 = Nueva("Transferencias", "Id_Fol_GuiaEmb:int", "Id_Num_Destino:int", "Desc_Destino", "Id_Fol_Transf:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte",
                    "Desc_Codigo", "Cant_Transferida:int", "Capacidad_Empaque:int");
                DataTable t3 = Nueva("Tarimas", "Id_Fol_Emb:int", "Id_Fol_GuiaEmb:int", "Id_Fol_Tarima:int", "Num_Posicion:int");
                DataRow emb = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                var transferencias = Filas(ds, "Transferencia").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).OrderBy(t => Entero(t, "Id_Fol_GuiaEmb")).ToList();
                if (emb == null || transferencias.Count == 0)
                    return Json(t0, t1, t2, t3);
                DataRow arribo = ds.Tables["Arribo"].Rows.Find(Entero(emb, "Id_Cnsc_Arribo"));
                string tpta = Texto(emb, "Id_Cve_Tpta");
                DataRow transportista = tpta.Length == 0 ? null : ds.Tables["Transportista"].Rows.Find(tpta);
                string carrier = transportista != null ? NomProveedor(ds, Entero(transportista, "Id_Num_Prov")) : Texto(emb, "Id_Cve_ProvPaq");
                DataRow paq = Vacio(Texto(emb, "Id_Cve_ProvPaq")) ? null : ds.Tables["Proveedor_Paqueteria"].Rows.Find(Texto(emb, "Id_Cve_ProvPaq"));
                if (paq != null)
                    carrier = NomProveedor(ds, Entero(paq, "Id_Num_Prov"));
                t0.Rows.Add(pId_Fol_Emb, DescDestino(ds, Entero(emb, "Id_Num_Destino")), emb["Fec_Alta"], emb.IsNull("Fec_Cierre") ? (object)DBNull.Value : emb["Fec_Cierre"],
                    Texto(ds.Tables["Ruta"].Rows.Find(Entero(emb, "Id_Num_Ruta")), "Desc_Ruta"), tpta, carrier,
                    Texto(ds.Tables["Tipo_Transporte"].Rows.Find(Entero(arribo, "Id_Cnsc_TipoTpte")), "Desc_TptaTipoTpte"),
                    Texto(arribo, "Num_Unidad"), Texto(arribo, "Placas"), Texto(arribo, "Num_Caja"), Texto(arribo, "Nom_Operador").Length > 0 ? Texto(arribo, "Nom_Operador") : Texto(arribo, "Nom_Chofer"));
                var cargadas = Filas(ds, "Embarque_Tarima").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).OrderBy(t => Entero(t, "Num_Posicion")).ToList();
                foreach (DataRow tr in transferencias)
                {
                    int guia = Entero(tr, "Id_Fol_GuiaEmb");
                    int destino = Entero(tr, "Id_Num_Destino");
                    int cliente = Entero(tr, "Id_Num_Cliente");
                    string nombre = cliente > 0 ? Texto(ds.Tables["Cliente"].Rows.Find(cliente), "Nom_Cliente") : DescDestino(ds, destino);
                    t1.Rows.Add(pId_Fol_Emb, guia, destino, nombre);
                    var suyas = cargadas.Where(t => Entero(t, "Id_Num_Destino") == destino && Entero(t, "Id_Num_Cliente") == cliente).ToList();
                    foreach (DataRow t in suyas)
                        t3.Rows.Add(pId_Fol_Emb, guia, t["Id_Fol_Tarima"], t["Num_Posicion"]);
                    var folios = suyas.Select(t => Entero(t, "Id_Fol_Tarima")).ToList();
                    foreach (var g in Filas(ds, "Tarima_Det").Where(d => folios.Contains((int)d["Id_Fol_Tarima"])).GroupBy(d => (int)d["Id_Num_SKU"]).OrderBy(g => g.Key))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key);
                        t2.Rows.Add(guia, destino, nombre, tr["Id_Fol_Transferencia"], g.Key, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"),
                            g.Sum(d => Entero(d, "Cant_Empaque")), Entero(c, "Cant_Empaque"));
                    }
                }
                return Json(t0, t1, t2, t3);
            });
        }

        /// <summary>
        /// The acknowledgement of a shipment for the reprint form (ConsultarAcuseRecibo_pUP, in the
        /// Recibo file, hands shipments over here): table 0 the origin CEDIS, table 1 one reference
        /// per transfer (its guide, destination and date), table 2 the codes transferred and received
        /// at the destinations, table 3 the pallets loaded. Empty tables while it has no transfers.
        /// </summary>
        partial void AcuseEmbarque(int pId_Fol_Emb, ref string respuesta)
        {
            respuesta = Consultar(ds =>
            {
                DataTable t0 = Nueva("CEDIS", "Id_Num_Destino:int", "Desc_Destino", "Nom_Ciudad", "Nom_Estado");
                DataTable t1 = Nueva("Referencias", "Id_Num_Cita:int", "Nom_Comercial", "Cve_Documento", "Fecha_EntregaDoc:DateTime");
                DataTable t2 = Nueva("Acuse", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Facturada:decimal", "Cant_Recibida:decimal");
                DataTable t3 = Nueva("Tarimas", "Num_CodigoBarra:decimal", "Desc_Codigo", "Id_Fol_TarimaRecibo:int", "Cant_Unidades:int", "Nombre", "Fecha_Recibo");
                DataRow emb = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                var transferencias = Filas(ds, "Transferencia").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).OrderBy(t => Entero(t, "Id_Fol_GuiaEmb")).ToList();
                if (emb == null || transferencias.Count == 0)
                    return Json(t0, t1, t2, t3);
                int origen = Entero(emb, "Id_Num_Destino");
                t0.Rows.Add(origen, DescDestino(ds, origen), string.Empty, string.Empty);
                foreach (DataRow tr in transferencias)
                {
                    int cliente = Entero(tr, "Id_Num_Cliente");
                    string nombre = cliente > 0 ? Texto(ds.Tables["Cliente"].Rows.Find(cliente), "Nom_Cliente") : DescDestino(ds, Entero(tr, "Id_Num_Destino"));
                    t1.Rows.Add(pId_Fol_Emb, nombre, "Guía " + tr["Id_Fol_GuiaEmb"] + " / Transferencia " + tr["Id_Fol_Transferencia"],
                        emb.IsNull("Fec_Cierre") ? tr["Fec_Alta"] : emb["Fec_Cierre"]);
                }
                var cargadas = Filas(ds, "Embarque_Tarima").Where(t => Entero(t, "Id_Fol_Emb") == pId_Fol_Emb).OrderBy(t => Entero(t, "Num_Posicion")).ToList();
                var folios = cargadas.Select(t => Entero(t, "Id_Fol_Tarima")).ToList();
                var recibos = Filas(ds, "Recibo_Destino").Where(r => Entero(r, "Id_Fol_Emb") == pId_Fol_Emb).Select(r => (int)r["Id_Fol_Recibo"]).ToList();
                var recibido = Filas(ds, "Recibo_Destino_Det").Where(d => recibos.Contains(Entero(d, "Id_Fol_Recibo"))).ToList();
                foreach (var g in Filas(ds, "Tarima_Det").Where(d => folios.Contains((int)d["Id_Fol_Tarima"])).GroupBy(d => (int)d["Id_Num_SKU"]).OrderBy(g => g.Key))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key);
                    int enviado = g.Sum(d => Entero(d, "Cant_Empaque"));
                    int llegado = recibido.Where(d => Entero(d, "Id_Num_SKU") == g.Key).Sum(d => Entero(d, "Cant_BtosRecib"));
                    t2.Rows.Add(g.Key, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), (decimal)enviado, (decimal)llegado);
                }
                string usuario = RevNomUsuario(ds, Entero(emb, "Id_Usuario"));
                foreach (DataRow t in cargadas)
                    foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == Entero(t, "Id_Fol_Tarima")))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(d["Id_Num_SKU"]);
                        t3.Rows.Add(c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), t["Id_Fol_Tarima"], Entero(d, "Cant_Empaque"), usuario,
                            t.IsNull("Fec_Movto") ? string.Empty : ((DateTime)t["Fec_Movto"]).ToString("dd/MM/yyyy HH:mm"));
                    }
                return Json(t0, t1, t2, t3);
            });
        }

        // ---- Helpers ----

        /// <summary>The open shipment (loading or with transfers) on a dock.</summary>
        private static DataRow EmbDelAnden(DataSet ds, int loc)
        {
            return Filas(ds, "Embarque").FirstOrDefault(e => Entero(e, "Id_Num_Localidad") == loc && (Texto(e, "Estatus") == "A" || Texto(e, "Estatus") == "T"));
        }

        /// <summary>The destinations (or clients) of a shipment in delivery order, with their names.</summary>
        private static List<KeyValuePair<int, string>> EmbDestinos(DataSet ds, int emb)
        {
            return Filas(ds, "Embarque_Destino").Where(d => Entero(d, "Id_Fol_Emb") == emb).OrderBy(d => Entero(d, "Num_Secuencia"))
                .Select(d => Entero(d, "Id_Num_Cliente") > 0
                    ? new KeyValuePair<int, string>(Entero(d, "Id_Num_Cliente"), Texto(ds.Tables["Cliente"].Rows.Find(Entero(d, "Id_Num_Cliente")), "Nom_Cliente"))
                    : new KeyValuePair<int, string>(Entero(d, "Id_Num_Destino"), DescDestino(ds, Entero(d, "Id_Num_Destino"))))
                .ToList();
        }

        /// <summary>Orders of clients are picked for the CEDIS that serves them: the destination of their orders.</summary>
        private static int EmbDestinoCliente(DataSet ds, int cliente)
        {
            DataRow o = Filas(ds, "Orden_Salida").FirstOrDefault(r => Entero(r, "Id_Num_Cliente") == cliente);
            return Entero(o, "Id_Num_Destino");
        }

        /// <summary>Whether a picked pallet was picked for a client.</summary>
        private static bool EmbTarimaDeCliente(DataSet ds, int tarima, int cliente)
        {
            var tareas = Filas(ds, "Tarea").Where(t => Entero(t, "Id_Fol_Tarima") == tarima).Select(t => (int)t["Id_Tarea"]).ToList();
            return Filas(ds, "Tarea_Surtido").Any(t => tareas.Contains((int)t["Id_Tarea"]) && Entero(t, "Id_Num_Cliente") == cliente);
        }

        private string EmbCrear(DataSet ds, int arribo, int anden, int ruta, string tpta, string provPaq, bool reverse, bool clientes, List<int[]> destinos)
        {
            if (destinos.Count == 0)
                return Error("Debe seleccionar al menos un destino.");
            DataRow a = ds.Tables["Anden"].Rows.Find(anden);
            if (a == null || a.IsNull("Bit_AndenEmbarque") || !(bool)a["Bit_AndenEmbarque"])
                return Error("La localidad " + anden + " no es un andén de embarque.");
            if (EmbDelAnden(ds, anden) != null)
                return Error("El andén ya tiene embarque asignado.");
            DataRow unidad = ds.Tables["Arribo"].Rows.Find(arribo);
            if (unidad == null)
                return Error("El arribo " + arribo + " no existe.");
            if (Filas(ds, "Salida_CEDIS").Any(s => Entero(s, "Id_Cnsc_Arribo") == arribo))
                return Error("La unidad del arribo " + arribo + " ya salió del CEDIS.");
            if (Entero(unidad, "Id_Fol_Emb") > 0 && ds.Tables["Embarque"].Rows.Find(Entero(unidad, "Id_Fol_Emb")) is DataRow otro && Texto(otro, "Estatus") != "X")
                return Error("La unidad del arribo " + arribo + " ya tiene el embarque " + unidad["Id_Fol_Emb"] + ".");
            DataTable embarques = ds.Tables["Embarque"];
            DataRow e = embarques.NewRow();
            e["Id_Fol_Emb"] = Siguiente(embarques, "Id_Fol_Emb");
            e["Id_Num_Destino"] = DestinoActual(ds);
            e["Id_Cnsc_Arribo"] = arribo;
            e["Id_Num_Localidad"] = anden;
            e["Id_Num_Ruta"] = ruta;
            e["Id_Cve_Tpta"] = tpta.Length > 0 ? tpta : Texto(unidad, "Id_Cve_Tpta");
            e["Id_Cve_ProvPaq"] = provPaq;
            e["Bit_Reverse"] = reverse;
            e["Bit_Cliente"] = clientes;
            e["Estatus"] = "A";
            e["Id_Usuario"] = ctxUsuario;
            e["Fec_Alta"] = DateTime.Now;
            embarques.Rows.Add(e);
            int id = (int)e["Id_Fol_Emb"];
            int secuencia = 1;
            foreach (int[] d in destinos.OrderBy(d => d[2]))
                ds.Tables["Embarque_Destino"].Rows.Add(id, secuencia++, d[0], d[1]);
            unidad["Id_Fol_Emb"] = id;
            unidad["Bit_Embarque"] = true;
            return Resultado("Id_Fol_Emb", id, "Se generó el embarque " + id + ".");
        }

        /// <summary>
        /// Units in the yard with no shipment: internal ones, or of a carrier (empty: any carrier).
        /// Unidad shows the arrival, the unit and its plates.
        /// </summary>
        private static DataTable EmbArribosCombo(DataSet ds, bool internos, string tpta)
        {
            DataTable dt = Nueva("Combo", "Id_Cnsc_Arribo:int", "Unidad", "Id_Cve_Tpta", "Descripcion");
            var ocupadas = new HashSet<int>(Filas(ds, "Embarque").Where(e => Texto(e, "Estatus") != "X" && Texto(e, "Estatus") != "S").Select(e => Entero(e, "Id_Cnsc_Arribo")));
            foreach (DataRow a in Filas(ds, "Arribo").OrderBy(a => (int)a["Id_Cnsc_Arribo"]))
            {
                bool interno = !a.IsNull("Bit_Interno") && (bool)a["Bit_Interno"];
                bool deTpta = !a.IsNull("Bit_Tpta") && (bool)a["Bit_Tpta"];
                if (internos ? !interno : (!deTpta || (tpta.Length > 0 && Texto(a, "Id_Cve_Tpta") != tpta)))
                    continue;
                if (ocupadas.Contains((int)a["Id_Cnsc_Arribo"]) || Filas(ds, "Salida_CEDIS").Any(s => Entero(s, "Id_Cnsc_Arribo") == (int)a["Id_Cnsc_Arribo"]))
                    continue;
                string unidad = a["Id_Cnsc_Arribo"] + " - " + Texto(a, "Num_Unidad") + " " + Texto(a, "Placas");
                dt.Rows.Add(a["Id_Cnsc_Arribo"], unidad, Texto(a, "Id_Cve_Tpta"), unidad);
            }
            return dt;
        }
    }
}

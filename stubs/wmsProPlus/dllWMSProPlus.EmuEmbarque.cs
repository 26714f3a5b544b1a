// Stand-in for the wmsProPlus business layer: the RF emulator's shipment loading (load and unload pallets, close and open a store, seal and close the shipment).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Loading a shipment with the handheld. The worker takes a shipment (Embarque_Maniobrista),
    /// loads picked pallets of its destinations onto the unit on the dock (Embarque_Tarima) or
    /// takes them back down to the production zone, closes each destination when its pallets
    /// are on (Embarque_Destino_Estado; a closed one can be opened again), seals the unit
    /// (Embarque_Marchamo) and closes the shipment, which generates its transfers as the
    /// desktop does. Guides: Id_Fol_Emb * 100 + the destination's sequence.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>"S": the shipment the user works (Id_Fol_Emb); "" with pId_Fol_Emb: takes that shipment.</summary>
        public string emu_EmbarqueManiobrista_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_Emb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                int usuario = EmuUsuario(ds);
                DataTable m = ds.Tables["Embarque_Maniobrista"];
                DataRow actual = m.Rows.Find(usuario);
                if (pOperacion == "S")
                {
                    DataRow emb = actual == null ? null : ds.Tables["Embarque"].Rows.Find(Entero(actual, "Id_Fol_Emb"));
                    if (emb == null || Texto(emb, "Estatus") != "A")
                        return Error("No tiene un embarque asignado.");
                    DataTable dt = Nueva("Embarque", "Id_Fol_Emb:int", "Id_Num_Localidad:int", "Cve_Anden");
                    dt.Rows.Add(emb["Id_Fol_Emb"], Entero(emb, "Id_Num_Localidad"), Texto(ds.Tables["Anden"].Rows.Find(Entero(emb, "Id_Num_Localidad")), "Cve_Anden"));
                    return Json(dt);
                }
                DataRow e = ds.Tables["Embarque"].Rows.Find(pId_Fol_Emb);
                if (e == null || Texto(e, "Estatus") != "A")
                    return Error("El embarque " + pId_Fol_Emb + " no está en carga.");
                if (actual == null)
                    m.Rows.Add(usuario, pId_Fol_Emb, DateTime.Now);
                else
                {
                    actual["Id_Fol_Emb"] = pId_Fol_Emb;
                    actual["Fec_Alta"] = DateTime.Now;
                }
                return "Embarque " + pId_Fol_Emb + " asignado.";
            });
        }

        /// <summary>
        /// Loading a pallet: "I" checks it (picked, for an open destination of the shipment, not
        /// loaded) and answers where it goes; "C" loads it on the unit at the dock.
        /// </summary>
        public string emu_Emb_SubirTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_Tarima, int pId_Num_Localidad, int pId_Fol_Emb, int pId_Fol_GuiaEmb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null || Texto(t, "Estatus") != "S")
                    return Error("La tarima " + pId_Fol_Tarima + " no está surtida.");
                DataRow cargada = Filas(ds, "Embarque_Tarima").FirstOrDefault(x => Entero(x, "Id_Fol_Tarima") == pId_Fol_Tarima);
                if (cargada != null)
                    return Error("La tarima " + pId_Fol_Tarima + " ya está en el embarque " + cargada["Id_Fol_Emb"] + ".");
                DataRow destino = EmuDestinoAbierto(ds, t, pId_Fol_Emb);
                if (destino == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no es de un destino abierto del embarque " + pId_Fol_Emb + ".");
                int emb = Entero(destino, "Id_Fol_Emb");
                DataRow e = ds.Tables["Embarque"].Rows.Find(emb);
                int anden = Entero(e, "Id_Num_Localidad");
                if (pOperacion == "I")
                {
                    DataTable dt = EmuTablaTarimaEmbarque(ds, t, destino, anden, "Localidad_Dest", "Anden", Texto(ds.Tables["Anden"].Rows.Find(anden), "Cve_Anden"));
                    return Json(dt);
                }
                if (pOperacion != "C")
                    return Error("Operación " + pOperacion + " no válida.");
                if (pId_Num_Localidad != anden)
                    return Error("La tarima va al andén " + anden + ".");
                int posicion = Filas(ds, "Embarque_Tarima").Where(x => Entero(x, "Id_Fol_Emb") == emb).Select(x => Entero(x, "Num_Posicion")).DefaultIfEmpty(0).Max() + 1;
                ds.Tables["Embarque_Tarima"].Rows.Add(emb, pId_Fol_Tarima, Entero(t, "Id_Num_Destino"), Entero(destino, "Id_Num_Cliente"), posicion, DateTime.Now);
                t["Id_Num_Localidad"] = anden;
                return "Tarima " + pId_Fol_Tarima + " cargada en el embarque " + emb + ".";
            });
        }

        /// <summary>
        /// Unloading a pallet: "I" checks it is loaded on a shipment in loading and answers the
        /// production zone it goes back to; "C" takes it off the shipment.
        /// </summary>
        public string emu_Emb_BajarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_Tarima, int pId_Num_Localidad, int pId_Fol_Emb, int pId_Fol_GuiaEmb)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                DataRow cargada = Filas(ds, "Embarque_Tarima").FirstOrDefault(x => Entero(x, "Id_Fol_Tarima") == pId_Fol_Tarima
                    && (pId_Fol_Emb == 0 || Entero(x, "Id_Fol_Emb") == pId_Fol_Emb));
                DataRow e = cargada == null ? null : ds.Tables["Embarque"].Rows.Find(Entero(cargada, "Id_Fol_Emb"));
                if (t == null || e == null || Texto(e, "Estatus") != "A")
                    return Error("La tarima " + pId_Fol_Tarima + " no está cargada en un embarque en carga.");
                int emb = (int)e["Id_Fol_Emb"];
                DataRow destino = Filas(ds, "Embarque_Destino").FirstOrDefault(d => Entero(d, "Id_Fol_Emb") == emb
                    && Entero(d, "Id_Num_Destino") == Entero(cargada, "Id_Num_Destino") && Entero(d, "Id_Num_Cliente") == Entero(cargada, "Id_Num_Cliente"))
                    ?? Filas(ds, "Embarque_Destino").FirstOrDefault(d => Entero(d, "Id_Fol_Emb") == emb);
                if (EmuDestinoCerrado(ds, destino))
                    return Error("El destino de la tarima ya está cerrado; ábralo primero.");
                int zona = EmuZona(ds, "Bit_ZonaProduccion", "Bit_ZonaSurtido");
                if (pOperacion == "I")
                {
                    DataTable dt = EmuTablaTarimaEmbarque(ds, t, destino, zona, "Localidad_Destino", "Zona_Produccion", EmuDescLocalidad(ds, zona));
                    return Json(dt);
                }
                if (pOperacion != "C")
                    return Error("Operación " + pOperacion + " no válida.");
                if (pId_Num_Localidad != zona)
                    return Error("La tarima va a la localidad " + zona + ".");
                cargada.Delete();
                t["Id_Num_Localidad"] = zona;
                return "Tarima " + pId_Fol_Tarima + " bajada del embarque " + emb + ".";
            });
        }

        /// <summary>
        /// Closing a destination: "I" answers the shipment on the dock and its first destination
        /// still open; "C" closes it.
        /// </summary>
        public string emu_Emb_CerrarTienda_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Localidad, int pId_Num_Destino, int pId_Fol_Emb, int pId_Fol_GuiaEmb, int pNum_Secuencia)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow e = EmuEmbarqueEnCarga(ds, pId_Num_Localidad);
                if (e == null)
                    return Error("No hay un embarque en carga en el andén " + pId_Num_Localidad + ".");
                int emb = (int)e["Id_Fol_Emb"];
                if (pOperacion == "I")
                {
                    DataRow d = Filas(ds, "Embarque_Destino").Where(x => Entero(x, "Id_Fol_Emb") == emb && !EmuDestinoCerrado(ds, x))
                        .OrderBy(x => Entero(x, "Num_Secuencia")).FirstOrDefault();
                    if (d == null)
                        return Error("Todos los destinos del embarque " + emb + " están cerrados.");
                    DataTable dt = EmuTablaDestinosEmbarque(ds, e, new[] { d });
                    return Json(dt);
                }
                if (pOperacion != "C")
                    return Error("Operación " + pOperacion + " no válida.");
                if (pId_Fol_Emb != emb)
                    return Error("El embarque del andén es el " + emb + ".");
                DataRow destino = ds.Tables["Embarque_Destino"].Rows.Find(new object[] { emb, pNum_Secuencia });
                if (destino == null)
                    return Error("El destino " + pNum_Secuencia + " no es del embarque " + emb + ".");
                if (EmuDestinoCerrado(ds, destino))
                    return Error("El destino ya está cerrado.");
                EmuCerrarDestino(ds, destino, true);
                return "Destino " + DescDestino(ds, Entero(destino, "Id_Num_Destino")) + " cerrado.";
            });
        }

        /// <summary>
        /// Opening a closed destination again: "I" answers the closed destinations of the
        /// shipment on the dock; "C" opens the one chosen (pId_Num_Destino).
        /// </summary>
        public string emu_Emb_AbrirTienda_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Localidad, int pId_Fol_Emb, int pId_Fol_GuiaEmb, int pId_Num_Destino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow e = EmuEmbarqueEnCarga(ds, pId_Num_Localidad);
                if (e == null)
                    return Error("No hay un embarque en carga en el andén " + pId_Num_Localidad + ".");
                int emb = (int)e["Id_Fol_Emb"];
                var cerrados = Filas(ds, "Embarque_Destino").Where(x => Entero(x, "Id_Fol_Emb") == emb && EmuDestinoCerrado(ds, x))
                    .OrderBy(x => Entero(x, "Num_Secuencia")).ToList();
                if (pOperacion == "I")
                {
                    if (cerrados.Count == 0)
                        return Error("El embarque " + emb + " no tiene destinos cerrados.");
                    return Json(EmuTablaDestinosEmbarque(ds, e, cerrados));
                }
                if (pOperacion != "C")
                    return Error("Operación " + pOperacion + " no válida.");
                DataRow d = cerrados.FirstOrDefault(x => Entero(x, "Id_Num_Destino") == pId_Num_Destino || Entero(x, "Id_Num_Cliente") == pId_Num_Destino);
                if (d == null)
                    return Error("El destino " + pId_Num_Destino + " no está cerrado en el embarque " + emb + ".");
                EmuCerrarDestino(ds, d, false);
                return "Destino " + DescDestino(ds, Entero(d, "Id_Num_Destino")) + " abierto.";
            });
        }

        /// <summary>
        /// Closing the shipment: "I" answers the shipment on the dock; "M" records a seal of the
        /// unit; "C" (every destination closed, at least one seal) generates its transfers.
        /// </summary>
        public string emu_Emb_CerraEmbarque_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Localidad, int pId_Fol_Emb, string pCve_Marchamo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string respuesta = Cambiar(ds =>
            {
                DataRow e = EmuEmbarqueEnCarga(ds, pId_Num_Localidad);
                if (e == null)
                    return Error("No hay un embarque en carga en el andén " + pId_Num_Localidad + ".");
                int emb = (int)e["Id_Fol_Emb"];
                if (pId_Fol_Emb != 0 && pId_Fol_Emb != emb)
                    return Error("El embarque del andén es el " + emb + ", no el " + pId_Fol_Emb + ".");
                if (pOperacion == "I")
                {
                    DataTable dt = Nueva("Embarque", "Id_Num_Localidad:int", "Id_Fol_Emb:int", "Cve_Anden");
                    dt.Rows.Add(pId_Num_Localidad, emb, Texto(ds.Tables["Anden"].Rows.Find(pId_Num_Localidad), "Cve_Anden"));
                    return Json(dt);
                }
                if (pOperacion == "M")
                {
                    string sello = Limpio(pCve_Marchamo);
                    if (sello.Length == 0)
                        return Error("Debe capturar el marchamo.");
                    DataTable m = ds.Tables["Embarque_Marchamo"];
                    if (m.Rows.Find(new object[] { emb, sello }) != null)
                        return Error("El marchamo " + sello + " ya está registrado.");
                    m.Rows.Add(emb, sello, EmuUsuario(ds), DateTime.Now);
                    return "Marchamo " + sello + " registrado.";
                }
                if (pOperacion != "C")
                    return Error("Operación " + pOperacion + " no válida.");
                if (Filas(ds, "Embarque_Destino").Any(x => Entero(x, "Id_Fol_Emb") == emb && !EmuDestinoCerrado(ds, x)
                    && Filas(ds, "Embarque_Tarima").Any(t => Entero(t, "Id_Fol_Emb") == emb && Entero(t, "Id_Num_Destino") == Entero(x, "Id_Num_Destino"))))
                    return Error("Hay destinos del embarque " + emb + " sin cerrar.");
                if (!Filas(ds, "Embarque_Marchamo").Any(x => Entero(x, "Id_Fol_Emb") == emb))
                    return Error("Debe registrar al menos un marchamo.");
                return emb.ToString();
            });
            if (pOperacion != "C" || respuesta.Contains("ERROR"))
                return respuesta;
            int folio = Convert.ToInt32(respuesta);
            respuesta = GenerarTransferencias_pUP(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma, folio);
            if (respuesta.Contains("ERROR"))
                return respuesta;
            Cambiar(ds =>
            {
                foreach (DataRow m in Filas(ds, "Embarque_Maniobrista").Where(x => Entero(x, "Id_Fol_Emb") == folio).ToList())
                    m.Delete();
                return "OK";
            });
            return "Embarque " + folio + " cerrado.";
        }

        // ---- Helpers ----

        /// <summary>The shipment in loading on a dock, or null.</summary>
        private static DataRow EmuEmbarqueEnCarga(DataSet ds, int anden)
        {
            return Filas(ds, "Embarque").FirstOrDefault(e => Entero(e, "Id_Num_Localidad") == anden && Texto(e, "Estatus") == "A");
        }

        private static bool EmuDestinoCerrado(DataSet ds, DataRow destino)
        {
            if (destino == null)
                return false;
            DataRow r = ds.Tables["Embarque_Destino_Estado"].Rows.Find(new object[] { destino["Id_Fol_Emb"], destino["Num_Secuencia"] });
            return r != null && !r.IsNull("Bit_Cerrado") && (bool)r["Bit_Cerrado"];
        }

        private void EmuCerrarDestino(DataSet ds, DataRow destino, bool cerrar)
        {
            DataTable t = ds.Tables["Embarque_Destino_Estado"];
            DataRow r = t.Rows.Find(new object[] { destino["Id_Fol_Emb"], destino["Num_Secuencia"] });
            if (r == null)
                r = t.Rows.Add(destino["Id_Fol_Emb"], destino["Num_Secuencia"], cerrar, DateTime.Now, EmuUsuario(ds));
            r["Bit_Cerrado"] = cerrar;
            r["Fec_Movto"] = DateTime.Now;
            r["Id_Usuario"] = EmuUsuario(ds);
        }

        /// <summary>
        /// The open destination of a shipment in loading (pId_Fol_Emb, or any when 0) that a
        /// picked pallet is for.
        /// </summary>
        private static DataRow EmuDestinoAbierto(DataSet ds, DataRow tarima, int pId_Fol_Emb)
        {
            int destino = Entero(tarima, "Id_Num_Destino");
            var enCarga = new HashSet<int>(Filas(ds, "Embarque").Where(e => Texto(e, "Estatus") == "A" && (pId_Fol_Emb == 0 || (int)e["Id_Fol_Emb"] == pId_Fol_Emb))
                .Select(e => (int)e["Id_Fol_Emb"]));
            return Filas(ds, "Embarque_Destino").Where(d => enCarga.Contains(Entero(d, "Id_Fol_Emb")) && !EmuDestinoCerrado(ds, d))
                .Where(d => Entero(d, "Id_Num_Cliente") > 0
                    ? EmbDestinoCliente(ds, Entero(d, "Id_Num_Cliente")) == destino && EmbTarimaDeCliente(ds, (int)tarima["Id_Fol_Tarima"], Entero(d, "Id_Num_Cliente"))
                    : Entero(d, "Id_Num_Destino") == destino)
                .OrderBy(d => Entero(d, "Id_Fol_Emb")).ThenBy(d => Entero(d, "Num_Secuencia")).FirstOrDefault();
        }

        /// <summary>A pallet with its shipment, guide, first code, destination and where it goes.</summary>
        private static DataTable EmuTablaTarimaEmbarque(DataSet ds, DataRow t, DataRow destino, int localidad, string colLocalidad, string colLugar, string lugar)
        {
            int folio = (int)t["Id_Fol_Tarima"];
            DataRow det = Filas(ds, "Tarima_Det").Where(d => Entero(d, "Id_Fol_Tarima") == folio).OrderBy(d => Entero(d, "Id_Num_SKU")).FirstOrDefault();
            DataRow c = det == null ? null : ds.Tables["Codigo"].Rows.Find(det["Id_Num_SKU"]);
            int emb = Entero(destino, "Id_Fol_Emb");
            DataTable dt = Nueva("Tarima", "Id_Fol_Tarima:int", colLocalidad + ":int", "Id_Fol_Emb:int", "Id_Fol_GuiaEmb:int", "Codigo", "Descripcion", "Destino", colLugar);
            string nombre = Entero(destino, "Id_Num_Cliente") > 0
                ? Texto(ds.Tables["Cliente"].Rows.Find(Entero(destino, "Id_Num_Cliente")), "Nom_Cliente")
                : DescDestino(ds, Entero(destino, "Id_Num_Destino"));
            dt.Rows.Add(folio, localidad, emb, emb * 100 + Entero(destino, "Num_Secuencia"), c == null ? string.Empty : Texto(c, "Num_CodigoBarra"),
                Texto(c, "Desc_Codigo"), nombre, lugar);
            return dt;
        }

        /// <summary>Destinations of the shipment on a dock, with the dock and the guide of each.</summary>
        private static DataTable EmuTablaDestinosEmbarque(DataSet ds, DataRow e, IEnumerable<DataRow> destinos)
        {
            int emb = (int)e["Id_Fol_Emb"];
            int anden = Entero(e, "Id_Num_Localidad");
            DataTable dt = Nueva("Destinos", "Id_Num_Localidad:int", "Id_Fol_Emb:int", "Id_Fol_GuiaEmb:int", "Num_Secuencia:int", "Id_Num_Destino:int", "Desc_Destino",
                "Cve_Anden", "Cant_Tarimas:int");
            foreach (DataRow d in destinos)
            {
                int destino = Entero(d, "Id_Num_Cliente") > 0 ? Entero(d, "Id_Num_Cliente") : Entero(d, "Id_Num_Destino");
                string nombre = Entero(d, "Id_Num_Cliente") > 0
                    ? Texto(ds.Tables["Cliente"].Rows.Find(Entero(d, "Id_Num_Cliente")), "Nom_Cliente")
                    : DescDestino(ds, destino);
                int tarimas = Filas(ds, "Embarque_Tarima").Count(t => Entero(t, "Id_Fol_Emb") == emb && Entero(t, "Id_Num_Destino") == Entero(d, "Id_Num_Destino")
                    && Entero(t, "Id_Num_Cliente") == Entero(d, "Id_Num_Cliente"));
                dt.Rows.Add(anden, emb, emb * 100 + Entero(d, "Num_Secuencia"), d["Num_Secuencia"], destino, nombre,
                    Texto(ds.Tables["Anden"].Rows.Find(anden), "Cve_Anden"), tarimas);
            }
            return dt;
        }
    }
}

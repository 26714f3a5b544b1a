// Stand-in for the wmsProPlus business layer: the RF emulator's receiving of supplier appointments (start, pallets, finish).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Receiving on the handheld: a documented appointment starts its receipt on a receiving dock,
    /// each pallet (its label folio typed by the operator) is received into the receiving zone
    /// with one code, and the receipt is finished. The same appointments, pallets and receipt
    /// rows the desktop Recibo screens show.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// The codes that can be received now: those of the appointments in receipt of the
        /// destination, with their pack size (Cap_Empaque), unit and whether they need an expiry.
        /// </summary>
        public string emu_CargarInfoCitaRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var citas = EmuCitasEnRecibo(ds).Select(c => (int)c["Id_Num_Cita"]).ToList();
                if (citas.Count == 0)
                    return Error("No hay citas en recibo.");
                DataTable dt = Nueva("Codigos", "Id_Num_Cita:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cap_Empaque:decimal",
                    "Cve_UnidadMedida", "Bit_Calidad:int");
                foreach (int cita in citas)
                {
                    foreach (int sku in LineasCita(ds, cita).Select(l => Entero(l, "Id_Num_SKU")).Distinct().OrderBy(s => s))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                        if (c == null || dt.Select("Id_Num_SKU = " + sku).Length > 0)
                            continue;
                        bool calidad = Filas(ds, "Tarima_Calidad").Any(q => Entero(q, "Id_Num_SKU") == sku && !q.IsNull("Fecha_Caducidad"));
                        dt.Rows.Add(cita, sku, c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(c, "Cant_Empaque"), "CJA", calidad ? 1 : 0);
                    }
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// Start of a receipt: "V" checks the appointment (documented) and the dock (receiving,
        /// free) and answers the supplier and the dock; "A" puts the appointment in receipt there.
        /// </summary>
        public string emu_InicioRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Cita, int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaDocumentada)
                    return Error("La cita " + pId_Num_Cita + " no está documentada.");
                DataRow a = ds.Tables["Anden"].Rows.Find(pId_Num_Localidad);
                if (a == null || !EsVerdad(a, "Bit_AndenRecibo"))
                    return Error("La localidad " + pId_Num_Localidad + " no es un andén de recibo.");
                DataRow otra = Filas(ds, "Cita").FirstOrDefault(x => Entero(x, "Id_CitaStat") == CitaEnRecibo && Entero(x, "Id_Num_Localidad") == pId_Num_Localidad);
                if (otra != null)
                    return Error("El andén " + Texto(a, "Cve_Anden") + " está ocupado por la cita " + otra["Id_Num_Cita"] + ".");
                if (pOperacion == "V")
                    return EmuProveedorAnden(ds, c, a);
                if (pOperacion != "A")
                    return Error("Operación " + pOperacion + " no válida.");
                c["Id_CitaStat"] = CitaEnRecibo;
                c["Id_Num_Localidad"] = pId_Num_Localidad;
                c["Fecha_IniRecibo"] = DateTime.Now;
                return "Recibo de la cita " + pId_Num_Cita + " iniciado en el andén " + Texto(a, "Cve_Anden") + ".";
            });
        }

        /// <summary>The pallet label must be a new folio.</summary>
        public string emu_ValidaTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                if (pId_Fol_Tarima <= 0)
                    return Error("Folio de tarima no válido.");
                if (ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima) != null)
                    return Error("La tarima " + pId_Fol_Tarima + " ya existe.");
                return "OK";
            });
        }

        /// <summary>Receives a pallet of a code (pCantidad packs of pCapEmp units) into the receiving zone.</summary>
        public string emu_RecibirTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima, int pId_Num_SKU, decimal pCapEmp, decimal pCantidad, string pCveUnidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuRecibirTarima(ds, pId_Fol_Tarima, pId_Num_SKU, pCapEmp, pCantidad, null));
        }

        /// <summary>Same as emu_RecibirTarima_pUP, with the expiry date (yyyyMMdd) of the code on the pallet.</summary>
        public string emu_RecibirTarima_Calidad_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima, int pId_Num_SKU, decimal pCapEmp, decimal pCantidad, string pCveUnidad, string pFecCad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DateTime caducidad;
                if (!DateTime.TryParseExact(Limpio(pFecCad), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out caducidad))
                    return Error("Fecha de caducidad no válida.");
                return EmuRecibirTarima(ds, pId_Fol_Tarima, pId_Num_SKU, pCapEmp, pCantidad, caducidad);
            });
        }

        /// <summary>
        /// End of a receipt: "V" checks the appointment is in receipt on that dock and answers the
        /// supplier and the dock; "A" finishes it.
        /// </summary>
        public string emu_FinalizarRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Cita, int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaEnRecibo)
                    return Error("La cita " + pId_Num_Cita + " no está en recibo.");
                if (Entero(c, "Id_Num_Localidad") != pId_Num_Localidad)
                    return Error("La cita " + pId_Num_Cita + " no está en el andén " + pId_Num_Localidad + ".");
                DataRow a = ds.Tables["Anden"].Rows.Find(pId_Num_Localidad);
                if (pOperacion == "V")
                    return EmuProveedorAnden(ds, c, a);
                if (pOperacion != "A")
                    return Error("Operación " + pOperacion + " no válida.");
                if (!Filas(ds, "Tarima_Recibo").Any(r => Entero(r, "Id_Num_Cita") == pId_Num_Cita && Texto(r, "Estatus") != "C"))
                    return Error("La cita " + pId_Num_Cita + " no tiene tarimas recibidas.");
                string error = FinalizarReciboCita(ds, pId_Num_Cita);
                if (error != null)
                    return error;
                return "Recibo de la cita " + pId_Num_Cita + " finalizado.";
            });
        }

        // ---- Helpers ----

        private System.Collections.Generic.IEnumerable<DataRow> EmuCitasEnRecibo(DataSet ds)
        {
            int destino = DestinoActual(ds);
            return Filas(ds, "Cita").Where(c => Entero(c, "Id_CitaStat") == CitaEnRecibo && (destino == 0 || Entero(c, "Id_Num_Destino") == destino))
                .OrderBy(c => (int)c["Id_Num_Cita"]);
        }

        /// <summary>The supplier (column 0) and the dock (column 1) of an appointment.</summary>
        private static string EmuProveedorAnden(DataSet ds, DataRow cita, DataRow anden)
        {
            DataTable dt = Nueva("Cita", "Nom_Comercial", "Cve_Anden", "Id_Num_Cita:int", "Id_Num_Localidad:int");
            dt.Rows.Add(NomProveedor(ds, Entero(cita, "Id_Num_Prov")), Texto(anden, "Cve_Anden"), cita["Id_Num_Cita"], Entero(anden, "Id_Num_Localidad"));
            return Json(dt);
        }

        /// <summary>
        /// A new pallet in the receiving zone for the appointment in receipt that has the code and
        /// still lacks most of it; its receipt row and the kardex entry are written.
        /// </summary>
        private string EmuRecibirTarima(DataSet ds, int tarima, int sku, decimal capEmp, decimal cantidad, DateTime? caducidad)
        {
            if (tarima <= 0 || ds.Tables["Tarima"].Rows.Find(tarima) != null)
                return Error("La tarima " + tarima + " ya existe.");
            if (cantidad <= 0 || cantidad != Math.Truncate(cantidad))
                return Error("La cantidad debe ser un entero mayor a cero.");
            DataRow codigo = ds.Tables["Codigo"].Rows.Find(sku);
            if (codigo == null)
                return Error("El código " + sku + " no existe.");
            if (capEmp != Entero(codigo, "Cant_Empaque"))
                return Error("La capacidad de empaque del código es " + Entero(codigo, "Cant_Empaque") + ".");
            DataRow cita = EmuCitasEnRecibo(ds).Where(c => LineasCita(ds, (int)c["Id_Num_Cita"]).Any(l => Entero(l, "Id_Num_SKU") == sku))
                .OrderByDescending(c => Documentado(ds, (int)c["Id_Num_Cita"], sku) - Recibido(ds, (int)c["Id_Num_Cita"], sku)).FirstOrDefault();
            if (cita == null)
                return Error("El código " + sku + " no está en ninguna cita en recibo.");
            int idCita = (int)cita["Id_Num_Cita"];
            int cant = (int)cantidad;
            DataRow zona = Filas(ds, "Zona").Where(z => EsVerdad(z, "Bit_ZonaRecibo")).OrderBy(z => (int)z["Id_Num_Localidad"]).FirstOrDefault();
            ds.Tables["Tarima"].Rows.Add(tarima, Entero(zona, "Id_Num_Localidad"), 0, "R", DateTime.Now);
            ds.Tables["Tarima_Det"].Rows.Add(tarima, sku, cant);
            DataTable recibo = ds.Tables["Tarima_Recibo"];
            int id = Siguiente(recibo, "Id_Fol_TarimaRecibo");
            recibo.Rows.Add(id, idCita, sku, cant, tarima, "R", ctxUsuario, DateTime.Now);
            if (caducidad.HasValue)
            {
                DataRow q = CalidadTarima(ds, tarima, sku);
                q["Fecha_Caducidad"] = caducidad.Value;
                q["Dias_Vida"] = Math.Max(0, (int)(caducidad.Value - DateTime.Today).TotalDays);
            }
            RegistraKardex(ds, sku, AlmacenDe(ds, 0), KardexRecibo, "Cita " + idCita, cant, 0, 0);
            return "Tarima " + tarima + " recibida en la cita " + idCita + ".";
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Recibo area (appointments, documents, docks, receipt of pallets, receipt acknowledgements).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Receipt of purchase orders. An appointment (Cita) brings purchase orders (Cita_OC). Its
    /// states (Id_CitaStat): 1 programada, 2 arribada (its unit is in the yard), 3 en
    /// documentación (a document was added), 4 documentada, 5 en recibo (a dock was assigned;
    /// the RF emulator receives its pallets), 6 recibo finalizado, 7 acuse generado, 8
    /// cancelada. The invoiced quantity of a code (Cant_Facturada) is what its documents state;
    /// the received quantity is the sum of its pallets that are not cancelled.
    /// </summary>
    public partial class dllWMSProPlus
    {
        internal const int CitaProgramada = 1, CitaArribada = 2, CitaEnDocumentacion = 3, CitaDocumentada = 4, CitaEnRecibo = 5,
            CitaReciboFinalizado = 6, CitaAcuse = 7, CitaCancelada = 8;

        // ---- Documentation ----

        /// <summary>Appointments whose unit arrived and whose documents are being captured.</summary>
        public string ConsultaCitasArribadas(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(TablaCitas(ds, CitasDe(ds, CitaArribada, CitaEnDocumentacion), "Documentar", "Finalizar", "Cancelar")));
        }

        /// <summary>Ends the documentation of an appointment: it needs at least one document.</summary>
        public string Finalizar_Cita(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaEnDocumentacion)
                    return Error("La cita " + pId_Num_Cita + " no está en documentación.");
                if (!Filas(ds, "Documento").Any(d => Entero(d, "Id_Num_Cita") == pId_Num_Cita))
                    return Error("La cita " + pId_Num_Cita + " no tiene documentos.");
                c["Id_CitaStat"] = CitaDocumentada;
                c["Fecha_FinDoc"] = DateTime.Now;
                return "Cita " + pId_Num_Cita + " documentada.";
            });
        }

        /// <summary>Cancels an appointment that has not reached receipt.</summary>
        public string Cancelar_Cita(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null)
                    return Error("La cita " + pId_Num_Cita + " no existe.");
                if (Entero(c, "Id_CitaStat") > CitaDocumentada)
                    return Error("La cita " + pId_Num_Cita + " ya está en recibo; no se puede cancelar.");
                c["Id_CitaStat"] = CitaCancelada;
                return "Cita " + pId_Num_Cita + " cancelada.";
            });
        }

        /// <summary>
        /// Documents of an appointment. "C" lists them (Id_Cnsc_Cita, Cve_Documento, Fecha_Cita,
        /// Cant_Ped); "E" answers one document's header; "D" the lines to capture: every line of
        /// the appointment's purchase orders with its ordered quantity, the quantity other
        /// documents state (Cantidad_Documentada) and this document's (Cantidad_Capturada).
        /// </summary>
        public string ConsultaDocumento(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Cita, int pId_Cnsc_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                if (ds.Tables["Cita"].Rows.Find(pId_Num_Cita) == null)
                    return Error("La cita " + pId_Num_Cita + " no existe.");
                switch (Operacion(pOperacion))
                {
                    case "C":
                        {
                            DataTable dt = Nueva("Documentos", "Id_Num_Cita:int", "Id_Cnsc_Cita:int", "Cve_Documento", "Fecha_Cita:DateTime", "Cant_Ped:decimal",
                                "Total:decimal", "Eliminar", "Modificar");
                            foreach (DataRow d in Filas(ds, "Documento").Where(d => Entero(d, "Id_Num_Cita") == pId_Num_Cita).OrderBy(d => Entero(d, "Id_Cnsc_Cita")))
                            {
                                decimal cant = Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita && Entero(x, "Id_Cnsc_Cita") == Entero(d, "Id_Cnsc_Cita"))
                                    .Sum(x => (decimal)x["Cantidad"]);
                                dt.Rows.Add(pId_Num_Cita, d["Id_Cnsc_Cita"], d["Cve_Documento"], d["Fecha_Cita"], cant, d["Total"], "Eliminar", "Modificar");
                            }
                            return Json(dt);
                        }
                    case "E":
                        {
                            DataRow d = ds.Tables["Documento"].Rows.Find(new object[] { pId_Num_Cita, pId_Cnsc_Cita });
                            if (d == null)
                                return Error("El documento " + pId_Cnsc_Cita + " de la cita " + pId_Num_Cita + " no existe.");
                            DataTable dt = Nueva("Documento", "Id_Num_Cita:int", "Id_Cnsc_Cita:int", "Cve_Documento", "Fecha_Cita:DateTime", "Bit_CumpleFiscales:bool",
                                "SubTot:decimal", "IEPS:decimal", "IVA:decimal", "Total:decimal");
                            dt.Rows.Add(pId_Num_Cita, pId_Cnsc_Cita, d["Cve_Documento"], d["Fecha_Cita"], EsVerdad(d, "Bit_CumpleFiscales"), d["SubTot"], d["IEPS"], d["IVA"], d["Total"]);
                            return Json(dt);
                        }
                    case "D":
                        {
                            DataTable dt = Nueva("Captura", "Id_Fol_OC:int", "Id_Cve_OC", "Id_Cnsc_Cita:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo",
                                "Cve_UnidadMedida", "Capacidad_Empaque:int", "Cantidad_Pedida:decimal", "Cantidad_Documentada:decimal", "Cantidad_Capturada:decimal");
                            foreach (DataRow l in LineasCita(ds, pId_Num_Cita))
                            {
                                int oc = Entero(l, "Id_Fol_OC"), sku = Entero(l, "Id_Num_SKU");
                                var docs = Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita && Entero(x, "Id_Fol_OC") == oc && Entero(x, "Id_Num_SKU") == sku).ToList();
                                decimal otros = docs.Where(x => Entero(x, "Id_Cnsc_Cita") != pId_Cnsc_Cita).Sum(x => (decimal)x["Cantidad"]);
                                DataRow propia = docs.FirstOrDefault(x => Entero(x, "Id_Cnsc_Cita") == pId_Cnsc_Cita);
                                DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                                DataRow n = dt.NewRow();
                                n["Id_Fol_OC"] = oc;
                                n["Id_Cve_OC"] = Texto(ds.Tables["Orden_Compra"].Rows.Find(oc), "Id_Cve_OC");
                                n["Id_Cnsc_Cita"] = pId_Cnsc_Cita;
                                n["Id_Num_SKU"] = sku;
                                n["Num_CodigoBarra"] = c == null ? 0m : c["Num_CodigoBarra"];
                                n["Desc_Codigo"] = Texto(c, "Desc_Codigo");
                                n["Cve_UnidadMedida"] = "CJA";
                                n["Capacidad_Empaque"] = Entero(c, "Cant_Empaque");
                                n["Cantidad_Pedida"] = Entero(l, "Cant_Pedida");
                                n["Cantidad_Documentada"] = otros;
                                if (propia != null)
                                    n["Cantidad_Capturada"] = propia["Cantidad"];
                                dt.Rows.Add(n);
                            }
                            return Json(dt);
                        }
                    default:
                        return OperacionInvalida(pOperacion);
                }
            });
        }

        /// <summary>
        /// Saves a document of an appointment: a new one, or the one with the same key. pCaptura's
        /// first table carries Id_Fol_OC, Id_Num_SKU and Cantidad_Capturada; the quantities may not
        /// pass what is still undocumented of each line. The first document starts the
        /// appointment's documentation.
        /// </summary>
        public string Genera_Documento(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita, string pCve_Documento, string pFecha, bool pBit_CumpleFiscales, decimal pSubTot, decimal pIEPS, decimal pIVA, decimal pTotal, DataSet pCaptura)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || (Entero(c, "Id_CitaStat") != CitaArribada && Entero(c, "Id_CitaStat") != CitaEnDocumentacion))
                    return Error("La cita " + pId_Num_Cita + " no está arribada ni en documentación.");
                string cve = Limpio(pCve_Documento);
                if (cve.Length == 0)
                    return Error("La clave del documento es obligatoria.");
                DateTime fecha;
                if (!DateTime.TryParseExact(Limpio(pFecha), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                    return Error("La fecha " + pFecha + " no es válida.");
                if (pCaptura == null || pCaptura.Tables.Count == 0)
                    return Error("El documento no tiene cantidades.");

                DataTable docs = ds.Tables["Documento"];
                DataRow d = Filas(ds, "Documento").FirstOrDefault(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita
                    && string.Equals(Texto(x, "Cve_Documento"), cve, StringComparison.OrdinalIgnoreCase));
                bool nuevo = d == null;
                int cnsc = nuevo ? Filas(ds, "Documento").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita).Select(x => Entero(x, "Id_Cnsc_Cita")).DefaultIfEmpty(0).Max() + 1
                    : Entero(d, "Id_Cnsc_Cita");
                foreach (DataRow x in Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita && Entero(x, "Id_Cnsc_Cita") == cnsc).ToList())
                    x.Delete();

                var lineas = LineasCita(ds, pId_Num_Cita).ToList();
                decimal total = 0;
                foreach (DataRow r in pCaptura.Tables[0].Rows)
                {
                    if (r.RowState == DataRowState.Deleted || r.IsNull("Cantidad_Capturada") || r["Cantidad_Capturada"].ToString().Length == 0)
                        continue;
                    decimal cant = Convert.ToDecimal(r["Cantidad_Capturada"], CultureInfo.InvariantCulture);
                    if (cant <= 0)
                        continue;
                    int oc = Convert.ToInt32(r["Id_Fol_OC"]), sku = Convert.ToInt32(r["Id_Num_SKU"]);
                    DataRow l = lineas.FirstOrDefault(x => Entero(x, "Id_Fol_OC") == oc && Entero(x, "Id_Num_SKU") == sku);
                    if (l == null)
                        return Error("El código " + sku + " no está en la orden " + oc + " de la cita.");
                    decimal documentada = Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita && Entero(x, "Id_Fol_OC") == oc && Entero(x, "Id_Num_SKU") == sku)
                        .Sum(x => (decimal)x["Cantidad"]);
                    if (documentada + cant > Entero(l, "Cant_Pedida"))
                        return Error("La cantidad del código " + sku + " pasa lo pedido en la orden " + oc + ".");
                    ds.Tables["Documento_Det"].Rows.Add(pId_Num_Cita, cnsc, oc, sku, cant);
                    total += cant;
                }
                if (total <= 0)
                    return Error("Debe de capturar cantidades válidas en el documento.");
                if (nuevo)
                {
                    d = docs.NewRow();
                    d["Id_Num_Cita"] = pId_Num_Cita;
                    d["Id_Cnsc_Cita"] = cnsc;
                }
                d["Cve_Documento"] = cve;
                d["Fecha_Cita"] = fecha;
                d["Bit_CumpleFiscales"] = pBit_CumpleFiscales;
                d["SubTot"] = pSubTot;
                d["IEPS"] = pIEPS;
                d["IVA"] = pIVA;
                d["Total"] = pTotal;
                d["Fecha_EntregaDoc"] = DateTime.Now;
                if (nuevo)
                    docs.Rows.Add(d);
                if (Entero(c, "Id_CitaStat") == CitaArribada)
                {
                    c["Id_CitaStat"] = CitaEnDocumentacion;
                    c["Fecha_IniDoc"] = DateTime.Now;
                }
                return Resultado("Id_Cnsc_Cita", cnsc, nuevo ? "Documento generado." : "Documento modificado.");
            });
        }

        /// <summary>Deletes a document of an appointment in documentation.</summary>
        public string Cancelar_Documento(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita, int pId_Cnsc_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaEnDocumentacion)
                    return Error("La cita " + pId_Num_Cita + " no está en documentación.");
                DataRow d = ds.Tables["Documento"].Rows.Find(new object[] { pId_Num_Cita, pId_Cnsc_Cita });
                if (d == null)
                    return Error("El documento " + pId_Cnsc_Cita + " de la cita " + pId_Num_Cita + " no existe.");
                foreach (DataRow x in Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == pId_Num_Cita && Entero(x, "Id_Cnsc_Cita") == pId_Cnsc_Cita).ToList())
                    x.Delete();
                d.Delete();
                return Resultado("Id_Cnsc_Cita", pId_Cnsc_Cita, "Documento eliminado.");
            });
        }

        /// <summary>A parameter by its abbreviation: a table with Valor (text, number, or 0/1 for a flag).</summary>
        public string ConsultaParametro_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pParametro, int pTipo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Parametro", "Id_Num_Param:int", "Abrev_Param", "Desc_Param", "Valor");
                DataRow p = Filas(ds, "Parametro").FirstOrDefault(r => string.Equals(Texto(r, "Abrev_Param"), Limpio(pParametro), StringComparison.OrdinalIgnoreCase));
                if (p != null)
                {
                    string valor;
                    switch (Entero(p, "Stipo"))
                    {
                        case 1: valor = Texto(p, "Valor_Cadena"); break;
                        case 2: valor = Entero(p, "Valor_Entero").ToString(); break;
                        case 3: valor = Convert.ToDecimal(p["Valor_Decimal"]).ToString(CultureInfo.InvariantCulture); break;
                        default: valor = Entero(p, "Valor_Boleano").ToString(); break;
                    }
                    dt.Rows.Add(p["Id_Num_Param"], p["Abrev_Param"], p["Desc_Param"], valor);
                }
                return Json(dt);
            });
        }

        // ---- Docks and receipt ----

        /// <summary>Documented appointments waiting for a dock (Cve_Anden empty, Asignar button).</summary>
        public string ConsultarCitasFinalizadas_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(TablaCitas(ds, CitasDe(ds, CitaDocumentada), "Asignar")));
        }

        /// <summary>Assigns a free receiving dock to a documented appointment: its receipt starts.</summary>
        public string AsignacionAndenCita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita, int pId_Num_Localidad)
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
                c["Id_CitaStat"] = CitaEnRecibo;
                c["Id_Num_Localidad"] = pId_Num_Localidad;
                c["Fecha_IniRecibo"] = DateTime.Now;
                return "Se asignó el andén " + Texto(a, "Cve_Anden") + " a la cita " + pId_Num_Cita + ".";
            });
        }

        /// <summary>Appointments in receipt: their codes and their received pallets (three tables).</summary>
        public string ReciboKilosCita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => AvanceCitas(ds, CitasDe(ds, CitaEnRecibo)));
        }

        /// <summary>The progress of the appointments in receipt (three tables, as ReciboKilosCita_pUP).</summary>
        public string AvanceReciboCita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => AvanceCitas(ds, CitasDe(ds, CitaEnRecibo)));
        }

        /// <summary>Cancels a received pallet still in the receiving zone of an appointment in receipt.</summary>
        public string CancelarTarimaRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaRecibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = ds.Tables["Tarima_Recibo"].Rows.Find(pId_Fol_TarimaRecibo);
                if (r == null || Texto(r, "Estatus") == "C")
                    return Error("La tarima de recibo " + pId_Fol_TarimaRecibo + " no existe o ya está cancelada.");
                if (Texto(r, "Estatus") != "R")
                    return Error("La tarima de recibo " + pId_Fol_TarimaRecibo + " ya fue acomodada.");
                DataRow c = ds.Tables["Cita"].Rows.Find(Entero(r, "Id_Num_Cita"));
                if (c == null || Entero(c, "Id_CitaStat") != CitaEnRecibo)
                    return Error("La cita de la tarima no está en recibo.");
                int folio = Entero(r, "Id_Fol_Tarima");
                DataRow t = ds.Tables["Tarima"].Rows.Find(folio);
                foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == folio).ToList())
                {
                    RegistraKardex(ds, (int)d["Id_Num_SKU"], AlmacenDe(ds, 0), KardexCancelacion, "Tarima recibo " + pId_Fol_TarimaRecibo, 0, Entero(d, "Cant_Empaque"), 0);
                    d.Delete();
                }
                if (t != null)
                    t.Delete();
                r["Estatus"] = "C";
                return Resultado("Id_Fol_TarimaRecibo", pId_Fol_TarimaRecibo, "Tarima de recibo cancelada.");
            });
        }

        /// <summary>
        /// Appointments documented or in receipt with their codes and whether each code has its
        /// data set (line, category, bar code, picking location...), and their destinations
        /// (Bit_Reverse: it has master pallets; Bit_PreEmbarque: it has a pre-shipment location).
        /// </summary>
        public string ValidaCodigosCita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var citas = CitasDe(ds, CitaDocumentada, CitaEnRecibo).ToList();
                DataTable cab = TablaCitas(ds, citas);
                DataTable det = Nueva("Codigos", "Id_Num_Cita:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Id_Num_Linea:int",
                    "Desc_Linea", "Id_Num_Categoria:int", "Desc_Categoria", "Imprimir", "Bit_Linea:bool", "Bit_Categoria:bool", "Bit_CodigoBarras:bool", "Bit_Descripcion:bool",
                    "Bit_LocalidadPicking:bool", "Bit_Calidad:bool", "Bit_GpoSurtido:bool", "Bit_Volumetria:bool", "Bit_PosicionTarima:bool", "Bit_SecuenciaSurtPick:bool");
                DataTable dest = Nueva("Destinos", "Id_Num_Cita:int", "Id_Num_Destino:int", "Desc_Destino", "Bit_Reverse:bool", "Bit_PreEmbarque:bool");
                foreach (DataRow c in citas)
                {
                    int cita = (int)c["Id_Num_Cita"];
                    foreach (int sku in LineasCita(ds, cita).Select(l => Entero(l, "Id_Num_SKU")).Distinct().OrderBy(s => s))
                    {
                        DataRow k = ds.Tables["Codigo"].Rows.Find(sku);
                        DataRow l = k == null ? null : ds.Tables["Linea"].Rows.Find(Entero(k, "Id_Num_Linea"));
                        DataRow g = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                        bool picking = ds.Tables["Localidad_Picking"].Rows.Find(sku) != null;
                        bool barras = k != null && Convert.ToDecimal(k["Num_CodigoBarra"]) > 0;
                        bool empaque = Entero(k, "Cant_Empaque") > 0;
                        det.Rows.Add(cita, sku, k == null ? 0m : k["Num_CodigoBarra"], Texto(k, "Id_Cve_Parte"), Texto(k, "Desc_Codigo"), Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"),
                            Entero(g, "Id_Num_Categoria"), Texto(g, "Desc_Categoria"), "Imprimir", l != null, g != null, barras, Texto(k, "Desc_Codigo").Length > 0,
                            picking, true, true, empaque, empaque, picking);
                    }
                    foreach (int d in OrdenesCita(ds, cita).Select(o => Entero(o, "Id_Num_Destino")).Distinct())
                    {
                        DataRow dr = ds.Tables["Destino"].Rows.Find(d);
                        dest.Rows.Add(cita, d, Texto(dr, "Desc_Destino"), Filas(ds, "Tarima_Maestra").Any(t => Entero(t, "Id_Num_Destino") == d),
                            Filas(ds, "Localidad_PreEmbarque").Any(l => Entero(l, "Id_Num_Destino") == d));
                    }
                }
                return Json(cab, det, dest);
            });
        }

        // ---- End of receipt and acknowledgement ----

        /// <summary>
        /// Appointments whose receipt ended: Bit_Pendiente when a code was received short,
        /// Bit_Justificado when the shortage has a justification; table 1 their codes.
        /// </summary>
        public string ConsultarCitasFinalizadasRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var citas = CitasDe(ds, CitaReciboFinalizado).ToList();
                return Json(TablaCitas(ds, citas, "Recibo", "Faltantes", "Acuse"), CodigosCitas(ds, citas));
            });
        }

        /// <summary>Opens the receipt of an appointment again.</summary>
        public string ReAbrirCitaRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaReciboFinalizado)
                    return Error("La cita " + pId_Num_Cita + " no tiene el recibo finalizado.");
                DataRow otra = Filas(ds, "Cita").FirstOrDefault(x => Entero(x, "Id_CitaStat") == CitaEnRecibo && Entero(x, "Id_Num_Localidad") == Entero(c, "Id_Num_Localidad"));
                if (otra != null)
                    return Error("El andén de la cita está ocupado por la cita " + otra["Id_Num_Cita"] + ".");
                c["Id_CitaStat"] = CitaEnRecibo;
                c["Fecha_FinRecibo"] = DBNull.Value;
                return "Se re-abrió el recibo de la cita " + pId_Num_Cita + ".";
            });
        }

        /// <summary>
        /// Generates the receipt acknowledgement: the received units are added to the purchase
        /// order lines (in order of the lines) and each order becomes Parcial or Cerrada.
        /// </summary>
        public string ga_GeneraAcuse_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                if (c == null || Entero(c, "Id_CitaStat") != CitaReciboFinalizado)
                    return Error("La cita " + pId_Num_Cita + " no tiene el recibo finalizado.");
                if (Pendiente(ds, pId_Num_Cita) && Entero(c, "Id_Num_Justificacion") == 0)
                    return Error("La cita contiene mercancía no recibida sin justificar.");
                var lineas = LineasCita(ds, pId_Num_Cita).ToList();
                foreach (int sku in lineas.Select(l => Entero(l, "Id_Num_SKU")).Distinct())
                {
                    int recibido = Recibido(ds, pId_Num_Cita, sku);
                    foreach (DataRow l in lineas.Where(l => Entero(l, "Id_Num_SKU") == sku))
                    {
                        int falta = Math.Max(0, Entero(l, "Cant_Pedida") - Entero(l, "Cant_Recibida"));
                        int toma = Math.Min(falta, recibido);
                        l["Cant_Recibida"] = Entero(l, "Cant_Recibida") + toma;
                        recibido -= toma;
                    }
                }
                foreach (DataRow o in OrdenesCita(ds, pId_Num_Cita))
                {
                    var det = Filas(ds, "Orden_Compra_Det").Where(d => Entero(d, "Id_Fol_OC") == (int)o["Id_Fol_OC"]).ToList();
                    if (det.All(d => Entero(d, "Cant_Recibida") >= Entero(d, "Cant_Pedida")))
                        o["Estatus"] = "Cerrada";
                    else if (det.Any(d => Entero(d, "Cant_Recibida") > 0))
                        o["Estatus"] = "Parcial";
                }
                c["Id_CitaStat"] = CitaAcuse;
                c["Fecha_Acuse"] = DateTime.Now;
                return "Acuse de recibo de la cita " + pId_Num_Cita + " generado.";
            });
        }

        /// <summary>
        /// Shortages of an appointment whose receipt ended: "L" lists the codes received short
        /// (Cant_Esperada, Cant_Recibida, Cant_Faltante); "G" saves the justification.
        /// </summary>
        public string JustificarFaltantesCita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Cita, int pId_Num_Prov, int pId_Num_Justificacion, string pObservacion)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds => Json(Faltantes(ds, pId_Num_Cita)));
                case "G":
                    return Cambiar(ds =>
                    {
                        DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                        if (c == null || Entero(c, "Id_CitaStat") != CitaReciboFinalizado)
                            return Error("La cita " + pId_Num_Cita + " no tiene el recibo finalizado.");
                        if (ds.Tables["Justificacion"].Rows.Find(pId_Num_Justificacion) == null)
                            return Error("La justificación " + pId_Num_Justificacion + " no existe.");
                        if (!Pendiente(ds, pId_Num_Cita))
                            return Error("La cita " + pId_Num_Cita + " no tiene faltantes.");
                        c["Id_Num_Justificacion"] = pId_Num_Justificacion;
                        c["Observacion"] = Limpio(pObservacion);
                        return "Faltantes de la cita " + pId_Num_Cita + " justificados.";
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// The acknowledgement of an appointment to print (rows only once it was generated):
        /// 0 the destination, 1 the appointment, 2 its codes, 3 its pallets, 4 its shortages.
        /// From the shipment reprint form the number is a shipment: AcuseEmbarque answers it.
        /// </summary>
        public string ConsultarAcuseRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pFolio)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            if (ctxForma.StartsWith("frm_Embarque", StringComparison.OrdinalIgnoreCase))
            {
                string respuesta = Error("No hay acuse de embarques.");
                AcuseEmbarque(pFolio, ref respuesta);
                return respuesta;
            }
            return Consultar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pFolio);
                var citas = c != null && Entero(c, "Id_CitaStat") == CitaAcuse ? new List<DataRow> { c } : new List<DataRow>();
                DataTable destino = Nueva("Destino", "Id_Num_Destino:int", "Desc_Destino", "Nom_Ciudad", "Nom_Estado");
                foreach (DataRow x in citas)
                    destino.Rows.Add(Entero(x, "Id_Num_Destino"), DescDestino(ds, Entero(x, "Id_Num_Destino")), "", "");
                return Json(destino, TablaCitas(ds, citas), CodigosCitas(ds, citas), TarimasCitas(ds, citas), citas.Count == 0 ? Faltantes(null, 0) : Faltantes(ds, pFolio));
            });
        }

        /// <summary>The shipment acknowledgement, answered by the shipment area when it has one.</summary>
        partial void AcuseEmbarque(int pId_Fol_Emb, ref string respuesta);

        /// <summary>The acknowledgement before it is generated: 0 the appointment, 1 its codes, 2 its pallets.</summary>
        public string ConsultarAcuseRecibo_Previo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow c = ds.Tables["Cita"].Rows.Find(pId_Num_Cita);
                int estado = Entero(c, "Id_CitaStat");
                var citas = c != null && estado >= CitaEnRecibo && estado <= CitaAcuse ? new List<DataRow> { c } : new List<DataRow>();
                return Json(TablaCitas(ds, citas), CodigosCitas(ds, citas), TarimasCitas(ds, citas));
            });
        }

        /// <summary>The labels of an appointment's received pallets.</summary>
        public string ReImpresionEtiquetaTarimaRecibo_x_Cita_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cita)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var tarimas = Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Num_Cita") == pId_Num_Cita && Texto(r, "Estatus") != "C")
                    .Select(r => ds.Tables["Tarima"].Rows.Find(Entero(r, "Id_Fol_Tarima"))).Where(t => t != null).ToList();
                return Json(DatosTarima(ds, tarimas));
            });
        }

        // ---- Receiving helpers (also for the RF emulator) ----

        /// <summary>
        /// Receives a pallet of a code for an appointment in receipt: the pallet is created in
        /// the receiving zone (Estatus "R"), its receipt row is written, and the kardex gets the
        /// entry. Answers the receipt folio, or an error text.
        /// </summary>
        internal string RecibirTarimaCita(DataSet ds, int cita, int sku, int cantidad)
        {
            DataRow c = ds.Tables["Cita"].Rows.Find(cita);
            if (c == null || Entero(c, "Id_CitaStat") != CitaEnRecibo)
                return Error("La cita " + cita + " no está en recibo.");
            if (cantidad <= 0)
                return Error("La cantidad debe ser mayor a cero.");
            if (!LineasCita(ds, cita).Any(l => Entero(l, "Id_Num_SKU") == sku))
                return Error("El código " + sku + " no está en la cita " + cita + ".");
            DataRow zona = Filas(ds, "Zona").Where(z => EsVerdad(z, "Bit_ZonaRecibo")).OrderBy(z => (int)z["Id_Num_Localidad"]).FirstOrDefault();
            DataTable tarimas = ds.Tables["Tarima"];
            int folio = Siguiente(tarimas, "Id_Fol_Tarima");
            tarimas.Rows.Add(folio, Entero(zona, "Id_Num_Localidad"), 0, "R", DateTime.Now);
            ds.Tables["Tarima_Det"].Rows.Add(folio, sku, cantidad);
            DataTable recibo = ds.Tables["Tarima_Recibo"];
            int id = Siguiente(recibo, "Id_Fol_TarimaRecibo");
            recibo.Rows.Add(id, cita, sku, cantidad, folio, "R", ctxUsuario, DateTime.Now);
            RegistraKardex(ds, sku, AlmacenDe(ds, 0), KardexRecibo, "Cita " + cita, cantidad, 0, 0);
            return id.ToString();
        }

        /// <summary>Ends the receipt of an appointment in receipt; answers an error text or null.</summary>
        internal static string FinalizarReciboCita(DataSet ds, int cita)
        {
            DataRow c = ds.Tables["Cita"].Rows.Find(cita);
            if (c == null || Entero(c, "Id_CitaStat") != CitaEnRecibo)
                return Error("La cita " + cita + " no está en recibo.");
            c["Id_CitaStat"] = CitaReciboFinalizado;
            c["Fecha_FinRecibo"] = DateTime.Now;
            return null;
        }

        // ---- Helpers ----

        /// <summary>Appointments of the caller's destination in the given states, by number.</summary>
        private IEnumerable<DataRow> CitasDe(DataSet ds, params int[] estados)
        {
            int destino = DestinoActual(ds);
            return Filas(ds, "Cita").Where(c => estados.Contains(Entero(c, "Id_CitaStat")) && (destino <= 0 || Entero(c, "Id_Num_Destino") == destino))
                .OrderBy(c => (int)c["Id_Num_Cita"]).ToList();
        }

        /// <summary>The purchase orders of an appointment.</summary>
        private static IEnumerable<DataRow> OrdenesCita(DataSet ds, int cita)
        {
            return Filas(ds, "Cita_OC").Where(x => Entero(x, "Id_Num_Cita") == cita)
                .Select(x => ds.Tables["Orden_Compra"].Rows.Find(Entero(x, "Id_Fol_OC"))).Where(o => o != null).ToList();
        }

        /// <summary>The purchase order lines of an appointment.</summary>
        private static IEnumerable<DataRow> LineasCita(DataSet ds, int cita)
        {
            var ocs = Filas(ds, "Cita_OC").Where(x => Entero(x, "Id_Num_Cita") == cita).Select(x => Entero(x, "Id_Fol_OC")).ToList();
            return Filas(ds, "Orden_Compra_Det").Where(d => ocs.Contains(Entero(d, "Id_Fol_OC")))
                .OrderBy(d => Entero(d, "Id_Fol_OC")).ThenBy(d => Entero(d, "Id_Num_SKU")).ToList();
        }

        /// <summary>Units of a code the documents of an appointment state.</summary>
        private static decimal Documentado(DataSet ds, int cita, int sku)
        {
            return Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Num_Cita") == cita && Entero(x, "Id_Num_SKU") == sku).Sum(x => (decimal)x["Cantidad"]);
        }

        /// <summary>Units of a code received for an appointment (pallets not cancelled).</summary>
        private static int Recibido(DataSet ds, int cita, int sku)
        {
            return Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Num_Cita") == cita && Entero(r, "Id_Num_SKU") == sku && Texto(r, "Estatus") != "C")
                .Sum(r => Entero(r, "Cant_Empaque"));
        }

        /// <summary>Whether a code of an appointment was received short of its documents.</summary>
        private static bool Pendiente(DataSet ds, int cita)
        {
            return LineasCita(ds, cita).Select(l => Entero(l, "Id_Num_SKU")).Distinct().Any(s => Recibido(ds, cita, s) < Documentado(ds, cita, s));
        }

        /// <summary>Received share (0..100) of what the documents of an appointment state.</summary>
        private static decimal AvanceCita(DataSet ds, int cita)
        {
            decimal documentado = 0, recibido = 0;
            foreach (int sku in LineasCita(ds, cita).Select(l => Entero(l, "Id_Num_SKU")).Distinct())
            {
                decimal d = Documentado(ds, cita, sku);
                documentado += d;
                recibido += Math.Min(d, Recibido(ds, cita, sku));
            }
            return documentado == 0 ? 0 : Math.Round(recibido * 100 / documentado, 2);
        }

        /// <summary>
        /// The appointments as the grids show them, with a text column per button named in botones.
        /// </summary>
        private static DataTable TablaCitas(DataSet ds, IEnumerable<DataRow> citas, params string[] botones)
        {
            var columnas = new List<string> { "Id_Num_Cita:int", "Id_CitaStat:int", "Desc_CitaStat", "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial",
                "Id_Num_Destino:int", "Desc_Destino", "Fec_Cita:DateTime", "Fecha_Arribo:DateTime", "Fecha_IniDoc:DateTime", "Fecha_FinDoc:DateTime",
                "Fecha_IniRecibo:DateTime", "Fecha_FinRecibo:DateTime", "Fecha_Acuse:DateTime", "Fecha_EntregaDoc:DateTime", "Cve_Documento", "Cant_OC:int",
                "Cant_Documentos:int", "Id_Num_Localidad:int", "Cve_Anden", "Porc_Avance:decimal", "Bit_Pendiente:bool", "Bit_Justificado:bool", "Desc_Justificacion" };
            columnas.AddRange(botones);
            DataTable dt = Nueva("Citas", columnas.ToArray());
            foreach (DataRow c in citas)
            {
                int cita = (int)c["Id_Num_Cita"];
                var docs = Filas(ds, "Documento").Where(d => Entero(d, "Id_Num_Cita") == cita).OrderBy(d => Entero(d, "Id_Cnsc_Cita")).ToList();
                DataRow prov = ds.Tables["Proveedor"].Rows.Find(Entero(c, "Id_Num_Prov"));
                DataRow anden = ds.Tables["Anden"].Rows.Find(Entero(c, "Id_Num_Localidad"));
                DataRow n = dt.NewRow();
                n["Id_Num_Cita"] = cita;
                n["Id_CitaStat"] = Entero(c, "Id_CitaStat");
                n["Desc_CitaStat"] = Texto(ds.Tables["Cita_Stat"].Rows.Find(Entero(c, "Id_CitaStat")), "Desc_CitaStat");
                n["Id_Num_Prov"] = Entero(c, "Id_Num_Prov");
                n["Id_Cve_Prov"] = Texto(prov, "Id_Cve_Prov");
                n["Nom_Comercial"] = Texto(prov, "Nom_Comercial");
                n["Id_Num_Destino"] = Entero(c, "Id_Num_Destino");
                n["Desc_Destino"] = DescDestino(ds, Entero(c, "Id_Num_Destino"));
                foreach (string f in new[] { "Fec_Cita", "Fecha_Arribo", "Fecha_IniDoc", "Fecha_FinDoc", "Fecha_IniRecibo", "Fecha_FinRecibo", "Fecha_Acuse" })
                    n[f] = c[f];
                if (docs.Count > 0)
                    n["Fecha_EntregaDoc"] = docs.Max(d => (DateTime)d["Fecha_EntregaDoc"]);
                n["Cve_Documento"] = string.Join(", ", docs.Select(d => Texto(d, "Cve_Documento")));
                n["Cant_OC"] = Filas(ds, "Cita_OC").Count(x => Entero(x, "Id_Num_Cita") == cita);
                n["Cant_Documentos"] = docs.Count;
                n["Id_Num_Localidad"] = Entero(c, "Id_Num_Localidad");
                if (anden != null)
                    n["Cve_Anden"] = Texto(anden, "Cve_Anden");
                n["Porc_Avance"] = AvanceCita(ds, cita);
                n["Bit_Pendiente"] = Pendiente(ds, cita);
                n["Bit_Justificado"] = Entero(c, "Id_Num_Justificacion") > 0;
                n["Desc_Justificacion"] = Texto(ds.Tables["Justificacion"].Rows.Find(Entero(c, "Id_Num_Justificacion")), "Desc_Justificacion");
                foreach (string b in botones)
                    n[b] = b;
                dt.Rows.Add(n);
            }
            return dt;
        }

        /// <summary>The codes of appointments with their invoiced and received units.</summary>
        private static DataTable CodigosCitas(DataSet ds, IEnumerable<DataRow> citas)
        {
            DataTable dt = Nueva("Codigos", "Id_Num_Cita:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Cap_Empaque:int",
                "Cant_Pedida:int", "Cant_Facturada:decimal", "Cant_Recibida:int", "Porc_Avance:decimal", "Generar");
            foreach (DataRow c in citas)
            {
                int cita = (int)c["Id_Num_Cita"];
                foreach (var g in LineasCita(ds, cita).GroupBy(l => Entero(l, "Id_Num_SKU")).OrderBy(g => g.Key))
                {
                    DataRow k = ds.Tables["Codigo"].Rows.Find(g.Key);
                    decimal facturada = Documentado(ds, cita, g.Key);
                    int recibida = Recibido(ds, cita, g.Key);
                    decimal avance = facturada == 0 ? 0 : Math.Round(Math.Min(recibida, facturada) * 100 / facturada, 2);
                    dt.Rows.Add(cita, g.Key, k == null ? 0m : k["Num_CodigoBarra"], Texto(k, "Id_Cve_Parte"), Texto(k, "Desc_Codigo"), Entero(k, "Cant_Empaque"),
                        g.Sum(l => Entero(l, "Cant_Pedida")), facturada, recibida, avance, "Generar");
                }
            }
            return dt;
        }

        /// <summary>The received pallets of appointments (not cancelled).</summary>
        private static DataTable TarimasCitas(DataSet ds, IEnumerable<DataRow> citas, bool conCancelar = false)
        {
            var columnas = new List<string> { "Id_Num_Cita:int", "Id_Num_SKU:int", "Id_Fol_TarimaRecibo:int", "Id_Fol_Tarima:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte",
                "Desc_Codigo", "Cant_Empaque:int", "Cant_Unidades:int", "Desc_TarimaStat", "Nombre", "Fec_Movto:DateTime", "Fecha_Recibo:DateTime" };
            if (conCancelar)
                columnas.Add("Cancelar");
            DataTable dt = Nueva("Tarimas", columnas.ToArray());
            foreach (DataRow c in citas)
            {
                int cita = (int)c["Id_Num_Cita"];
                foreach (DataRow r in Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Num_Cita") == cita && Texto(r, "Estatus") != "C").OrderBy(r => (int)r["Id_Fol_TarimaRecibo"]))
                {
                    DataRow k = ds.Tables["Codigo"].Rows.Find(Entero(r, "Id_Num_SKU"));
                    DataRow n = dt.NewRow();
                    n["Id_Num_Cita"] = cita;
                    n["Id_Num_SKU"] = Entero(r, "Id_Num_SKU");
                    n["Id_Fol_TarimaRecibo"] = r["Id_Fol_TarimaRecibo"];
                    n["Id_Fol_Tarima"] = Entero(r, "Id_Fol_Tarima");
                    n["Num_CodigoBarra"] = k == null ? 0m : k["Num_CodigoBarra"];
                    n["Id_Cve_Parte"] = Texto(k, "Id_Cve_Parte");
                    n["Desc_Codigo"] = Texto(k, "Desc_Codigo");
                    n["Cant_Empaque"] = Entero(r, "Cant_Empaque");
                    n["Cant_Unidades"] = Entero(r, "Cant_Empaque") * Math.Max(1, Entero(k, "Cant_Empaque"));
                    n["Desc_TarimaStat"] = Texto(r, "Estatus") == "R" ? "En zona de recibo" : "Acomodada";
                    n["Nombre"] = NombreUsuario(ds.Tables["Usuario"].Rows.Find(Entero(r, "Id_Usuario")));
                    n["Fec_Movto"] = r["Fec_Movto"];
                    n["Fecha_Recibo"] = r["Fec_Movto"];
                    if (conCancelar)
                        n["Cancelar"] = "Cancelar";
                    dt.Rows.Add(n);
                }
            }
            return dt;
        }

        /// <summary>The three tables of the receipt grids: appointments, codes, pallets.</summary>
        private static string AvanceCitas(DataSet ds, IEnumerable<DataRow> citas)
        {
            var lista = citas.ToList();
            return Json(TablaCitas(ds, lista), CodigosCitas(ds, lista), TarimasCitas(ds, lista, true));
        }

        /// <summary>The codes of an appointment received short of its documents (ds null: the empty table).</summary>
        private static DataTable Faltantes(DataSet ds, int cita)
        {
            DataTable dt = Nueva("Faltantes", "Id_Num_Cita:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Esperada:decimal", "Cant_Recibida:int",
                "Cant_Faltante:decimal", "Desc_Justificacion");
            if (ds == null)
                return dt;
            DataRow c = ds.Tables["Cita"].Rows.Find(cita);
            string justificacion = Texto(ds.Tables["Justificacion"].Rows.Find(Entero(c, "Id_Num_Justificacion")), "Desc_Justificacion");
            foreach (int sku in LineasCita(ds, cita).Select(l => Entero(l, "Id_Num_SKU")).Distinct().OrderBy(s => s))
            {
                decimal esperada = Documentado(ds, cita, sku);
                int recibida = Recibido(ds, cita, sku);
                if (recibida >= esperada)
                    continue;
                DataRow k = ds.Tables["Codigo"].Rows.Find(sku);
                dt.Rows.Add(cita, sku, k == null ? 0m : k["Num_CodigoBarra"], Texto(k, "Desc_Codigo"), esperada, recibida, esperada - recibida, justificacion);
            }
            return dt;
        }
    }
}

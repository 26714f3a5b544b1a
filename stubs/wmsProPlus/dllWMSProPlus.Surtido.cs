// Stand-in for the wmsProPlus business layer: the Surtido and Zona de traslado areas (picking folios of outbound orders and their tasks).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Picking of outbound orders. A picking folio (Folio_Surtido, Id_Folio_SOS) holds batches
    /// (Surtido, Id_Cnsc_Surtido); each batch picks order lines (Surtido_Det) through tasks (Tarea of
    /// type 5, a full pallet, or 6, a travel pallet built from several pallets; Tarea_Surtido and
    /// Tarea_Surtido_Det say what each takes). Folio kinds (Tipo): OS orders of stores, CTE orders
    /// of clients, SxC by code, ZT from the stock of the transfer zone, AZT to the transfer zone.
    /// A line's balance is what the order asks less what was picked and what open tasks take.
    /// </summary>
    public partial class dllWMSProPlus
    {
        private const int TareaSurtidoCompleta = 5;
        private const int TareaSurtidoViaje = 6;

        // ---- Orders still to pick ----

        /// <summary>Orders of stores to pick between two dates (yyyyMMdd), in three levels by Stipo.</summary>
        public string ConsultaOrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFec_Inicial, string pFec_Final, int pStipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(SurNiveles(ds, SurRenglones(ds, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, false), pStipo, false)));
        }

        /// <summary>Orders of stores that the stock in the transfer zone can pick.</summary>
        public string ConsultaOrdenSalida_MciaZT_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFec_Inicial, string pFec_Final, int pStipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(SurNiveles(ds, SurRenglones(ds, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, true), pStipo, false)));
        }

        /// <summary>Orders of stores whose goods are taken from the racks to the transfer zone.</summary>
        public string ConsultaOrdenSalida_MciaAZT_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFec_Inicial, string pFec_Final, int pStipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(SurNiveles(ds, SurRenglones(ds, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, false), pStipo, false)));
        }

        /// <summary>Orders of one client (0: every client) to pick, in three levels by Stipo.</summary>
        public string ConsultaOrdenSalida_Cliente_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cliente, string pFec_Inicial, string pFec_Final, int pStipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(SurNiveles(ds, SurRenglones(ds, pFec_Inicial, pFec_Final, pId_Num_Cliente, pConsiderar_Inventario, false), pStipo, true)));
        }

        /// <summary>
        /// Every order with a balance from a date on, by code: table 0 codes (with the stock that
        /// can pick them), table 1 the orders of each code, table 2 their destinations.
        /// </summary>
        public string ConsultaOrdenSalidaGlobal_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFec_Inicial)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                List<SurRenglon> renglones = SurRenglones(ds, pFec_Inicial, "99991231", -2, 0, false);
                DataTable t1 = Nueva("Codigos", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_OS:int", "Cant_Destino:int", "Saldo_Total_Codigo:int",
                    "Con_Inventario:int", "Bit_Valido:bool");
                DataTable t2 = Nueva("Ordenes", "Id_Num_SKU:int", "Id_Fol_OS:int", "Id_Cve_OC", "Id_Num_Cliente:int", "Desc_OCStat", "Fec_IniOS:DateTime", "Fec_FinOS:DateTime",
                    "Cant_Destino:int", "Saldo_Total_Codigo:int");
                DataTable t3 = Nueva("Destinos", "Seleccion:bool", "Id_Num_SKU:int", "Id_Fol_OS:int", "Id_Num_Destino:int", "Desc_Destino", "Id_Num_Cliente:int", "Nom_Cliente", "Saldo:int");
                foreach (var g in renglones.GroupBy(r => r.Sku).OrderBy(g => g.Key))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key);
                    int saldo = g.Sum(r => r.Saldo);
                    int existencia = SurDisponible(ds, g.Key, false);
                    t1.Rows.Add(g.Key, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), g.Select(r => r.OS).Distinct().Count(),
                        g.Select(r => r.Destino).Distinct().Count(), saldo, existencia, existencia >= saldo);
                    foreach (var o in g.GroupBy(r => r.OS).OrderBy(o => o.Key))
                    {
                        SurRenglon r0 = o.First();
                        t2.Rows.Add(g.Key, o.Key, r0.CveOS, r0.Cliente, r0.EstatusOS, r0.Fecha, DBNull.Value, o.Select(r => r.Destino).Distinct().Count(), o.Sum(r => r.Saldo));
                        foreach (SurRenglon r in o)
                            t3.Rows.Add(false, g.Key, o.Key, r.Destino, DescDestino(ds, r.Destino), r.Cliente,
                                Texto(ds.Tables["Cliente"].Rows.Find(r.Cliente), "Nom_Cliente"), r.Saldo);
                    }
                }
                return Json(t1, t2, t3);
            });
        }

        // ---- Creating picking folios ----

        /// <summary>
        /// Creates a picking folio for the selected orders of stores (table "Sel": Valor_01..03,
        /// the keys of each level in the order Stipo gives; 0 takes every row below). Answers
        /// Id_Folio_SOS.
        /// </summary>
        public string GuardarSurtidoOrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pStipo, string pFec_Inicial, string pFec_Final, int pConsiderar_Inventario, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => SurGuardar(ds, "OS", pStipo, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, pSel, false));
        }

        /// <summary>The same as GuardarSurtidoOrdenSalida_pUP for a folio picked code by code.</summary>
        public string GuardarSurtido_x_Codigo_OrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pStipo, string pFec_Inicial, string pFec_Final, int pConsiderar_Inventario, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => SurGuardar(ds, "SxC", pStipo, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, pSel, false));
        }

        /// <summary>A picking folio of the orders of one client (levels: order, client, code).</summary>
        public string GuardarSurtidoOrdenSalida_Cliente_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Cliente, int pStipo, string pFec_Inicial, string pFec_Final, int pConsiderar_Inventario, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => SurGuardar(ds, "CTE", pStipo, pFec_Inicial, pFec_Final, pId_Num_Cliente, pConsiderar_Inventario, pSel, true));
        }

        /// <summary>A picking folio that takes the goods from the stock in the transfer zone.</summary>
        public string GuardarSurtido_Inv_ZT_OrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pStipo, string pFec_Inicial, string pFec_Final, int pConsiderar_Inventario, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => SurGuardar(ds, "ZT", pStipo, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, pSel, false));
        }

        /// <summary>A picking folio that takes the goods from the racks to the transfer zone.</summary>
        public string GuardarSurtido_a_ZT_OrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pStipo, string pFec_Inicial, string pFec_Final, int pConsiderar_Inventario, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => SurGuardar(ds, "AZT", pStipo, pFec_Inicial, pFec_Final, -1, pConsiderar_Inventario, pSel, false));
        }

        /// <summary>
        /// Picks again what finished tasks of a folio left behind: table "Sel" (Id_Fol_OS,
        /// Id_Num_SKU, Id_Num_Cliente, Id_Num_Destino, Saldo_Despues_Surtir). The lines are marked
        /// analysed and a new batch of the same folio picks their balance. Answers Id_Folio_SOS.
        /// </summary>
        public string GuardarSurtidoPendiente_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow folio = ds.Tables["Folio_Surtido"].Rows.Find(pId_Folio_SOS);
                if (folio == null)
                    return Error("El folio de surtido " + pId_Folio_SOS + " no existe.");
                if (Texto(folio, "Estatus") != "A")
                    return Error("El folio de surtido " + pId_Folio_SOS + " ya está terminado.");
                if (pSel == null || pSel.Tables.Count == 0 || pSel.Tables[0].Rows.Count == 0)
                    return Error("No hay saldos pendientes seleccionados.");
                var lotes = Filas(ds, "Surtido").Where(s => Entero(s, "Id_Folio_SOS") == pId_Folio_SOS).Select(s => (int)s["Id_Cnsc_Surtido"]).ToList();
                bool zt = Texto(folio, "Tipo") == "ZT";
                List<SurRenglon> renglones = new List<SurRenglon>();
                foreach (DataRow s in pSel.Tables[0].Rows)
                {
                    int os = SurEntero(s, "Id_Fol_OS");
                    int sku = SurEntero(s, "Id_Num_SKU");
                    int destino = SurEntero(s, "Id_Num_Destino");
                    DataRow linea = ds.Tables["Orden_Salida_Det"].Rows.Find(new object[] { os, sku });
                    if (linea == null)
                        return Error("La orden " + os + " no tiene el código " + sku + ".");
                    foreach (DataRow d in Filas(ds, "Surtido_Det").Where(d => lotes.Contains(Entero(d, "Id_Cnsc_Surtido")) && Entero(d, "Id_Fol_OS") == os
                        && Entero(d, "Id_Num_SKU") == sku && Entero(d, "Id_Num_Destino") == destino))
                        d["Bit_Analizado"] = true;
                    int saldo = Math.Min(SurEntero(s, "Saldo_Despues_Surtir"), SurSaldo(ds, linea));
                    if (saldo <= 0 || renglones.Any(x => x.OS == os && x.Sku == sku))
                        continue;
                    SurRenglon r = SurRenglonDe(ds, linea);
                    r.Saldo = saldo;
                    renglones.Add(r);
                }
                // Tasks of the folio that already ended are analysed too.
                foreach (DataRow ts in Filas(ds, "Tarea_Surtido").Where(t => Entero(t, "Id_Folio_SOS") == pId_Folio_SOS))
                    if (SurTareaTerminada(ds, (int)ts["Id_Tarea"]))
                        ts["Bit_Analizada"] = true;
                if (renglones.Count == 0)
                    return Error("Los saldos seleccionados ya no tienen pendiente por surtir.");
                SurCrearLote(ds, folio, renglones, !folio.IsNull("Bit_ConsInventario") && (bool)folio["Bit_ConsInventario"], zt);
                return Resultado("Id_Folio_SOS", pId_Folio_SOS, "Se generó el surtido de los pendientes.");
            });
        }

        // ---- A picking folio ----

        /// <summary>
        /// A picking folio. pTipo 1: table 0 the folio with its task counts, table 1 its batches,
        /// table 2 the order lines of each batch. 2: table 0 the tasks, table 1 the codes each one
        /// takes. 3: the units the finished tasks left behind.
        /// </summary>
        public string ConsultaFolioSurtidoOrdenSalida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS, int pTipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => SurConsultaFolio(ds, pId_Folio_SOS, pTipo));
        }

        /// <summary>The same as ConsultaFolioSurtidoOrdenSalida_pUP, for folios by code and of the transfer zone.</summary>
        public string ConsultaFolioSurtidoOrdenSalida_SxC_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS, int pTipo, int pConsiderar_Inventario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => SurConsultaFolio(ds, pId_Folio_SOS, pTipo));
        }

        /// <summary>
        /// Closes a picking folio: its tasks not started are cancelled (their units go back to
        /// the balance of the orders), and orders picked in full become "Surtida".
        /// </summary>
        public string TerminarFolioSurtido_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow folio = ds.Tables["Folio_Surtido"].Rows.Find(pId_Folio_SOS);
                if (folio == null)
                    return Error("El folio de surtido " + pId_Folio_SOS + " no existe.");
                if (Texto(folio, "Estatus") != "A")
                    return Error("El folio de surtido " + pId_Folio_SOS + " ya está terminado.");
                var tareas = Filas(ds, "Tarea_Surtido").Where(t => Entero(t, "Id_Folio_SOS") == pId_Folio_SOS).Select(t => (int)t["Id_Tarea"]).ToList();
                if (Filas(ds, "Tarea").Any(t => tareas.Contains((int)t["Id_Tarea"]) && Entero(t, "Id_TareaStat") == 2))
                    return Error("El folio tiene tareas en proceso; deben terminarse antes de cerrar el folio.");
                foreach (DataRow t in Filas(ds, "Tarea").Where(t => tareas.Contains((int)t["Id_Tarea"]) && Entero(t, "Id_TareaStat") == 1).ToList())
                    SurCancelarTarea(ds, t);
                folio["Estatus"] = "T";
                folio["Fec_Termino"] = DateTime.Now;
                SurActualizarOrdenes(ds);
                return Resultado("Id_Folio_SOS", pId_Folio_SOS, "Se generó el cierre del folio.");
            });
        }

        // ---- Labels ----

        /// <summary>The labels of the pallets of a picking folio's tasks (one row per pallet and code).</summary>
        public string ReImpresionEtiquetaTarima_x_FolioSurtido_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => SurEtiquetas(ds, pId_Folio_SOS));
        }

        /// <summary>The same as ReImpresionEtiquetaTarima_x_FolioSurtido_pUP, for folios by code.</summary>
        public string ReImpresionEtiquetaTarima_x_FolioSurtido_SxC_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio_SOS)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => SurEtiquetas(ds, pId_Folio_SOS));
        }

        // ---- Restocking of picking locations ----

        /// <summary>
        /// Restocking of picking locations. "L": each picking location (Localidad_Picking) with its
        /// minimum, maximum, stock and the restocking already asked; Reabasto tells whether it is
        /// under its minimum. "R": asks the restocking of one code into its location (a task of
        /// type 7 that brings a stored pallet). "T" with 1: asks it for every location under its minimum.
        /// </summary>
        public string AnalisisReAbastos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_SKU, int pId_Num_Localidad, int pTodos)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Reabastos", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Id_Num_Localidad:int", "Desc_Alm",
                            "Coordenada", "Cant_MinEmpaque:int", "Cant_MaxEmpaque:int", "Cant_Empaque:int", "Cant_EmpaquesAsignados:int", "Cant_EmpaquesResurtido:int", "Bit_Reabasto:bool", "Reabasto");
                        foreach (DataRow p in Filas(ds, "Localidad_Picking").OrderBy(p => (int)p["Id_Num_SKU"]))
                        {
                            int sku = (int)p["Id_Num_SKU"];
                            int loc = Entero(p, "Id_Num_Localidad");
                            DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                            DataRow l = ds.Tables["Localidad"].Rows.Find(loc);
                            int enPicking = SurExistenciaLocalidad(ds, loc, sku);
                            int asignados = SurReservado(ds, sku, loc);
                            int resurtido = SurResurtido(ds, loc);
                            bool falta = enPicking - asignados + resurtido < Entero(p, "Cant_MinEmpaque");
                            dt.Rows.Add(sku, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), loc, SurAlmacen(ds, loc),
                                Texto(l, "Coordenada"), Entero(p, "Cant_MinEmpaque"), Entero(p, "Cant_MaxEmpaque"), enPicking, asignados, resurtido, falta, "Reabasto");
                        }
                        return Json(dt);
                    });
                case "R":
                case "T":
                    return Cambiar(ds =>
                    {
                        List<DataRow> picking = Filas(ds, "Localidad_Picking")
                            .Where(p => Operacion(pOperacion) == "T" ? pTodos == 1 : ((int)p["Id_Num_SKU"] == pId_Num_SKU && Entero(p, "Id_Num_Localidad") == pId_Num_Localidad))
                            .ToList();
                        if (picking.Count == 0)
                            return Error("El código " + pId_Num_SKU + " no tiene la localidad de picking " + pId_Num_Localidad + ".");
                        int tareas = 0;
                        foreach (DataRow p in picking)
                        {
                            int sku = (int)p["Id_Num_SKU"];
                            int loc = Entero(p, "Id_Num_Localidad");
                            int nivel = SurExistenciaLocalidad(ds, loc, sku) - SurReservado(ds, sku, loc) + SurResurtido(ds, loc);
                            if (Operacion(pOperacion) == "T" && nivel >= Entero(p, "Cant_MinEmpaque"))
                                continue;
                            DataRow origen = Filas(ds, "Tarima")
                                .Where(t => Texto(t, "Estatus") == "A" && Entero(t, "Id_Num_Localidad") != loc && !SurTarimaEnTarea(ds, (int)t["Id_Fol_Tarima"]))
                                .Where(t => Filas(ds, "Tarima_Det").Any(d => (int)d["Id_Fol_Tarima"] == (int)t["Id_Fol_Tarima"] && (int)d["Id_Num_SKU"] == sku && Entero(d, "Cant_Empaque") > 0))
                                .OrderBy(t => (int)t["Id_Fol_Tarima"])
                                .FirstOrDefault();
                            if (origen == null)
                            {
                                if (Operacion(pOperacion) == "R")
                                    return Error("No hay tarimas almacenadas del código " + sku + " para reabastecer.");
                                continue;
                            }
                            SurNuevaTarea(ds, EmuTarimaAlmacen, (int)origen["Id_Fol_Tarima"], Entero(origen, "Id_Num_Localidad"), loc);
                            tareas++;
                        }
                        if (tareas == 0)
                            return Error("No hay localidades de picking por debajo de su mínimo con tarimas para reabastecer.");
                        return Resultado("Tareas", tareas, "Se generaron " + tareas + " tarea(s) de reabasto.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Helpers ----

        /// <summary>An order line with a balance to pick.</summary>
        private class SurRenglon
        {
            public int OS;
            public string CveOS;
            public string EstatusOS;
            public DateTime Fecha;
            public int Destino;
            public int Cliente;
            public int Sku;
            public int Pedida;
            public int Saldo;
        }

        private static int SurEntero(DataRow r, string columna)
        {
            if (r == null || !r.Table.Columns.Contains(columna) || r.IsNull(columna))
                return 0;
            int v;
            int.TryParse(r[columna].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out v);
            return v;
        }

        private static DateTime SurFecha(string valor, DateTime omision)
        {
            DateTime f;
            if (DateTime.TryParseExact(Limpio(valor), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out f))
                return f;
            return omision;
        }

        /// <summary>Units of open tasks (pending or in process) that take an order line.</summary>
        private static int SurEnTareas(DataSet ds, int os, int sku)
        {
            var abiertas = SurTareasAbiertas(ds);
            return Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Fol_OS") == os && Entero(d, "Id_Num_SKU") == sku && abiertas.Contains(Entero(d, "Id_Tarea")))
                .Sum(d => Entero(d, "Cant_Empaque"));
        }

        private static HashSet<int> SurTareasAbiertas(DataSet ds)
        {
            return new HashSet<int>(Filas(ds, "Tarea").Where(t => Entero(t, "Id_TareaStat") == 1 || Entero(t, "Id_TareaStat") == 2).Select(t => (int)t["Id_Tarea"]));
        }

        private static bool SurTareaTerminada(DataSet ds, int tarea)
        {
            DataRow t = ds.Tables["Tarea"].Rows.Find(tarea);
            return t != null && (Entero(t, "Id_TareaStat") == 3 || Entero(t, "Id_TareaStat") == 4);
        }

        /// <summary>Balance of an order line: asked less picked less taken by open tasks.</summary>
        private static int SurSaldo(DataSet ds, DataRow linea)
        {
            return Entero(linea, "Cant_Solicitada") - Entero(linea, "Cant_Surtida") - SurEnTareas(ds, (int)linea["Id_Fol_OS"], (int)linea["Id_Num_SKU"]);
        }

        private static SurRenglon SurRenglonDe(DataSet ds, DataRow linea)
        {
            DataRow o = ds.Tables["Orden_Salida"].Rows.Find(linea["Id_Fol_OS"]);
            SurRenglon r = new SurRenglon();
            r.OS = (int)linea["Id_Fol_OS"];
            r.CveOS = "OS-" + r.OS.ToString("D6");
            r.EstatusOS = Texto(o, "Estatus");
            r.Fecha = o == null || o.IsNull("Fec_OS") ? DateTime.Today : (DateTime)o["Fec_OS"];
            r.Destino = Entero(o, "Id_Num_Destino");
            r.Cliente = Entero(o, "Id_Num_Cliente");
            r.Sku = (int)linea["Id_Num_SKU"];
            r.Pedida = Entero(linea, "Cant_Solicitada");
            r.Saldo = SurSaldo(ds, linea);
            return r;
        }

        /// <summary>
        /// Order lines with a balance, of orders dated between the two dates that are not picked
        /// or shipped. pCliente -1: orders of stores (no client); -2: every order; 0: every order
        /// of a client; above 0: that client's. With pConsiderar 1 each balance is cut to the stock
        /// that can pick it (of the transfer zone when pZT), and lines without stock are left out.
        /// </summary>
        private static List<SurRenglon> SurRenglones(DataSet ds, string pIni, string pFin, int pCliente, int pConsiderar, bool pZT)
        {
            DateTime ini = SurFecha(pIni, DateTime.MinValue);
            DateTime fin = SurFecha(pFin, DateTime.MaxValue.Date);
            string[] cerradas = { "Surtida", "Embarcada", "Cancelada" };
            var ordenes = Filas(ds, "Orden_Salida")
                .Where(o => !cerradas.Contains(Texto(o, "Estatus")))
                .Where(o => o.IsNull("Fec_OS") || (((DateTime)o["Fec_OS"]).Date >= ini && ((DateTime)o["Fec_OS"]).Date <= fin))
                .Where(o => pCliente == -2 || (pCliente == -1 ? Entero(o, "Id_Num_Cliente") == 0 : (pCliente == 0 ? Entero(o, "Id_Num_Cliente") > 0 : Entero(o, "Id_Num_Cliente") == pCliente)))
                .Select(o => (int)o["Id_Fol_OS"])
                .ToList();
            Dictionary<int, int> disponible = new Dictionary<int, int>();
            List<SurRenglon> lista = new List<SurRenglon>();
            foreach (DataRow d in Filas(ds, "Orden_Salida_Det").Where(d => ordenes.Contains((int)d["Id_Fol_OS"])).OrderBy(d => (int)d["Id_Fol_OS"]).ThenBy(d => (int)d["Id_Num_SKU"]))
            {
                SurRenglon r = SurRenglonDe(ds, d);
                if (pConsiderar == 1)
                {
                    if (!disponible.ContainsKey(r.Sku))
                        disponible[r.Sku] = SurDisponible(ds, r.Sku, pZT);
                    r.Saldo = Math.Min(r.Saldo, disponible[r.Sku]);
                    disponible[r.Sku] -= Math.Max(r.Saldo, 0);
                }
                if (r.Saldo > 0)
                    lista.Add(r);
            }
            return lista;
        }

        /// <summary>Locations of the transfer zones.</summary>
        private static HashSet<int> SurLocalidadesZT(DataSet ds)
        {
            return new HashSet<int>(Filas(ds, "Zona").Where(z => !z.IsNull("Bit_ZonaTraslado") && (bool)z["Bit_ZonaTraslado"]).Select(z => (int)z["Id_Num_Localidad"]));
        }

        /// <summary>Stored pallets that hold a code: of the transfer zone (pZT) or of the rest of the warehouse.</summary>
        private static List<DataRow> SurTarimasCon(DataSet ds, int sku, bool pZT)
        {
            HashSet<int> zt = SurLocalidadesZT(ds);
            var conCodigo = new HashSet<int>(Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Num_SKU"] == sku && Entero(d, "Cant_Empaque") > 0).Select(d => (int)d["Id_Fol_Tarima"]));
            return Filas(ds, "Tarima")
                .Where(t => Texto(t, "Estatus") == "A" && conCodigo.Contains((int)t["Id_Fol_Tarima"]) && zt.Contains(Entero(t, "Id_Num_Localidad")) == pZT)
                .ToList();
        }

        /// <summary>Units of a pallet's code that open tasks already take.</summary>
        private static int SurReservadoTarima(DataSet ds, int tarima, int sku)
        {
            var abiertas = SurTareasAbiertas(ds);
            return Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Fol_TarimaOrigen") == tarima && Entero(d, "Id_Num_SKU") == sku && abiertas.Contains(Entero(d, "Id_Tarea")))
                .Sum(d => Entero(d, "Cant_Empaque"));
        }

        private static int SurCantidad(DataSet ds, int tarima, int sku)
        {
            return Entero(ds.Tables["Tarima_Det"].Rows.Find(new object[] { tarima, sku }), "Cant_Empaque");
        }

        /// <summary>Stock of a code free to pick.</summary>
        private static int SurDisponible(DataSet ds, int sku, bool pZT)
        {
            return SurTarimasCon(ds, sku, pZT).Sum(t => SurCantidad(ds, (int)t["Id_Fol_Tarima"], sku) - SurReservadoTarima(ds, (int)t["Id_Fol_Tarima"], sku));
        }

        /// <summary>
        /// The three levels of the order grid. Stipo 1: order, destination (client), code;
        /// 2: destination (client), code, order; 3: code, order, destination (client). Every level
        /// carries the keys of the levels above it.
        /// </summary>
        private static DataSet SurNiveles(DataSet ds, List<SurRenglon> renglones, int pStipo, bool pClientes)
        {
            string[] orden;
            switch (pStipo)
            {
                case 2: orden = new[] { "D", "S", "O" }; break;
                case 3: orden = new[] { "S", "O", "D" }; break;
                default: orden = new[] { "O", "D", "S" }; break;
            }
            DataSet resultado = new DataSet("Resultado");
            for (int nivel = 1; nivel <= 3; nivel++)
            {
                DataTable dt = Nueva("Nivel_0" + nivel, "Seleccion:bool", "Id_Fol_OS:int", "Id_Cve_OC", "Desc_OCStat", "Fec_IniOS:DateTime", "Fec_FinOS:DateTime",
                    "Id_Num_Destino:int", "Id_Num_Cliente:int", "Desc_Destino", "Nom_Cliente", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo",
                    "Cant_OS:int", "Cant_Destino:int", "Cant_Codigos:int", "Saldo_Total_Codigo:int", "Saldo:int");
                string[] llaves = orden.Take(nivel).ToArray();
                var grupos = renglones.GroupBy(r => string.Join("|", llaves.Select(k => SurLlave(r, k, pClientes).ToString())));
                foreach (var g in grupos)
                {
                    SurRenglon r0 = g.First();
                    DataRow n = dt.NewRow();
                    n["Seleccion"] = false;
                    // Columns of the levels not grouped are left empty; the keys of the grouped ones are filled.
                    n["Id_Fol_OS"] = llaves.Contains("O") ? r0.OS : 0;
                    n["Id_Num_SKU"] = llaves.Contains("S") ? r0.Sku : 0;
                    int clave = llaves.Contains("D") ? SurLlave(r0, "D", pClientes) : 0;
                    n["Id_Num_Destino"] = llaves.Contains("D") ? (pClientes ? r0.Destino : clave) : 0;
                    n["Id_Num_Cliente"] = llaves.Contains("D") ? r0.Cliente : 0;
                    if (llaves.Contains("O"))
                    {
                        n["Id_Cve_OC"] = r0.CveOS;
                        n["Desc_OCStat"] = r0.EstatusOS;
                        n["Fec_IniOS"] = r0.Fecha;
                    }
                    if (llaves.Contains("D"))
                    {
                        string cliente = Texto(ds.Tables["Cliente"].Rows.Find(r0.Cliente), "Nom_Cliente");
                        n["Nom_Cliente"] = cliente;
                        n["Desc_Destino"] = pClientes ? cliente : DescDestino(ds, r0.Destino);
                    }
                    if (llaves.Contains("S"))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(r0.Sku);
                        n["Num_CodigoBarra"] = c == null ? 0m : c["Num_CodigoBarra"];
                        n["Desc_Codigo"] = Texto(c, "Desc_Codigo");
                    }
                    n["Cant_OS"] = g.Select(r => r.OS).Distinct().Count();
                    n["Cant_Destino"] = g.Select(r => SurLlave(r, "D", pClientes)).Distinct().Count();
                    n["Cant_Codigos"] = g.Select(r => r.Sku).Distinct().Count();
                    n["Saldo_Total_Codigo"] = g.Sum(r => r.Saldo);
                    n["Saldo"] = g.Sum(r => r.Saldo);
                    dt.Rows.Add(n);
                }
                resultado.Tables.Add(dt);
            }
            return resultado;
        }

        private static int SurLlave(SurRenglon r, string nivel, bool pClientes)
        {
            switch (nivel)
            {
                case "O": return r.OS;
                case "S": return r.Sku;
                default: return pClientes ? r.Cliente : r.Destino;
            }
        }

        /// <summary>Creates a folio with one batch for the lines the "Sel" table picks.</summary>
        private string SurGuardar(DataSet ds, string pTipo, int pStipo, string pIni, string pFin, int pCliente, int pConsiderar, DataSet pSel, bool pClientes)
        {
            if (pSel == null || pSel.Tables.Count == 0 || pSel.Tables[0].Rows.Count == 0)
                return Error("No existe nada para mandar surtir.");
            bool zt = pTipo == "ZT";
            List<SurRenglon> renglones = SurRenglones(ds, pIni, pFin, pCliente, pConsiderar, zt);
            string[] orden;
            switch (pStipo)
            {
                case 2: orden = new[] { "D", "S", "O" }; break;
                case 3: orden = new[] { "S", "O", "D" }; break;
                default: orden = new[] { "O", "D", "S" }; break;
            }
            List<SurRenglon> elegidos = new List<SurRenglon>();
            foreach (DataRow s in pSel.Tables[0].Rows)
            {
                int[] valores = { SurEntero(s, "Valor_01"), SurEntero(s, "Valor_02"), SurEntero(s, "Valor_03") };
                foreach (SurRenglon r in renglones)
                {
                    bool toma = true;
                    for (int i = 0; i < 3; i++)
                        if (valores[i] != 0 && SurLlave(r, orden[i], pClientes) != valores[i])
                            toma = false;
                    if (valores[0] == 0)
                        toma = false;
                    if (toma && !elegidos.Contains(r))
                        elegidos.Add(r);
                }
            }
            if (elegidos.Count == 0)
                return Error("Lo seleccionado ya no tiene saldo por surtir.");

            DataTable folios = ds.Tables["Folio_Surtido"];
            DataRow folio = folios.NewRow();
            folio["Id_Folio_SOS"] = Siguiente(folios, "Id_Folio_SOS");
            folio["Tipo"] = pTipo;
            folio["Id_Num_Destino"] = DestinoActual(ds);
            folio["Id_Num_Cliente"] = pCliente > 0 ? pCliente : 0;
            folio["Stipo"] = pStipo;
            folio["Fec_Inicio"] = SurFecha(pIni, DateTime.Today);
            folio["Fec_Final"] = SurFecha(pFin, DateTime.Today);
            folio["Bit_ConsInventario"] = pConsiderar == 1;
            folio["Estatus"] = "A";
            folio["Id_Usuario"] = ctxUsuario;
            folio["Fec_Alta"] = DateTime.Now;
            folios.Rows.Add(folio);
            SurCrearLote(ds, folio, elegidos, pConsiderar == 1, zt);
            if (pClientes)
            {
                // The client screen reads the folio from the column Cantidad.
                DataTable dt = Nueva("Resultado", "Id_Folio_SOS:int", "Cantidad:int", "Mensaje");
                dt.Rows.Add(folio["Id_Folio_SOS"], folio["Id_Folio_SOS"], "Se generó el folio " + folio["Id_Folio_SOS"] + ".");
                return Json(dt);
            }
            return Resultado("Id_Folio_SOS", (int)folio["Id_Folio_SOS"], "Se generó el folio " + folio["Id_Folio_SOS"] + ".");
        }

        /// <summary>
        /// A new batch of a folio: its order lines, and the tasks that pick them. A stored pallet
        /// that holds only the code and no more than what the destination still needs goes whole
        /// (task 5); the rest is picked into one travel pallet per destination and client (task 6).
        /// Without pConsiderar, what no stock covers stays in the batch as its balance.
        /// </summary>
        private void SurCrearLote(DataSet ds, DataRow folio, List<SurRenglon> renglones, bool pConsiderar, bool pZT)
        {
            int idFolio = (int)folio["Id_Folio_SOS"];
            DataTable lotes = ds.Tables["Surtido"];
            DataRow lote = lotes.NewRow();
            lote["Id_Cnsc_Surtido"] = Siguiente(lotes, "Id_Cnsc_Surtido");
            lote["Id_Folio_SOS"] = idFolio;
            lote["Id_Usuario"] = ctxUsuario;
            lote["Fec_Alta"] = DateTime.Now;
            lotes.Rows.Add(lote);
            int idLote = (int)lote["Id_Cnsc_Surtido"];
            int destinoZT = Texto(folio, "Tipo") == "AZT" ? SurLocalidadesZT(ds).DefaultIfEmpty(0).First() : 0;

            foreach (var grupo in renglones.GroupBy(r => new { r.Destino, r.Cliente }))
            {
                // What the travel pallet of this destination takes: order, code, source pallet, units.
                List<int[]> viaje = new List<int[]>();
                foreach (SurRenglon r in grupo)
                {
                    ds.Tables["Surtido_Det"].Rows.Add(idLote, r.OS, r.Sku, r.Destino, r.Cliente, r.Pedida, r.Saldo, r.Saldo, false);
                    int falta = r.Saldo;
                    foreach (DataRow t in SurTarimasCon(ds, r.Sku, pZT).OrderByDescending(t => SurCantidad(ds, (int)t["Id_Fol_Tarima"], r.Sku)).ThenBy(t => (int)t["Id_Fol_Tarima"]))
                    {
                        if (falta <= 0)
                            break;
                        int folioTarima = (int)t["Id_Fol_Tarima"];
                        int libre = SurCantidad(ds, folioTarima, r.Sku) - SurReservadoTarima(ds, folioTarima, r.Sku) - viaje.Where(v => v[2] == folioTarima && v[1] == r.Sku).Sum(v => v[3]);
                        if (libre <= 0)
                            continue;
                        bool unica = Filas(ds, "Tarima_Det").Count(d => (int)d["Id_Fol_Tarima"] == folioTarima && Entero(d, "Cant_Empaque") > 0) == 1;
                        if (unica && libre == SurCantidad(ds, folioTarima, r.Sku) && libre <= falta && !SurTarimaEnTarea(ds, folioTarima))
                        {
                            int tarea = SurNuevaTarea(ds, TareaSurtidoCompleta, folioTarima, Entero(t, "Id_Num_Localidad"), destinoZT);
                            ds.Tables["Tarea_Surtido"].Rows.Add(tarea, idFolio, idLote, r.Destino, r.Cliente, false);
                            ds.Tables["Tarea_Surtido_Det"].Rows.Add(tarea, r.OS, r.Sku, folioTarima, libre, 0);
                            falta -= libre;
                            continue;
                        }
                        int toma = Math.Min(libre, falta);
                        viaje.Add(new[] { r.OS, r.Sku, folioTarima, toma });
                        falta -= toma;
                    }
                }
                if (viaje.Count > 0)
                {
                    // The travel pallet gets its folio now; it is built (Estatus V) when the task runs.
                    DataTable tarimas = ds.Tables["Tarima"];
                    int nueva = Siguiente(tarimas, "Id_Fol_Tarima");
                    tarimas.Rows.Add(nueva, 0, grupo.Key.Destino, "V", DateTime.Now);
                    int tarea = SurNuevaTarea(ds, TareaSurtidoViaje, nueva, 0, destinoZT);
                    ds.Tables["Tarea_Surtido"].Rows.Add(tarea, idFolio, idLote, grupo.Key.Destino, grupo.Key.Cliente, false);
                    foreach (int[] v in viaje)
                        ds.Tables["Tarea_Surtido_Det"].Rows.Add(tarea, v[0], v[1], v[2], v[3], 0);
                }
            }
            foreach (int os in renglones.Select(r => r.OS).Distinct())
            {
                DataRow o = ds.Tables["Orden_Salida"].Rows.Find(os);
                if (o != null && Texto(o, "Estatus") == "Pendiente")
                    o["Estatus"] = "En Surtido";
            }
        }

        /// <summary>A pending task (Id_TareaStat 1).</summary>
        private int SurNuevaTarea(DataSet ds, int tipo, int tarima, int origen, int destino)
        {
            DataTable tareas = ds.Tables["Tarea"];
            DataRow t = tareas.NewRow();
            t["Id_Tarea"] = Siguiente(tareas, "Id_Tarea");
            t["Id_Cnsc_TipoTarea"] = tipo;
            t["Id_TareaStat"] = 1;
            t["Id_Fol_Tarima"] = tarima;
            t["Id_LocalidadOrigen"] = origen;
            t["Id_LocalidadDestino"] = destino;
            t["Id_Usuario"] = 0;
            t["Fec_Movto"] = DateTime.Now;
            tareas.Rows.Add(t);
            return (int)t["Id_Tarea"];
        }

        /// <summary>Whether an open task already takes a pallet whole.</summary>
        private static bool SurTarimaEnTarea(DataSet ds, int tarima)
        {
            var abiertas = SurTareasAbiertas(ds);
            return Filas(ds, "Tarea").Any(t => abiertas.Contains((int)t["Id_Tarea"]) && Entero(t, "Id_Fol_Tarima") == tarima && Entero(t, "Id_Cnsc_TipoTarea") != TareaSurtidoViaje);
        }

        /// <summary>Cancels a picking task; a travel pallet not built yet is dropped.</summary>
        private static void SurCancelarTarea(DataSet ds, DataRow t)
        {
            t["Id_TareaStat"] = 4;
            t["Fec_Movto"] = DateTime.Now;
            if (Entero(t, "Id_Cnsc_TipoTarea") == TareaSurtidoViaje)
            {
                DataRow tarima = ds.Tables["Tarima"].Rows.Find(Entero(t, "Id_Fol_Tarima"));
                if (tarima != null && Texto(tarima, "Estatus") == "V" && !Filas(ds, "Tarima_Det").Any(d => (int)d["Id_Fol_Tarima"] == (int)tarima["Id_Fol_Tarima"]))
                    tarima.Delete();
            }
        }

        /// <summary>
        /// Ends a picking task with the units confirmed (all of them when pConfirmados is null):
        /// they leave their source pallets, the pallet of the task goes to its destination
        /// (Estatus S) and the order lines count them as picked. For the handheld's calls.
        /// </summary>
        private static void SurTerminarTarea(DataSet ds, int idTarea, Dictionary<int, int> pConfirmados)
        {
            DataRow t = ds.Tables["Tarea"].Rows.Find(idTarea);
            DataRow ts = ds.Tables["Tarea_Surtido"].Rows.Find(idTarea);
            if (t == null || ts == null)
                return;
            int tarima = Entero(t, "Id_Fol_Tarima");
            bool completa = Entero(t, "Id_Cnsc_TipoTarea") == TareaSurtidoCompleta;
            foreach (DataRow d in Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Tarea") == idTarea).ToList())
            {
                int sku = Entero(d, "Id_Num_SKU");
                int cant = Entero(d, "Cant_Empaque");
                if (pConfirmados != null)
                {
                    int c;
                    cant = pConfirmados.TryGetValue(sku, out c) ? Math.Min(c, cant) : 0;
                    if (c > cant)
                        pConfirmados[sku] = c - cant;
                    else
                        pConfirmados.Remove(sku);
                }
                d["Cant_Empaque_Confirmado"] = cant;
                if (!completa && cant > 0)
                {
                    DataRow origen = ds.Tables["Tarima_Det"].Rows.Find(new object[] { Entero(d, "Id_Fol_TarimaOrigen"), sku });
                    if (origen != null)
                    {
                        int queda = Entero(origen, "Cant_Empaque") - cant;
                        if (queda > 0)
                            origen["Cant_Empaque"] = queda;
                        else
                            origen.Delete();
                    }
                    DataRow destino = ds.Tables["Tarima_Det"].Rows.Find(new object[] { tarima, sku });
                    if (destino == null)
                        ds.Tables["Tarima_Det"].Rows.Add(tarima, sku, cant);
                    else
                        destino["Cant_Empaque"] = Entero(destino, "Cant_Empaque") + cant;
                }
                DataRow linea = ds.Tables["Orden_Salida_Det"].Rows.Find(new object[] { Entero(d, "Id_Fol_OS"), sku });
                if (linea != null)
                    linea["Cant_Surtida"] = Entero(linea, "Cant_Surtida") + cant;
            }
            DataRow pallet = ds.Tables["Tarima"].Rows.Find(tarima);
            if (pallet != null)
            {
                pallet["Estatus"] = "S";
                pallet["Id_Num_Destino"] = Entero(ts, "Id_Num_Destino");
                pallet["Id_Num_Localidad"] = Entero(t, "Id_LocalidadDestino");
            }
            t["Id_TareaStat"] = 3;
            t["Fec_Movto"] = DateTime.Now;
        }

        /// <summary>Orders whose every line is picked become "Surtida".</summary>
        private static void SurActualizarOrdenes(DataSet ds)
        {
            foreach (DataRow o in Filas(ds, "Orden_Salida").Where(o => Texto(o, "Estatus") == "En Surtido" || Texto(o, "Estatus") == "Pendiente"))
            {
                var lineas = Filas(ds, "Orden_Salida_Det").Where(d => (int)d["Id_Fol_OS"] == (int)o["Id_Fol_OS"]).ToList();
                if (lineas.Count > 0 && lineas.All(d => Entero(d, "Cant_Surtida") >= Entero(d, "Cant_Solicitada")))
                    o["Estatus"] = "Surtida";
            }
        }

        private static string SurDescTipoFolio(string tipo)
        {
            switch (tipo)
            {
                case "CTE": return "Clientes";
                case "SxC": return "Por código";
                case "ZT": return "Inventario en zona de traslado";
                case "AZT": return "A zona de traslado";
                default: return "Ordenes de salida";
            }
        }

        /// <summary>The answer of ConsultaFolioSurtidoOrdenSalida (see there).</summary>
        private static string SurConsultaFolio(DataSet ds, int pFolio, int pTipo)
        {
            DataRow folio = ds.Tables["Folio_Surtido"].Rows.Find(pFolio);
            if (folio == null)
                return Error("El folio de surtido " + pFolio + " no existe.");
            var lotes = Filas(ds, "Surtido").Where(s => Entero(s, "Id_Folio_SOS") == pFolio).OrderBy(s => (int)s["Id_Cnsc_Surtido"]).ToList();
            var tareasSur = Filas(ds, "Tarea_Surtido").Where(t => Entero(t, "Id_Folio_SOS") == pFolio).OrderBy(t => (int)t["Id_Tarea"]).ToList();
            var tareas = tareasSur.Select(ts => new { ts, t = ds.Tables["Tarea"].Rows.Find(ts["Id_Tarea"]) }).Where(x => x.t != null).ToList();

            if (pTipo == 1)
            {
                DataTable maestro = Nueva("Folio", "Id_Folio_SOS:int", "Desc_Folio_SOS", "Fecx_Inicio", "Fecx_Final", "Tipo", "T_Total:int", "T_Creada:int",
                    "T_Asignada:int", "T_En_Proceso:int", "T_Detenidas:int", "T_Terminadas:int", "Estatus");
                Func<Func<DataRow, bool>, int> cuenta = f => tareas.Count(x => f(x.t));
                maestro.Rows.Add(pFolio, SurDescFolio(folio), SurTextoFecha(folio, "Fec_Inicio"), SurTextoFecha(folio, "Fec_Final"), SurDescTipoFolio(Texto(folio, "Tipo")),
                    tareas.Count,
                    cuenta(t => Entero(t, "Id_TareaStat") == 1 && Entero(t, "Id_Usuario") == 0),
                    cuenta(t => Entero(t, "Id_TareaStat") == 1 && Entero(t, "Id_Usuario") > 0),
                    cuenta(t => Entero(t, "Id_TareaStat") == 2),
                    cuenta(t => Entero(t, "Id_TareaStat") == 4),
                    cuenta(t => Entero(t, "Id_TareaStat") == 3),
                    Texto(folio, "Estatus") == "A" ? "Abierto" : "Terminado");
                DataTable hijo = Nueva("Surtido", "Id_Folio_SOS:int", "Id_Cnsc_Surtido:int", "Fec_Alta:DateTime", "Cant_Ordenes:int", "Cant_Codigos:int");
                DataTable detalle = Nueva("Detalle", "Id_Cnsc_Surtido:int", "Id_Fol_OS:int", "Id_Cve_OC", "Id_Num_Cliente:int", "Nom_Cliente", "Id_Num_Destino:int", "Desc_Destino",
                    "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cantidad_Pedida:int", "Cantidad_Enviada:int", "Saldo_Antes_Surtir:int", "Saldo_Despues_Surtir:int",
                    "Bit_TerminoTarea:bool", "Bit_Analizado:bool");
                foreach (DataRow lote in lotes)
                {
                    int idLote = (int)lote["Id_Cnsc_Surtido"];
                    var dets = Filas(ds, "Surtido_Det").Where(d => Entero(d, "Id_Cnsc_Surtido") == idLote).ToList();
                    hijo.Rows.Add(pFolio, idLote, lote["Fec_Alta"], dets.Select(d => Entero(d, "Id_Fol_OS")).Distinct().Count(), dets.Select(d => Entero(d, "Id_Num_SKU")).Distinct().Count());
                    foreach (DataRow d in dets)
                    {
                        int os = Entero(d, "Id_Fol_OS"), sku = Entero(d, "Id_Num_SKU"), destino = Entero(d, "Id_Num_Destino"), cliente = Entero(d, "Id_Num_Cliente");
                        var propias = tareas.Where(x => Entero(x.ts, "Id_Cnsc_Surtido") == idLote && Entero(x.ts, "Id_Num_Destino") == destino && Entero(x.ts, "Id_Num_Cliente") == cliente)
                            .Where(x => Filas(ds, "Tarea_Surtido_Det").Any(td => Entero(td, "Id_Tarea") == (int)x.t["Id_Tarea"] && Entero(td, "Id_Fol_OS") == os && Entero(td, "Id_Num_SKU") == sku))
                            .Select(x => (int)x.t["Id_Tarea"]).ToList();
                        int enviada = Filas(ds, "Tarea_Surtido_Det").Where(td => propias.Contains(Entero(td, "Id_Tarea")) && Entero(td, "Id_Fol_OS") == os && Entero(td, "Id_Num_SKU") == sku)
                            .Where(td => Entero(ds.Tables["Tarea"].Rows.Find(td["Id_Tarea"]), "Id_TareaStat") == 3)
                            .Sum(td => Entero(td, "Cant_Empaque_Confirmado"));
                        bool termino = propias.All(id => SurTareaTerminada(ds, id));
                        DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                        detalle.Rows.Add(idLote, os, "OS-" + os.ToString("D6"), cliente, Texto(ds.Tables["Cliente"].Rows.Find(cliente), "Nom_Cliente"), destino, DescDestino(ds, destino),
                            sku, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(d, "Cantidad_Pedida"), enviada, Entero(d, "Saldo_Antes_Surtir"),
                            Entero(d, "Saldo_Antes_Surtir") - enviada, termino, !d.IsNull("Bit_Analizado") && (bool)d["Bit_Analizado"]);
                    }
                }
                return Json(maestro, hijo, detalle);
            }

            if (pTipo == 2)
            {
                string[] llaves = { "Id_Folio_SOS:int", "Id_Cnsc_Surtido:int", "Id_Tarea:int", "Id_Cnsc_TipoTarea:int", "Id_Fol_Tarima:int", "Id_Num_Cliente:int", "Id_Num_Destino:int" };
                DataTable maestro = Nueva("Trabajos", llaves.Concat(new[] { "Desc_TipoTarea", "Desc_TareaStat", "Id_TareaStat:int", "Nom_Cliente", "Desc_Destino", "Bit_Analizada:bool", "Etiqueta" }).ToArray());
                DataTable hijo = Nueva("Etiquetas", llaves.Concat(new[] { "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Id_Fol_OS:int", "Id_Fol_TarimaOrigen:int",
                    "Cant_Empaque:int", "Cant_Empaque_Confirmado:int" }).ToArray());
                foreach (var x in tareas)
                {
                    int id = (int)x.t["Id_Tarea"];
                    int tipo = Entero(x.t, "Id_Cnsc_TipoTarea");
                    object[] clave = { pFolio, Entero(x.ts, "Id_Cnsc_Surtido"), id, tipo, Entero(x.t, "Id_Fol_Tarima"), Entero(x.ts, "Id_Num_Cliente"), Entero(x.ts, "Id_Num_Destino") };
                    maestro.Rows.Add(clave.Concat(new object[] { RevDescTipoTarea(ds, tipo), RevDescTareaStat(ds, Entero(x.t, "Id_TareaStat")), Entero(x.t, "Id_TareaStat"),
                        Texto(ds.Tables["Cliente"].Rows.Find(Entero(x.ts, "Id_Num_Cliente")), "Nom_Cliente"), DescDestino(ds, Entero(x.ts, "Id_Num_Destino")),
                        !x.ts.IsNull("Bit_Analizada") && (bool)x.ts["Bit_Analizada"], "Etiqueta" }).ToArray());
                    foreach (DataRow d in Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Tarea") == id))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(d, "Id_Num_SKU"));
                        hijo.Rows.Add(clave.Concat(new object[] { Entero(d, "Id_Num_SKU"), c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(d, "Id_Fol_OS"),
                            Entero(d, "Id_Fol_TarimaOrigen"), Entero(d, "Cant_Empaque"), Entero(d, "Cant_Empaque_Confirmado") }).ToArray());
                    }
                }
                return Json(maestro, hijo);
            }

            DataTable pendientes = Nueva("Pendientes", "Id_Folio_SOS:int", "Id_Cnsc_Surtido:int", "Id_Tarea:int", "Id_Fol_Tarima:int", "Id_Num_Cliente:int", "Nom_Cliente",
                "Id_Num_Destino:int", "Desc_Destino", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Id_Fol_OS:int", "Cant_Empaque:int",
                "Cant_Empaque_Confirmado:int", "Pendiente:int", "Es_Analizable:bool");
            foreach (var x in tareas.Where(x => Entero(x.t, "Id_TareaStat") == 3))
            {
                int id = (int)x.t["Id_Tarea"];
                foreach (DataRow d in Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Tarea") == id && Entero(d, "Cant_Empaque_Confirmado") < Entero(d, "Cant_Empaque")))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(d, "Id_Num_SKU"));
                    int cliente = Entero(x.ts, "Id_Num_Cliente"), destino = Entero(x.ts, "Id_Num_Destino");
                    pendientes.Rows.Add(pFolio, Entero(x.ts, "Id_Cnsc_Surtido"), id, Entero(x.t, "Id_Fol_Tarima"), cliente, Texto(ds.Tables["Cliente"].Rows.Find(cliente), "Nom_Cliente"),
                        destino, DescDestino(ds, destino), Entero(d, "Id_Num_SKU"), c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(d, "Id_Fol_OS"),
                        Entero(d, "Cant_Empaque"), Entero(d, "Cant_Empaque_Confirmado"), Entero(d, "Cant_Empaque") - Entero(d, "Cant_Empaque_Confirmado"),
                        x.ts.IsNull("Bit_Analizada") || !(bool)x.ts["Bit_Analizada"]);
                }
            }
            return Json(pendientes);
        }

        private static string SurTextoFecha(DataRow r, string columna)
        {
            return r.IsNull(columna) ? string.Empty : ((DateTime)r[columna]).ToString("dd/MM/yyyy");
        }

        private static string SurDescFolio(DataRow folio)
        {
            return folio["Id_Folio_SOS"] + " - " + SurDescTipoFolio(Texto(folio, "Tipo")) + " " + SurTextoFecha(folio, "Fec_Alta");
        }

        /// <summary>
        /// The open picking folios for a combo: pTipos "DestClte" (orders of stores and of clients),
        /// "SurtCod" (by code), "SInvZT" (from the transfer zone), "SurtZT" (to the transfer zone).
        /// </summary>
        private static DataTable SurFoliosCombo(DataSet ds, string pTipos)
        {
            string[] tipos;
            switch (Limpio(pTipos))
            {
                case "SurtCod": tipos = new[] { "SxC" }; break;
                case "SInvZT": tipos = new[] { "ZT" }; break;
                case "SurtZT": tipos = new[] { "AZT" }; break;
                case "DestClte": tipos = new[] { "OS", "CTE" }; break;
                default: tipos = new[] { "OS", "CTE", "SxC", "ZT", "AZT" }; break;
            }
            DataTable dt = Nueva("Combo", "Id_Folio_SOS:int", "Desc_Folio_SOS", "Tipo", "Descripcion");
            foreach (DataRow f in Filas(ds, "Folio_Surtido").Where(f => Texto(f, "Estatus") == "A" && tipos.Contains(Texto(f, "Tipo"))).OrderBy(f => (int)f["Id_Folio_SOS"]))
                dt.Rows.Add(f["Id_Folio_SOS"], SurDescFolio(f), f["Tipo"], f["Id_Folio_SOS"] + "-" + SurDescFolio(f));
            return dt;
        }

        /// <summary>Labels of the pallets of a folio's tasks.</summary>
        private static string SurEtiquetas(DataSet ds, int pFolio)
        {
            if (ds.Tables["Folio_Surtido"].Rows.Find(pFolio) == null)
                return Error("El folio de surtido " + pFolio + " no existe.");
            DataTable dt = Nueva("Etiqueta", "Tipo_Tarima", "Etiqueta", "Id_Tarea:int", "Id_Fol_Tarima:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Empaque:int",
                "Desc_Localidad", "Id_Num_Cita:int", "Desc_Destino");
            foreach (DataRow ts in Filas(ds, "Tarea_Surtido").Where(t => Entero(t, "Id_Folio_SOS") == pFolio).OrderBy(t => (int)t["Id_Tarea"]))
            {
                DataRow t = ds.Tables["Tarea"].Rows.Find(ts["Id_Tarea"]);
                if (t == null || Entero(t, "Id_TareaStat") == 4)
                    continue;
                bool completa = Entero(t, "Id_Cnsc_TipoTarea") == TareaSurtidoCompleta;
                int tarima = Entero(t, "Id_Fol_Tarima");
                DataRow l = ds.Tables["Localidad"].Rows.Find(completa ? Entero(t, "Id_LocalidadOrigen") : Entero(t, "Id_LocalidadDestino"));
                string localidad = l == null ? "||" : Texto(l, "Coordenada").Replace('-', '|');
                if (localidad.Count(ch => ch == '|') < 2)
                    localidad = "|" + localidad + "|";
                string destino = ts.IsNull("Id_Num_Cliente") || Entero(ts, "Id_Num_Cliente") == 0
                    ? DescDestino(ds, Entero(ts, "Id_Num_Destino"))
                    : Texto(ds.Tables["Cliente"].Rows.Find(Entero(ts, "Id_Num_Cliente")), "Nom_Cliente");
                foreach (var g in Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Tarea") == (int)t["Id_Tarea"]).GroupBy(d => Entero(d, "Id_Num_SKU")))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key);
                    dt.Rows.Add(completa ? "Surtido TC" : "Surtido TV", "Etiqueta", t["Id_Tarea"], tarima, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"),
                        g.Sum(d => Entero(d, "Cant_Empaque")), localidad, pFolio, destino);
                    if (!completa)
                        break;
                }
            }
            return Json(dt);
        }

        // ---- Stock of picking locations ----

        private static int SurExistenciaLocalidad(DataSet ds, int loc, int sku)
        {
            var tarimas = Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A" && Entero(t, "Id_Num_Localidad") == loc).Select(t => (int)t["Id_Fol_Tarima"]).ToList();
            return Filas(ds, "Tarima_Det").Where(d => tarimas.Contains((int)d["Id_Fol_Tarima"]) && (int)d["Id_Num_SKU"] == sku).Sum(d => Entero(d, "Cant_Empaque"));
        }

        /// <summary>Units of a code that open picking tasks take from a location.</summary>
        private static int SurReservado(DataSet ds, int sku, int loc)
        {
            var tarimas = new HashSet<int>(Filas(ds, "Tarima").Where(t => Entero(t, "Id_Num_Localidad") == loc).Select(t => (int)t["Id_Fol_Tarima"]));
            return tarimas.Sum(t => SurReservadoTarima(ds, t, sku));
        }

        /// <summary>Units on their way to a location in open restocking tasks (type 7).</summary>
        private static int SurResurtido(DataSet ds, int loc)
        {
            var tarimas = Filas(ds, "Tarea").Where(t => Entero(t, "Id_Cnsc_TipoTarea") == EmuTarimaAlmacen && (Entero(t, "Id_TareaStat") == 1 || Entero(t, "Id_TareaStat") == 2)
                && Entero(t, "Id_LocalidadDestino") == loc).Select(t => Entero(t, "Id_Fol_Tarima")).ToList();
            return Filas(ds, "Tarima_Det").Where(d => tarimas.Contains((int)d["Id_Fol_Tarima"])).Sum(d => Entero(d, "Cant_Empaque"));
        }

        private static string SurAlmacen(DataSet ds, int loc)
        {
            DataRow l = ds.Tables["Localidad"].Rows.Find(loc);
            DataRow lado = l == null ? null : ds.Tables["Lado"].Rows.Find(Entero(l, "Id_Cnsc_Lado"));
            DataRow pas = lado == null ? null : ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
            DataRow alm = pas == null ? null : ds.Tables["Almacen"].Rows.Find(Entero(pas, "Id_Cnsc_Alm"));
            return Texto(alm, "Desc_Alm");
        }
    }
}

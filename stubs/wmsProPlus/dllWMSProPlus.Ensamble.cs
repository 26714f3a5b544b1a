// Stand-in for the wmsProPlus business layer: the Ensamble area (assembly codes, their configuration by station, production progress).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Assembly. An assembly (or sub-assembly) code is a code (Codigo, Bit_Ensamble) with its
    /// components (Codigo_Ensamble_Det). Its life: capture of components (Bit_FinCaptura),
    /// configuration of stations (what enters and leaves each one, Ensamble_Estacion_Det, and their
    /// target times, Ensamble_Estacion; Bit_Configurado, Bit_FinConfig), authorization. A production
    /// folio (Orden_Ensamble, Id_Folio) makes an amount of it: the components are brought by tasks
    /// (type 8), each station is started and finished, and the product is put on pallets.
    /// </summary>
    public partial class dllWMSProPlus
    {
        private const int TareaSurtidoEnsamble = 8;

        /// <summary>Assembly zones: "L" lists, "I"/"U" save a description and abbreviation, "D" deletes.</summary>
        public string cat_ebZonaEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_ZonaEnsamble, string pAbrev_ZonaEnsamble, int pId_Num_ZonaEnsamble)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Zonas", "Id_Num_ZonaEnsamble:int", "Desc_ZonaEnsamble", "Abrev_ZonaEnsamble", "Modificar", "Eliminar");
                        foreach (DataRow z in Filas(ds, "Zona_Ensamble").OrderBy(z => (int)z["Id_Num_ZonaEnsamble"]))
                            dt.Rows.Add(z["Id_Num_ZonaEnsamble"], z["Desc_ZonaEnsamble"], z["Abrev_ZonaEnsamble"], "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable zonas = ds.Tables["Zona_Ensamble"];
                        DataRow z = nuevo ? null : zonas.Rows.Find(pId_Num_ZonaEnsamble);
                        if (!nuevo && z == null)
                            return Error("La zona de ensamble " + pId_Num_ZonaEnsamble + " no existe.");
                        if (Vacio(pDesc_ZonaEnsamble) || Vacio(pAbrev_ZonaEnsamble))
                            return Error("La descripción y la abreviación son obligatorias.");
                        DataRow otra = Filas(ds, "Zona_Ensamble").FirstOrDefault(r => string.Equals(Texto(r, "Abrev_ZonaEnsamble"), Limpio(pAbrev_ZonaEnsamble), StringComparison.OrdinalIgnoreCase));
                        if (otra != null && otra != z)
                            return Error("Ya existe la zona de ensamble " + Limpio(pAbrev_ZonaEnsamble) + ".");
                        if (nuevo)
                        {
                            z = zonas.NewRow();
                            z["Id_Num_ZonaEnsamble"] = Siguiente(zonas, "Id_Num_ZonaEnsamble");
                        }
                        z["Desc_ZonaEnsamble"] = Limpio(pDesc_ZonaEnsamble);
                        z["Abrev_ZonaEnsamble"] = Limpio(pAbrev_ZonaEnsamble);
                        if (nuevo)
                            zonas.Rows.Add(z);
                        return Resultado("Id_Num_ZonaEnsamble", (int)z["Id_Num_ZonaEnsamble"], nuevo ? "Zona de ensamble generada." : "Zona de ensamble modificada.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow z = ds.Tables["Zona_Ensamble"].Rows.Find(pId_Num_ZonaEnsamble);
                        if (z == null)
                            return Error("La zona de ensamble " + pId_Num_ZonaEnsamble + " no existe.");
                        z.Delete();
                        return Resultado("Id_Num_ZonaEnsamble", pId_Num_ZonaEnsamble, "Zona de ensamble eliminada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Codes to choose as components: pBuscar01..03 are words that the description, part key or
        /// bar code must contain (empty words are ignored). pPagina (from 1) and pRegistros (0: all)
        /// page the rows.
        /// </summary>
        public string BuscarCodigo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pBuscar01, string pBuscar02, string pBuscar03, int pPagina, int pRegistros)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                string[] palabras = new[] { pBuscar01, pBuscar02, pBuscar03 }.Where(p => !Vacio(p)).Select(p => Limpio(p)).ToArray();
                var codigos = Filas(ds, "Codigo").Where(c =>
                {
                    string texto = Texto(c, "Desc_Codigo") + " " + Texto(c, "Id_Cve_Parte") + " " + Texto(c, "Num_CodigoBarra") + " " + Texto(c, "Id_Num_SKU");
                    return palabras.All(p => texto.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0);
                }).OrderBy(c => Texto(c, "Desc_Codigo")).ToList();
                if (pRegistros > 0)
                    codigos = codigos.Skip(Math.Max(pPagina - 1, 0) * pRegistros).Take(pRegistros).ToList();
                DataTable dt = Nueva("Codigos", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Bit_Ensamble:bool", "Cant_Empaque:int");
                foreach (DataRow c in codigos)
                    dt.Rows.Add(c["Id_Num_SKU"], c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), !c.IsNull("Bit_Ensamble") && (bool)c["Bit_Ensamble"],
                        Entero(c, "Cant_Empaque"));
                return Json(dt);
            });
        }

        /// <summary>
        /// Assembly codes. "L" lists them with their stage flags; "MC" the components of one;
        /// "I" (a new code named pDesc_Codigo, or the existing code pId_Num_SKUEnsamble) and "U"
        /// save the components of table "datos" (Id_Num_SKU, Cant_Unidades); "FC" ends the capture;
        /// "D" deletes it; "CFGL" its components with the units assigned to stations; "CFGLE" the
        /// station configuration (inputs, outputs, number of stations, target times); "RCAP"
        /// clears the configuration and opens the capture again; "FCAP" ends the configuration;
        /// "AUT" authorizes it.
        /// </summary>
        public string cat_ebCodEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Codigo, DataSet pDatos, int pId_Num_SKUEnsamble)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return EnsCatalogo(pOperacion, pDesc_Codigo, pDatos, pId_Num_SKUEnsamble, false);
        }

        /// <summary>The same as cat_ebCodEnsamble_pUP for sub-assemblies (the list names the key Id_Num_SKUSubEnsamble).</summary>
        public string cat_ebCodSubEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Codigo, DataSet pDatos, int pId_Num_SKUEnsamble)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return EnsCatalogo(pOperacion, pDesc_Codigo, pDatos, pId_Num_SKUEnsamble, true);
        }

        /// <summary>
        /// Saves an assembly code's configuration. "GT": target times of its stations (table "Sel":
        /// Id_Cnsc_Estacion, Tiempo_Objetivo). "GC": what enters and leaves each station (tables
        /// "Sel" of pEntrada and pSalida: No_Estacion, Id_Num_SKU, Cant_Asignadas); every
        /// component must be assigned in full.
        /// </summary>
        public string GuardarConfigEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_SKUEnsamble, DataSet pEntrada, DataSet pSalida, DataSet pTiempos)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string op = Operacion(pOperacion);
            if (op != "GT" && op != "GC")
                return OperacionInvalida(pOperacion);
            return Cambiar(ds =>
            {
                DataRow e = ds.Tables["Codigo_Ensamble"].Rows.Find(pId_Num_SKUEnsamble);
                if (e == null)
                    return Error("El código de ensamble " + pId_Num_SKUEnsamble + " no existe.");
                if (EnsBit(e, "Bit_FinConfig"))
                    return Error("La configuración del código de ensamble ya está finalizada.");
                if (op == "GT")
                {
                    if (pTiempos == null || pTiempos.Tables.Count == 0 || pTiempos.Tables[0].Rows.Count == 0)
                        return Error("No hay estaciones con tiempo objetivo.");
                    foreach (DataRow r in Filas(ds, "Ensamble_Estacion").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId_Num_SKUEnsamble).ToList())
                        r.Delete();
                    foreach (DataRow s in pTiempos.Tables[0].Rows)
                    {
                        int estacion = SurEntero(s, "Id_Cnsc_Estacion");
                        int tiempo = SurEntero(s, "Tiempo_Objetivo");
                        if (tiempo <= 0)
                            return Error("El tiempo objetivo de la estación " + estacion + " debe ser mayor que cero.");
                        if (ds.Tables["Ensamble_Estacion"].Rows.Find(new object[] { pId_Num_SKUEnsamble, estacion }) == null)
                            ds.Tables["Ensamble_Estacion"].Rows.Add(pId_Num_SKUEnsamble, estacion, tiempo);
                    }
                    return Resultado("Id_Num_SKUEnsamble", pId_Num_SKUEnsamble, "Configuración guardada.");
                }
                var componentes = Filas(ds, "Codigo_Ensamble_Det").Where(d => Entero(d, "Id_Num_SKUEnsamble") == pId_Num_SKUEnsamble).ToList();
                foreach (DataRow r in Filas(ds, "Ensamble_Estacion_Det").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId_Num_SKUEnsamble).ToList())
                    r.Delete();
                foreach (var par in new[] { new { Tipo = "E", Datos = pEntrada }, new { Tipo = "S", Datos = pSalida } })
                {
                    if (par.Datos == null || par.Datos.Tables.Count == 0)
                        continue;
                    foreach (DataRow s in par.Datos.Tables[0].Rows)
                    {
                        int estacion = SurEntero(s, "No_Estacion");
                        int sku = SurEntero(s, "Id_Num_SKU");
                        int cant = SurEntero(s, "Cant_Asignadas");
                        if (cant <= 0)
                            continue;
                        if (par.Tipo == "E" && !componentes.Any(c => Entero(c, "Id_Num_SKU") == sku))
                            return Error("El código " + sku + " no es componente del código de ensamble.");
                        DataRow ya = ds.Tables["Ensamble_Estacion_Det"].Rows.Find(new object[] { pId_Num_SKUEnsamble, estacion, par.Tipo, sku });
                        if (ya != null)
                            ya["Cant_Asignadas"] = Entero(ya, "Cant_Asignadas") + cant;
                        else
                            ds.Tables["Ensamble_Estacion_Det"].Rows.Add(pId_Num_SKUEnsamble, estacion, par.Tipo, sku, cant);
                    }
                }
                foreach (DataRow c in componentes)
                {
                    int asignadas = Filas(ds, "Ensamble_Estacion_Det").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId_Num_SKUEnsamble && Texto(r, "Tipo") == "E"
                        && Entero(r, "Id_Num_SKU") == Entero(c, "Id_Num_SKU")).Sum(r => Entero(r, "Cant_Asignadas"));
                    if (asignadas != Entero(c, "Cant_Unidades"))
                        return Error("El componente " + Texto(ds.Tables["Codigo"].Rows.Find(c["Id_Num_SKU"]), "Desc_Codigo") + " tiene " + asignadas + " de "
                            + Entero(c, "Cant_Unidades") + " unidades asignadas a estaciones.");
                }
                e["Bit_Configurado"] = true;
                return Resultado("Id_Num_SKUEnsamble", pId_Num_SKUEnsamble, "Configuración guardada.");
            });
        }

        /// <summary>
        /// Production progress. "CB": the open production folios (Id_Folio, Num_CodigoBarra,
        /// Desc_Codigo). "L": of a folio, table 0 the component tasks, 1 Tareas_Terminadas, 2 the
        /// stations, 3 Estaciones_Terminadas, 4 the product and its pallets, 5 the component
        /// costs, 6 Cto_LeadTime. "I"/"F": starts or finishes a station; stations go in order, and
        /// the first starts once every component task is finished.
        /// </summary>
        public string AvanceEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Folio, int pId_Num_EstacionTrabajo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "CB":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Folios", "Id_Folio:int", "Id_Num_SKUEnsamble:int", "Num_CodigoBarra:decimal", "Desc_Codigo");
                        foreach (DataRow o in Filas(ds, "Orden_Ensamble").Where(o => Texto(o, "Estatus") != "T").OrderBy(o => (int)o["Id_Folio"]))
                        {
                            DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(o, "Id_Num_SKUEnsamble"));
                            dt.Rows.Add(o["Id_Folio"], o["Id_Num_SKUEnsamble"], c == null ? 0m : c["Num_CodigoBarra"], o["Id_Folio"] + " - " + Texto(c, "Desc_Codigo"));
                        }
                        return Json(dt);
                    });
                case "L":
                    return Consultar(ds => EnsAvance(ds, pId_Folio));
                case "I":
                case "F":
                    return Cambiar(ds =>
                    {
                        DataRow o = ds.Tables["Orden_Ensamble"].Rows.Find(pId_Folio);
                        if (o == null)
                            return Error("El folio de producción " + pId_Folio + " no existe.");
                        DataRow est = ds.Tables["Orden_Ensamble_Estacion"].Rows.Find(new object[] { pId_Folio, pId_Num_EstacionTrabajo });
                        if (est == null)
                            return Error("La estación " + pId_Num_EstacionTrabajo + " no es del folio " + pId_Folio + ".");
                        if (Operacion(pOperacion) == "I")
                        {
                            if (!est.IsNull("Fec_Inicio"))
                                return Error("La estación " + pId_Num_EstacionTrabajo + " ya fue iniciada.");
                            if (!EnsTareasTerminadas(ds, pId_Folio))
                                return Error("Faltan tareas de surtido de componentes por terminar.");
                            DataRow previa = Filas(ds, "Orden_Ensamble_Estacion").Where(r => Entero(r, "Id_Folio") == pId_Folio && Entero(r, "Id_Cnsc_Estacion") < pId_Num_EstacionTrabajo)
                                .OrderByDescending(r => Entero(r, "Id_Cnsc_Estacion")).FirstOrDefault();
                            if (previa != null && previa.IsNull("Fec_Final"))
                                return Error("La estación " + previa["Id_Cnsc_Estacion"] + " no ha finalizado.");
                            est["Fec_Inicio"] = DateTime.Now;
                            est["Id_Usuario"] = ctxUsuario;
                            o["Estatus"] = "P";
                        }
                        else
                        {
                            if (est.IsNull("Fec_Inicio"))
                                return Error("La estación " + pId_Num_EstacionTrabajo + " no ha sido iniciada.");
                            if (!est.IsNull("Fec_Final"))
                                return Error("La estación " + pId_Num_EstacionTrabajo + " ya fue finalizada.");
                            est["Fec_Final"] = DateTime.Now;
                        }
                        return Resultado("Id_Folio", pId_Folio, "Estación de trabajo guardada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Puts pCantidad units of a folio's product on a new pallet in the production zone (stored,
        /// Estatus A). Possible once every station finished, up to the amount produced.
        /// </summary>
        public string GenerarTarimaEnsamble_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Folio, int pId_Num_SKUEnsamble, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow o = ds.Tables["Orden_Ensamble"].Rows.Find(pId_Folio);
                if (o == null || Entero(o, "Id_Num_SKUEnsamble") != pId_Num_SKUEnsamble)
                    return Error("El folio de producción " + pId_Folio + " no es del código " + pId_Num_SKUEnsamble + ".");
                if (pCantidad <= 0)
                    return Error("La cantidad debe ser mayor que cero.");
                if (!EnsEstacionesTerminadas(ds, pId_Folio))
                    return Error("Faltan estaciones de trabajo por finalizar.");
                int generada = EnsGenerada(ds, pId_Folio);
                if (generada + pCantidad > Entero(o, "Cant_Produccion"))
                    return Error("No se pueden generar más bultos de los producidos (" + (Entero(o, "Cant_Produccion") - generada) + " disponibles).");
                DataTable tarimas = ds.Tables["Tarima"];
                int folio = Siguiente(tarimas, "Id_Fol_Tarima");
                int zona = Filas(ds, "Zona").Where(z => !z.IsNull("Bit_ZonaProduccion") && (bool)z["Bit_ZonaProduccion"]).Select(z => (int)z["Id_Num_Localidad"]).DefaultIfEmpty(0).First();
                tarimas.Rows.Add(folio, zona, 0, "A", DateTime.Now);
                ds.Tables["Tarima_Det"].Rows.Add(folio, pId_Num_SKUEnsamble, pCantidad);
                ds.Tables["Orden_Ensamble_Tarima"].Rows.Add(pId_Folio, folio, pCantidad, DateTime.Now);
                if (EnsGenerada(ds, pId_Folio) >= Entero(o, "Cant_Produccion"))
                    o["Estatus"] = "T";
                return Resultado("Id_Fol_Tarima", folio, "Tarima de ensamble generada.");
            });
        }

        // ---- Helpers ----

        private static bool EnsBit(DataRow r, string columna)
        {
            return r != null && !r.IsNull(columna) && (bool)r[columna];
        }

        private string EnsCatalogo(string pOperacion, string pDesc_Codigo, DataSet pDatos, int pId, bool pSub)
        {
            string op = Operacion(pOperacion);
            switch (op)
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Codigos", pSub ? "Id_Num_SKUSubEnsamble:int" : "Id_Num_SKUEnsamble:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Componentes:int",
                            "Bit_Captura:bool", "Bit_FinCaptura:bool", "Bit_Configurado:bool", "Bit_FinConfig:bool", "Bit_Autorizado:bool",
                            "Modificar", "Configurar", "Autorizar", "Eliminar");
                        foreach (DataRow e in Filas(ds, "Codigo_Ensamble").Where(e => EnsBit(e, "Bit_SubEnsamble") == pSub).OrderBy(e => (int)e["Id_Num_SKUEnsamble"]))
                        {
                            DataRow c = ds.Tables["Codigo"].Rows.Find(e["Id_Num_SKUEnsamble"]);
                            dt.Rows.Add(e["Id_Num_SKUEnsamble"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"),
                                Filas(ds, "Codigo_Ensamble_Det").Count(d => Entero(d, "Id_Num_SKUEnsamble") == (int)e["Id_Num_SKUEnsamble"]),
                                true, EnsBit(e, "Bit_FinCaptura"), EnsBit(e, "Bit_Configurado"), EnsBit(e, "Bit_FinConfig"), EnsBit(e, "Bit_Autorizado"),
                                "Modificar", "Configurar", "Autorizar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "MC":
                case "CFGL":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Componentes", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Bit_SubEnsamble:bool", "Cant_Unidades:int",
                            "Cant_Asignadas:int", "Disponibles:int", "Entrada", "Salida");
                        foreach (DataRow d in Filas(ds, "Codigo_Ensamble_Det").Where(d => Entero(d, "Id_Num_SKUEnsamble") == pId).OrderBy(d => Entero(d, "Id_Num_SKU")))
                        {
                            int sku = Entero(d, "Id_Num_SKU");
                            DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                            int asignadas = Filas(ds, "Ensamble_Estacion_Det").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId && Texto(r, "Tipo") == "E" && Entero(r, "Id_Num_SKU") == sku)
                                .Sum(r => Entero(r, "Cant_Asignadas"));
                            dt.Rows.Add(sku, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), ds.Tables["Codigo_Ensamble"].Rows.Find(sku) != null,
                                Entero(d, "Cant_Unidades"), asignadas, Entero(d, "Cant_Unidades") - asignadas, "Entrada", "Salida");
                        }
                        return Json(dt);
                    });
                case "CFGLE":
                    return Consultar(ds =>
                    {
                        string[] columnas = { "No_Estacion:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Bit_SubEnsamble:bool", "Cant_Unidades:int",
                            "Cant_Asignadas:int", "Disponibles:int", "Editar" };
                        // A code not configured yet answers nothing: the screen then starts with one station.
                        if (!Filas(ds, "Ensamble_Estacion").Any(r => Entero(r, "Id_Num_SKUEnsamble") == pId)
                            && !Filas(ds, "Ensamble_Estacion_Det").Any(r => Entero(r, "Id_Num_SKUEnsamble") == pId))
                            return string.Empty;
                        DataTable entradas = Nueva("Entradas", columnas);
                        DataTable salidas = Nueva("Salidas", columnas);
                        foreach (DataRow r in Filas(ds, "Ensamble_Estacion_Det").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId)
                            .OrderBy(r => Entero(r, "No_Estacion")).ThenBy(r => Entero(r, "Id_Num_SKU")))
                        {
                            int sku = Entero(r, "Id_Num_SKU");
                            DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                            DataRow comp = ds.Tables["Codigo_Ensamble_Det"].Rows.Find(new object[] { pId, sku });
                            int unidades = comp == null ? Entero(r, "Cant_Asignadas") : Entero(comp, "Cant_Unidades");
                            (Texto(r, "Tipo") == "E" ? entradas : salidas).Rows.Add(r["No_Estacion"], sku, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"),
                                ds.Tables["Codigo_Ensamble"].Rows.Find(sku) != null, unidades, r["Cant_Asignadas"], unidades - Entero(r, "Cant_Asignadas"), "Editar");
                        }
                        var estaciones = Filas(ds, "Ensamble_Estacion").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId).OrderBy(r => Entero(r, "Id_Cnsc_Estacion")).ToList();
                        int cuantas = Math.Max(estaciones.Count, Filas(ds, "Ensamble_Estacion_Det").Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId)
                            .Select(r => Entero(r, "No_Estacion")).DefaultIfEmpty(0).Max());
                        DataTable total = Nueva("Estaciones", "No_Estacion:int");
                        total.Rows.Add(cuantas);
                        DataTable tiempos = Nueva("Lead_Time", "Id_Cnsc_Estacion:int", "Tiempo_Objetivo:int");
                        foreach (DataRow r in estaciones)
                            tiempos.Rows.Add(r["Id_Cnsc_Estacion"], r["Tiempo_Objetivo"]);
                        return Json(entradas, salidas, total, tiempos);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        DataTable filas = pDatos != null && pDatos.Tables.Count > 0 ? pDatos.Tables[0] : null;
                        if (filas == null || filas.Rows.Count == 0)
                            return Error("Debe capturar al menos un componente.");
                        DataTable codigos = ds.Tables["Codigo"];
                        DataRow codigo = pId > 0 ? codigos.Rows.Find(pId) : null;
                        if (pId > 0 && codigo == null)
                            return Error("El código " + pId + " no existe.");
                        DataRow e = pId > 0 ? ds.Tables["Codigo_Ensamble"].Rows.Find(pId) : null;
                        if (op == "U" && e == null)
                            return Error("El código de ensamble " + pId + " no existe.");
                        if (e != null && EnsBit(e, "Bit_FinCaptura"))
                            return Error("La captura del código de ensamble ya está finalizada.");
                        if (codigo == null)
                        {
                            if (Vacio(pDesc_Codigo))
                                return Error("La descripción del código de ensamble es obligatoria.");
                            DataRow primero = codigos.Rows.Find(SurEntero(filas.Rows[0], "Id_Num_SKU"));
                            codigo = codigos.NewRow();
                            int id = Siguiente(codigos, "Id_Num_SKU");
                            codigo["Id_Num_SKU"] = id;
                            codigo["Id_Num_Linea"] = Entero(primero, "Id_Num_Linea");
                            codigo["Id_Cve_Parte"] = (pSub ? "SUB-" : "ENS-") + id;
                            codigo["Desc_Codigo"] = Limpio(pDesc_Codigo);
                            codigo["Num_CodigoBarra"] = 7509000000000m + id;
                            codigo["Num_CodigoInterno"] = 9000m + id;
                            codigo["Cant_Empaque"] = 1;
                            codigo["Cto_Unitario"] = 0m;
                            codigos.Rows.Add(codigo);
                        }
                        else if (!Vacio(pDesc_Codigo))
                            codigo["Desc_Codigo"] = Limpio(pDesc_Codigo);
                        codigo["Bit_Ensamble"] = true;
                        int idEns = (int)codigo["Id_Num_SKU"];
                        if (e == null)
                        {
                            e = ds.Tables["Codigo_Ensamble"].NewRow();
                            e["Id_Num_SKUEnsamble"] = idEns;
                            e["Bit_SubEnsamble"] = pSub;
                            e["Bit_FinCaptura"] = false;
                            e["Bit_Configurado"] = false;
                            e["Bit_FinConfig"] = false;
                            e["Bit_Autorizado"] = false;
                            e["Fec_Alta"] = DateTime.Now;
                            ds.Tables["Codigo_Ensamble"].Rows.Add(e);
                        }
                        foreach (DataRow d in Filas(ds, "Codigo_Ensamble_Det").Where(d => Entero(d, "Id_Num_SKUEnsamble") == idEns).ToList())
                            d.Delete();
                        foreach (DataRow f in filas.Rows)
                        {
                            int sku = SurEntero(f, "Id_Num_SKU");
                            decimal cant;
                            decimal.TryParse(Convert.ToString(f["Cant_Unidades"], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any,
                                System.Globalization.CultureInfo.InvariantCulture, out cant);
                            if (codigos.Rows.Find(sku) == null)
                                return Error("El componente " + sku + " no existe.");
                            if (sku == idEns)
                                return Error("Un código no puede ser componente de sí mismo.");
                            if (cant <= 0)
                                return Error("La cantidad del componente " + sku + " debe ser mayor que cero.");
                            DataRow ya = ds.Tables["Codigo_Ensamble_Det"].Rows.Find(new object[] { idEns, sku });
                            if (ya != null)
                                ya["Cant_Unidades"] = Entero(ya, "Cant_Unidades") + (int)Math.Ceiling(cant);
                            else
                                ds.Tables["Codigo_Ensamble_Det"].Rows.Add(idEns, sku, (int)Math.Ceiling(cant));
                        }
                        return Resultado("Id_Num_SKUEnsamble", idEns, "Componentes guardados.");
                    });
                case "FC":
                case "RCAP":
                case "FCAP":
                case "AUT":
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow e = ds.Tables["Codigo_Ensamble"].Rows.Find(pId);
                        if (e == null || EnsBit(e, "Bit_SubEnsamble") != pSub)
                            return Error("El código de ensamble " + pId + " no existe.");
                        switch (op)
                        {
                            case "FC":
                                if (EnsBit(e, "Bit_FinCaptura"))
                                    return Error("La captura ya está finalizada.");
                                if (!Filas(ds, "Codigo_Ensamble_Det").Any(d => Entero(d, "Id_Num_SKUEnsamble") == pId))
                                    return Error("El código de ensamble no tiene componentes.");
                                e["Bit_FinCaptura"] = true;
                                return Resultado("Id_Num_SKUEnsamble", pId, "Captura finalizada.");
                            case "RCAP":
                                if (EnsBit(e, "Bit_Autorizado"))
                                    return Error("El código de ensamble ya está autorizado.");
                                foreach (string t in new[] { "Ensamble_Estacion", "Ensamble_Estacion_Det" })
                                    foreach (DataRow r in Filas(ds, t).Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId).ToList())
                                        r.Delete();
                                e["Bit_FinCaptura"] = false;
                                e["Bit_Configurado"] = false;
                                e["Bit_FinConfig"] = false;
                                return Resultado("Id_Num_SKUEnsamble", pId, "Liberado para volver a capturar.");
                            case "FCAP":
                                if (!EnsBit(e, "Bit_Configurado") || !Filas(ds, "Ensamble_Estacion").Any(r => Entero(r, "Id_Num_SKUEnsamble") == pId))
                                    return Error("El código de ensamble no tiene configuradas sus estaciones y tiempos.");
                                e["Bit_FinConfig"] = true;
                                return Resultado("Id_Num_SKUEnsamble", pId, "Configuración finalizada.");
                            case "AUT":
                                if (!EnsBit(e, "Bit_FinConfig"))
                                    return Error("El código de ensamble no tiene finalizada su configuración.");
                                if (EnsBit(e, "Bit_Autorizado"))
                                    return Error("El código de ensamble ya está autorizado.");
                                e["Bit_Autorizado"] = true;
                                return Resultado("Id_Num_SKUEnsamble", pId, "Código de ensamble autorizado.");
                            default:
                                if (Filas(ds, "Orden_Ensamble").Any(o => Entero(o, "Id_Num_SKUEnsamble") == pId))
                                    return Error("El código de ensamble tiene folios de producción.");
                                if (Filas(ds, "Codigo_Ensamble_Det").Any(d => Entero(d, "Id_Num_SKU") == pId))
                                    return Error("El código es componente de otro código de ensamble.");
                                foreach (string t in new[] { "Codigo_Ensamble_Det", "Ensamble_Estacion", "Ensamble_Estacion_Det" })
                                    foreach (DataRow r in Filas(ds, t).Where(r => Entero(r, "Id_Num_SKUEnsamble") == pId).ToList())
                                        r.Delete();
                                e.Delete();
                                DataRow c = ds.Tables["Codigo"].Rows.Find(pId);
                                if (c != null)
                                    c["Bit_Ensamble"] = false;
                                return Resultado("Id_Num_SKUEnsamble", pId, "Código de ensamble eliminado.");
                        }
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        private static bool EnsTareasTerminadas(DataSet ds, int folio)
        {
            var tareas = Filas(ds, "Orden_Ensamble_Tarea").Where(t => Entero(t, "Id_Folio") == folio).Select(t => Entero(t, "Id_Tarea")).ToList();
            return tareas.All(id => Entero(ds.Tables["Tarea"].Rows.Find(id), "Id_TareaStat") == 3);
        }

        private static bool EnsEstacionesTerminadas(DataSet ds, int folio)
        {
            var estaciones = Filas(ds, "Orden_Ensamble_Estacion").Where(r => Entero(r, "Id_Folio") == folio).ToList();
            return estaciones.Count > 0 && estaciones.All(r => !r.IsNull("Fec_Final"));
        }

        private static int EnsGenerada(DataSet ds, int folio)
        {
            return Filas(ds, "Orden_Ensamble_Tarima").Where(t => Entero(t, "Id_Folio") == folio).Sum(t => Entero(t, "Cant_Empaque"));
        }

        /// <summary>The seven tables of a production folio's progress (see AvanceEnsamble_pUP).</summary>
        private static string EnsAvance(DataSet ds, int folio)
        {
            DataRow o = ds.Tables["Orden_Ensamble"].Rows.Find(folio);
            if (o == null)
                return Error("El folio de producción " + folio + " no existe.");
            int ens = Entero(o, "Id_Num_SKUEnsamble");
            int cantidad = Entero(o, "Cant_Produccion");
            DataRow producto = ds.Tables["Codigo"].Rows.Find(ens);

            DataTable t0 = Nueva("Tareas", "Id_Tarea:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Bit_SubEnsamble:bool", "Bit_Ensamble:bool",
                "Cant_Tarea:int", "Id_TareaStat:int", "Desc_TareaStat");
            foreach (DataRow ot in Filas(ds, "Orden_Ensamble_Tarea").Where(t => Entero(t, "Id_Folio") == folio).OrderBy(t => Entero(t, "Id_Tarea")))
            {
                DataRow t = ds.Tables["Tarea"].Rows.Find(Entero(ot, "Id_Tarea"));
                DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(ot, "Id_Num_SKU"));
                t0.Rows.Add(ot["Id_Tarea"], ot["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"),
                    ds.Tables["Codigo_Ensamble"].Rows.Find(Entero(ot, "Id_Num_SKU")) != null, EnsBit(c, "Bit_Ensamble"), Entero(ot, "Cant_Tarea"),
                    Entero(t, "Id_TareaStat"), RevDescTareaStat(ds, Entero(t, "Id_TareaStat")));
            }
            DataTable t1 = Nueva("Avance", "Tareas_Terminadas:bool");
            t1.Rows.Add(EnsTareasTerminadas(ds, folio));

            DataTable t2 = Nueva("Estaciones", "Id_Num_EstacionTrabajo:int", "Id_Cnsc_Estacion:int", "Desc_EstacionTrabajo", "Fec_Inicio:DateTime", "Fec_Final:DateTime",
                "Tiempo_Objetivo:int", "Tiempo_Real:int", "Iniciar", "Finalizar");
            foreach (DataRow e in Filas(ds, "Orden_Ensamble_Estacion").Where(r => Entero(r, "Id_Folio") == folio).OrderBy(r => Entero(r, "Id_Cnsc_Estacion")))
            {
                int id = Entero(e, "Id_Cnsc_Estacion");
                DataRow cfg = ds.Tables["Ensamble_Estacion"].Rows.Find(new object[] { ens, id });
                object real = DBNull.Value;
                if (!e.IsNull("Fec_Inicio") && !e.IsNull("Fec_Final"))
                    real = (int)Math.Round(((DateTime)e["Fec_Final"] - (DateTime)e["Fec_Inicio"]).TotalMinutes);
                t2.Rows.Add(id, id, "Estación " + id, e["Fec_Inicio"], e["Fec_Final"], Entero(cfg, "Tiempo_Objetivo"), real, "Iniciar", "Finalizar");
            }
            DataTable t3 = Nueva("AvanceEstaciones", "Estaciones_Terminadas:bool");
            t3.Rows.Add(EnsEstacionesTerminadas(ds, folio));

            DataTable t4 = Nueva("Tarima", "Id_Num_SKUEnsamble:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Bit_Ensamble:bool", "Cant_Produccion:int",
                "Cant_Producida:int", "Cant_Generada:int", "Tarima");
            t4.Rows.Add(ens, producto == null ? 0m : producto["Num_CodigoBarra"], Texto(producto, "Id_Cve_Parte"), Texto(producto, "Desc_Codigo"), true, cantidad,
                EnsEstacionesTerminadas(ds, folio) ? cantidad : 0, EnsGenerada(ds, folio), "Tarima");

            DataTable t5 = Nueva("Costeo", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Cant_Produccion:int", "Cto_Unitario:decimal");
            decimal costo = 0m;
            foreach (DataRow d in Filas(ds, "Codigo_Ensamble_Det").Where(d => Entero(d, "Id_Num_SKUEnsamble") == ens).OrderBy(d => Entero(d, "Id_Num_SKU")))
            {
                DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(d, "Id_Num_SKU"));
                decimal unitario = c == null || c.IsNull("Cto_Unitario") ? 0m : (decimal)c["Cto_Unitario"];
                int unidades = Entero(d, "Cant_Unidades") * cantidad;
                costo += unitario * unidades;
                t5.Rows.Add(d["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), unidades, unitario);
            }
            DataTable t6 = Nueva("Costo", "Cto_LeadTime:decimal");
            t6.Rows.Add(costo);
            return Json(t0, t1, t2, t3, t4, t5, t6);
        }
    }
}

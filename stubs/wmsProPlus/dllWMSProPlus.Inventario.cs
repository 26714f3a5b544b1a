// Stand-in for the wmsProPlus business layer: the Inventario area (inventory folios and the cyclic inventory of codes).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Physical inventories (Inventario_Folio, Id_Fol_Inv) of racks (Tipo 1, by location) or of
    /// picked pallets of destinations (Tipo 2), and the cyclic inventory of codes: its settings
    /// (InvCiclico_Config), and per folio and code the pallets to count (InvCiclico: Cant_Teorica
    /// from the stock, Cant_Fisica as counted by the handheld, Bit_Cerrado when the handheld ends
    /// the count), then adjusted on the desktop (Bit_Ajustado).
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// The steps of creating an inventory folio. "P0": checks that none is open. "P1": the kinds
        /// (Id_Num_Tipo, Desc_Tipo). "P2": the origins of a kind (sides of the racks: Descripcion,
        /// Id_Num_Pasillo, Id_Cnsc_Lado; or destinations). "P3": from the chosen origins (table
        /// "Sel"), the locations with stock or the destinations with picked pallets. "F": creates
        /// the folio for the chosen ones and answers Id_Fol_Inv.
        /// </summary>
        public string CrearFolioInventario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pTipo, DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            DataTable sel = pSel != null && pSel.Tables.Count > 0 ? pSel.Tables[0] : null;
            switch (Operacion(pOperacion))
            {
                case "P0":
                    return Consultar(ds =>
                    {
                        DataRow abierto = Filas(ds, "Inventario_Folio").FirstOrDefault(f => Texto(f, "Estatus") == "A" && Entero(f, "Id_Num_Destino") == DestinoActual(ds));
                        if (abierto != null)
                            return Error("Existe el inventario " + abierto["Id_Fol_Inv"] + " abierto; debe cerrarse antes de crear otro.");
                        return Resultado("Id_Fol_Inv", 0, "Se puede crear un inventario.");
                    });
                case "P1":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Tipos", "Id_Num_Tipo:int", "Desc_Tipo");
                        dt.Rows.Add(1, "Almacén (por localidad)");
                        dt.Rows.Add(2, "Tarimas surtidas (por destino)");
                        return Json(dt);
                    });
                case "P2":
                    return Consultar(ds =>
                    {
                        if (pTipo == 1)
                        {
                            DataTable dt = Nueva("Origen", "Id_Num_Pasillo:int", "Id_Cnsc_Lado:int", "Descripcion");
                            foreach (DataRow lado in Filas(ds, "Lado").OrderBy(l => Entero(l, "Id_Num_Pasillo")).ThenBy(l => Texto(l, "Cve_Lado")))
                            {
                                DataRow pas = ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
                                dt.Rows.Add(lado["Id_Num_Pasillo"], lado["Id_Cnsc_Lado"], "Pasillo " + Texto(pas, "Cve_Pas") + " - Lado " + Texto(lado, "Cve_Lado"));
                            }
                            return Json(dt);
                        }
                        if (pTipo == 2)
                            return Json(InvDestinosConTarimas(ds, null));
                        return Error("El tipo de inventario " + pTipo + " no existe.");
                    });
                case "P3":
                    return Consultar(ds =>
                    {
                        if (sel == null || sel.Rows.Count == 0)
                            return Error("Debe seleccionar al menos un origen.");
                        if (pTipo == 1)
                        {
                            var lados = sel.Rows.Cast<DataRow>().Select(r => InvNumero(r, "Id_Cnsc_Lado")).ToList();
                            DataTable dt = Nueva("Localidades", "Id_Num_Localidad:int", "Descripcion");
                            foreach (DataRow l in Filas(ds, "Localidad").Where(l => lados.Contains(Entero(l, "Id_Cnsc_Lado"))).OrderBy(l => Texto(l, "Desc_Localidad")))
                                dt.Rows.Add(l["Id_Num_Localidad"], Texto(l, "Desc_Localidad") + " (" + Texto(l, "Coordenada") + ")");
                            return Json(dt);
                        }
                        if (pTipo == 2)
                            return Json(InvDestinosConTarimas(ds, sel.Rows.Cast<DataRow>().Select(r => InvNumero(r, "Id_Num_Destino")).ToList()));
                        return Error("El tipo de inventario " + pTipo + " no existe.");
                    });
                case "F":
                    return Cambiar(ds =>
                    {
                        if (pTipo != 1 && pTipo != 2)
                            return Error("El tipo de inventario " + pTipo + " no existe.");
                        if (sel == null || sel.Rows.Count == 0)
                            return Error("Debe seleccionar al menos una localidad o destino.");
                        DataRow abierto = Filas(ds, "Inventario_Folio").FirstOrDefault(f => Texto(f, "Estatus") == "A" && Entero(f, "Id_Num_Destino") == DestinoActual(ds));
                        if (abierto != null)
                            return Error("Existe el inventario " + abierto["Id_Fol_Inv"] + " abierto.");
                        DataTable folios = ds.Tables["Inventario_Folio"];
                        int id = Siguiente(folios, "Id_Fol_Inv");
                        folios.Rows.Add(id, pTipo, DestinoActual(ds), "A", ctxUsuario, DateTime.Now);
                        string columna = pTipo == 1 ? "Id_Num_Localidad" : "Id_Num_Destino";
                        foreach (int valor in sel.Rows.Cast<DataRow>().Select(r => InvNumero(r, columna)).Distinct())
                        {
                            if (pTipo == 1 && ds.Tables["Localidad"].Rows.Find(valor) == null)
                                return Error("La localidad " + valor + " no existe.");
                            if (pTipo == 2 && ds.Tables["Destino"].Rows.Find(valor) == null)
                                return Error("El destino " + valor + " no existe.");
                            ds.Tables["Inventario_Folio_Det"].Rows.Add(id, pTipo == 1 ? valor : 0, pTipo == 2 ? valor : 0);
                        }
                        return Resultado("Id_Fol_Inv", id, "Se generó el folio de inventario " + id + ".");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Settings of the cyclic inventory. "C": table 0 the stock to count (Cant_Codigos, Tarimas,
        /// Bultos), table 1 the settings (Tiempo_Meses and the days, Bit_Lunes..Bit_Domingo).
        /// "G": saves them.
        /// </summary>
        public string InvCiclico_Config_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pTiempo_Meses, int pBit_Lunes, int pBit_Martes, int pBit_Miercoles, int pBit_Jueves, int pBit_Viernes, int pBit_Sabado, int pBit_Domingo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "C":
                    return Consultar(ds =>
                    {
                        var almacenadas = Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A").Select(t => (int)t["Id_Fol_Tarima"]).ToList();
                        var dets = Filas(ds, "Tarima_Det").Where(d => almacenadas.Contains((int)d["Id_Fol_Tarima"])).ToList();
                        DataTable existencia = Nueva("Existencia", "Cant_Codigos:int", "Tarimas:int", "Bultos:int");
                        existencia.Rows.Add(dets.Select(d => (int)d["Id_Num_SKU"]).Distinct().Count(), almacenadas.Count, dets.Sum(d => Entero(d, "Cant_Empaque")));
                        DataTable configuracion = Nueva("Configuracion", "Tiempo_Meses:int", "Bit_Lunes:bool", "Bit_Martes:bool", "Bit_Miercoles:bool", "Bit_Jueves:bool", "Bit_Viernes:bool",
                            "Bit_Sabado:bool", "Bit_Domingo:bool");
                        DataRow c = ds.Tables["InvCiclico_Config"].Rows.Find(1);
                        if (c != null)
                            configuracion.Rows.Add(Entero(c, "Tiempo_Meses"), c["Bit_Lunes"], c["Bit_Martes"], c["Bit_Miercoles"], c["Bit_Jueves"], c["Bit_Viernes"], c["Bit_Sabado"], c["Bit_Domingo"]);
                        return Json(existencia, configuracion);
                    });
                case "G":
                    return Cambiar(ds =>
                    {
                        if (pTiempo_Meses <= 0)
                            return Error("El tiempo en meses debe ser mayor a cero.");
                        DataTable t = ds.Tables["InvCiclico_Config"];
                        DataRow c = t.Rows.Find(1);
                        if (c == null)
                        {
                            c = t.NewRow();
                            c["Id_Config"] = 1;
                            t.Rows.Add(c);
                        }
                        c["Tiempo_Meses"] = pTiempo_Meses;
                        c["Bit_Lunes"] = pBit_Lunes == 1;
                        c["Bit_Martes"] = pBit_Martes == 1;
                        c["Bit_Miercoles"] = pBit_Miercoles == 1;
                        c["Bit_Jueves"] = pBit_Jueves == 1;
                        c["Bit_Viernes"] = pBit_Viernes == 1;
                        c["Bit_Sabado"] = pBit_Sabado == 1;
                        c["Bit_Domingo"] = pBit_Domingo == 1;
                        return Resultado("Id_Config", 1, "Configuración guardada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>Codes with stored stock not counted within the months of the settings (Seleccion to choose them).</summary>
        public string InvCiclico_Inventario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int meses = Entero(ds.Tables["InvCiclico_Config"].Rows.Find(1), "Tiempo_Meses");
                DateTime desde = DateTime.Today.AddMonths(-Math.Max(meses, 0));
                var almacenadas = Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A").Select(t => (int)t["Id_Fol_Tarima"]).ToList();
                var conStock = Filas(ds, "Tarima_Det").Where(d => almacenadas.Contains((int)d["Id_Fol_Tarima"]) && Entero(d, "Cant_Empaque") > 0).Select(d => (int)d["Id_Num_SKU"]).Distinct();
                var contados = new HashSet<int>(Filas(ds, "InvCiclico").Where(i => !i.IsNull("Fec_Inventario") && (DateTime)i["Fec_Inventario"] >= desde).Select(i => Entero(i, "Id_Num_SKU")));
                DataTable dt = Nueva("Codigos", "Seleccion:bool", "Id_Num_SKU:int", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea",
                    "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo");
                foreach (int sku in conStock.Where(s => !contados.Contains(s)).OrderBy(s => s))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
                    DataRow l = c == null ? null : ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                    DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                    dt.Rows.Add(false, sku, Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"), Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"),
                        c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"));
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// A manual cyclic inventory of the codes in table "Sel" (Id_Num_SKU): one folio, one row per
        /// stored pallet of each code with its stock as Cant_Teorica. Answers Id_Num_Folio.
        /// </summary>
        public string InvCiclico_Manual_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            DataSet pSel)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                if (pSel == null || pSel.Tables.Count == 0 || pSel.Tables[0].Rows.Count == 0)
                    return Error("Debe seleccionar al menos un código.");
                DataTable inv = ds.Tables["InvCiclico"];
                int folio = Filas(ds, "InvCiclico").Select(i => Entero(i, "Id_Num_Folio")).DefaultIfEmpty(0).Max() + 1;
                int renglones = 0;
                foreach (int sku in pSel.Tables[0].Rows.Cast<DataRow>().Select(r => InvNumero(r, "Id_Num_SKU")).Distinct())
                {
                    if (ds.Tables["Codigo"].Rows.Find(sku) == null)
                        return Error("El código " + sku + " no existe.");
                    if (Filas(ds, "InvCiclico").Any(i => Entero(i, "Id_Num_SKU") == sku && !EsVerdad(i, "Bit_Ajustado")))
                        return Error("El código " + sku + " ya tiene un inventario cíclico abierto.");
                    foreach (DataRow t in Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A").OrderBy(t => (int)t["Id_Fol_Tarima"]))
                    {
                        DataRow d = ds.Tables["Tarima_Det"].Rows.Find(new object[] { t["Id_Fol_Tarima"], sku });
                        if (d == null)
                            continue;
                        inv.Rows.Add(folio, sku, Entero(t, "Id_Num_Localidad"), t["Id_Fol_Tarima"], DateTime.Now, true, false, false, Entero(d, "Cant_Empaque"), DBNull.Value, ctxUsuario, false);
                        renglones++;
                    }
                }
                if (renglones == 0)
                    return Error("Los códigos seleccionados no tienen tarimas almacenadas.");
                return Resultado("Id_Num_Folio", folio, "Se generó el inventario cíclico " + folio + ".");
            });
        }

        /// <summary>
        /// Cyclic inventories. "A": the ones not adjusted (table 0 by folio and code with the Abrir
        /// and Ajustar buttons, Bit_Cerrado once the handheld ended the count; table 1 its pallets). "H" with a date (yyyyMMdd): the ones since that
        /// date, with table 2 the adjustments made on closing.
        /// </summary>
        public string InvCiclico_Consulta_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pFecha)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string op = Operacion(pOperacion);
            if (op != "A" && op != "H")
                return OperacionInvalida(pOperacion);
            return Consultar(ds =>
            {
                DateTime desde = SurFecha(pFecha, DateTime.MinValue);
                var filas = Filas(ds, "InvCiclico").Where(i => op == "A" ? !EsVerdad(i, "Bit_Ajustado") : (!i.IsNull("Fec_Inventario") && ((DateTime)i["Fec_Inventario"]).Date >= desde)).ToList();
                DataTable inventario = Nueva("Inventario", "Id_Num_Folio:int", "Id_Num_SKU:int", "Fec_Inventario:DateTime", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo",
                    "Bit_Manual:bool", "Bit_Automatico:bool", "Bit_Cerrado:bool", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea", "Abrir", "Ajustar");
                DataTable detalle = Nueva("Detalle", "Id_Num_Folio:int", "Id_Num_SKU:int", "Id_Num_Localidad:int", "Desc_Localidad", "Id_Fol_Tarima:int", "Cant_Teorica:int", "Cant_Fisica:int");
                DataTable ajustes = Nueva("Ajustes", "Id_Num_Folio:int", "Id_Num_SKU:int", "Id_Num_Localidad:int", "Id_Cnsc_Ajuste:int", "Cant_Ajuste:int");
                foreach (var g in filas.GroupBy(i => new { F = Entero(i, "Id_Num_Folio"), S = Entero(i, "Id_Num_SKU") }).OrderBy(g => g.Key.F).ThenBy(g => g.Key.S))
                {
                    DataRow primera = g.First();
                    DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key.S);
                    DataRow l = c == null ? null : ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                    DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                    inventario.Rows.Add(g.Key.F, g.Key.S, primera["Fec_Inventario"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"),
                        primera["Bit_Manual"], primera["Bit_Automatico"], primera["Bit_Cerrado"], Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"), Entero(l, "Id_Num_Linea"),
                        Texto(l, "Desc_Linea"), "Abrir", "Ajustar");
                    foreach (DataRow i in g.OrderBy(i => Entero(i, "Id_Fol_Tarima")))
                    {
                        detalle.Rows.Add(g.Key.F, g.Key.S, Entero(i, "Id_Num_Localidad"), Texto(ds.Tables["Localidad"].Rows.Find(Entero(i, "Id_Num_Localidad")), "Desc_Localidad"),
                            Entero(i, "Id_Fol_Tarima"), Entero(i, "Cant_Teorica"), i["Cant_Fisica"]);
                        foreach (DataRow a in Filas(ds, "InvCiclico_Ajuste").Where(a => Entero(a, "Id_Num_Folio") == g.Key.F && Entero(a, "Id_Fol_Tarima") == Entero(i, "Id_Fol_Tarima")
                            && Entero(a, "Id_Num_SKU") == g.Key.S))
                            ajustes.Rows.Add(g.Key.F, g.Key.S, Entero(i, "Id_Num_Localidad"), a["Id_Cnsc_Ajuste"], Entero(a, "Cant_Ajuste"));
                    }
                }
                return op == "A" ? Json(inventario, detalle) : Json(inventario, detalle, ajustes);
            });
        }

        /// <summary>
        /// A code's cyclic inventory whose count the handheld ended. "RA" opens the count again (the
        /// counted quantities are cleared). "CC" adjusts each pallet to what was counted (an
        /// adjustment of quantity and a kardex movement for each difference) and closes it.
        /// </summary>
        public string InvCiclico_Ajustes_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Folio, int pId_Num_SKU)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string op = Operacion(pOperacion);
            if (op != "RA" && op != "CC")
                return OperacionInvalida(pOperacion);
            return Cambiar(ds =>
            {
                var filas = Filas(ds, "InvCiclico").Where(i => Entero(i, "Id_Num_Folio") == pId_Num_Folio && Entero(i, "Id_Num_SKU") == pId_Num_SKU).ToList();
                if (filas.Count == 0)
                    return Error("El inventario cíclico " + pId_Num_Folio + " no tiene el código " + pId_Num_SKU + ".");
                if (EsVerdad(filas[0], "Bit_Ajustado"))
                    return Error("El inventario cíclico " + pId_Num_Folio + " ya está cerrado para el código.");
                if (!EsVerdad(filas[0], "Bit_Cerrado"))
                    return Error("El conteo del inventario cíclico " + pId_Num_Folio + " no se ha terminado.");
                if (op == "RA")
                {
                    foreach (DataRow i in filas)
                    {
                        i["Cant_Fisica"] = DBNull.Value;
                        i["Bit_Cerrado"] = false;
                    }
                    return Resultado("Id_Num_Folio", pId_Num_Folio, "Se reabrió el inventario cíclico para el código.");
                }
                if (filas.Any(i => i.IsNull("Cant_Fisica")))
                    return Error("Faltan tarimas por contar en el inventario cíclico " + pId_Num_Folio + ".");
                foreach (DataRow i in filas)
                {
                    int tarima = Entero(i, "Id_Fol_Tarima");
                    int fisica = Entero(i, "Cant_Fisica");
                    DataRow d = ds.Tables["Tarima_Det"].Rows.Find(new object[] { tarima, pId_Num_SKU });
                    int actual = Entero(d, "Cant_Empaque");
                    int diferencia = fisica - actual;
                    if (diferencia == 0)
                        continue;
                    if (d == null)
                        ds.Tables["Tarima_Det"].Rows.Add(tarima, pId_Num_SKU, fisica);
                    else if (fisica > 0)
                        d["Cant_Empaque"] = fisica;
                    else
                        d.Delete();
                    DataTable ajustes = ds.Tables["Ajuste"];
                    int idAjuste = Siguiente(ajustes, "Id_Cnsc_Ajuste");
                    ajustes.Rows.Add(idAjuste, 1, 0, tarima, pId_Num_SKU, actual.ToString(), fisica.ToString(), ctxUsuario, DateTime.Now);
                    RegistraKardex(ds, pId_Num_SKU, AlmacenDe(ds, Entero(i, "Id_Num_Localidad")), KardexAjuste, "INV-" + pId_Num_Folio, 0, 0, diferencia);
                    ds.Tables["InvCiclico_Ajuste"].Rows.Add(idAjuste, pId_Num_Folio, pId_Num_SKU, tarima, diferencia);
                }
                foreach (DataRow i in filas)
                    i["Bit_Ajustado"] = true;
                return Resultado("Id_Num_Folio", pId_Num_Folio, "Se ajustó y cerró el inventario cíclico para el código.");
            });
        }

        // ---- Helpers ----

        /// <summary>The leading number of a value ("3|" gives 3).</summary>
        private static int InvNumero(DataRow r, string columna)
        {
            if (r == null || !r.Table.Columns.Contains(columna) || r.IsNull(columna))
                return 0;
            string s = r[columna].ToString().Trim();
            int fin = 0;
            while (fin < s.Length && (char.IsDigit(s[fin]) || (fin == 0 && s[fin] == '-')))
                fin++;
            int v;
            int.TryParse(s.Substring(0, fin), out v);
            return v;
        }

        /// <summary>Destinations with picked pallets not shipped (all, or the given ones).</summary>
        private static DataTable InvDestinosConTarimas(DataSet ds, List<int> ids)
        {
            DataTable dt = Nueva("Destinos", "Id_Num_Destino:int", "Desc_Destino", "Tarimas:int");
            foreach (var g in Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "S" && Entero(t, "Id_Num_Destino") > 0).GroupBy(t => Entero(t, "Id_Num_Destino")).OrderBy(g => g.Key))
                if (ids == null || ids.Contains(g.Key))
                    dt.Rows.Add(g.Key, DescDestino(ds, g.Key), g.Count());
            return dt;
        }
    }
}

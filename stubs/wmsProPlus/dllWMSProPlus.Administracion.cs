// Stand-in for the wmsProPlus business layer: the Administración area (pallet lookup, adjustments, kardex, relocation, pallet labels).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Stock administration. Adjustments change the pallet's stock (type 1) or its quality
    /// state, shelf life and expiry (types 2, 3, 4, kept in Tarima_Calidad); every change of
    /// units is written to the kardex. A relocation is a task (Tarea, type 2) that the RF
    /// emulator carries out.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>Kinds of kardex movement.</summary>
        internal const int KardexInicial = 1, KardexRecibo = 2, KardexAjuste = 3, KardexSurtido = 4, KardexEmbarque = 5, KardexCancelacion = 6;

        /// <summary>A pallet in the warehouse (stored or in the receiving zone), one row per code.</summary>
        public string BuscaTarimaAlmacen_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null || (Texto(t, "Estatus") != "A" && Texto(t, "Estatus") != "R"))
                    return Error("La tarima " + pId_Fol_Tarima + " no existe o no está en el almacén.");
                return Json(DatosTarima(ds, new[] { t }));
            });
        }

        /// <summary>A pallet's label data, one row per code, whatever its state.</summary>
        public string ReImpresionEtiquetaTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no existe.");
                // The screens print the label from the grid's "Imprimir" button column.
                DataTable dt = DatosTarima(ds, new[] { t });
                dt.Columns.Add("Imprimir", typeof(string));
                foreach (DataRow r in dt.Rows)
                    r["Imprimir"] = "Imprimir";
                return Json(dt);
            });
        }

        /// <summary>
        /// The locations of a side for relocation: table 0 the location ids by level and depth,
        /// table 1 the cells taken (1) by a stored pallet or by a pending relocation.
        /// </summary>
        public string ConsultarLocalidad_Reubicacion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Cnsc_Lado)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                List<DataRow> locs = LocalidadesLado(ds, pId_Cnsc_Lado).ToList();
                var ocupadas = LocalidadesOcupadas(ds);
                DataTable ids = Rejilla("Localidades", locs, false, l => (int)l["Id_Num_Localidad"]);
                DataTable grid = Rejilla("Ocupadas", locs, false, l => ocupadas.Contains((int)l["Id_Num_Localidad"]) ? 1 : 0);
                return Json(ids, grid);
            });
        }

        /// <summary>Creates the relocation task of a pallet from its location to a free one.</summary>
        public string GenerarTrabajoReubicacion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima, int pId_Num_Localidad, int pId_Num_Localidad_Fin)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null || (Texto(t, "Estatus") != "A" && Texto(t, "Estatus") != "R"))
                    return Error("La tarima " + pId_Fol_Tarima + " no está en el almacén.");
                if (Entero(t, "Id_Num_Localidad") != pId_Num_Localidad)
                    return Error("La tarima " + pId_Fol_Tarima + " ya no está en esa localidad.");
                DataRow fin = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad_Fin);
                if (fin == null || Entero(fin, "Id_Cnsc_Lado") == 0)
                    return Error("La localidad destino " + pId_Num_Localidad_Fin + " no existe.");
                if (pId_Num_Localidad_Fin == pId_Num_Localidad)
                    return Error("La tarima ya está en esa localidad.");
                if (LocalidadesOcupadas(ds).Contains(pId_Num_Localidad_Fin))
                    return Error("La localidad " + Texto(fin, "Desc_Localidad") + " está ocupada.");
                DataRow abierta = Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Fol_Tarima") == pId_Fol_Tarima && Entero(x, "Id_TareaStat") <= 2);
                if (abierta != null)
                    return Error("La tarima ya tiene el trabajo " + abierta["Id_Tarea"] + " pendiente.");
                DataTable tareas = ds.Tables["Tarea"];
                int id = Siguiente(tareas, "Id_Tarea");
                tareas.Rows.Add(id, EmuReubicacion, 1, pId_Fol_Tarima, pId_Num_Localidad, pId_Num_Localidad_Fin, ctxUsuario, DateTime.Now);
                return Resultado("Id_Tarea", id, "Trabajo de reubicación " + id + " generado.");
            });
        }

        /// <summary>
        /// An adjustment of a code on a pallet. pTipo 1 sets the units (pCantidad), 2 the quality
        /// state (pId_Num_EdoCal), 3 the shelf life in days (pDias_Vida), 4 the expiry date
        /// (pFecha_Caducidad, yyyyMMdd). The reason must be of the adjustment's kind.
        /// </summary>
        public string CrearAjuste_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pTipo, int pId_Num_MotivoAjuste, int pId_Fol_Tarima, int pId_Num_SKU, int pCantidad, int pId_Num_EdoCal, int pDias_Vida, string pFecha_Caducidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                if (pTipo < 1 || pTipo > 4)
                    return Error("Tipo de ajuste " + pTipo + " no válido.");
                DataRow motivo = ds.Tables["Motivo_Ajuste"].Rows.Find(pId_Num_MotivoAjuste);
                if (motivo == null || Entero(motivo, "Tipo_Ajuste") != Math.Min(pTipo, 3))
                    return Error("El motivo " + pId_Num_MotivoAjuste + " no es de este tipo de ajuste.");
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null || (Texto(t, "Estatus") != "A" && Texto(t, "Estatus") != "R"))
                    return Error("La tarima " + pId_Fol_Tarima + " no está en el almacén.");
                DataRow det = ds.Tables["Tarima_Det"].Rows.Find(new object[] { pId_Fol_Tarima, pId_Num_SKU });
                if (det == null)
                    return Error("El código " + pId_Num_SKU + " no está en la tarima " + pId_Fol_Tarima + ".");
                DataRow cal = CalidadTarima(ds, pId_Fol_Tarima, pId_Num_SKU);
                string anterior, nuevo;
                switch (pTipo)
                {
                    case 1:
                        if (pCantidad < 0)
                            return Error("La cantidad no puede ser negativa.");
                        int antes = Entero(det, "Cant_Empaque");
                        if (antes == pCantidad)
                            return Error("La tarima ya tiene " + pCantidad + " empaques del código.");
                        anterior = antes.ToString();
                        nuevo = pCantidad.ToString();
                        RegistraKardex(ds, pId_Num_SKU, AlmacenDe(ds, Entero(t, "Id_Num_Localidad")), KardexAjuste, "Tarima " + pId_Fol_Tarima, 0, 0, pCantidad - antes);
                        if (pCantidad == 0)
                        {
                            det.Delete();
                            if (!Filas(ds, "Tarima_Det").Any(d => (int)d["Id_Fol_Tarima"] == pId_Fol_Tarima))
                                t["Estatus"] = "B";
                        }
                        else
                        {
                            det["Cant_Empaque"] = pCantidad;
                        }
                        break;
                    case 2:
                        if (ds.Tables["Estado_Calidad"].Rows.Find(pId_Num_EdoCal) == null)
                            return Error("El estado de calidad " + pId_Num_EdoCal + " no existe.");
                        anterior = Entero(cal, "Id_Num_EdoCal").ToString();
                        nuevo = pId_Num_EdoCal.ToString();
                        cal["Id_Num_EdoCal"] = pId_Num_EdoCal;
                        break;
                    case 3:
                        if (pDias_Vida <= 0)
                            return Error("Los días de vida deben ser mayores a cero.");
                        anterior = Entero(cal, "Dias_Vida").ToString();
                        nuevo = pDias_Vida.ToString();
                        cal["Dias_Vida"] = pDias_Vida;
                        break;
                    default:
                        DateTime fecha;
                        if (!DateTime.TryParseExact(Limpio(pFecha_Caducidad), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                            return Error("La fecha de caducidad " + pFecha_Caducidad + " no es válida.");
                        DateTime? antes4 = FechaDe(cal, "Fecha_Caducidad");
                        anterior = antes4.HasValue ? antes4.Value.ToString("yyyyMMdd") : "";
                        nuevo = fecha.ToString("yyyyMMdd");
                        cal["Fecha_Caducidad"] = fecha;
                        break;
                }
                DataTable ajustes = ds.Tables["Ajuste"];
                int id = Siguiente(ajustes, "Id_Cnsc_Ajuste");
                ajustes.Rows.Add(id, pTipo, pId_Num_MotivoAjuste, pId_Fol_Tarima, pId_Num_SKU, anterior, nuevo, ctxUsuario, DateTime.Now);
                return Resultado("Id_Cnsc_Ajuste", id, "Ajuste generado.");
            });
        }

        /// <summary>
        /// The kardex between two dates (yyyyMMdd, both days included) of every code (pTodo) or
        /// of a category, line or code, with the balance before and after each movement.
        /// </summary>
        public string ConsultaKardex_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFec_Inicio, string pFec_Final, bool pTodo, int pId_Num_Categoria, int pId_Num_Linea, int pId_Num_SKU)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DateTime inicio, final;
                if (!DateTime.TryParseExact(Limpio(pFec_Inicio), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out inicio)
                    || !DateTime.TryParseExact(Limpio(pFec_Final), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out final))
                    return Error("Las fechas deben tener el formato aaaammdd.");
                final = final.AddDays(1);

                DataTable dt = Nueva("Kardex", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea", "Id_Num_SKU:int", "Num_CodigoBarra:decimal",
                    "Desc_Codigo", "Desc_Alm", "Desc_TipoMovtoKardex", "Folio_Referencia", "Saldo_InicialUniComp:int", "Entrada_UniComp:int", "Salida_UniComp:int",
                    "Ajuste_UniComp:int", "Saldo_FinalUniComp:int", "Nombre", "Fec_Movto:DateTime");
                foreach (var porCodigo in Filas(ds, "Kardex").GroupBy(k => Entero(k, "Id_Num_SKU")).OrderBy(g => g.Key))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(porCodigo.Key);
                    DataRow l = c == null ? null : ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                    DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                    if (!pTodo && ((pId_Num_SKU > 0 && porCodigo.Key != pId_Num_SKU)
                        || (pId_Num_Linea > 0 && Entero(l, "Id_Num_Linea") != pId_Num_Linea)
                        || (pId_Num_Categoria > 0 && Entero(k, "Id_Num_Categoria") != pId_Num_Categoria)))
                        continue;
                    int saldo = 0;
                    foreach (DataRow m in porCodigo.OrderBy(m => (DateTime)m["Fec_Movto"]).ThenBy(m => (int)m["Id_Cnsc_Kardex"]))
                    {
                        int entrada = Entero(m, "Entrada"), salida = Entero(m, "Salida"), ajuste = Entero(m, "Ajuste");
                        int inicial = saldo;
                        saldo += entrada - salida + ajuste;
                        DateTime fecha = (DateTime)m["Fec_Movto"];
                        if (fecha < inicio || fecha >= final)
                            continue;
                        DataRow u = ds.Tables["Usuario"].Rows.Find(Entero(m, "Id_Usuario"));
                        dt.Rows.Add(Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"), Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"), porCodigo.Key,
                            c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Texto(ds.Tables["Almacen"].Rows.Find(Entero(m, "Id_Cnsc_Alm")), "Desc_Alm"),
                            Texto(ds.Tables["Tipo_Movto_Kardex"].Rows.Find(Entero(m, "Id_TipoMovtoKardex")), "Desc_TipoMovtoKardex"), Texto(m, "Folio_Referencia"),
                            inicial, entrada, salida, ajuste, saldo, NombreUsuario(u), fecha);
                    }
                }
                return Json(dt);
            });
        }

        // ---- Helpers ----

        /// <summary>
        /// Carries out a pending or in-process relocation task (for the RF emulator): the pallet
        /// moves to the task's destination; a pallet waiting in the receiving zone becomes stored
        /// (Estatus "A") and its receipt row put away ("U"). Answers an error text, or null.
        /// </summary>
        internal static string TerminarReubicacion(DataSet ds, int idTarea)
        {
            DataRow x = ds.Tables["Tarea"].Rows.Find(idTarea);
            if (x == null || Entero(x, "Id_Cnsc_TipoTarea") != EmuReubicacion || Entero(x, "Id_TareaStat") > 2)
                return Error("El trabajo " + idTarea + " no es una reubicación pendiente.");
            DataRow t = ds.Tables["Tarima"].Rows.Find(Entero(x, "Id_Fol_Tarima"));
            if (t == null || (Texto(t, "Estatus") != "A" && Texto(t, "Estatus") != "R"))
                return Error("La tarima del trabajo " + idTarea + " no está en el almacén.");
            t["Id_Num_Localidad"] = Entero(x, "Id_LocalidadDestino");
            if (Texto(t, "Estatus") == "R")
            {
                t["Estatus"] = "A";
                foreach (DataRow r in Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Fol_Tarima") == (int)t["Id_Fol_Tarima"] && Texto(r, "Estatus") == "R"))
                    r["Estatus"] = "U";
            }
            x["Id_TareaStat"] = 3;
            x["Fec_Movto"] = DateTime.Now;
            return null;
        }

        /// <summary>Writes a movement of units of a code to the kardex.</summary>
        internal void RegistraKardex(DataSet ds, int sku, int almacen, int tipo, string folio, int entrada, int salida, int ajuste)
        {
            DataTable k = ds.Tables["Kardex"];
            k.Rows.Add(Siguiente(k, "Id_Cnsc_Kardex"), sku, almacen, tipo, folio, entrada, salida, ajuste, ctxUsuario, DateTime.Now);
        }

        /// <summary>The warehouse of a rack location, or the first warehouse of the caller's destination.</summary>
        private int AlmacenDe(DataSet ds, int idLocalidad)
        {
            DataRow l = ds.Tables["Localidad"].Rows.Find(idLocalidad);
            DataRow lado = l == null ? null : ds.Tables["Lado"].Rows.Find(Entero(l, "Id_Cnsc_Lado"));
            DataRow pas = lado == null ? null : ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
            if (pas != null)
                return Entero(pas, "Id_Cnsc_Alm");
            int destino = DestinoActual(ds);
            DataRow alm = Filas(ds, "Almacen").Where(a => Entero(a, "Id_Num_Destino") == destino).OrderBy(a => (int)a["Id_Cnsc_Alm"]).FirstOrDefault();
            return Entero(alm, "Id_Cnsc_Alm");
        }

        /// <summary>Full name of a user.</summary>
        private static string NombreUsuario(DataRow u)
        {
            if (u == null)
                return string.Empty;
            return (Texto(u, "Nombre") + " " + Texto(u, "Apellido_Paterno") + " " + Texto(u, "Apellido_Materno")).Trim();
        }

        /// <summary>Locations taken by a pallet in the warehouse or by a pending relocation.</summary>
        private static HashSet<int> LocalidadesOcupadas(DataSet ds)
        {
            var ocupadas = new HashSet<int>(Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A" || Texto(t, "Estatus") == "R").Select(t => Entero(t, "Id_Num_Localidad")));
            foreach (DataRow x in Filas(ds, "Tarea").Where(x => Entero(x, "Id_TareaStat") <= 2))
                ocupadas.Add(Entero(x, "Id_LocalidadDestino"));
            ocupadas.Remove(0);
            return ocupadas;
        }

        /// <summary>The quality row of a code on a pallet, created with its defaults when missing.</summary>
        private static DataRow CalidadTarima(DataSet ds, int tarima, int sku)
        {
            DataTable t = ds.Tables["Tarima_Calidad"];
            DataRow r = t.Rows.Find(new object[] { tarima, sku });
            if (r == null)
            {
                r = t.NewRow();
                r["Id_Fol_Tarima"] = tarima;
                r["Id_Num_SKU"] = sku;
                r["Id_Num_EdoCal"] = 1;
                r["Dias_Vida"] = 0;
                t.Rows.Add(r);
            }
            return r;
        }

        /// <summary>The kind of a pallet's label: Recibo, Surtido TC, Reverse or Generica.</summary>
        private static string TipoTarima(DataSet ds, DataRow t)
        {
            int folio = (int)t["Id_Fol_Tarima"];
            if (Texto(t, "Estatus") == "R")
                return "Recibo";
            if (Texto(t, "Estatus") == "S" || Texto(t, "Estatus") == "E")
                return "Surtido TC";
            if (Filas(ds, "Tarima_Recibo").Any(r => Entero(r, "Id_Fol_Tarima") == folio && Texto(r, "Estatus") != "C"))
                return "Recibo";
            return "Generica";
        }

        /// <summary>Pallets with their codes, location, destination, receipt and quality data.</summary>
        private static DataTable DatosTarima(DataSet ds, IEnumerable<DataRow> tarimas)
        {
            DataTable dt = Nueva("Tarima", "Tipo_Tarima", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo",
                "Id_Num_Localidad:int", "Desc_Localidad", "Coordenada", "Id_Num_Destino:int", "Desc_Destino", "Cant_Empaque:int", "Cap_Empaque:int",
                "Fecha_Caducidad:DateTime", "Dias_Vida:int", "Id_Num_EdoCal:int", "Estado_Calidad", "Desc_EdoCal", "Id_Num_Cita:int", "Id_Fol_TarimaRecibo:int", "Estatus");
            foreach (DataRow t in tarimas)
            {
                int folio = (int)t["Id_Fol_Tarima"];
                DataRow l = ds.Tables["Localidad"].Rows.Find(Entero(t, "Id_Num_Localidad"));
                DataRow rec = Filas(ds, "Tarima_Recibo").FirstOrDefault(r => Entero(r, "Id_Fol_Tarima") == folio && Texto(r, "Estatus") != "C");
                int destino = Entero(t, "Id_Num_Destino");
                foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == folio).OrderBy(d => (int)d["Id_Num_SKU"]))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(d["Id_Num_SKU"]);
                    DataRow cal = ds.Tables["Tarima_Calidad"].Rows.Find(new object[] { folio, d["Id_Num_SKU"] });
                    int edo = cal == null ? 1 : Entero(cal, "Id_Num_EdoCal");
                    string descEdo = Texto(ds.Tables["Estado_Calidad"].Rows.Find(edo), "Desc_EdoCal");
                    DataRow n = dt.NewRow();
                    n["Tipo_Tarima"] = TipoTarima(ds, t);
                    n["Id_Fol_Tarima"] = folio;
                    n["Id_Num_SKU"] = d["Id_Num_SKU"];
                    n["Num_CodigoBarra"] = c == null ? 0m : c["Num_CodigoBarra"];
                    n["Id_Cve_Parte"] = Texto(c, "Id_Cve_Parte");
                    n["Desc_Codigo"] = Texto(c, "Desc_Codigo");
                    n["Id_Num_Localidad"] = Entero(t, "Id_Num_Localidad");
                    n["Desc_Localidad"] = Texto(l, "Desc_Localidad");
                    n["Coordenada"] = Texto(l, "Coordenada");
                    n["Id_Num_Destino"] = destino;
                    n["Desc_Destino"] = DescDestino(ds, destino);
                    n["Cant_Empaque"] = Entero(d, "Cant_Empaque");
                    n["Cap_Empaque"] = Entero(c, "Cant_Empaque");
                    if (cal != null && !cal.IsNull("Fecha_Caducidad"))
                        n["Fecha_Caducidad"] = cal["Fecha_Caducidad"];
                    n["Dias_Vida"] = Entero(cal, "Dias_Vida");
                    n["Id_Num_EdoCal"] = edo;
                    n["Estado_Calidad"] = descEdo;
                    n["Desc_EdoCal"] = descEdo;
                    n["Id_Num_Cita"] = Entero(rec, "Id_Num_Cita");
                    n["Id_Fol_TarimaRecibo"] = Entero(rec, "Id_Fol_TarimaRecibo");
                    n["Estatus"] = Texto(t, "Estatus");
                    dt.Rows.Add(n);
                }
            }
            return dt;
        }
    }
}

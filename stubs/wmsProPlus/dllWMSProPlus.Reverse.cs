// Stand-in for the wmsProPlus business layer: the Reverse area (master pallets and pre-shipment locations) and the Trabajos screen (tasks).
using System;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Reverse logistics: master pallets (Tarima_Maestra, Id_Fol_TarimaMaestra) that gather pallets
    /// going back, with their states (Id_TarimaMaestraStat 1 creada, 2 en armado, 3 cerrada,
    /// 4 en pre-embarque), the pallets on them (Tarima_Maestra_Det), and the pre-shipment
    /// locations of each destination (Localidad_PreEmbarque, locations outside the racks).
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// "G" creates pCantidad new master pallets and lists them; "C" lists the last pCantidad
        /// created. Columns: Id_Fol_TarimaMaestra, Bit_Seleccionar, Imprimir and their state.
        /// </summary>
        public string GenerarTarimasMaestras_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            if (pCantidad <= 0 || pCantidad > 500)
                return Error("La cantidad de tarimas debe estar entre 1 y 500.");
            switch (Operacion(pOperacion))
            {
                case "G":
                    return Cambiar(ds =>
                    {
                        DataTable tm = ds.Tables["Tarima_Maestra"];
                        int primera = Siguiente(tm, "Id_Fol_TarimaMaestra");
                        for (int i = 0; i < pCantidad; i++)
                            tm.Rows.Add(primera + i, 0, 1, DateTime.Now, ctxUsuario);
                        return Json(RevTarimasMaestras(ds, Filas(ds, "Tarima_Maestra").Where(t => (int)t["Id_Fol_TarimaMaestra"] >= primera)));
                    });
                case "C":
                    return Consultar(ds => Json(RevTarimasMaestras(ds, Filas(ds, "Tarima_Maestra").OrderByDescending(t => (int)t["Id_Fol_TarimaMaestra"]).Take(pCantidad)
                        .OrderBy(t => (int)t["Id_Fol_TarimaMaestra"]))));
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Pre-shipment locations of a destination: "I" adds one (a new location outside the racks),
        /// "U" renames it or moves it to another destination, "L" lists them, "D" deletes an empty one.
        /// </summary>
        public string cat_Localidad_PreEmbarque_s5_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Destino, string pDesc_Localidad, string pAbrev_Localidad, int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("PreEmbarque", "Id_Num_Localidad:int", "Id_Num_Destino:int", "Desc_Destino", "Desc_Localidad", "Abrev_Localidad", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Localidad_PreEmbarque").Where(p => pId_Num_Destino <= 0 || Entero(p, "Id_Num_Destino") == pId_Num_Destino))
                        {
                            DataRow l = ds.Tables["Localidad"].Rows.Find(p["Id_Num_Localidad"]);
                            dt.Rows.Add(p["Id_Num_Localidad"], p["Id_Num_Destino"], DescDestino(ds, Entero(p, "Id_Num_Destino")), Texto(l, "Desc_Localidad"),
                                Texto(p, "Abrev_Localidad"), "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        if (ds.Tables["Destino"].Rows.Find(pId_Num_Destino) == null)
                            return Error("El destino " + pId_Num_Destino + " no existe.");
                        if (Vacio(pDesc_Localidad) || Vacio(pAbrev_Localidad))
                            return Error("La descripción y la abreviación son obligatorias.");
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataRow p = nuevo ? null : ds.Tables["Localidad_PreEmbarque"].Rows.Find(pId_Num_Localidad);
                        if (!nuevo && p == null)
                            return Error("La localidad de pre-embarque " + pId_Num_Localidad + " no existe.");
                        DataRow otra = Filas(ds, "Localidad_PreEmbarque").FirstOrDefault(r => Entero(r, "Id_Num_Destino") == pId_Num_Destino
                            && string.Equals(Texto(r, "Abrev_Localidad"), Limpio(pAbrev_Localidad), StringComparison.OrdinalIgnoreCase));
                        if (otra != null && otra != p)
                            return Error("El destino ya tiene la localidad de pre-embarque " + Limpio(pAbrev_Localidad) + ".");
                        DataTable locs = ds.Tables["Localidad"];
                        DataRow l;
                        if (nuevo)
                        {
                            l = locs.NewRow();
                            l["Id_Num_Localidad"] = Siguiente(locs, "Id_Num_Localidad");
                            l["Id_Cnsc_Lado"] = 0;
                            l["Nivel"] = 0;
                            l["Bit_Picking"] = false;
                            locs.Rows.Add(l);
                            p = ds.Tables["Localidad_PreEmbarque"].NewRow();
                            p["Id_Num_Localidad"] = l["Id_Num_Localidad"];
                            ds.Tables["Localidad_PreEmbarque"].Rows.Add(p);
                        }
                        else
                            l = locs.Rows.Find(pId_Num_Localidad);
                        if (l != null)
                        {
                            l["Desc_Localidad"] = Limpio(pDesc_Localidad);
                            l["Coordenada"] = "PE-" + Limpio(pAbrev_Localidad);
                        }
                        p["Id_Num_Destino"] = pId_Num_Destino;
                        p["Abrev_Localidad"] = Limpio(pAbrev_Localidad);
                        return Resultado("Id_Num_Localidad", (int)p["Id_Num_Localidad"], nuevo ? "Localidad de pre-embarque generada." : "Localidad de pre-embarque modificada.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Localidad_PreEmbarque"].Rows.Find(pId_Num_Localidad);
                        if (p == null)
                            return Error("La localidad de pre-embarque " + pId_Num_Localidad + " no existe.");
                        if (Filas(ds, "Tarima").Any(t => Entero(t, "Id_Num_Localidad") == pId_Num_Localidad && Texto(t, "Estatus") != "E"))
                            return Error("La localidad de pre-embarque tiene tarimas.");
                        p.Delete();
                        DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                        if (l != null)
                            l.Delete();
                        return Resultado("Id_Num_Localidad", pId_Num_Localidad, "Localidad de pre-embarque eliminada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Master pallets of a destination (pTodo 1: of every destination): table 0 the master
        /// pallets with their dates and users, table 1 the pallets and codes on each.
        /// </summary>
        public string InventarioPreEmbarque_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pTodo, int pId_Num_Destino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable t0 = Nueva("TarimasMaestras", "Id_Fol_TarimaMaestra:int", "Id_Num_Destino:int", "Desc_Destino", "Id_TarimaMaestraStat:int", "Desc_TarimaMaestraStat",
                    "Fec_Creacion:DateTime", "Usuario_Creacion", "Fec_IniArmado:DateTime", "Usuario_IniArmado", "Fec_Cierre:DateTime", "Usuario_Cierre",
                    "Fec_PreEmbarque:DateTime", "Usuario_PreEmbarque");
                DataTable t1 = Nueva("Tarimas", "Id_Fol_TarimaMaestra:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo",
                    "Desc_TarimaStat", "Cve_UnidadMedida", "Cant_Empaque:int", "Cap_Empaque:int", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea");
                foreach (DataRow m in Filas(ds, "Tarima_Maestra").Where(m => pTodo == 1 || Entero(m, "Id_Num_Destino") == pId_Num_Destino).OrderBy(m => (int)m["Id_Fol_TarimaMaestra"]))
                {
                    int folio = (int)m["Id_Fol_TarimaMaestra"];
                    DataRow n = t0.NewRow();
                    n["Id_Fol_TarimaMaestra"] = folio;
                    n["Id_Num_Destino"] = Entero(m, "Id_Num_Destino");
                    n["Desc_Destino"] = DescDestino(ds, Entero(m, "Id_Num_Destino"));
                    n["Id_TarimaMaestraStat"] = Entero(m, "Id_TarimaMaestraStat");
                    n["Desc_TarimaMaestraStat"] = RevDescEstado(Entero(m, "Id_TarimaMaestraStat"));
                    foreach (string paso in new[] { "Creacion", "IniArmado", "Cierre", "PreEmbarque" })
                    {
                        n["Fec_" + paso] = m["Fec_" + paso];
                        n["Usuario_" + paso] = RevNomUsuario(ds, Entero(m, "Id_Usuario" + paso));
                    }
                    t0.Rows.Add(n);
                    foreach (DataRow md in Filas(ds, "Tarima_Maestra_Det").Where(d => Entero(d, "Id_Fol_TarimaMaestra") == folio))
                    {
                        int tarima = Entero(md, "Id_Fol_Tarima");
                        DataRow t = ds.Tables["Tarima"].Rows.Find(tarima);
                        foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == tarima))
                        {
                            DataRow c = ds.Tables["Codigo"].Rows.Find(d["Id_Num_SKU"]);
                            DataRow l = c == null ? null : ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                            DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                            t1.Rows.Add(folio, tarima, d["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"),
                                RevDescTarima(Texto(t, "Estatus")), "CAJA", Entero(d, "Cant_Empaque"), Entero(c, "Cant_Empaque"), Entero(k, "Id_Num_Categoria"),
                                Texto(k, "Desc_Categoria"), Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"));
                        }
                    }
                }
                return Json(t0, t1);
            });
        }

        // ---- Trabajos ----

        /// <summary>
        /// The warehouse tasks not finished: table 0 by type (Tareas_por_Tipo), table 1 by type and
        /// state (Tareas_por_Estatus), table 2 the tasks with their pallet, locations and user.
        /// </summary>
        public string ConsultaTareas_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var tareas = Filas(ds, "Tarea").Where(t => Entero(t, "Id_TareaStat") == 1 || Entero(t, "Id_TareaStat") == 2).OrderBy(t => (int)t["Id_Tarea"]).ToList();
                DataTable t0 = Nueva("Tipos", "Id_Cnsc_TipoTarea:int", "Desc_TipoTarea", "Tareas_por_Tipo:int");
                DataTable t1 = Nueva("Estatus", "Id_Cnsc_TipoTarea:int", "Id_TareaStat:int", "Desc_TareaStat", "Tareas_por_Estatus:int");
                DataTable t2 = Nueva("Tareas", "Id_Cnsc_TipoTarea:int", "Id_TareaStat:int", "Id_Tarea:int", "Id_Fol_Tarima:int", "Id_LocalidadOrigen:int", "Desc_LocalidadOrigen",
                    "Id_LocalidadDestino:int", "Desc_LocalidadDestino", "Id_Usuario:int", "Nom_Usuario", "Fec_Movto:DateTime");
                foreach (var g in tareas.GroupBy(t => Entero(t, "Id_Cnsc_TipoTarea")).OrderBy(g => g.Key))
                {
                    t0.Rows.Add(g.Key, RevDescTipoTarea(ds, g.Key), g.Count());
                    foreach (var e in g.GroupBy(t => Entero(t, "Id_TareaStat")).OrderBy(e => e.Key))
                    {
                        t1.Rows.Add(g.Key, e.Key, RevDescTareaStat(ds, e.Key), e.Count());
                        foreach (DataRow t in e)
                            t2.Rows.Add(g.Key, e.Key, t["Id_Tarea"], Entero(t, "Id_Fol_Tarima"), Entero(t, "Id_LocalidadOrigen"),
                                Texto(ds.Tables["Localidad"].Rows.Find(Entero(t, "Id_LocalidadOrigen")), "Desc_Localidad"), Entero(t, "Id_LocalidadDestino"),
                                Texto(ds.Tables["Localidad"].Rows.Find(Entero(t, "Id_LocalidadDestino")), "Desc_Localidad"), Entero(t, "Id_Usuario"),
                                RevNomUsuario(ds, Entero(t, "Id_Usuario")), t["Fec_Movto"]);
                    }
                }
                return Json(t0, t1, t2);
            });
        }

        // ---- Helpers ----

        private static DataTable RevTarimasMaestras(DataSet ds, System.Collections.Generic.IEnumerable<DataRow> filas)
        {
            DataTable dt = Nueva("TarimasMaestras", "Id_Fol_TarimaMaestra:int", "Bit_Seleccionar:bool", "Desc_TarimaMaestraStat", "Fec_Creacion:DateTime", "Imprimir");
            foreach (DataRow m in filas)
                dt.Rows.Add(m["Id_Fol_TarimaMaestra"], false, RevDescEstado(Entero(m, "Id_TarimaMaestraStat")), m["Fec_Creacion"], "Imprimir");
            return dt;
        }

        private static string RevDescEstado(int estado)
        {
            switch (estado)
            {
                case 1: return "Creada";
                case 2: return "En armado";
                case 3: return "Cerrada";
                case 4: return "En pre-embarque";
                default: return string.Empty;
            }
        }

        private static string RevDescTarima(string estatus)
        {
            switch (estatus)
            {
                case "A": return "Almacenada";
                case "R": return "En recibo";
                case "S": return "Surtida";
                case "E": return "Embarcada";
                case "V": return "En armado";
                case "M": return "En tarima maestra";
                default: return estatus;
            }
        }

        private static string RevNomUsuario(DataSet ds, int id)
        {
            DataRow u = id > 0 ? ds.Tables["Usuario"].Rows.Find(id) : null;
            if (u == null)
                return string.Empty;
            return (Texto(u, "Nombre") + " " + Texto(u, "Apellido_Paterno")).Trim();
        }

        private static string RevDescTipoTarea(DataSet ds, int tipo)
        {
            string d = Texto(ds.Tables["Tipo_Tarea"].Rows.Find(tipo), "Desc_TipoTarea");
            return d.Length > 0 ? d : "Tipo " + tipo;
        }

        private static string RevDescTareaStat(DataSet ds, int estado)
        {
            string d = Texto(ds.Tables["Tarea_Stat"].Rows.Find(estado), "Desc_TareaStat");
            if (d.Length > 0)
                return d;
            switch (estado)
            {
                case 1: return "Pendiente";
                case 2: return "En proceso";
                case 3: return "Terminada";
                case 4: return "Cancelada";
                default: return "Estado " + estado;
            }
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Catálogos area's transport catalogs (carriers, parcel services, vehicles, drivers, routes, rates).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    public partial class dllWMSProPlus
    {
        // ---- Carriers ----

        /// <summary>
        /// Carriers: a supplier acting as carrier. The carrier's key (Id_Cve_Tpta) is the
        /// supplier's key; "U" points an existing carrier to another supplier; "D" also drops the
        /// carrier's rates.
        /// </summary>
        public string cat_Transportista_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Prov, string pId_Cve_Tpta)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return ProveedorServicio(pOperacion, "Transportista", "Id_Cve_Tpta", "el transportista", pId_Num_Prov, pId_Cve_Tpta);
        }

        /// <summary>Parcel services: a supplier acting as parcel service, keyed like the carriers.</summary>
        public string cat_Proveedor_Paqueteria_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Prov, string pId_Cve_ProvPaq)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return ProveedorServicio(pOperacion, "Proveedor_Paqueteria", "Id_Cve_ProvPaq", "el proveedor de paquetería", pId_Num_Prov, pId_Cve_ProvPaq);
        }

        private static string ProveedorServicio(string pOperacion, string tabla, string llave, string nombre, int idProv, string clave)
        {
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva(tabla, llave, "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial", "Razon_Social", "Modificar", "Eliminar");
                        foreach (DataRow r in Filas(ds, tabla).OrderBy(r => Texto(r, llave)))
                        {
                            DataRow p = ds.Tables["Proveedor"].Rows.Find(Entero(r, "Id_Num_Prov"));
                            dt.Rows.Add(r[llave], Entero(r, "Id_Num_Prov"), Texto(p, "Id_Cve_Prov"), Texto(p, "Nom_Comercial"), Texto(p, "Razon_Social"), "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Proveedor"].Rows.Find(idProv);
                        if (p == null)
                            return Error("El proveedor " + idProv + " no existe.");
                        if (Filas(ds, tabla).Any(r => Entero(r, "Id_Num_Prov") == idProv))
                            return Error("El proveedor " + Texto(p, "Nom_Comercial") + " ya está dado de alta como " + nombre.Substring(3) + ".");
                        string nueva = Texto(p, "Id_Cve_Prov");
                        if (nueva.Length == 0)
                            nueva = "P" + idProv;
                        if (ds.Tables[tabla].Rows.Find(nueva) != null)
                            return Error("Ya existe la clave " + nueva + ".");
                        ds.Tables[tabla].Rows.Add(nueva, idProv);
                        return Resultado(llave, nueva, "Registro generado.");
                    });
                case "U":
                    return Cambiar(ds =>
                    {
                        DataRow r = ds.Tables[tabla].Rows.Find(Limpio(clave));
                        if (r == null)
                            return Error("No existe " + nombre + " " + clave + ".");
                        if (ds.Tables["Proveedor"].Rows.Find(idProv) == null)
                            return Error("El proveedor " + idProv + " no existe.");
                        if (Filas(ds, tabla).Any(o => o != r && Entero(o, "Id_Num_Prov") == idProv))
                            return Error("El proveedor " + idProv + " ya tiene otra clave como " + nombre.Substring(3) + ".");
                        r["Id_Num_Prov"] = idProv;
                        return Resultado(llave, Limpio(clave), "Registro modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow r = ds.Tables[tabla].Rows.Find(Limpio(clave));
                        if (r == null)
                            return Error("No existe " + nombre + " " + clave + ".");
                        if (tabla == "Transportista")
                        {
                            foreach (DataRow t in Filas(ds, "Tarifa_Det").Where(t => Texto(t, "Id_Cve_Tpta") == Limpio(clave)).ToList())
                                t.Delete();
                            foreach (DataRow t in Filas(ds, "Tarifa").Where(t => Texto(t, "Id_Cve_Tpta") == Limpio(clave)).ToList())
                                t.Delete();
                        }
                        r.Delete();
                        return Resultado(llave, Limpio(clave), "Registro eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Own vehicles ----

        /// <summary>Own transport units: kind of transport, unit number, plates and box number.</summary>
        public string cat_Unidad_Transporte_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Cnsc_TipoTpte, string pNum_Unidad, string pPlacas, string pNum_Caja, int pId_Unidad_Tpte)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Unidades", "Id_Unidad_Tpte:int", "Id_Cnsc_TipoTpte:int", "Desc_TptaTipoTpte", "Num_Unidad", "Placas", "Num_Caja", "Modificar", "Eliminar");
                        foreach (DataRow u in Filas(ds, "Unidad_Transporte").OrderBy(u => (int)u["Id_Unidad_Tpte"]))
                            dt.Rows.Add(u["Id_Unidad_Tpte"], Entero(u, "Id_Cnsc_TipoTpte"), Texto(ds.Tables["Tipo_Transporte"].Rows.Find(Entero(u, "Id_Cnsc_TipoTpte")), "Desc_TptaTipoTpte"),
                                Texto(u, "Num_Unidad"), Texto(u, "Placas"), Texto(u, "Num_Caja"), "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable unidades = ds.Tables["Unidad_Transporte"];
                        DataRow u = nuevo ? null : unidades.Rows.Find(pId_Unidad_Tpte);
                        if (!nuevo && u == null)
                            return Error("La unidad " + pId_Unidad_Tpte + " no existe.");
                        if (ds.Tables["Tipo_Transporte"].Rows.Find(pId_Cnsc_TipoTpte) == null)
                            return Error("El tipo de transporte " + pId_Cnsc_TipoTpte + " no existe.");
                        if (Vacio(pNum_Unidad) || Vacio(pPlacas))
                            return Error("El número de unidad y las placas son obligatorios.");
                        DataRow otra = Filas(ds, "Unidad_Transporte").FirstOrDefault(r => string.Equals(Texto(r, "Placas"), Limpio(pPlacas), StringComparison.OrdinalIgnoreCase));
                        if (otra != null && otra != u)
                            return Error("Ya existe una unidad con las placas " + Limpio(pPlacas) + ".");
                        if (nuevo)
                        {
                            u = unidades.NewRow();
                            u["Id_Unidad_Tpte"] = Siguiente(unidades, "Id_Unidad_Tpte");
                        }
                        u["Id_Cnsc_TipoTpte"] = pId_Cnsc_TipoTpte;
                        u["Num_Unidad"] = Limpio(pNum_Unidad);
                        u["Placas"] = Limpio(pPlacas);
                        u["Num_Caja"] = Limpio(pNum_Caja);
                        if (nuevo)
                            unidades.Rows.Add(u);
                        return Resultado("Id_Unidad_Tpte", (int)u["Id_Unidad_Tpte"], nuevo ? "Unidad generada." : "Unidad modificada.");
                    });
                case "D":
                    return Borrar("Unidad_Transporte", pId_Unidad_Tpte, "Id_Unidad_Tpte", "La unidad");
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Drivers ----

        /// <summary>Drivers: names and employee number (unique).</summary>
        public string cat_Chofer_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pApellido_Paterno, string pApellido_Materno, string pNombre, int pNumero_Empleado, int pId_Chofer)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Choferes", "Id_Chofer:int", "Apellido_Paterno", "Apellido_Materno", "Nombre", "Numero_Empleado:int", "Modificar", "Eliminar");
                        foreach (DataRow c in Filas(ds, "Chofer").OrderBy(c => (int)c["Id_Chofer"]))
                            dt.Rows.Add(c["Id_Chofer"], Texto(c, "Apellido_Paterno"), Texto(c, "Apellido_Materno"), Texto(c, "Nombre"), Entero(c, "Numero_Empleado"), "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable choferes = ds.Tables["Chofer"];
                        DataRow c = nuevo ? null : choferes.Rows.Find(pId_Chofer);
                        if (!nuevo && c == null)
                            return Error("El chofer " + pId_Chofer + " no existe.");
                        if (Vacio(pNombre) || Vacio(pApellido_Paterno))
                            return Error("El nombre y el apellido paterno son obligatorios.");
                        DataRow otro = Filas(ds, "Chofer").FirstOrDefault(r => Entero(r, "Numero_Empleado") == pNumero_Empleado);
                        if (otro != null && otro != c)
                            return Error("El número de empleado " + pNumero_Empleado + " ya es del chofer " + otro["Id_Chofer"] + ".");
                        if (nuevo)
                        {
                            c = choferes.NewRow();
                            c["Id_Chofer"] = Siguiente(choferes, "Id_Chofer");
                        }
                        c["Apellido_Paterno"] = Limpio(pApellido_Paterno);
                        c["Apellido_Materno"] = Limpio(pApellido_Materno);
                        c["Nombre"] = Limpio(pNombre);
                        c["Numero_Empleado"] = pNumero_Empleado;
                        if (nuevo)
                            choferes.Rows.Add(c);
                        return Resultado("Id_Chofer", (int)c["Id_Chofer"], nuevo ? "Chofer generado." : "Chofer modificado.");
                    });
                case "D":
                    return Borrar("Chofer", pId_Chofer, "Id_Chofer", "El chofer");
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Routes ----

        /// <summary>Routes: name and abbreviation. "I" answers the new Id_Num_Ruta.</summary>
        public string cat_Ruta_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Ruta, string pAbrev_Ruta, int pId_Num_Ruta)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Rutas", "Id_Num_Ruta:int", "Desc_Ruta", "Abrev_Ruta", "Destinos:int", "Modificar", "Eliminar");
                        foreach (DataRow r in Filas(ds, "Ruta").OrderBy(r => (int)r["Id_Num_Ruta"]))
                        {
                            int destinos = Filas(ds, "Ruta_Destino").Count(d => (int)d["Id_Num_Ruta"] == (int)r["Id_Num_Ruta"]);
                            dt.Rows.Add(r["Id_Num_Ruta"], Texto(r, "Desc_Ruta"), Texto(r, "Abrev_Ruta"), destinos, "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable rutas = ds.Tables["Ruta"];
                        DataRow r = nuevo ? null : rutas.Rows.Find(pId_Num_Ruta);
                        if (!nuevo && r == null)
                            return Error("La ruta " + pId_Num_Ruta + " no existe.");
                        if (Vacio(pDesc_Ruta))
                            return Error("El nombre de la ruta es obligatorio.");
                        DataRow otra = Filas(ds, "Ruta").FirstOrDefault(o => string.Equals(Texto(o, "Desc_Ruta"), Limpio(pDesc_Ruta), StringComparison.OrdinalIgnoreCase));
                        if (otra != null && otra != r)
                            return Error("Ya existe la ruta " + Limpio(pDesc_Ruta) + ".");
                        if (nuevo)
                        {
                            r = rutas.NewRow();
                            r["Id_Num_Ruta"] = Siguiente(rutas, "Id_Num_Ruta");
                        }
                        r["Desc_Ruta"] = Limpio(pDesc_Ruta);
                        r["Abrev_Ruta"] = Limpio(pAbrev_Ruta);
                        if (nuevo)
                            rutas.Rows.Add(r);
                        return Resultado("Id_Num_Ruta", (int)r["Id_Num_Ruta"], nuevo ? "Ruta generada." : "Ruta modificada.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow r = ds.Tables["Ruta"].Rows.Find(pId_Num_Ruta);
                        if (r == null)
                            return Error("La ruta " + pId_Num_Ruta + " no existe.");
                        foreach (DataRow d in Filas(ds, "Ruta_Destino").Where(d => (int)d["Id_Num_Ruta"] == pId_Num_Ruta).ToList())
                            d.Delete();
                        r.Delete();
                        return Resultado("Id_Num_Ruta", pId_Num_Ruta, "Ruta eliminada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Destinations of a route: "D" the stores not on the route (column Disponibles), "L" those
        /// on it (Seleccionadas), both as "id-name"; "E" empties the route; "I" adds one destination.
        /// </summary>
        public string cat_Ruta_Destino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Ruta, string pOperacion, int pId_Num_Destino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "D":
                case "L":
                    return Consultar(ds =>
                    {
                        bool disponibles = Operacion(pOperacion) == "D";
                        var enRuta = Filas(ds, "Ruta_Destino").Where(d => (int)d["Id_Num_Ruta"] == pId_Num_Ruta).Select(d => (int)d["Id_Num_Destino"]).ToList();
                        string columna = disponibles ? "Disponibles" : "Seleccionadas";
                        DataTable dt = Nueva("Destinos", "Id_Num_Destino:int", "Desc_Destino", columna);
                        var destinos = Filas(ds, "Destino")
                            .Where(d => disponibles ? !enRuta.Contains((int)d["Id_Num_Destino"]) && !(!d.IsNull("Bit_CEDIS") && (bool)d["Bit_CEDIS"]) : enRuta.Contains((int)d["Id_Num_Destino"]))
                            .OrderBy(d => (int)d["Id_Num_Destino"]);
                        foreach (DataRow d in destinos)
                            dt.Rows.Add(d["Id_Num_Destino"], Texto(d, "Desc_Destino"), d["Id_Num_Destino"] + "-" + Texto(d, "Desc_Destino"));
                        return Json(dt);
                    });
                case "E":
                    return Cambiar(ds =>
                    {
                        if (ds.Tables["Ruta"].Rows.Find(pId_Num_Ruta) == null)
                            return Error("La ruta " + pId_Num_Ruta + " no existe.");
                        int quitados = 0;
                        foreach (DataRow d in Filas(ds, "Ruta_Destino").Where(d => (int)d["Id_Num_Ruta"] == pId_Num_Ruta).ToList())
                        {
                            d.Delete();
                            quitados++;
                        }
                        return Resultado("Id_Num_Ruta", pId_Num_Ruta, quitados + " destino(s) quitados de la ruta.");
                    });
                case "I":
                    return Cambiar(ds =>
                    {
                        if (ds.Tables["Ruta"].Rows.Find(pId_Num_Ruta) == null)
                            return Error("La ruta " + pId_Num_Ruta + " no existe.");
                        if (ds.Tables["Destino"].Rows.Find(pId_Num_Destino) == null)
                            return Error("El destino " + pId_Num_Destino + " no existe.");
                        DataTable rd = ds.Tables["Ruta_Destino"];
                        if (rd.Rows.Find(new object[] { pId_Num_Ruta, pId_Num_Destino }) == null)
                            rd.Rows.Add(pId_Num_Ruta, pId_Num_Destino);
                        return Resultado("Id_Num_Destino", pId_Num_Destino, "Destino agregado a la ruta.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Carrier rates ----

        /// <summary>
        /// Rate sets of a carrier. A set starts on its entry date (Id_FEV_Tarifa, sent as
        /// yyyyMMdd) and holds a freight amount per transport kind and destination. The current set
        /// is the latest one already started; a future set starts after today. "L" answers four
        /// tables: the flags (Bit_Tarifa_Actual, Bit_Tarifa_Futura), the current and future sets,
        /// their amounts, and the rows to capture a new set (every transport kind and store, with
        /// the current amounts). "IN" and "IF" add a set with the amounts of pDatos' table (from
        /// tomorrow on), "AF" replaces the future set, "EV" and "EF" delete the current or future set.
        /// </summary>
        public string catTarifaTpta_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pId_Cve_Tpta, string pId_FEV_Tarifa, string pDato, DataSet pDatos)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string tpta = Limpio(pId_Cve_Tpta);
            string op = Operacion(pOperacion);
            DateTime hoy = DateTime.Today;

            if (op == "L")
            {
                return Consultar(ds =>
                {
                    if (ds.Tables["Transportista"].Rows.Find(tpta) == null)
                        return Error("No existe el transportista " + tpta + ".");
                    var fechas = Filas(ds, "Tarifa").Where(t => Texto(t, "Id_Cve_Tpta") == tpta).Select(t => (DateTime)t["Id_FEV_Tarifa"]).OrderBy(f => f).ToList();
                    DateTime? actual = fechas.Where(f => f <= hoy).Select(f => (DateTime?)f).LastOrDefault();
                    var futuras = fechas.Where(f => f > hoy).ToList();
                    var vigentes = (actual.HasValue ? new[] { actual.Value } : new DateTime[0]).Concat(futuras).ToList();

                    DataTable totales = Nueva("Totales", "Bit_Tarifa_Actual:bool", "Bit_Tarifa_Futura:bool");
                    totales.Rows.Add(actual.HasValue, futuras.Count > 0);

                    DataTable encabezado = Nueva("Tarifas", "Id_Cve_Tpta", "Id_FEV_Tarifa:DateTime", "FSV_Tarifa", "Bit_Editable:bool", "Editar", "Eliminar");
                    DataTable detalle = Nueva("Detalle", "Id_Cve_Tpta", "Id_FEV_Tarifa:DateTime", "Id_Cnsc_TipoTpte:int", "Desc_TptaTipoTpte", "Id_Num_Destino:int",
                        "Desc_Destino", "Imp_Flete:decimal", "Imp_Maniobras:decimal", "Imp_OtrosCgs:decimal");
                    for (int i = 0; i < vigentes.Count; i++)
                    {
                        DateTime fev = vigentes[i];
                        string fsv = i + 1 < vigentes.Count ? vigentes[i + 1].AddDays(-1).ToString("dd/MM/yyyy") : string.Empty;
                        encabezado.Rows.Add(tpta, fev, fsv, fev > hoy, "Editar", "Eliminar");
                        foreach (DataRow d in DetalleTarifa(ds, tpta, fev))
                            detalle.Rows.Add(tpta, fev, d["Id_Cnsc_TipoTpte"], TipoTransporte(ds, (int)d["Id_Cnsc_TipoTpte"]), d["Id_Num_Destino"],
                                DescDestino(ds, (int)d["Id_Num_Destino"]), d["Imp_Flete"], d["Imp_Maniobras"], d["Imp_OtrosCgs"]);
                    }

                    DataTable destinos = Nueva("Destinos", "Id_Cve_Tpta", "Id_Cnsc_TipoTpte:int", "Desc_TptaTipoTpte", "Id_Num_Destino:int", "Desc_Destino",
                        "Imp_Flete:decimal", "Imp_Maniobras:decimal", "Imp_OtrosCgs:decimal");
                    var base_ = actual.HasValue ? DetalleTarifa(ds, tpta, actual.Value).ToList() : new System.Collections.Generic.List<DataRow>();
                    foreach (DataRow tipo in Filas(ds, "Tipo_Transporte").OrderBy(t => (int)t["Id_Cnsc_TipoTpte"]))
                    {
                        foreach (DataRow d in Filas(ds, "Destino").Where(d => d.IsNull("Bit_CEDIS") || !(bool)d["Bit_CEDIS"]).OrderBy(d => (int)d["Id_Num_Destino"]))
                        {
                            DataRow previo = base_.FirstOrDefault(b => (int)b["Id_Cnsc_TipoTpte"] == (int)tipo["Id_Cnsc_TipoTpte"] && (int)b["Id_Num_Destino"] == (int)d["Id_Num_Destino"]);
                            destinos.Rows.Add(tpta, tipo["Id_Cnsc_TipoTpte"], Texto(tipo, "Desc_TptaTipoTpte"), d["Id_Num_Destino"], Texto(d, "Desc_Destino"),
                                previo == null ? 0m : previo["Imp_Flete"], previo == null ? 0m : previo["Imp_Maniobras"], previo == null ? 0m : previo["Imp_OtrosCgs"]);
                        }
                    }
                    return Json(totales, encabezado, detalle, destinos);
                });
            }

            DateTime fecha;
            if (!DateTime.TryParseExact(Limpio(pId_FEV_Tarifa), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                return Error("La fecha de entrada en vigor " + pId_FEV_Tarifa + " no es válida (yyyyMMdd).");

            return Cambiar(ds =>
            {
                if (ds.Tables["Transportista"].Rows.Find(tpta) == null)
                    return Error("No existe el transportista " + tpta + ".");
                DataTable tarifas = ds.Tables["Tarifa"];
                var fechas = Filas(ds, "Tarifa").Where(t => Texto(t, "Id_Cve_Tpta") == tpta).Select(t => (DateTime)t["Id_FEV_Tarifa"]).OrderBy(f => f).ToList();
                DateTime? actual = fechas.Where(f => f <= hoy).Select(f => (DateTime?)f).LastOrDefault();
                DateTime? futura = fechas.Where(f => f > hoy).Select(f => (DateTime?)f).FirstOrDefault();

                switch (op)
                {
                    case "IN":
                    case "IF":
                    case "AF":
                        {
                            if (fecha <= hoy)
                                return Error("La tarifa debe entrar en vigor después de hoy.");
                            if (op == "IN" && (actual.HasValue || futura.HasValue))
                                return Error("El transportista ya tiene tarifas capturadas.");
                            if (op == "IF" && futura.HasValue)
                                return Error("El transportista ya tiene una tarifa futura.");
                            if (op == "AF")
                            {
                                if (!futura.HasValue)
                                    return Error("El transportista no tiene una tarifa futura que modificar.");
                                QuitarTarifa(ds, tpta, futura.Value);
                            }
                            DataTable origen = pDatos != null && pDatos.Tables.Count > 0 ? (pDatos.Tables.Contains("Tarifa") ? pDatos.Tables["Tarifa"] : pDatos.Tables[0]) : null;
                            if (origen == null || origen.Rows.Count == 0)
                                return Error("No se recibieron importes para la tarifa.");
                            tarifas.Rows.Add(tpta, fecha);
                            DataTable det = ds.Tables["Tarifa_Det"];
                            foreach (DataRow r in origen.Rows)
                            {
                                int tipo = Convert.ToInt32(r["Id_Cnsc_TipoTpte"]);
                                int destino = Convert.ToInt32(r["Id_Num_Destino"]);
                                if (ds.Tables["Tipo_Transporte"].Rows.Find(tipo) == null)
                                    return Error("El tipo de transporte " + tipo + " no existe.");
                                if (ds.Tables["Destino"].Rows.Find(destino) == null)
                                    return Error("El destino " + destino + " no existe.");
                                decimal flete = Importe(r["Imp_Flete"]);
                                decimal maniobras = origen.Columns.Contains("Imp_Maniobras") ? Importe(r["Imp_Maniobras"]) : 0m;
                                decimal otros = origen.Columns.Contains("Imp_OtrosCgs") ? Importe(r["Imp_OtrosCgs"]) : 0m;
                                if (flete < 0 || maniobras < 0 || otros < 0)
                                    return Error("Los importes no pueden ser negativos.");
                                DataRow existente = det.Rows.Find(new object[] { tpta, fecha, tipo, destino });
                                if (existente == null)
                                    det.Rows.Add(tpta, fecha, tipo, destino, flete, maniobras, otros);
                                else
                                {
                                    existente["Imp_Flete"] = flete;
                                    existente["Imp_Maniobras"] = maniobras;
                                    existente["Imp_OtrosCgs"] = otros;
                                }
                            }
                            return Resultado("Id_Cve_Tpta", tpta, "Tarifa guardada, entra en vigor el " + fecha.ToString("dd/MM/yyyy") + ".");
                        }
                    case "EV":
                    case "EF":
                        {
                            DataRow t = tarifas.Rows.Find(new object[] { tpta, fecha });
                            if (t == null)
                                return Error("No existe la tarifa del " + fecha.ToString("dd/MM/yyyy") + ".");
                            if (op == "EV" && fecha > hoy)
                                return Error("La tarifa del " + fecha.ToString("dd/MM/yyyy") + " no es la vigente.");
                            if (op == "EF" && fecha <= hoy)
                                return Error("La tarifa del " + fecha.ToString("dd/MM/yyyy") + " no es futura.");
                            QuitarTarifa(ds, tpta, fecha);
                            return Resultado("Id_Cve_Tpta", tpta, "Tarifa eliminada.");
                        }
                    default:
                        return OperacionInvalida(pOperacion);
                }
            });
        }

        private static System.Collections.Generic.IEnumerable<DataRow> DetalleTarifa(DataSet ds, string tpta, DateTime fev)
        {
            return Filas(ds, "Tarifa_Det")
                .Where(d => Texto(d, "Id_Cve_Tpta") == tpta && (DateTime)d["Id_FEV_Tarifa"] == fev)
                .OrderBy(d => (int)d["Id_Cnsc_TipoTpte"]).ThenBy(d => (int)d["Id_Num_Destino"]);
        }

        private static void QuitarTarifa(DataSet ds, string tpta, DateTime fev)
        {
            foreach (DataRow d in DetalleTarifa(ds, tpta, fev).ToList())
                d.Delete();
            DataRow t = ds.Tables["Tarifa"].Rows.Find(new object[] { tpta, fev });
            if (t != null)
                t.Delete();
        }

        private static string TipoTransporte(DataSet ds, int id)
        {
            return Texto(ds.Tables["Tipo_Transporte"].Rows.Find(id), "Desc_TptaTipoTpte");
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Almacén area (docks, zones, aisles, sides, locations and picking locations).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// The warehouse layout. Docks and zones are locations outside the racks (Id_Cnsc_Lado 0)
    /// with their attributes in the tables Anden and Zona. A side's locations are laid out as
    /// levels (Nivel) by depths: the depth of a location is its place among the locations of its
    /// level, in key order. The side grids answer one row per level with the columns No_Tabla,
    /// "No Nivel" (and Bit_Picking for picking) and "Fondo 1".."Fondo n".
    /// </summary>
    public partial class dllWMSProPlus
    {
        // ---- Docks ----

        /// <summary>Docks: "L" lists, "I" adds, "U" changes, "D" deletes an unused dock.</summary>
        public string Catalogo_Andenes(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pCve_Anden, bool pInd_AndenRec, bool pInd_AndenEmb, int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Andenes", "Id_Num_Localidad:int", "Cve_Anden", "Bit_AndenRecibo:bool", "Bit_AndenEmbarque:bool", "Imprimir", "Modificar", "Eliminar");
                        foreach (DataRow a in Filas(ds, "Anden").OrderBy(a => Texto(a, "Cve_Anden")))
                            dt.Rows.Add(a["Id_Num_Localidad"], a["Cve_Anden"], EsVerdad(a, "Bit_AndenRecibo"), EsVerdad(a, "Bit_AndenEmbarque"), "Imprimir", "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        string cve = Limpio(pCve_Anden);
                        if (cve.Length == 0)
                            return Error("La clave del andén es obligatoria.");
                        if (!pInd_AndenRec && !pInd_AndenEmb)
                            return Error("El andén debe ser de recibo, de embarque o de ambos.");
                        DataRow a = nuevo ? null : ds.Tables["Anden"].Rows.Find(pId_Num_Localidad);
                        if (!nuevo && a == null)
                            return Error("El andén " + pId_Num_Localidad + " no existe.");
                        DataRow otro = Filas(ds, "Anden").FirstOrDefault(r => string.Equals(Texto(r, "Cve_Anden"), cve, StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != a)
                            return Error("Ya existe el andén " + cve + ".");
                        int id;
                        if (nuevo)
                        {
                            id = NuevaLocalidad(ds, 0, cve, "ANDEN-" + cve, 0, false);
                            a = ds.Tables["Anden"].NewRow();
                            a["Id_Num_Localidad"] = id;
                        }
                        else
                        {
                            id = pId_Num_Localidad;
                            DataRow l = ds.Tables["Localidad"].Rows.Find(id);
                            if (l != null)
                            {
                                l["Desc_Localidad"] = cve;
                                l["Coordenada"] = "ANDEN-" + cve;
                            }
                        }
                        a["Cve_Anden"] = cve;
                        a["Bit_AndenRecibo"] = pInd_AndenRec;
                        a["Bit_AndenEmbarque"] = pInd_AndenEmb;
                        if (nuevo)
                            ds.Tables["Anden"].Rows.Add(a);
                        return Resultado("Id_Num_Localidad", id, nuevo ? "Andén generado." : "Andén modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow a = ds.Tables["Anden"].Rows.Find(pId_Num_Localidad);
                        if (a == null)
                            return Error("El andén " + pId_Num_Localidad + " no existe.");
                        DataRow cita = Filas(ds, "Cita").FirstOrDefault(c => Entero(c, "Id_Num_Localidad") == pId_Num_Localidad && Entero(c, "Id_CitaStat") == CitaEnRecibo);
                        if (cita != null)
                            return Error("El andén " + Texto(a, "Cve_Anden") + " está asignado a la cita " + cita["Id_Num_Cita"] + " en recibo.");
                        a.Delete();
                        DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                        if (l != null)
                            l.Delete();
                        return Resultado("Id_Num_Localidad", pId_Num_Localidad, "Andén eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Zones ----

        /// <summary>Zones (receiving, picking, quality...): "L", "I", "U", "D" as the docks.</summary>
        public string Catalogo_Zonas(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_ZonaProd, string pAbrev_ZonaProd, bool pBit_ZonaRecibo, bool pBit_ZonaSurtido, bool pBit_ZonaCalidad,
            bool pBit_ZonaProduccion, bool pBit_ZonaTraslado, bool pBit_ZonaReverseVirtual, int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Zonas", "Id_Num_Localidad:int", "Desc_ZonaProd", "Abrev_ZonaProd", "Bit_ZonaRecibo:bool", "Bit_ZonaSurtido:bool",
                            "Bit_ZonaCalidad:bool", "Bit_ZonaProduccion:bool", "Bit_ZonaTraslado:bool", "Bit_ZonaReverseVirtual:bool", "Modificar", "Eliminar");
                        foreach (DataRow z in Filas(ds, "Zona").OrderBy(z => (int)z["Id_Num_Localidad"]))
                            dt.Rows.Add(z["Id_Num_Localidad"], z["Desc_ZonaProd"], z["Abrev_ZonaProd"], EsVerdad(z, "Bit_ZonaRecibo"), EsVerdad(z, "Bit_ZonaSurtido"),
                                EsVerdad(z, "Bit_ZonaCalidad"), EsVerdad(z, "Bit_ZonaProduccion"), EsVerdad(z, "Bit_ZonaTraslado"), EsVerdad(z, "Bit_ZonaReverseVirtual"), "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        string desc = Limpio(pDesc_ZonaProd);
                        string abrev = Limpio(pAbrev_ZonaProd);
                        if (desc.Length == 0 || abrev.Length == 0)
                            return Error("La descripción y la abreviación de la zona son obligatorias.");
                        DataRow z = nuevo ? null : ds.Tables["Zona"].Rows.Find(pId_Num_Localidad);
                        if (!nuevo && z == null)
                            return Error("La zona " + pId_Num_Localidad + " no existe.");
                        DataRow otro = Filas(ds, "Zona").FirstOrDefault(r => string.Equals(Texto(r, "Abrev_ZonaProd"), abrev, StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != z)
                            return Error("Ya existe la zona " + abrev + ".");
                        int id;
                        if (nuevo)
                        {
                            id = NuevaLocalidad(ds, 0, desc, "ZONA-" + abrev, 0, false);
                            z = ds.Tables["Zona"].NewRow();
                            z["Id_Num_Localidad"] = id;
                        }
                        else
                        {
                            id = pId_Num_Localidad;
                            DataRow l = ds.Tables["Localidad"].Rows.Find(id);
                            if (l != null)
                            {
                                l["Desc_Localidad"] = desc;
                                l["Coordenada"] = "ZONA-" + abrev;
                            }
                        }
                        z["Desc_ZonaProd"] = desc;
                        z["Abrev_ZonaProd"] = abrev;
                        z["Bit_ZonaRecibo"] = pBit_ZonaRecibo;
                        z["Bit_ZonaSurtido"] = pBit_ZonaSurtido;
                        z["Bit_ZonaCalidad"] = pBit_ZonaCalidad;
                        z["Bit_ZonaProduccion"] = pBit_ZonaProduccion;
                        z["Bit_ZonaTraslado"] = pBit_ZonaTraslado;
                        z["Bit_ZonaReverseVirtual"] = pBit_ZonaReverseVirtual;
                        if (nuevo)
                            ds.Tables["Zona"].Rows.Add(z);
                        return Resultado("Id_Num_Localidad", id, nuevo ? "Zona generada." : "Zona modificada.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow z = ds.Tables["Zona"].Rows.Find(pId_Num_Localidad);
                        if (z == null)
                            return Error("La zona " + pId_Num_Localidad + " no existe.");
                        int tarimas = Filas(ds, "Tarima").Count(t => Entero(t, "Id_Num_Localidad") == pId_Num_Localidad && (Texto(t, "Estatus") == "A" || Texto(t, "Estatus") == "R"));
                        if (tarimas > 0)
                            return Error("La zona " + Texto(z, "Desc_ZonaProd") + " tiene " + tarimas + " tarima(s).");
                        z.Delete();
                        DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                        if (l != null)
                            l.Delete();
                        return Resultado("Id_Num_Localidad", pId_Num_Localidad, "Zona eliminada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Aisles and sides ----

        /// <summary>Aisles of a warehouse: "I" adds, "U" renames.</summary>
        public string Catalogo_Pasillo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Cnsc_Alm, string pCve_Pas, int pId_Num_Pasillo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string op = Operacion(pOperacion);
            if (op != "I" && op != "U")
                return OperacionInvalida(pOperacion);
            return Cambiar(ds =>
            {
                bool nuevo = op == "I";
                string cve = Limpio(pCve_Pas);
                if (cve.Length == 0)
                    return Error("La clave del pasillo es obligatoria.");
                if (ds.Tables["Almacen"].Rows.Find(pId_Cnsc_Alm) == null)
                    return Error("El almacén " + pId_Cnsc_Alm + " no existe.");
                DataRow p = nuevo ? null : ds.Tables["Pasillo"].Rows.Find(pId_Num_Pasillo);
                if (!nuevo && p == null)
                    return Error("El pasillo " + pId_Num_Pasillo + " no existe.");
                DataRow otro = Filas(ds, "Pasillo").FirstOrDefault(r => Entero(r, "Id_Cnsc_Alm") == pId_Cnsc_Alm
                    && string.Equals(Texto(r, "Cve_Pas"), cve, StringComparison.OrdinalIgnoreCase));
                if (otro != null && otro != p)
                    return Error("Ya existe el pasillo " + cve + " en el almacén.");
                if (nuevo)
                {
                    p = ds.Tables["Pasillo"].NewRow();
                    p["Id_Num_Pasillo"] = Siguiente(ds.Tables["Pasillo"], "Id_Num_Pasillo");
                }
                p["Id_Cnsc_Alm"] = pId_Cnsc_Alm;
                p["Cve_Pas"] = cve;
                if (nuevo)
                    ds.Tables["Pasillo"].Rows.Add(p);
                else
                    RenombrarLocalidades(ds, (int)p["Id_Num_Pasillo"]);
                return Resultado("Id_Num_Pasillo", (int)p["Id_Num_Pasillo"], nuevo ? "Pasillo generado." : "Pasillo modificado.");
            });
        }

        /// <summary>
        /// Sides of an aisle. "I" adds the side and lays out its locations: (pNivPicking +
        /// pNivReserva) levels by pCantFondos depths, the first pNivPicking levels for picking.
        /// "U" changes the settings and adds or removes empty locations to match them.
        /// </summary>
        public string Catalogo_Lado(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Pasillo, string pCve_Lado, int pCantFondos, decimal pPesoMax, decimal pCant_Tarimas, int pCant_Pza, int pCant_Emp,
            int pStipo_Manejo, int pNivPicking, int pNivReserva, int pId_Cnsc_Lado, int pId_Num_TipoClasificacion, int pBit_CodMult)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string op = Operacion(pOperacion);
            if (op != "I" && op != "U")
                return OperacionInvalida(pOperacion);
            return Cambiar(ds =>
            {
                bool nuevo = op == "I";
                string cve = Limpio(pCve_Lado);
                if (cve.Length == 0)
                    return Error("La clave del lado es obligatoria.");
                if (ds.Tables["Pasillo"].Rows.Find(pId_Num_Pasillo) == null)
                    return Error("El pasillo " + pId_Num_Pasillo + " no existe.");
                if (pCantFondos <= 0 || pNivPicking < 0 || pNivReserva < 0 || pNivPicking + pNivReserva <= 0)
                    return Error("El lado debe tener al menos un fondo y un nivel.");
                if (ds.Tables["Tipo_Clasificacion"].Rows.Find(pId_Num_TipoClasificacion) == null)
                    return Error("La clasificación " + pId_Num_TipoClasificacion + " no existe.");
                DataRow l = nuevo ? null : ds.Tables["Lado"].Rows.Find(pId_Cnsc_Lado);
                if (!nuevo && l == null)
                    return Error("El lado " + pId_Cnsc_Lado + " no existe.");
                DataRow otro = Filas(ds, "Lado").FirstOrDefault(r => Entero(r, "Id_Num_Pasillo") == pId_Num_Pasillo
                    && string.Equals(Texto(r, "Cve_Lado"), cve, StringComparison.OrdinalIgnoreCase));
                if (otro != null && otro != l)
                    return Error("Ya existe el lado " + cve + " en el pasillo.");
                if (nuevo)
                {
                    l = ds.Tables["Lado"].NewRow();
                    l["Id_Cnsc_Lado"] = Siguiente(ds.Tables["Lado"], "Id_Cnsc_Lado");
                }
                int idLado = (int)l["Id_Cnsc_Lado"];
                l["Id_Num_Pasillo"] = pId_Num_Pasillo;
                l["Cve_Lado"] = cve;
                if (nuevo)
                    ds.Tables["Lado"].Rows.Add(l);

                DataRow c = ds.Tables["Lado_Config"].Rows.Find(idLado);
                if (c == null)
                {
                    c = ds.Tables["Lado_Config"].NewRow();
                    c["Id_Cnsc_Lado"] = idLado;
                    ds.Tables["Lado_Config"].Rows.Add(c);
                }
                c["Cant_Fondos"] = pCantFondos;
                c["Peso_Max"] = pPesoMax;
                c["Cant_Tarimas"] = pCant_Tarimas;
                c["Cant_Pza"] = pCant_Pza;
                c["Cant_Emp"] = pCant_Emp;
                c["Stipo_Manejo"] = pStipo_Manejo;
                c["Niv_Picking"] = pNivPicking;
                c["Niv_Reserva"] = pNivReserva;
                c["Id_Num_TipoClasificacion"] = pId_Num_TipoClasificacion;
                c["Bit_CodMult"] = pBit_CodMult != 0;

                string error = AcomodarLocalidades(ds, idLado, pNivPicking + pNivReserva, pCantFondos, pNivPicking);
                if (error != null)
                    return Error(error);
                return Resultado("Id_Cnsc_Lado", idLado, nuevo ? "Lado generado." : "Lado modificado.");
            });
        }

        // ---- Location queries ----

        /// <summary>The locations of a side to print their labels: Id_Num_Localidad, Desc_Localidad, Coordenada, Bit_Seleccionar, Imprimir.</summary>
        public string ConsultarLocalidad_Impresion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Cnsc_Lado)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Localidades", "Id_Num_Localidad:int", "Desc_Localidad", "Coordenada", "Nivel:int", "Bit_Seleccionar:bool", "Imprimir");
                foreach (DataRow l in LocalidadesLado(ds, pId_Cnsc_Lado))
                    dt.Rows.Add(l["Id_Num_Localidad"], l["Desc_Localidad"], l["Coordenada"], Entero(l, "Nivel"), false, "Imprimir");
                return Json(dt);
            });
        }

        /// <summary>
        /// The picking layout of a side, eight tables: 0 the side, 1 its levels, 2 its depths, 3 its
        /// locations, 4 its picking assignments, 5 the location ids by level and depth, 6 the
        /// picking locations (1) by level and depth, 7 the cells taken (1): reserve levels and
        /// locations that are another code's picking location.
        /// </summary>
        public string ConsultarLocalidad_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Cnsc_Lado)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable lado = DatosLado(ds, pId_Cnsc_Lado);
                List<DataRow> locs = LocalidadesLado(ds, pId_Cnsc_Lado).ToList();
                var niveles = locs.Select(l => Entero(l, "Nivel")).Distinct().OrderBy(n => n).ToList();
                int fondos = niveles.Count == 0 ? 0 : niveles.Max(n => locs.Count(l => Entero(l, "Nivel") == n));

                DataTable tNiveles = Nueva("Niveles", "Nivel:int", "Bit_Picking:bool");
                foreach (int n in niveles)
                    tNiveles.Rows.Add(n, locs.Any(l => Entero(l, "Nivel") == n && EsVerdad(l, "Bit_Picking")));
                DataTable tFondos = Nueva("Fondos", "Fondo:int", "Columna");
                for (int f = 1; f <= fondos; f++)
                    tFondos.Rows.Add(f, "Fondo " + f);
                DataTable tLocs = Nueva("Localidades", "Id_Num_Localidad:int", "Desc_Localidad", "Coordenada", "Nivel:int", "Fondo:int", "Bit_Picking:bool");
                foreach (DataRow l in locs)
                    tLocs.Rows.Add(l["Id_Num_Localidad"], l["Desc_Localidad"], l["Coordenada"], Entero(l, "Nivel"), Fondo(locs, l), EsVerdad(l, "Bit_Picking"));
                var ids = locs.Select(l => (int)l["Id_Num_Localidad"]).ToList();
                DataTable tPicking = Nueva("Picking", "Id_Num_SKU:int", "Desc_Codigo", "Id_Num_Localidad:int", "Cant_MinEmpaque:int", "Cant_MaxEmpaque:int", "Bit_Compartido:bool");
                foreach (DataRow p in Filas(ds, "Localidad_Picking").Where(p => ids.Contains(Entero(p, "Id_Num_Localidad"))))
                    tPicking.Rows.Add(p["Id_Num_SKU"], Texto(ds.Tables["Codigo"].Rows.Find(p["Id_Num_SKU"]), "Desc_Codigo"), p["Id_Num_Localidad"],
                        Entero(p, "Cant_MinEmpaque"), Entero(p, "Cant_MaxEmpaque"), EsVerdad(p, "Bit_Compartido"));

                var asignadas = Filas(ds, "Localidad_Picking").Select(p => Entero(p, "Id_Num_Localidad")).ToList();
                DataTable tIds = Rejilla("Localidades_Grid", locs, true, l => (int)l["Id_Num_Localidad"]);
                DataTable tHabilitadas = Rejilla("Habilitadas", locs, true, l => EsVerdad(l, "Bit_Picking") ? 1 : 0);
                DataTable tOcupadas = Rejilla("Ocupadas", locs, true, l => !EsVerdad(l, "Bit_Picking") || asignadas.Contains((int)l["Id_Num_Localidad"]) ? 1 : 0);
                return Json(lado, tNiveles, tFondos, tLocs, tPicking, tIds, tHabilitadas, tOcupadas);
            });
        }

        /// <summary>The picking location of a code, with its warehouse, aisle and side (no rows when it has none).</summary>
        public string BuscaLocalidadPicking_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_SKU)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Picking", "Id_Num_SKU:int", "Id_Num_Localidad:int", "Desc_Localidad", "Coordenada", "Id_Cnsc_Lado:int", "Cve_Lado",
                    "Id_Num_Pasillo:int", "Cve_Pas", "Id_Cnsc_Alm:int", "Desc_Alm", "Cant_MinEmpaque:int", "Cant_MaxEmpaque:int", "Bit_Compartido:bool");
                DataRow p = ds.Tables["Localidad_Picking"].Rows.Find(pId_Num_SKU);
                if (p != null)
                {
                    DataRow l = ds.Tables["Localidad"].Rows.Find(Entero(p, "Id_Num_Localidad"));
                    DataRow lado = l == null ? null : ds.Tables["Lado"].Rows.Find(Entero(l, "Id_Cnsc_Lado"));
                    DataRow pas = lado == null ? null : ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
                    DataRow alm = pas == null ? null : ds.Tables["Almacen"].Rows.Find(Entero(pas, "Id_Cnsc_Alm"));
                    dt.Rows.Add(pId_Num_SKU, Entero(p, "Id_Num_Localidad"), Texto(l, "Desc_Localidad"), Texto(l, "Coordenada"), Entero(lado, "Id_Cnsc_Lado"), Texto(lado, "Cve_Lado"),
                        Entero(pas, "Id_Num_Pasillo"), Texto(pas, "Cve_Pas"), Entero(alm, "Id_Cnsc_Alm"), Texto(alm, "Desc_Alm"),
                        Entero(p, "Cant_MinEmpaque"), Entero(p, "Cant_MaxEmpaque"), EsVerdad(p, "Bit_Compartido"));
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// A code's own picking location: "I" assigns it (or changes the quantities of the one it
        /// has), "D" removes it. A location holds one code's picking unless it is shared.
        /// </summary>
        public string GenerarLocalidadPicking_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_SKU, int pId_Num_Localidad, int pCant_MinEmpaque, int pCant_MaxEmpaque)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "I":
                    return Cambiar(ds => GuardarPicking(ds, pId_Num_SKU, pId_Num_Localidad, pCant_MinEmpaque, pCant_MaxEmpaque, false, true));
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Localidad_Picking"].Rows.Find(pId_Num_SKU);
                        if (p == null || (pId_Num_Localidad != 0 && Entero(p, "Id_Num_Localidad") != pId_Num_Localidad))
                            return Error("El código " + pId_Num_SKU + " no tiene esa localidad de picking.");
                        p.Delete();
                        return Resultado("Id_Num_SKU", pId_Num_SKU, "Localidad de picking eliminada.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>Shared picking: "L" lists the codes, "I" adds one, "U" changes it, "D" removes it.</summary>
        public string cat_Picking_Compartido_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_SKU, int pId_Num_Localidad, int pCant_MinEmpaque, int pCant_MaxEmpaque)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Picking_Compartido", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Id_Num_Localidad:int",
                            "Coordenada", "Id_Cnsc_Lado:int", "Id_Num_Pasillo:int", "Id_Cnsc_Alm:int", "Cant_MinEmpaque:int", "Cant_MaxEmpaque:int", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Localidad_Picking").Where(p => EsVerdad(p, "Bit_Compartido")).OrderBy(p => (int)p["Id_Num_SKU"]))
                        {
                            DataRow c = ds.Tables["Codigo"].Rows.Find(p["Id_Num_SKU"]);
                            DataRow l = ds.Tables["Localidad"].Rows.Find(Entero(p, "Id_Num_Localidad"));
                            DataRow lado = l == null ? null : ds.Tables["Lado"].Rows.Find(Entero(l, "Id_Cnsc_Lado"));
                            DataRow pas = lado == null ? null : ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
                            dt.Rows.Add(p["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), Entero(p, "Id_Num_Localidad"),
                                Texto(l, "Coordenada"), Entero(lado, "Id_Cnsc_Lado"), Entero(pas, "Id_Num_Pasillo"), Entero(pas, "Id_Cnsc_Alm"),
                                Entero(p, "Cant_MinEmpaque"), Entero(p, "Cant_MaxEmpaque"), "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                    return Cambiar(ds =>
                    {
                        if (ds.Tables["Localidad_Picking"].Rows.Find(pId_Num_SKU) != null)
                            return Error("El código " + pId_Num_SKU + " ya tiene localidad de picking.");
                        return GuardarPicking(ds, pId_Num_SKU, pId_Num_Localidad, pCant_MinEmpaque, pCant_MaxEmpaque, true, false);
                    });
                case "U":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Localidad_Picking"].Rows.Find(pId_Num_SKU);
                        if (p == null || !EsVerdad(p, "Bit_Compartido"))
                            return Error("El código " + pId_Num_SKU + " no es de picking compartido.");
                        return GuardarPicking(ds, pId_Num_SKU, pId_Num_Localidad, pCant_MinEmpaque, pCant_MaxEmpaque, true, false);
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Localidad_Picking"].Rows.Find(pId_Num_SKU);
                        if (p == null || !EsVerdad(p, "Bit_Compartido"))
                            return Error("El código " + pId_Num_SKU + " no es de picking compartido.");
                        p.Delete();
                        return Resultado("Id_Num_SKU", pId_Num_SKU, "Picking compartido eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Helpers ----

        private static bool EsVerdad(DataRow r, string columna)
        {
            if (r == null || r.IsNull(columna))
                return false;
            return Convert.ToBoolean(r[columna]);
        }

        private static DateTime? FechaDe(DataRow r, string columna)
        {
            if (r == null || r.IsNull(columna))
                return null;
            return (DateTime)r[columna];
        }

        /// <summary>Adds a location and answers its id.</summary>
        private static int NuevaLocalidad(DataSet ds, int lado, string desc, string coordenada, int nivel, bool picking)
        {
            DataTable t = ds.Tables["Localidad"];
            int id = Siguiente(t, "Id_Num_Localidad");
            t.Rows.Add(id, lado, desc, coordenada, nivel, picking);
            return id;
        }

        /// <summary>The locations of a side ordered by level and key.</summary>
        private static IEnumerable<DataRow> LocalidadesLado(DataSet ds, int lado)
        {
            return Filas(ds, "Localidad").Where(l => Entero(l, "Id_Cnsc_Lado") == lado && lado != 0)
                .OrderBy(l => Entero(l, "Nivel")).ThenBy(l => (int)l["Id_Num_Localidad"]).ToList();
        }

        /// <summary>The depth (1..n) of a location: its place among the locations of its level.</summary>
        private static int Fondo(List<DataRow> locs, DataRow l)
        {
            int nivel = Entero(l, "Nivel");
            return locs.Where(x => Entero(x, "Nivel") == nivel).OrderBy(x => (int)x["Id_Num_Localidad"]).ToList().IndexOf(l) + 1;
        }

        /// <summary>
        /// A level-by-depth grid of a side: No_Tabla, "No Nivel", Bit_Picking (when asked) and one
        /// int column "Fondo n" per depth holding valor(location), 0 where there is none.
        /// </summary>
        private static DataTable Rejilla(string nombre, List<DataRow> locs, bool conPicking, Func<DataRow, int> valor)
        {
            var niveles = locs.Select(l => Entero(l, "Nivel")).Distinct().OrderBy(n => n).ToList();
            int fondos = niveles.Count == 0 ? 0 : niveles.Max(n => locs.Count(l => Entero(l, "Nivel") == n));
            DataTable dt = new DataTable(nombre);
            dt.Columns.Add("No_Tabla", typeof(int));
            dt.Columns.Add("No Nivel", typeof(string));
            if (conPicking)
                dt.Columns.Add("Bit_Picking", typeof(bool));
            for (int f = 1; f <= fondos; f++)
                dt.Columns.Add("Fondo " + f, typeof(int));
            foreach (int n in niveles)
            {
                var nivel = locs.Where(l => Entero(l, "Nivel") == n).OrderBy(l => (int)l["Id_Num_Localidad"]).ToList();
                DataRow r = dt.NewRow();
                r["No_Tabla"] = 1;
                r["No Nivel"] = "Nivel " + n;
                if (conPicking)
                    r["Bit_Picking"] = nivel.Any(l => EsVerdad(l, "Bit_Picking"));
                for (int f = 1; f <= fondos; f++)
                    r["Fondo " + f] = f <= nivel.Count ? valor(nivel[f - 1]) : 0;
                dt.Rows.Add(r);
            }
            return dt;
        }

        /// <summary>The side with its aisle, warehouse and rack settings (one row, or none).</summary>
        private static DataTable DatosLado(DataSet ds, int idLado)
        {
            DataTable dt = Nueva("Lado", "Id_Cnsc_Lado:int", "Cve_Lado", "Id_Num_Pasillo:int", "Cve_Pas", "Id_Cnsc_Alm:int", "Desc_Alm",
                "Cant_Fondos:int", "Niv_Picking:int", "Niv_Reserva:int", "Id_Num_TipoClasificacion:int", "Bit_CodMult:bool");
            DataRow l = ds.Tables["Lado"].Rows.Find(idLado);
            if (l == null)
                return dt;
            DataRow p = ds.Tables["Pasillo"].Rows.Find(Entero(l, "Id_Num_Pasillo"));
            DataRow a = p == null ? null : ds.Tables["Almacen"].Rows.Find(Entero(p, "Id_Cnsc_Alm"));
            DataRow c = ds.Tables["Lado_Config"].Rows.Find(idLado);
            dt.Rows.Add(idLado, Texto(l, "Cve_Lado"), Entero(p, "Id_Num_Pasillo"), Texto(p, "Cve_Pas"), Entero(a, "Id_Cnsc_Alm"), Texto(a, "Desc_Alm"),
                Entero(c, "Cant_Fondos"), Entero(c, "Niv_Picking"), Entero(c, "Niv_Reserva"), Entero(c, "Id_Num_TipoClasificacion"), EsVerdad(c, "Bit_CodMult"));
            return dt;
        }

        /// <summary>
        /// Makes a side hold niveles x fondos locations: adds the missing ones, removes the
        /// extra ones when they are empty, and marks the first nivelesPicking levels for picking.
        /// Answers an error text, or null.
        /// </summary>
        private static string AcomodarLocalidades(DataSet ds, int idLado, int niveles, int fondos, int nivelesPicking)
        {
            List<DataRow> locs = LocalidadesLado(ds, idLado).ToList();
            List<DataRow> sobran = locs.Where(l => Entero(l, "Nivel") > niveles || Entero(l, "Nivel") < 1 || Fondo(locs, l) > fondos).ToList();
            foreach (DataRow l in sobran)
            {
                int id = (int)l["Id_Num_Localidad"];
                if (Filas(ds, "Tarima").Any(t => Entero(t, "Id_Num_Localidad") == id && Texto(t, "Estatus") == "A"))
                    return "La localidad " + Texto(l, "Desc_Localidad") + " tiene tarimas; no se puede quitar.";
                if (Filas(ds, "Localidad_Picking").Any(p => Entero(p, "Id_Num_Localidad") == id))
                    return "La localidad " + Texto(l, "Desc_Localidad") + " es de picking; no se puede quitar.";
            }
            foreach (DataRow l in sobran)
                l.Delete();
            locs = LocalidadesLado(ds, idLado).ToList();
            for (int n = 1; n <= niveles; n++)
            {
                int tiene = locs.Count(l => Entero(l, "Nivel") == n);
                for (int f = tiene + 1; f <= fondos; f++)
                    NuevaLocalidad(ds, idLado, "", "", n, false);
            }
            foreach (DataRow l in LocalidadesLado(ds, idLado))
                l["Bit_Picking"] = Entero(l, "Nivel") <= nivelesPicking;
            RenombrarLado(ds, idLado);
            return null;
        }

        /// <summary>Names the locations of every side of an aisle again.</summary>
        private static void RenombrarLocalidades(DataSet ds, int idPasillo)
        {
            foreach (DataRow l in Filas(ds, "Lado").Where(l => Entero(l, "Id_Num_Pasillo") == idPasillo).ToList())
                RenombrarLado(ds, (int)l["Id_Cnsc_Lado"]);
        }

        /// <summary>Names a side's locations "side-level-depth" and their coordinates "aisle-side-level-depth".</summary>
        private static void RenombrarLado(DataSet ds, int idLado)
        {
            DataRow lado = ds.Tables["Lado"].Rows.Find(idLado);
            DataRow pas = lado == null ? null : ds.Tables["Pasillo"].Rows.Find(Entero(lado, "Id_Num_Pasillo"));
            List<DataRow> locs = LocalidadesLado(ds, idLado).ToList();
            foreach (DataRow l in locs)
            {
                string nombre = Texto(lado, "Cve_Lado") + "-" + Entero(l, "Nivel").ToString("00") + "-" + Fondo(locs, l);
                l["Desc_Localidad"] = nombre;
                l["Coordenada"] = Texto(pas, "Cve_Pas") + "-" + nombre;
            }
        }

        /// <summary>Saves a code's picking location (own or shared) after checking it.</summary>
        private static string GuardarPicking(DataSet ds, int sku, int idLocalidad, int minimo, int maximo, bool compartido, bool soloPicking)
        {
            if (ds.Tables["Codigo"].Rows.Find(sku) == null)
                return Error("El código " + sku + " no existe.");
            DataRow l = ds.Tables["Localidad"].Rows.Find(idLocalidad);
            if (l == null || Entero(l, "Id_Cnsc_Lado") == 0)
                return Error("La localidad " + idLocalidad + " no existe.");
            if (soloPicking && !EsVerdad(l, "Bit_Picking"))
                return Error("La localidad " + Texto(l, "Desc_Localidad") + " no es de picking.");
            if (minimo < 0 || maximo <= 0 || minimo > maximo)
                return Error("El mínimo debe ser menor o igual al máximo, y el máximo mayor a cero.");
            DataRow p = ds.Tables["Localidad_Picking"].Rows.Find(sku);
            if (p != null && !compartido && Entero(p, "Id_Num_Localidad") != idLocalidad)
                return Error("El código ya tiene otra localidad de picking; elimínela primero.");
            foreach (DataRow otro in Filas(ds, "Localidad_Picking").Where(x => Entero(x, "Id_Num_Localidad") == idLocalidad && (int)x["Id_Num_SKU"] != sku))
                if (!compartido || !EsVerdad(otro, "Bit_Compartido"))
                    return Error("La localidad " + Texto(l, "Desc_Localidad") + " ya es de picking del código " + otro["Id_Num_SKU"] + ".");
            bool nuevo = p == null;
            if (nuevo)
            {
                p = ds.Tables["Localidad_Picking"].NewRow();
                p["Id_Num_SKU"] = sku;
            }
            p["Id_Num_Localidad"] = idLocalidad;
            p["Cant_MinEmpaque"] = minimo;
            p["Cant_MaxEmpaque"] = maximo;
            p["Bit_Compartido"] = compartido;
            if (nuevo)
                ds.Tables["Localidad_Picking"].Rows.Add(p);
            return Resultado("Id_Num_SKU", sku, nuevo ? "Localidad de picking asignada." : "Localidad de picking modificada.");
        }
    }
}

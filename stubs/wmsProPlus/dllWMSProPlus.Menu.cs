// Stand-in for the wmsProPlus business layer: the application menu and the dashboard figures.
using System;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// The menu of the user's profile. Table 0: Id_Num_Menu (1 shows the dashboard). Table 1:
        /// the profile's options ordered by group: Id_Num_Grupo, Desc_Grupo, Id_Num_Opcion,
        /// Desc_Opcion, Forma_Base (the full type name of the form).
        /// </summary>
        public string ConsultaMenuAplicacion_pUP_v2(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow usuario = ds.Tables["Usuario"].Rows.Find(pId_Usuario);
                if (usuario == null)
                    return Error("El usuario " + pId_Usuario + " no existe.");
                int idPerfil = Entero(usuario, "Id_Num_Perfil");
                DataRow perfil = ds.Tables["Perfil"].Rows.Find(idPerfil);
                if (perfil == null)
                    return Error("El usuario no tiene un perfil asignado.");

                DataTable menu = Nueva("Menu", "Id_Num_Menu:int", "Id_Num_Perfil:int", "Desc_Perfil");
                menu.Rows.Add(Entero(perfil, "Id_Num_Menu"), idPerfil, Texto(perfil, "Desc_Perfil"));

                DataTable opciones = Nueva("Opciones", "Id_Num_Grupo:int", "Desc_Grupo", "Id_Num_Opcion:int", "Desc_Opcion", "Forma_Base");
                var filas =
                    from po in Filas(ds, "Perfil_Opcion")
                    where (int)po["Id_Num_Perfil"] == idPerfil
                    let o = ds.Tables["Opcion"].Rows.Find(po["Id_Num_Opcion"])
                    where o != null
                    let g = ds.Tables["Grupo"].Rows.Find(o["Id_Num_Grupo"])
                    where g != null
                    orderby Entero(g, "Orden"), (int)g["Id_Num_Grupo"], Entero(o, "Orden"), (int)o["Id_Num_Opcion"]
                    select new { g, o };
                foreach (var f in filas)
                    opciones.Rows.Add(f.g["Id_Num_Grupo"], f.g["Desc_Grupo"], f.o["Id_Num_Opcion"], f.o["Desc_Opcion"], f.o["Forma_Base"]);

                return Json(menu, opciones);
            });
        }

        /// <summary>Occupied and free locations of the warehouses of the caller's destination.</summary>
        public string Dashboard_OcupacionCEDIS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int destino = DestinoActual(ds);
                var localidades = LocalidadesDestino(ds, destino).Select(l => (int)l["Id_Num_Localidad"]).ToList();
                var ocupadas = Filas(ds, "Tarima")
                    .Where(t => Texto(t, "Estatus") == "A")
                    .Select(t => Entero(t, "Id_Num_Localidad"))
                    .Where(l => localidades.Contains(l))
                    .Distinct()
                    .Count();

                DataTable dt = Nueva("Ocupacion", "Columna", "Valor:int");
                dt.Rows.Add("Ocupadas", ocupadas);
                dt.Rows.Add("Libres", localidades.Count - ocupadas);
                return Json(dt);
            });
        }

        /// <summary>Purchase orders of the caller's destination by state.</summary>
        public string Dashboard_Orden_Compra_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int destino = DestinoActual(ds);
                return Json(PorEstatus(Filas(ds, "Orden_Compra").Where(r => Entero(r, "Id_Num_Destino") == destino)));
            });
        }

        /// <summary>Outbound orders of the caller's destination by state.</summary>
        public string Dashboard_Orden_Salida_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int destino = DestinoActual(ds);
                // Outbound orders leave from the CEDIS: a CEDIS sees every order, a store only
                // the orders bound for it.
                DataRow d = ds.Tables["Destino"].Rows.Find(destino);
                bool cedis = d != null && !d.IsNull("Bit_CEDIS") && (bool)d["Bit_CEDIS"];
                var ordenes = Filas(ds, "Orden_Salida").Where(r => cedis || Entero(r, "Id_Num_Destino") == destino);
                return Json(PorEstatus(ordenes));
            });
        }

        /// <summary>The N codes with the most stock in stored pallets.</summary>
        public string Dashboard_CodigosMasInventario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pRenglones)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var almacenadas = Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A").Select(t => (int)t["Id_Fol_Tarima"]).ToList();
                var existencias = Filas(ds, "Tarima_Det")
                    .Where(d => almacenadas.Contains((int)d["Id_Fol_Tarima"]))
                    .GroupBy(d => (int)d["Id_Num_SKU"])
                    .Select(g => new { Sku = g.Key, Cant = g.Sum(d => Entero(d, "Cant_Empaque")) })
                    .OrderByDescending(x => x.Cant)
                    .ThenBy(x => x.Sku)
                    .Take(Math.Max(pRenglones, 0));

                DataTable dt = Nueva("Inventario", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea",
                    "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Cant_Empaque:int");
                foreach (var x in existencias)
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(x.Sku);
                    DataRow l = c == null ? null : ds.Tables["Linea"].Rows.Find(c["Id_Num_Linea"]);
                    DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(l["Id_Num_Categoria"]);
                    dt.Rows.Add(Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"), Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"),
                        x.Sku, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), x.Cant);
                }
                return Json(dt);
            });
        }

        /// <summary>The N destinations with the most pallets picked for them and not shipped yet.</summary>
        public string Dashboard_DestinosMasTarimas_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pRenglones)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var destinos = Filas(ds, "Tarima")
                    .Where(t => Texto(t, "Estatus") == "S" && Entero(t, "Id_Num_Destino") > 0)
                    .GroupBy(t => Entero(t, "Id_Num_Destino"))
                    .Select(g => new { Destino = g.Key, Tarimas = g.Count() })
                    .OrderByDescending(x => x.Tarimas)
                    .ThenBy(x => x.Destino)
                    .Take(Math.Max(pRenglones, 0));

                DataTable dt = Nueva("Destinos", "Id_Num_Destino:int", "Desc_Destino", "Tarimas:int");
                foreach (var x in destinos)
                    dt.Rows.Add(x.Destino, DescDestino(ds, x.Destino), x.Tarimas);
                return Json(dt);
            });
        }

        // ---- Helpers ----

        /// <summary>Locations of the warehouses that belong to a destination.</summary>
        private static System.Collections.Generic.IEnumerable<DataRow> LocalidadesDestino(DataSet ds, int destino)
        {
            var almacenes = Filas(ds, "Almacen").Where(a => Entero(a, "Id_Num_Destino") == destino).Select(a => (int)a["Id_Cnsc_Alm"]).ToList();
            var pasillos = Filas(ds, "Pasillo").Where(p => almacenes.Contains(Entero(p, "Id_Cnsc_Alm"))).Select(p => (int)p["Id_Num_Pasillo"]).ToList();
            var lados = Filas(ds, "Lado").Where(l => pasillos.Contains(Entero(l, "Id_Num_Pasillo"))).Select(l => (int)l["Id_Cnsc_Lado"]).ToList();
            return Filas(ds, "Localidad").Where(l => lados.Contains(Entero(l, "Id_Cnsc_Lado")));
        }

        /// <summary>Count of rows by their Estatus: Columna, Valor.</summary>
        private static DataTable PorEstatus(System.Collections.Generic.IEnumerable<DataRow> filas)
        {
            DataTable dt = Nueva("Estatus", "Columna", "Valor:int");
            foreach (var g in filas.GroupBy(r => Texto(r, "Estatus")).OrderBy(g => g.Key))
                dt.Rows.Add(g.Key, g.Count());
            return dt;
        }
    }
}

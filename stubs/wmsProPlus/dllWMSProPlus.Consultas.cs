// Stand-in for the wmsProPlus business layer: the Consultas area (catalog search, purchase orders, codes with orders, received pallets).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>Read-only queries over the store.</summary>
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// Catalog search. pTipo: 1 suppliers, 2 destinations, 3 categories, 4 lines, 5 codes.
        /// pTodo 1 lists all; otherwise the id of that catalog (pId_Num_SKU is a code's bar code
        /// or key) or, when pTexto is given, the rows whose name or key contain it.
        /// </summary>
        public string ConsultaCatalogos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pTipo, int pTodo, int pId_Num_Prov, int pId_Num_Destino, int pId_Num_Categoria, int pId_Num_Linea, decimal pId_Num_SKU, string pTexto)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string texto = Limpio(pTexto);
            bool todo = pTodo == 1;
            Func<string[], bool> contiene = campos => texto.Length > 0 && campos.Any(c => c.IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0);
            return Consultar(ds =>
            {
                DataTable dt;
                switch (pTipo)
                {
                    case 1:
                        dt = Nueva("Proveedores", "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial", "Razon_Social", "Bit_Activo:bool");
                        foreach (DataRow p in Filas(ds, "Proveedor").OrderBy(p => (int)p["Id_Num_Prov"]))
                            if (todo || (int)p["Id_Num_Prov"] == pId_Num_Prov || contiene(new[] { Texto(p, "Id_Cve_Prov"), Texto(p, "Nom_Comercial"), Texto(p, "Razon_Social") }))
                                dt.Rows.Add(p["Id_Num_Prov"], p["Id_Cve_Prov"], p["Nom_Comercial"], p["Razon_Social"], true);
                        break;
                    case 2:
                        dt = Nueva("Destinos", "Id_Num_Destino:int", "Id_Cve_Destino", "Desc_Destino", "Nom_Estado", "Nom_Ciudad", "Stipo_Destino", "Bit_Activo:bool");
                        foreach (DataRow d in Filas(ds, "Destino").OrderBy(d => (int)d["Id_Num_Destino"]))
                            if (todo || (int)d["Id_Num_Destino"] == pId_Num_Destino || contiene(new[] { Texto(d, "Abrev_Destino"), Texto(d, "Desc_Destino") }))
                                dt.Rows.Add(d["Id_Num_Destino"], d["Abrev_Destino"], d["Desc_Destino"], "", "", EsVerdad(d, "Bit_CEDIS") ? "CEDIS" : "Tienda", true);
                        break;
                    case 3:
                        dt = Nueva("Categorias", "Id_Num_Categoria:int", "Id_Cve_Categoria", "Desc_Categoria", "Abrev_Categoria", "Bit_Activo:bool");
                        foreach (DataRow k in Filas(ds, "Categoria").OrderBy(k => (int)k["Id_Num_Categoria"]))
                            if (todo || (int)k["Id_Num_Categoria"] == pId_Num_Categoria || contiene(new[] { Texto(k, "Desc_Categoria") }))
                                dt.Rows.Add(k["Id_Num_Categoria"], k["Id_Num_Categoria"].ToString(), k["Desc_Categoria"], Abreviatura(Texto(k, "Desc_Categoria")), true);
                        break;
                    case 4:
                        dt = Nueva("Lineas", "Id_Num_Linea:int", "Id_Cve_Linea", "Desc_Linea", "Abrev_Linea", "Bit_Activo:bool", "Id_Num_Categoria:int", "Desc_Categoria");
                        foreach (DataRow l in Filas(ds, "Linea").OrderBy(l => (int)l["Id_Num_Linea"]))
                            if (todo || (int)l["Id_Num_Linea"] == pId_Num_Linea || contiene(new[] { Texto(l, "Desc_Linea") }))
                                dt.Rows.Add(l["Id_Num_Linea"], l["Id_Num_Linea"].ToString(), l["Desc_Linea"], Abreviatura(Texto(l, "Desc_Linea")), true,
                                    Entero(l, "Id_Num_Categoria"), Texto(ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria")), "Desc_Categoria"));
                        break;
                    case 5:
                        dt = Nueva("Codigos", "Id_Num_SKU:int", "Id_Cve_Parte", "Num_CodigoBarra:decimal", "Num_CodigoInterno:decimal", "Cve_Parte", "Desc_Codigo", "Bit_Activo:bool",
                            "Id_Num_Linea:int", "Desc_Linea", "Id_Num_Categoria:int", "Desc_Categoria");
                        foreach (DataRow c in Filas(ds, "Codigo").OrderBy(c => (int)c["Id_Num_SKU"]))
                        {
                            bool porId = pId_Num_SKU > 0 && ((decimal)(int)c["Id_Num_SKU"] == pId_Num_SKU || Convert.ToDecimal(c["Num_CodigoBarra"]) == pId_Num_SKU
                                || Convert.ToDecimal(c["Num_CodigoInterno"]) == pId_Num_SKU);
                            if (!todo && !porId && !contiene(new[] { Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo") }))
                                continue;
                            DataRow l = ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                            DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                            dt.Rows.Add(c["Id_Num_SKU"], c["Id_Cve_Parte"], c["Num_CodigoBarra"], c["Num_CodigoInterno"], c["Id_Cve_Parte"], c["Desc_Codigo"], true,
                                Entero(l, "Id_Num_Linea"), Texto(l, "Desc_Linea"), Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"));
                        }
                        break;
                    default:
                        return Error("Tipo de búsqueda " + pTipo + " no válido.");
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// Purchase orders of a day (yyyyMMdd): the ones dated that day and the ones still open
        /// from before. Tables: orders, their lines, and the lines by destination.
        /// </summary>
        public string ConsultaOrdenCompra_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pFecha)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DateTime dia;
                if (!DateTime.TryParseExact(Limpio(pFecha), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dia))
                    return Error("La fecha " + pFecha + " no es válida.");
                var ordenes = Filas(ds, "Orden_Compra").Where(o =>
                {
                    DateTime f = ((DateTime)o["Fec_OC"]).Date;
                    string e = Texto(o, "Estatus");
                    return f == dia || (f < dia && (e == "Abierta" || e == "Parcial"));
                }).OrderBy(o => (int)o["Id_Fol_OC"]).ToList();

                DataTable dt = TablaOrdenes(ds, ordenes);
                DataTable lineas = Nueva("Codigos", "Id_Fol_OC:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Id_Cve_Parte", "Desc_Codigo", "Cantidad_Pedida:int",
                    "Cantidad_Documentada:decimal", "Cantidad_Recibida:int", "Capacidad_Empaque:int", "Cve_UnidadMedida");
                DataTable destinos = Nueva("Destinos", "Id_Fol_OC:int", "Num_CodigoBarra:decimal", "Id_Num_Destino:int", "Desc_Destino", "Cantidad_Pedida:int",
                    "Cantidad_Documentada:decimal", "Cantidad_Recibida:int", "Capacidad_Empaque:int", "Cve_UnidadMedida");
                foreach (DataRow o in ordenes)
                {
                    int oc = (int)o["Id_Fol_OC"];
                    foreach (DataRow d in Filas(ds, "Orden_Compra_Det").Where(d => Entero(d, "Id_Fol_OC") == oc).OrderBy(d => Entero(d, "Id_Num_SKU")))
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(d, "Id_Num_SKU"));
                        decimal documentada = Filas(ds, "Documento_Det").Where(x => Entero(x, "Id_Fol_OC") == oc && Entero(x, "Id_Num_SKU") == Entero(d, "Id_Num_SKU"))
                            .Sum(x => (decimal)x["Cantidad"]);
                        object barras = c == null ? (object)(decimal)Entero(d, "Id_Num_SKU") : c["Num_CodigoBarra"];
                        lineas.Rows.Add(oc, Entero(d, "Id_Num_SKU"), barras, Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), Entero(d, "Cant_Pedida"), documentada,
                            Entero(d, "Cant_Recibida"), Entero(c, "Cant_Empaque"), "CJA");
                        destinos.Rows.Add(oc, barras, Entero(o, "Id_Num_Destino"), DescDestino(ds, Entero(o, "Id_Num_Destino")), Entero(d, "Cant_Pedida"), documentada,
                            Entero(d, "Cant_Recibida"), Entero(c, "Cant_Empaque"), "CJA");
                    }
                }
                return Json(dt, lineas, destinos);
            });
        }

        /// <summary>
        /// Codes with purchase or outbound orders not finished: table 0 the codes, 1 their
        /// purchase orders, 2 their outbound orders.
        /// </summary>
        public string ConsultaCodigosCon_OC_OS_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var cerradas = new[] { "Cerrada", "Cancelada", "Embarcada" };
                var oc = Filas(ds, "Orden_Compra_Det").Select(d => new { D = d, O = ds.Tables["Orden_Compra"].Rows.Find(Entero(d, "Id_Fol_OC")) })
                    .Where(x => x.O != null && !cerradas.Contains(Texto(x.O, "Estatus"))).ToList();
                var os = Filas(ds, "Orden_Salida_Det").Select(d => new { D = d, O = ds.Tables["Orden_Salida"].Rows.Find(Entero(d, "Id_Fol_OS")) })
                    .Where(x => x.O != null && !cerradas.Contains(Texto(x.O, "Estatus"))).ToList();
                var skus = oc.Select(x => Entero(x.D, "Id_Num_SKU")).Concat(os.Select(x => Entero(x.D, "Id_Num_SKU"))).Distinct().OrderBy(s => s).ToList();

                DataTable codigos = Nueva("Codigos", "Id_Num_SKU:int", "Id_Cve_Parte", "Num_CodigoBarra:decimal", "Desc_Codigo");
                foreach (int s in skus)
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(s);
                    codigos.Rows.Add(s, Texto(c, "Id_Cve_Parte"), c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"));
                }
                DataTable tOC = Nueva("OC", "Id_Num_SKU:int", "Id_Fol_OC:int", "Id_Cve_OC", "Id_Num_Prov:int", "Nom_Comercial", "Id_Num_Cliente:int", "Nom_Cliente",
                    "Desc_OCStat", "Fec_OC:DateTime", "Fec_IniOC:DateTime", "Fec_FinOC:DateTime", "Cant_Pedida:int", "Cant_Recibida:int");
                foreach (var x in oc.OrderBy(x => Entero(x.D, "Id_Num_SKU")).ThenBy(x => Entero(x.D, "Id_Fol_OC")))
                {
                    DataRow n = tOC.NewRow();
                    n["Id_Num_SKU"] = Entero(x.D, "Id_Num_SKU");
                    n["Id_Fol_OC"] = x.O["Id_Fol_OC"];
                    n["Id_Cve_OC"] = x.O["Id_Cve_OC"];
                    n["Id_Num_Prov"] = Entero(x.O, "Id_Num_Prov");
                    n["Nom_Comercial"] = NomProveedor(ds, Entero(x.O, "Id_Num_Prov"));
                    n["Id_Num_Cliente"] = 0;
                    n["Nom_Cliente"] = "";
                    n["Desc_OCStat"] = Texto(x.O, "Estatus");
                    n["Fec_OC"] = x.O["Fec_OC"];
                    FechasRecibo(ds, (int)x.O["Id_Fol_OC"], n);
                    n["Cant_Pedida"] = Entero(x.D, "Cant_Pedida");
                    n["Cant_Recibida"] = Entero(x.D, "Cant_Recibida");
                    tOC.Rows.Add(n);
                }
                DataTable tOS = Nueva("OS", "Id_Num_SKU:int", "Id_Fol_OS:int", "Id_Cve_OC", "Id_Num_Destino:int", "Desc_Destino", "Id_Num_Cliente:int", "Nom_Cliente",
                    "Desc_OCStat", "Fec_OS:DateTime", "Fec_IniOS:DateTime", "Fec_FinOS:DateTime", "Cant_Solicitada:int", "Cant_Surtida:int");
                foreach (var x in os.OrderBy(x => Entero(x.D, "Id_Num_SKU")).ThenBy(x => Entero(x.D, "Id_Fol_OS")))
                {
                    int cliente = Entero(x.O, "Id_Num_Cliente");
                    tOS.Rows.Add(Entero(x.D, "Id_Num_SKU"), x.O["Id_Fol_OS"], "OS-" + Entero(x.O, "Id_Fol_OS").ToString("D6"), Entero(x.O, "Id_Num_Destino"),
                        DescDestino(ds, Entero(x.O, "Id_Num_Destino")), cliente, Texto(ds.Tables["Cliente"].Rows.Find(cliente), "Nom_Cliente"), Texto(x.O, "Estatus"),
                        x.O["Fec_OS"], x.O["Fec_OS"], DBNull.Value, Entero(x.D, "Cant_Solicitada"), Entero(x.D, "Cant_Surtida"));
                }
                return Json(codigos, tOC, tOS);
            });
        }

        /// <summary>
        /// Pallets received that wait in the receiving zone: table 0 the receipt pallets, table 1
        /// the stock pallet each became, with its destination.
        /// </summary>
        public string ConsultaTarimasRecibidas_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int destino = DestinoActual(ds);
                var recibos = Filas(ds, "Tarima_Recibo").Where(r => Texto(r, "Estatus") == "R").Where(r =>
                {
                    DataRow c = ds.Tables["Cita"].Rows.Find(Entero(r, "Id_Num_Cita"));
                    return destino <= 0 || Entero(c, "Id_Num_Destino") == destino;
                }).OrderBy(r => (int)r["Id_Fol_TarimaRecibo"]).ToList();
                DataTable tarimas = Nueva("Tarimas", "Id_Num_Cita:int", "Id_Fol_TarimaRecibo:int", "Desc_TarimaStat", "Id_Num_SKU:int", "Num_CodigoBarra:decimal",
                    "Id_Cve_Parte", "Desc_Codigo", "Cant_Unidades:int", "Usuario", "Fec_Movto:DateTime");
                DataTable detalle = Nueva("Detalle", "Id_Fol_TarimaRecibo:int", "Id_Num_Destino:int", "Desc_Destino", "Id_Fol_Tarima:int", "Cant_Empaque:int", "OrdenSurtido");
                foreach (DataRow r in recibos)
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(Entero(r, "Id_Num_SKU"));
                    tarimas.Rows.Add(r["Id_Num_Cita"], r["Id_Fol_TarimaRecibo"], "En zona de recibo", Entero(r, "Id_Num_SKU"), c == null ? 0m : c["Num_CodigoBarra"],
                        Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), Entero(r, "Cant_Empaque"), NombreUsuario(ds.Tables["Usuario"].Rows.Find(Entero(r, "Id_Usuario"))),
                        r["Fec_Movto"]);
                    DataRow t = ds.Tables["Tarima"].Rows.Find(Entero(r, "Id_Fol_Tarima"));
                    if (t == null)
                        continue;
                    int dest = Entero(t, "Id_Num_Destino");
                    foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => (int)d["Id_Fol_Tarima"] == (int)t["Id_Fol_Tarima"]))
                        detalle.Rows.Add(r["Id_Fol_TarimaRecibo"], dest, dest == 0 ? "Almacenaje" : DescDestino(ds, dest), t["Id_Fol_Tarima"], Entero(d, "Cant_Empaque"), "");
                }
                return Json(tarimas, detalle);
            });
        }

        // ---- Helpers ----

        /// <summary>First letters of the words of a name, upper case.</summary>
        private static string Abreviatura(string nombre)
        {
            return new string(nombre.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(p => char.ToUpperInvariant(p[0])).ToArray());
        }

        /// <summary>The purchase orders with their supplier and dates of first and last receipt.</summary>
        private static DataTable TablaOrdenes(DataSet ds, IEnumerable<DataRow> ordenes)
        {
            DataTable dt = Nueva("Ordenes", "Id_Fol_OC:int", "Id_Cve_OC", "Id_Num_Prov:int", "Nom_Comercial", "Id_Num_Destino:int", "Desc_Destino", "Desc_OCStat",
                "Fec_OC:DateTime", "Fec_IniOC:DateTime", "Fec_FinOC:DateTime");
            foreach (DataRow o in ordenes)
            {
                DataRow n = dt.NewRow();
                n["Id_Fol_OC"] = o["Id_Fol_OC"];
                n["Id_Cve_OC"] = o["Id_Cve_OC"];
                n["Id_Num_Prov"] = Entero(o, "Id_Num_Prov");
                n["Nom_Comercial"] = NomProveedor(ds, Entero(o, "Id_Num_Prov"));
                n["Id_Num_Destino"] = Entero(o, "Id_Num_Destino");
                n["Desc_Destino"] = DescDestino(ds, Entero(o, "Id_Num_Destino"));
                n["Desc_OCStat"] = Texto(o, "Estatus");
                n["Fec_OC"] = o["Fec_OC"];
                FechasRecibo(ds, (int)o["Id_Fol_OC"], n);
                dt.Rows.Add(n);
            }
            return dt;
        }

        /// <summary>Sets Fec_IniOC and Fec_FinOC: the first receipt start and last receipt end of the order's appointments.</summary>
        private static void FechasRecibo(DataSet ds, int oc, DataRow destino)
        {
            var citas = Filas(ds, "Cita_OC").Where(x => Entero(x, "Id_Fol_OC") == oc).Select(x => ds.Tables["Cita"].Rows.Find(Entero(x, "Id_Num_Cita"))).Where(c => c != null).ToList();
            var inicios = citas.Where(c => !c.IsNull("Fecha_IniRecibo")).Select(c => (DateTime)c["Fecha_IniRecibo"]).ToList();
            var finales = citas.Where(c => !c.IsNull("Fecha_FinRecibo")).Select(c => (DateTime)c["Fecha_FinRecibo"]).ToList();
            if (inicios.Count > 0)
                destino["Fec_IniOC"] = inicios.Min();
            if (finales.Count > 0)
                destino["Fec_FinOC"] = finales.Max();
        }
    }
}

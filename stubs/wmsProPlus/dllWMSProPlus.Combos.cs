// Stand-in for the wmsProPlus business layer: CargaCombo, the lists behind the program's combos.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// The rows of a combo. pNombre_Combo picks the list; pFiltro_Output narrows it where the
        /// list depends on another choice (the category of "Linea", the route of "Ruta_Destino"...).
        /// pFiltro_Where, when given, keeps the rows whose Descripcion contains it. Every list has
        /// the columns its combo binds (its id and name) plus Descripcion, "id-name".
        /// </summary>
        public string CargaCombo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, string pNombre_Combo, string pFiltro_Where, string pFiltro_Output)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            string nombre = Limpio(pNombre_Combo);
            int filtro;
            int.TryParse(Limpio(pFiltro_Output), out filtro);

            return Consultar(ds =>
            {
                DataTable dt;
                switch (nombre)
                {
                    case "Renglones":
                        dt = Lista(Filas(ds, "Renglon").OrderBy(r => (int)r["Id"]), "Id", "Descripcion");
                        break;
                    case "Busqueda":
                        dt = Lista(Filas(ds, "Busqueda").OrderBy(r => (int)r["Id"]), "Id", "Descripcion");
                        break;
                    case "Motivo_Ajuste":
                        // The filter is the kind of adjustment (1 quantity, 2 quality state, 3 shelf life).
                        dt = Lista(Filas(ds, "Motivo_Ajuste").Where(r => filtro <= 0 || Entero(r, "Tipo_Ajuste") == filtro).OrderBy(r => (int)r["Id_Num_MotivoAjuste"]),
                            "Id_Num_MotivoAjuste", "Desc_MotivoAjuste", "Tipo_Ajuste");
                        break;
                    case "Estado_Calidad":
                        dt = Lista(Filas(ds, "Estado_Calidad").OrderBy(r => (int)r["Id_Num_EdoCal"]), "Id_Num_EdoCal", "Desc_EdoCal");
                        break;
                    case "Tipo_Clasificacion":
                        dt = Lista(Filas(ds, "Tipo_Clasificacion").OrderBy(r => (int)r["Id_Num_TipoClasificacion"]), "Id_Num_TipoClasificacion", "Desc_TipoClasificacion");
                        break;
                    case "Puesto":
                        dt = Lista(Filas(ds, "Puesto").OrderBy(r => Texto(r, "Nom_Puesto")), "Id_Cnsc_Puesto", "Nom_Puesto");
                        break;
                    case "Perfil":
                        dt = Lista(Filas(ds, "Perfil").OrderBy(r => Texto(r, "Desc_Perfil")), "Id_Num_Perfil", "Desc_Perfil");
                        break;
                    case "Ambiente":
                    case "Destino":
                        dt = Lista(Filas(ds, "Destino").OrderBy(r => (int)r["Id_Num_Destino"]), "Id_Num_Destino", "Desc_Destino");
                        break;
                    case "Cliente":
                        dt = Lista(Filas(ds, "Cliente").OrderBy(r => (int)r["Id_Num_Cliente"]), "Id_Num_Cliente", "Nom_Cliente");
                        break;
                    case "Proveedor":
                        dt = Lista(Filas(ds, "Proveedor").OrderBy(r => Texto(r, "Nom_Comercial")), "Id_Num_Prov", "Nom_Comercial", "Id_Cve_Prov");
                        break;
                    case "Transportista":
                        dt = ListaProveedores(ds, "Transportista", "Id_Cve_Tpta");
                        break;
                    case "Proveedor_Paqueteria":
                        dt = ListaProveedores(ds, "Proveedor_Paqueteria", "Id_Cve_ProvPaq");
                        break;
                    case "Tipo_Transporte":
                        dt = Lista(Filas(ds, "Tipo_Transporte").OrderBy(r => (int)r["Id_Cnsc_TipoTpte"]), "Id_Cnsc_TipoTpte", "Desc_TptaTipoTpte");
                        break;
                    case "Ruta":
                        dt = Lista(Filas(ds, "Ruta").OrderBy(r => Texto(r, "Desc_Ruta")), "Id_Num_Ruta", "Desc_Ruta");
                        break;
                    case "Ruta_Destino":
                        {
                            var ids = Filas(ds, "Ruta_Destino").Where(r => (int)r["Id_Num_Ruta"] == filtro).Select(r => (int)r["Id_Num_Destino"]).ToList();
                            dt = Lista(Filas(ds, "Destino").Where(r => ids.Contains((int)r["Id_Num_Destino"])).OrderBy(r => (int)r["Id_Num_Destino"]),
                                "Id_Num_Destino", "Desc_Destino");
                            break;
                        }
                    case "Categoria":
                        dt = Lista(Filas(ds, "Categoria").OrderBy(r => Texto(r, "Desc_Categoria")), "Id_Num_Categoria", "Desc_Categoria");
                        break;
                    case "Linea":
                        dt = Lista(Filas(ds, "Linea").Where(r => filtro <= 0 || Entero(r, "Id_Num_Categoria") == filtro).OrderBy(r => Texto(r, "Desc_Linea")),
                            "Id_Num_Linea", "Desc_Linea");
                        break;
                    case "Codigo":
                        // A line id narrows the codes; 0 or a negative value lists every code.
                        dt = Lista(Filas(ds, "Codigo").Where(r => filtro <= 0 || Entero(r, "Id_Num_Linea") == filtro).OrderBy(r => Texto(r, "Desc_Codigo")),
                            "Id_Num_SKU", "Desc_Codigo", "Num_CodigoBarra", "Id_Cve_Parte");
                        break;
                    case "Alm":
                        {
                            int destino = DestinoActual(ds);
                            dt = Lista(Filas(ds, "Almacen").Where(r => destino <= 0 || Entero(r, "Id_Num_Destino") == destino).OrderBy(r => (int)r["Id_Cnsc_Alm"]),
                                "Id_Cnsc_Alm", "Desc_Alm");
                            break;
                        }
                    case "Pasillo":
                        dt = Lista(Filas(ds, "Pasillo").Where(r => Entero(r, "Id_Cnsc_Alm") == filtro).OrderBy(r => Texto(r, "Cve_Pas")),
                            "Id_Num_Pasillo", "Cve_Pas");
                        break;
                    case "Lado":
                        dt = Lista(Filas(ds, "Lado").Where(r => Entero(r, "Id_Num_Pasillo") == filtro).OrderBy(r => Texto(r, "Cve_Lado")),
                            "Id_Cnsc_Lado", "Cve_Lado");
                        break;
                    case "Localidad":
                        // The rack locations of a side (the filter is Id_Cnsc_Lado).
                        dt = Lista(Filas(ds, "Localidad").Where(r => Entero(r, "Id_Cnsc_Lado") == filtro && filtro != 0)
                            .OrderBy(r => Entero(r, "Nivel")).ThenBy(r => (int)r["Id_Num_Localidad"]), "Id_Num_Localidad", "Coordenada", "Desc_Localidad");
                        break;
                    case "Localidad_Anden_s2":
                        {
                            // Receiving docks that no appointment in receipt is using.
                            var ocupados = Filas(ds, "Cita").Where(c => Entero(c, "Id_CitaStat") == CitaEnRecibo).Select(c => Entero(c, "Id_Num_Localidad")).ToList();
                            dt = Lista(Filas(ds, "Anden").Where(r => (bool)r["Bit_AndenRecibo"] && !ocupados.Contains((int)r["Id_Num_Localidad"]))
                                .OrderBy(r => Texto(r, "Cve_Anden")), "Id_Num_Localidad", "Cve_Anden");
                            break;
                        }
                    case "sos_Folio":
                        // pFiltro_Where names the kind of picking folio (DestClte, SurtCod, SInvZT, SurtZT).
                        return Json(SurFoliosCombo(ds, pFiltro_Where));
                    case "CEDIS_Arribo":
                    case "CEDIS_Arribo_Interno":
                        // Units in the yard waiting for a shipment: of a carrier (pFiltro_Output) or internal ones.
                        return Json(EmbArribosCombo(ds, nombre == "CEDIS_Arribo_Interno", Limpio(pFiltro_Output)));
                    default:
                        return Error("No existe la lista " + nombre + ".");
                }

                if (!Vacio(pFiltro_Where))
                {
                    string buscado = Limpio(pFiltro_Where);
                    foreach (DataRow r in dt.Rows.Cast<DataRow>().ToList())
                        if (Texto(r, "Descripcion").IndexOf(buscado, StringComparison.OrdinalIgnoreCase) < 0)
                            dt.Rows.Remove(r);
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// A combo list from store rows: the id column, the name column, any extra columns, and
        /// Descripcion "id-name" (the lists that show it read the id back from that prefix).
        /// </summary>
        private static DataTable Lista(IEnumerable<DataRow> filas, string id, string nombre, params string[] extras)
        {
            DataTable dt = new DataTable("Combo");
            List<DataRow> lista = filas.ToList();
            DataTable origen = lista.Count > 0 ? lista[0].Table : null;
            foreach (string c in new[] { id, nombre }.Concat(extras))
                dt.Columns.Add(c, origen == null ? typeof(string) : origen.Columns[c].DataType);
            bool propia = nombre == "Descripcion";
            if (!propia)
                dt.Columns.Add("Descripcion", typeof(string));
            foreach (DataRow r in lista)
            {
                DataRow n = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                    if (propia || c.ColumnName != "Descripcion")
                        n[c.ColumnName] = r[c.ColumnName];
                if (!propia)
                    n["Descripcion"] = Texto(r, id) + "-" + Texto(r, nombre);
                dt.Rows.Add(n);
            }
            return dt;
        }

        /// <summary>Carriers or parcel services: their key, the supplier's key and trade name.</summary>
        private static DataTable ListaProveedores(DataSet ds, string tabla, string llave)
        {
            DataTable dt = Nueva("Combo", llave, "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial", "Descripcion");
            foreach (DataRow r in Filas(ds, tabla))
            {
                DataRow p = ds.Tables["Proveedor"].Rows.Find(r["Id_Num_Prov"]);
                dt.Rows.Add(r[llave], r["Id_Num_Prov"], Texto(p, "Id_Cve_Prov"), Texto(p, "Nom_Comercial"), Texto(r, llave) + "-" + Texto(p, "Nom_Comercial"));
            }
            dt.DefaultView.Sort = "Nom_Comercial";
            return dt.DefaultView.ToTable("Combo");
        }
    }
}

// Stand-in for the wmsProPlus business layer: the tables of its data store, one data model for every area.
using System;
using System.Data;

namespace wmsProPlus.Bases
{
    /// <summary>
    /// Builds the empty DataSet that holds every table of the store. The seed file and the data
    /// file carry only rows; the columns and their types are defined here. Each table's key is
    /// the column named after the key the forms use (Id_Num_SKU, Id_Num_Destino, Id_Usuario...).
    /// </summary>
    public static class Esquema
    {
        public const string NombreDataSet = "wmsProPlus";

        public static DataSet Crear()
        {
            DataSet ds = new DataSet(NombreDataSet);

            // Configuration and sessions
            Tabla(ds, "Configuracion", "Id_Configuracion",
                "Id_Configuracion:int", "Configuracion", "ver_ids", "ruta_temas", "tema", "ruta_logo", "Archivo_Temas", "logo",
                "ancho_etiquetas", "alto_etiquetas", "margen_alto_etiquetas", "margen_bajo_etiquetas",
                "margen_derecho_etiquetas", "margen_izquierdo_etiquetas");
            Tabla(ds, "Sesion", "Id_Sesion",
                "Id_Sesion:int", "Id_Usuario:int", "Id_Num_Destino:int", "Aplicacion:int", "Equipo", "Forma",
                "Lic_Cliente", "Lic_Ambiente", "Fec_Inicio:DateTime", "Fec_Fin:DateTime", "Estatus");

            // Security: positions, profiles, menu groups and options, users
            Tabla(ds, "Puesto", "Id_Cnsc_Puesto", "Id_Cnsc_Puesto:int", "Nom_Puesto");
            Tabla(ds, "Perfil", "Id_Num_Perfil", "Id_Num_Perfil:int", "Desc_Perfil", "Abrev_Perfil", "Id_Num_Menu:int");
            Tabla(ds, "Grupo", "Id_Num_Grupo", "Id_Num_Grupo:int", "Desc_Grupo", "Orden:int");
            Tabla(ds, "Opcion", "Id_Num_Opcion", "Id_Num_Opcion:int", "Id_Num_Grupo:int", "Desc_Opcion", "Forma_Base", "Orden:int");
            Tabla(ds, "Perfil_Opcion", "Id_Num_Perfil,Id_Num_Opcion", "Id_Num_Perfil:int", "Id_Num_Opcion:int");
            Tabla(ds, "Usuario", "Id_Usuario",
                "Id_Usuario:int", "Id_Login", "Cve_Usuario", "Clave_Hash", "Nombre", "Apellido_Paterno", "Apellido_Materno",
                "Numero_Empleado:int", "Id_Cnsc_Puesto:int", "Id_Num_Perfil:int", "Id_Num_Destino:int", "Bit_Activo:bool");

            // Destinations (CEDIS and stores), clients, suppliers
            Tabla(ds, "Destino", "Id_Num_Destino", "Id_Num_Destino:int", "Desc_Destino", "Abrev_Destino", "Bit_CEDIS:bool");
            Tabla(ds, "Cliente", "Id_Num_Cliente", "Id_Num_Cliente:int", "Nom_Cliente");
            Tabla(ds, "Proveedor", "Id_Num_Prov", "Id_Num_Prov:int", "Id_Cve_Prov", "Nom_Comercial", "Razon_Social");

            // Transport: carriers, parcel services, vehicle types, own vehicles, drivers, routes, rates
            Tabla(ds, "Transportista", "Id_Cve_Tpta", "Id_Cve_Tpta", "Id_Num_Prov:int");
            Tabla(ds, "Proveedor_Paqueteria", "Id_Cve_ProvPaq", "Id_Cve_ProvPaq", "Id_Num_Prov:int");
            Tabla(ds, "Tipo_Transporte", "Id_Cnsc_TipoTpte", "Id_Cnsc_TipoTpte:int", "Desc_TptaTipoTpte");
            Tabla(ds, "Unidad_Transporte", "Id_Unidad_Tpte",
                "Id_Unidad_Tpte:int", "Id_Cnsc_TipoTpte:int", "Num_Unidad", "Placas", "Num_Caja");
            Tabla(ds, "Chofer", "Id_Chofer", "Id_Chofer:int", "Apellido_Paterno", "Apellido_Materno", "Nombre", "Numero_Empleado:int");
            Tabla(ds, "Ruta", "Id_Num_Ruta", "Id_Num_Ruta:int", "Desc_Ruta", "Abrev_Ruta");
            Tabla(ds, "Ruta_Destino", "Id_Num_Ruta,Id_Num_Destino", "Id_Num_Ruta:int", "Id_Num_Destino:int");
            Tabla(ds, "Tarifa", "Id_Cve_Tpta,Id_FEV_Tarifa", "Id_Cve_Tpta", "Id_FEV_Tarifa:DateTime");
            Tabla(ds, "Tarifa_Det", "Id_Cve_Tpta,Id_FEV_Tarifa,Id_Cnsc_TipoTpte,Id_Num_Destino",
                "Id_Cve_Tpta", "Id_FEV_Tarifa:DateTime", "Id_Cnsc_TipoTpte:int", "Id_Num_Destino:int",
                "Imp_Flete:decimal", "Imp_Maniobras:decimal", "Imp_OtrosCgs:decimal");

            // General catalogs
            Tabla(ds, "Impresora", "Id_Num_Impresora", "Id_Num_Impresora:int", "Path_Impresora");
            Tabla(ds, "Parametro", "Id_Num_Param",
                "Id_Num_Param:int", "Desc_Param", "Abrev_Param", "Stipo:int", "Valor_Cadena", "Valor_Entero:int",
                "Valor_Decimal:decimal", "Valor_Boleano:int");
            Tabla(ds, "Justificacion", "Id_Num_Justificacion", "Id_Num_Justificacion:int", "Desc_Justificacion", "Abrev_Justificacion");
            Tabla(ds, "Renglon", "Id", "Id:int", "Descripcion");
            Tabla(ds, "Busqueda", "Id", "Id:int", "Descripcion");
            // Adjustment reasons; Tipo_Ajuste 1 = quantity, 2 = quality state, 3 = shelf life and expiry.
            Tabla(ds, "Motivo_Ajuste", "Id_Num_MotivoAjuste", "Id_Num_MotivoAjuste:int", "Desc_MotivoAjuste", "Tipo_Ajuste:int");
            Tabla(ds, "Estado_Calidad", "Id_Num_EdoCal", "Id_Num_EdoCal:int", "Desc_EdoCal");
            Tabla(ds, "Tipo_Clasificacion", "Id_Num_TipoClasificacion", "Id_Num_TipoClasificacion:int", "Desc_TipoClasificacion");

            // Codes (SKUs) and their classification and costs
            Tabla(ds, "Categoria", "Id_Num_Categoria", "Id_Num_Categoria:int", "Desc_Categoria");
            Tabla(ds, "Linea", "Id_Num_Linea", "Id_Num_Linea:int", "Id_Num_Categoria:int", "Desc_Linea");
            Tabla(ds, "Codigo", "Id_Num_SKU",
                "Id_Num_SKU:int", "Id_Num_Linea:int", "Id_Cve_Parte", "Desc_Codigo", "Num_CodigoBarra:decimal",
                "Num_CodigoInterno:decimal", "Cant_Empaque:int", "Cto_Unitario:decimal", "Bit_Ensamble:bool");
            Tabla(ds, "Codigo_Costo", "Id_Cnsc_Costo",
                "Id_Cnsc_Costo:int", "Id_Num_SKU:int", "Fec_Cambio:DateTime", "Cto_Anterior:decimal", "Cto_Nuevo:decimal", "Id_Usuario:int");

            // Warehouse layout: Id_Cnsc_Alm > Id_Num_Pasillo > Id_Cnsc_Lado > Id_Num_Localidad
            Tabla(ds, "Almacen", "Id_Cnsc_Alm", "Id_Cnsc_Alm:int", "Desc_Alm", "Id_Num_Destino:int");
            Tabla(ds, "Pasillo", "Id_Num_Pasillo", "Id_Num_Pasillo:int", "Id_Cnsc_Alm:int", "Cve_Pas");
            Tabla(ds, "Lado", "Id_Cnsc_Lado", "Id_Cnsc_Lado:int", "Id_Num_Pasillo:int", "Cve_Lado");
            Tabla(ds, "Localidad", "Id_Num_Localidad",
                "Id_Num_Localidad:int", "Id_Cnsc_Lado:int", "Desc_Localidad", "Coordenada", "Nivel:int", "Bit_Picking:bool");

            // Pallets and their stock. Estatus: A = stored in the CEDIS, S = picked for a destination,
            // E = shipped. Id_Num_Destino is the destination a picked pallet goes to (0 while stored).
            Tabla(ds, "Tarima", "Id_Fol_Tarima",
                "Id_Fol_Tarima:int", "Id_Num_Localidad:int", "Id_Num_Destino:int", "Estatus", "Fec_Alta:DateTime");
            Tabla(ds, "Tarima_Det", "Id_Fol_Tarima,Id_Num_SKU", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Cant_Empaque:int");

            // Purchase orders and outbound orders; Estatus holds the state's name.
            Tabla(ds, "Orden_Compra", "Id_Fol_OC",
                "Id_Fol_OC:int", "Id_Cve_OC", "Id_Num_Prov:int", "Id_Num_Destino:int", "Fec_OC:DateTime", "Estatus");
            Tabla(ds, "Orden_Compra_Det", "Id_Fol_OC,Id_Num_SKU",
                "Id_Fol_OC:int", "Id_Num_SKU:int", "Cant_Pedida:int", "Cant_Recibida:int");
            Tabla(ds, "Orden_Salida", "Id_Fol_OS",
                "Id_Fol_OS:int", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Fec_OS:DateTime", "Estatus");
            Tabla(ds, "Orden_Salida_Det", "Id_Fol_OS,Id_Num_SKU",
                "Id_Fol_OS:int", "Id_Num_SKU:int", "Cant_Solicitada:int", "Cant_Surtida:int");

            return ds;
        }

        /// <summary>
        /// Adds a table. Each column is "Name" (string) or "Name:type" with type int, decimal,
        /// bool or DateTime. The key is a comma-separated list of column names.
        /// </summary>
        public static DataTable Tabla(DataSet ds, string nombre, string llave, params string[] columnas)
        {
            DataTable dt = ds.Tables.Add(nombre);
            foreach (string c in columnas)
            {
                string[] partes = c.Split(':');
                Type tipo = typeof(string);
                if (partes.Length > 1)
                {
                    switch (partes[1])
                    {
                        case "int": tipo = typeof(int); break;
                        case "decimal": tipo = typeof(decimal); break;
                        case "bool": tipo = typeof(bool); break;
                        case "DateTime": tipo = typeof(DateTime); break;
                    }
                }
                DataColumn col = dt.Columns.Add(partes[0], tipo);
                if (tipo == typeof(DateTime))
                    col.DateTimeMode = DataSetDateTime.Unspecified;
            }
            string[] llaves = llave.Split(',');
            DataColumn[] pk = new DataColumn[llaves.Length];
            for (int i = 0; i < llaves.Length; i++)
                pk[i] = dt.Columns[llaves[i]];
            dt.PrimaryKey = pk;
            return dt;
        }
    }
}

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
                "Numero_Empleado:int", "Id_Cnsc_Puesto:int", "Id_Num_Perfil:int", "Id_Num_Destino:int", "Bit_Activo:bool", "Menu_Asignado:int");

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

            // ---- Almacén, Administración, Recibo, Arribo and Recibo en destino ----
            // Docks and zones are locations outside the racks (Id_Cnsc_Lado 0) with their own attributes.
            Tabla(ds, "Anden", "Id_Num_Localidad", "Id_Num_Localidad:int", "Cve_Anden", "Bit_AndenRecibo:bool", "Bit_AndenEmbarque:bool");
            Tabla(ds, "Zona", "Id_Num_Localidad",
                "Id_Num_Localidad:int", "Desc_ZonaProd", "Abrev_ZonaProd", "Bit_ZonaRecibo:bool", "Bit_ZonaSurtido:bool", "Bit_ZonaCalidad:bool",
                "Bit_ZonaProduccion:bool", "Bit_ZonaTraslado:bool", "Bit_ZonaReverseVirtual:bool");
            // Rack settings of a side; its locations are laid out as levels (Nivel) by depths (fondos).
            Tabla(ds, "Lado_Config", "Id_Cnsc_Lado",
                "Id_Cnsc_Lado:int", "Cant_Fondos:int", "Peso_Max:decimal", "Cant_Tarimas:decimal", "Cant_Pza:int", "Cant_Emp:int",
                "Stipo_Manejo:int", "Niv_Picking:int", "Niv_Reserva:int", "Id_Num_TipoClasificacion:int", "Bit_CodMult:bool");
            // The picking location of a code; Bit_Compartido: shared picking (several codes in one location).
            Tabla(ds, "Localidad_Picking", "Id_Num_SKU",
                "Id_Num_SKU:int", "Id_Num_Localidad:int", "Cant_MinEmpaque:int", "Cant_MaxEmpaque:int", "Bit_Compartido:bool");
            // Quality state, shelf life and expiry of a code on a pallet.
            Tabla(ds, "Tarima_Calidad", "Id_Fol_Tarima,Id_Num_SKU",
                "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Id_Num_EdoCal:int", "Dias_Vida:int", "Fecha_Caducidad:DateTime");
            // Adjustments (Tipo_Ajuste 1 quantity, 2 quality state, 3 shelf life, 4 expiry date).
            Tabla(ds, "Ajuste", "Id_Cnsc_Ajuste",
                "Id_Cnsc_Ajuste:int", "Tipo_Ajuste:int", "Id_Num_MotivoAjuste:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int",
                "Valor_Anterior", "Valor_Nuevo", "Id_Usuario:int", "Fec_Ajuste:DateTime");
            // Stock movements of a code (kardex): units in, out and adjusted, with the folio that caused them.
            Tabla(ds, "Tipo_Movto_Kardex", "Id_TipoMovtoKardex", "Id_TipoMovtoKardex:int", "Desc_TipoMovtoKardex");
            Tabla(ds, "Kardex", "Id_Cnsc_Kardex",
                "Id_Cnsc_Kardex:int", "Id_Num_SKU:int", "Id_Cnsc_Alm:int", "Id_TipoMovtoKardex:int", "Folio_Referencia",
                "Entrada:int", "Salida:int", "Ajuste:int", "Id_Usuario:int", "Fec_Movto:DateTime");
            // Warehouse tasks (Id_Cnsc_TipoTarea 2 = relocation); Id_TareaStat 1 pending, 2 in process, 3 done, 4 cancelled.
            Tabla(ds, "Tipo_Tarea", "Id_Cnsc_TipoTarea", "Id_Cnsc_TipoTarea:int", "Desc_TipoTarea");
            Tabla(ds, "Tarea_Stat", "Id_TareaStat", "Id_TareaStat:int", "Desc_TareaStat");
            Tabla(ds, "Tarea", "Id_Tarea",
                "Id_Tarea:int", "Id_Cnsc_TipoTarea:int", "Id_TareaStat:int", "Id_Fol_Tarima:int", "Id_LocalidadOrigen:int",
                "Id_LocalidadDestino:int", "Id_Usuario:int", "Fec_Movto:DateTime");
            // Yard arrivals (carrier, supplier with an appointment, internal or shipment units).
            Tabla(ds, "Arribo", "Id_Cnsc_Arribo",
                "Id_Cnsc_Arribo:int", "Id_Num_Destino:int", "Fec_Arribo:DateTime", "Bit_Tpta:bool", "Bit_Prov:bool", "Bit_Interno:bool",
                "Bit_Embarque:bool", "Id_Fol_Emb:int", "Id_Cnsc_TipoTpte:int", "Id_Num_Cita:int", "Id_Cve_Tpta", "Nom_Chofer",
                "Nom_Operador", "Num_Unidad", "Placas", "Num_Caja", "Imp_Flete:decimal", "Observacion");
            // Supplier appointments (Id_CitaStat: 1 programada, 2 arribada, 3 en documentación, 4 documentada,
            // 5 en recibo, 6 recibo finalizado, 7 acuse generado, 8 cancelada), their purchase orders,
            // documents (invoices) with the quantities documented per order line, and received pallets.
            Tabla(ds, "Cita_Stat", "Id_CitaStat", "Id_CitaStat:int", "Desc_CitaStat");
            Tabla(ds, "Cita", "Id_Num_Cita",
                "Id_Num_Cita:int", "Id_Num_Prov:int", "Id_Num_Destino:int", "Id_CitaStat:int", "Fec_Cita:DateTime", "Fecha_Arribo:DateTime",
                "Fecha_IniDoc:DateTime", "Fecha_FinDoc:DateTime", "Fecha_IniRecibo:DateTime", "Fecha_FinRecibo:DateTime",
                "Fecha_Acuse:DateTime", "Id_Num_Localidad:int", "Id_Num_Justificacion:int", "Observacion");
            Tabla(ds, "Cita_OC", "Id_Num_Cita,Id_Fol_OC", "Id_Num_Cita:int", "Id_Fol_OC:int");
            Tabla(ds, "Documento", "Id_Num_Cita,Id_Cnsc_Cita",
                "Id_Num_Cita:int", "Id_Cnsc_Cita:int", "Cve_Documento", "Fecha_Cita:DateTime", "Bit_CumpleFiscales:bool",
                "SubTot:decimal", "IEPS:decimal", "IVA:decimal", "Total:decimal", "Fecha_EntregaDoc:DateTime");
            Tabla(ds, "Documento_Det", "Id_Num_Cita,Id_Cnsc_Cita,Id_Fol_OC,Id_Num_SKU",
                "Id_Num_Cita:int", "Id_Cnsc_Cita:int", "Id_Fol_OC:int", "Id_Num_SKU:int", "Cantidad:decimal");
            // Received pallets: Estatus R = in the receiving zone, U = put away, C = cancelled. Id_Fol_Tarima
            // is the pallet created in the store (Tarima.Estatus "R" while it waits in the receiving zone).
            Tabla(ds, "Tarima_Recibo", "Id_Fol_TarimaRecibo",
                "Id_Fol_TarimaRecibo:int", "Id_Num_Cita:int", "Id_Num_SKU:int", "Cant_Empaque:int", "Id_Fol_Tarima:int", "Estatus",
                "Id_Usuario:int", "Fec_Movto:DateTime");
            // Receipt of goods at a destination (Id_RecMciaStat: 1 en tránsito, 2 arribado, 3 en recibo,
            // 4 recibo finalizado, 5 acuse generado): seals and the transferred pallets by code.
            Tabla(ds, "RecMcia_Stat", "Id_RecMciaStat", "Id_RecMciaStat:int", "Desc_RecMciaStat");
            Tabla(ds, "Recibo_Destino", "Id_Fol_Recibo",
                "Id_Fol_Recibo:int", "Id_Fol_Emb:int", "Id_Num_OrigenEmb:int", "Id_Num_Destino:int", "Id_RecMciaStat:int",
                "Fec_Salida_Origen:DateTime", "Fec_Arribo_Destino:DateTime", "Fec_Ini_Recibo:DateTime", "Fec_Fin_Recibo:DateTime", "Fec_Acuse:DateTime");
            Tabla(ds, "Recibo_Destino_Marchamo", "Id_Fol_Recibo,Id_Cve_MarchamoOrigen",
                "Id_Fol_Recibo:int", "Id_Cve_MarchamoOrigen", "Cve_MarchamoConfirmado", "Bit_Confirmado:bool", "Bit_Agregado:bool", "Bit_Violado:bool");
            Tabla(ds, "Recibo_Destino_Det", "Id_Fol_Recibo,Id_Fol_Tarima,Id_Num_SKU",
                "Id_Fol_Recibo:int", "Id_Fol_Transferencia:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Cant_BtosTransf:int",
                "Cant_BtosRecib:int", "Cant_BtosDanados:int", "Bit_Recibido:bool", "Id_Usuario:int", "Fec_Movto:DateTime");

            // ---- Surtido and Zona de traslado ----
            // Picking folios (Tipo OS orders of stores, CTE of clients, SxC by code, ZT from the transfer zone,
            // AZT to the transfer zone; Estatus A open, T closed), their batches and the order lines each batch picks.
            Tabla(ds, "Folio_Surtido", "Id_Folio_SOS",
                "Id_Folio_SOS:int", "Tipo", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Stipo:int", "Fec_Inicio:DateTime", "Fec_Final:DateTime",
                "Bit_ConsInventario:bool", "Estatus", "Id_Usuario:int", "Fec_Alta:DateTime", "Fec_Termino:DateTime");
            Tabla(ds, "Surtido", "Id_Cnsc_Surtido", "Id_Cnsc_Surtido:int", "Id_Folio_SOS:int", "Id_Usuario:int", "Fec_Alta:DateTime");
            Tabla(ds, "Surtido_Det", "Id_Cnsc_Surtido,Id_Fol_OS,Id_Num_SKU,Id_Num_Destino",
                "Id_Cnsc_Surtido:int", "Id_Fol_OS:int", "Id_Num_SKU:int", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Cantidad_Pedida:int",
                "Saldo_Antes_Surtir:int", "Cantidad_Surtir:int", "Bit_Analizado:bool");
            // Picking tasks: Tarea rows of type 5 (a full pallet) or 6 (a travel pallet, Tarima Estatus V until built),
            // with the units each takes from each source pallet.
            Tabla(ds, "Tarea_Surtido", "Id_Tarea",
                "Id_Tarea:int", "Id_Folio_SOS:int", "Id_Cnsc_Surtido:int", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Bit_Analizada:bool");
            Tabla(ds, "Tarea_Surtido_Det", "Id_Tarea,Id_Fol_OS,Id_Num_SKU,Id_Fol_TarimaOrigen",
                "Id_Tarea:int", "Id_Fol_OS:int", "Id_Num_SKU:int", "Id_Fol_TarimaOrigen:int", "Cant_Empaque:int", "Cant_Empaque_Confirmado:int");

            // ---- Embarque and Salida ----
            // Shipments on a dock with a unit of the yard (Estatus A loading, T transfers generated, S left, X cancelled),
            // their destinations (stores, or clients) in delivery order, the pallets loaded and one transfer per destination.
            Tabla(ds, "Embarque", "Id_Fol_Emb",
                "Id_Fol_Emb:int", "Id_Num_Destino:int", "Id_Cnsc_Arribo:int", "Id_Num_Localidad:int", "Id_Num_Ruta:int", "Id_Cve_Tpta", "Id_Cve_ProvPaq",
                "Bit_Reverse:bool", "Bit_Cliente:bool", "Estatus", "Id_Usuario:int", "Fec_Alta:DateTime", "Fec_Cierre:DateTime", "Fec_Salida:DateTime");
            Tabla(ds, "Embarque_Destino", "Id_Fol_Emb,Num_Secuencia", "Id_Fol_Emb:int", "Num_Secuencia:int", "Id_Num_Destino:int", "Id_Num_Cliente:int");
            Tabla(ds, "Embarque_Tarima", "Id_Fol_Emb,Id_Fol_Tarima",
                "Id_Fol_Emb:int", "Id_Fol_Tarima:int", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Num_Posicion:int", "Fec_Movto:DateTime");
            Tabla(ds, "Transferencia", "Id_Fol_Transferencia",
                "Id_Fol_Transferencia:int", "Id_Fol_Emb:int", "Id_Fol_GuiaEmb:int", "Id_Num_Destino:int", "Id_Num_Cliente:int", "Fec_Alta:DateTime");
            // Units that left the CEDIS: after an appointment's receipt (Id_Num_Cita) or with a shipment (Id_Fol_Emb).
            Tabla(ds, "Salida_CEDIS", "Id_Cnsc_Salida",
                "Id_Cnsc_Salida:int", "Id_Num_Cita:int", "Id_Fol_Emb:int", "Id_Cnsc_Arribo:int", "Id_Usuario:int", "Fec_Salida:DateTime");

            // ---- Reverse ----
            // Master pallets (Id_TarimaMaestraStat 1 creada, 2 en armado, 3 cerrada, 4 en pre-embarque), the pallets on
            // them, and the pre-shipment locations of each destination (Localidad rows outside the racks).
            Tabla(ds, "Tarima_Maestra", "Id_Fol_TarimaMaestra",
                "Id_Fol_TarimaMaestra:int", "Id_Num_Destino:int", "Id_TarimaMaestraStat:int", "Fec_Creacion:DateTime", "Id_UsuarioCreacion:int",
                "Fec_IniArmado:DateTime", "Id_UsuarioIniArmado:int", "Fec_Cierre:DateTime", "Id_UsuarioCierre:int", "Fec_PreEmbarque:DateTime",
                "Id_UsuarioPreEmbarque:int", "Id_Num_Localidad:int");
            Tabla(ds, "Tarima_Maestra_Det", "Id_Fol_TarimaMaestra,Id_Fol_Tarima", "Id_Fol_TarimaMaestra:int", "Id_Fol_Tarima:int", "Fec_Movto:DateTime");
            Tabla(ds, "Localidad_PreEmbarque", "Id_Num_Localidad", "Id_Num_Localidad:int", "Id_Num_Destino:int", "Abrev_Localidad");

            // ---- Inventario ----
            // Inventory folios (Tipo 1 by location, 2 picked pallets by destination; Estatus A open, C closed) and what they count.
            Tabla(ds, "Inventario_Folio", "Id_Fol_Inv", "Id_Fol_Inv:int", "Tipo:int", "Id_Num_Destino:int", "Estatus", "Id_Usuario:int", "Fec_Alta:DateTime");
            Tabla(ds, "Inventario_Folio_Det", "Id_Fol_Inv,Id_Num_Localidad,Id_Num_Destino", "Id_Fol_Inv:int", "Id_Num_Localidad:int", "Id_Num_Destino:int");
            // Cyclic inventory: settings, the pallets of each folio and code (Cant_Fisica empty until counted; Bit_Cerrado once the
            // handheld ends the count, Bit_Ajustado once the desktop adjusts it) and its adjustments.
            Tabla(ds, "InvCiclico_Config", "Id_Config",
                "Id_Config:int", "Tiempo_Meses:int", "Bit_Lunes:bool", "Bit_Martes:bool", "Bit_Miercoles:bool", "Bit_Jueves:bool", "Bit_Viernes:bool",
                "Bit_Sabado:bool", "Bit_Domingo:bool");
            Tabla(ds, "InvCiclico", "Id_Num_Folio,Id_Num_SKU,Id_Fol_Tarima",
                "Id_Num_Folio:int", "Id_Num_SKU:int", "Id_Num_Localidad:int", "Id_Fol_Tarima:int", "Fec_Inventario:DateTime", "Bit_Manual:bool",
                "Bit_Automatico:bool", "Bit_Cerrado:bool", "Cant_Teorica:int", "Cant_Fisica:int", "Id_Usuario:int", "Bit_Ajustado:bool");
            Tabla(ds, "InvCiclico_Ajuste", "Id_Cnsc_Ajuste", "Id_Cnsc_Ajuste:int", "Id_Num_Folio:int", "Id_Num_SKU:int", "Id_Fol_Tarima:int", "Cant_Ajuste:int");

            // ---- Ensamble ----
            // Assembly zones; assembly codes (a Codigo with Bit_Ensamble) with their stage flags and components; the target
            // time of each station and what enters (Tipo E) and leaves (S) it; production folios with their component tasks
            // (Tarea of type 8), their stations' start and end, and the pallets of product made.
            Tabla(ds, "Zona_Ensamble", "Id_Num_ZonaEnsamble", "Id_Num_ZonaEnsamble:int", "Desc_ZonaEnsamble", "Abrev_ZonaEnsamble");
            Tabla(ds, "Codigo_Ensamble", "Id_Num_SKUEnsamble",
                "Id_Num_SKUEnsamble:int", "Bit_SubEnsamble:bool", "Bit_FinCaptura:bool", "Bit_Configurado:bool", "Bit_FinConfig:bool", "Bit_Autorizado:bool",
                "Fec_Alta:DateTime");
            Tabla(ds, "Codigo_Ensamble_Det", "Id_Num_SKUEnsamble,Id_Num_SKU", "Id_Num_SKUEnsamble:int", "Id_Num_SKU:int", "Cant_Unidades:int");
            Tabla(ds, "Ensamble_Estacion", "Id_Num_SKUEnsamble,Id_Cnsc_Estacion", "Id_Num_SKUEnsamble:int", "Id_Cnsc_Estacion:int", "Tiempo_Objetivo:int");
            Tabla(ds, "Ensamble_Estacion_Det", "Id_Num_SKUEnsamble,No_Estacion,Tipo,Id_Num_SKU",
                "Id_Num_SKUEnsamble:int", "No_Estacion:int", "Tipo", "Id_Num_SKU:int", "Cant_Asignadas:int");
            Tabla(ds, "Orden_Ensamble", "Id_Folio", "Id_Folio:int", "Id_Num_SKUEnsamble:int", "Cant_Produccion:int", "Estatus", "Id_Usuario:int", "Fec_Alta:DateTime");
            Tabla(ds, "Orden_Ensamble_Tarea", "Id_Folio,Id_Tarea", "Id_Folio:int", "Id_Tarea:int", "Id_Num_SKU:int", "Cant_Tarea:int");
            Tabla(ds, "Orden_Ensamble_Estacion", "Id_Folio,Id_Cnsc_Estacion",
                "Id_Folio:int", "Id_Cnsc_Estacion:int", "Fec_Inicio:DateTime", "Fec_Final:DateTime", "Id_Usuario:int");
            Tabla(ds, "Orden_Ensamble_Tarima", "Id_Folio,Id_Fol_Tarima", "Id_Folio:int", "Id_Fol_Tarima:int", "Cant_Empaque:int", "Fec_Movto:DateTime");

            // ---- Ayuda ----
            // Help file of each screen (by form name) and where it can be downloaded from.
            Tabla(ds, "Archivo_Ayuda", "Id_Num_Ayuda", "Id_Num_Ayuda:int", "Forma", "Archivo", "Ruta_FTP", "Usuario_FTP", "Clave_FTP");

            // ---- RF emulator ----
            // What a task of the handheld moves when it is not a whole pallet (refills, distribution, transfer zone):
            // the code and units, the units confirmed, the pallet they go onto and the destination (store) they are for.
            Tabla(ds, "Tarea_Emulador", "Id_Tarea",
                "Id_Tarea:int", "Id_Num_SKU:int", "Cant_Empaque:int", "Cant_Confirmada:int", "Id_Fol_TarimaDestino:int", "Id_Num_Destino:int");
            // Shipment loading with the handheld: the shipment each worker loads, the destinations closed, the seals of the unit.
            Tabla(ds, "Embarque_Maniobrista", "Id_Usuario", "Id_Usuario:int", "Id_Fol_Emb:int", "Fec_Alta:DateTime");
            Tabla(ds, "Embarque_Destino_Estado", "Id_Fol_Emb,Num_Secuencia",
                "Id_Fol_Emb:int", "Num_Secuencia:int", "Bit_Cerrado:bool", "Fec_Movto:DateTime", "Id_Usuario:int");
            Tabla(ds, "Embarque_Marchamo", "Id_Fol_Emb,Cve_Marchamo", "Id_Fol_Emb:int", "Cve_Marchamo", "Id_Usuario:int", "Fec_Alta:DateTime");
            // Inventory count with the handheld: per folio and location, each pallet counted (Id_Num_SKU 0) or the packs of a
            // code counted in a picking location (Id_Fol_Tarima 0); a row with both 0 records an empty location.
            Tabla(ds, "Inventario_Conteo", "Id_Fol_Inv,Id_Num_Localidad,Id_Fol_Tarima,Id_Num_SKU",
                "Id_Fol_Inv:int", "Id_Num_Localidad:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Cant_Contada:int", "Id_Usuario:int", "Fec_Conteo:DateTime");
            // Condition of a pallet received at a destination (Bit_Danada: its packs count as damaged), and the one each pallet had.
            Tabla(ds, "Condicion_Tarima", "Id_Num_TipoCondicionTarima", "Id_Num_TipoCondicionTarima:int", "Desc_TipoCondicionTarima", "Bit_Danada:bool");
            Tabla(ds, "Recibo_Destino_Condicion", "Id_Fol_Recibo,Id_Fol_Tarima", "Id_Fol_Recibo:int", "Id_Fol_Tarima:int", "Id_Num_TipoCondicionTarima:int");
            // The assembly position of each master pallet in assembly.
            Tabla(ds, "Tarima_Maestra_Posicion", "Id_Fol_TarimaMaestra", "Id_Fol_TarimaMaestra:int", "Num_Posicion:int");
            // Activities of a distribution task (type 8): packs of a code of the task's pallet to leave for a destination,
            // the packs confirmed and the picked pallet they went onto.
            Tabla(ds, "Tarea_Distribucion", "Id_Tarea,Id_Tarea_Detalle",
                "Id_Tarea:int", "Id_Tarea_Detalle:int", "Id_Num_Destino_Prop:int", "Id_Num_SKU:int", "Cant_Empaque:int", "Cant_Confirmada:int",
                "Bit_Confirmada:bool", "Id_Fol_TarimaDestino:int");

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

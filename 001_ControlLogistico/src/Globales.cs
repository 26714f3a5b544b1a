/*
 * Holds values shared across the whole program as public static fields with no initializers or
 * methods. Each string starts as null and each integer as 0 until other code assigns it. Any code
 * can read or overwrite these fields, so a reader relies on the assignment having happened first.
 */
using System;

namespace Control_Logistico
{
    static class Globales
    {

        public static Int32 Id_Ambiente;
        public static string version;
        public static string Usuario;
        public static string Clave;
        public static Int32 Aplicacion;
        public static string Equipo;
        public static Int32 Sesion;
        public static string Ver_Ids;
        public static string ruta_temas;
        public static string tema;
        public static string ruta_logo;
        public static string logo;
        public static int id_usuario;
        public static string nombre_completo;
        public static string id_num_destino;
        public static string ambiente;
        /// <summary>
        /// Size and margin values are stored as text, so numeric use needs parsing where they are
        /// read.
        /// </summary>
        public static string ancho;
        public static string alto;
        public static string margen_alto;
        public static string margen_bajo;
        public static string margen_der;
        public static string margen_izq;
        public static string archivo_temas;
        public static string Lic_Cliente;
        public static string Lic_Ambiente;
        public static string Configuracion;
    }
}

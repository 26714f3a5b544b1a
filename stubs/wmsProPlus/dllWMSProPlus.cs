// Stand-in for the wmsProPlus business layer: the entry class, its session arguments and the shared helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using wmsProPlus.Bases;

namespace wmsProPlus
{
    /// <summary>
    /// Every call of the program goes through this class. Each method answers a string: a DataSet
    /// serialized with Newtonsoft.Json, a plain message, or a text containing "ERROR". The data
    /// lives in <see cref="Datos"/>. Error texts carry no ':' because the sign-in forms split
    /// replies on that character.
    /// </summary>
    public partial class dllWMSProPlus
    {
        private readonly string configuracion;

        // The eight session arguments that lead every call.
        private int ctxUsuario;
        private int ctxAmbiente;
        private string ctxLogin = string.Empty;
        private int ctxAplicacion;
        private string ctxEquipo = string.Empty;
        private int ctxSesion;
        private string ctxForma = string.Empty;

        /// <summary>
        /// The program passes its (encrypted) configuration string; the stand-in keeps it but
        /// needs no connection.
        /// </summary>
        public dllWMSProPlus(string pConfiguracion)
        {
            configuracion = pConfiguracion ?? string.Empty;
        }

        /// <summary>Records the session arguments of a call.</summary>
        private void Sesion(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            ctxUsuario = pId_Usuario;
            ctxAmbiente = pId_Ambiente;
            ctxLogin = pUsuario ?? string.Empty;
            ctxAplicacion = pAplicacion;
            ctxEquipo = pEquipo ?? string.Empty;
            ctxSesion = pSesion;
            ctxForma = pForma ?? string.Empty;
        }

        /// <summary>
        /// The destination the caller works in: the session's environment, or the user's own
        /// destination when the environment is not known yet.
        /// </summary>
        private int DestinoActual(DataSet ds)
        {
            if (ctxAmbiente > 0)
                return ctxAmbiente;
            DataRow usuario = ds.Tables["Usuario"].Rows.Find(ctxUsuario);
            if (usuario != null)
                return (int)usuario["Id_Num_Destino"];
            return 0;
        }

        // ---- Running a call against the store ----

        /// <summary>Runs a query: the store is locked, nothing is written.</summary>
        private static string Consultar(Func<DataSet, string> consulta)
        {
            try
            {
                lock (Datos.Candado)
                {
                    return consulta(Datos.Abrir());
                }
            }
            catch (Exception ex)
            {
                return Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs a change: the store is locked, and written back when the change answers without
        /// ERROR. A failed change is rolled back.
        /// </summary>
        private static string Cambiar(Func<DataSet, string> cambio)
        {
            lock (Datos.Candado)
            {
                DataSet ds = null;
                try
                {
                    ds = Datos.Abrir();
                    string respuesta = cambio(ds);
                    if (respuesta.Contains("ERROR"))
                        ds.RejectChanges();
                    else if (ds.HasChanges())
                        Datos.Guardar();
                    return respuesta;
                }
                catch (Exception ex)
                {
                    if (ds != null)
                        ds.RejectChanges();
                    return Error(ex.Message);
                }
            }
        }

        // ---- Answers ----

        /// <summary>An error text; ':' is replaced so that the sign-in forms can tell it apart.</summary>
        private static string Error(string mensaje)
        {
            return "ERROR - " + (mensaje ?? string.Empty).Replace(':', '.');
        }

        private static string Json(DataSet ds)
        {
            return JsonConvert.SerializeObject(ds);
        }

        private static string Json(params DataTable[] tablas)
        {
            DataSet ds = new DataSet("Resultado");
            foreach (DataTable dt in tablas)
                ds.Tables.Add(dt);
            return JsonConvert.SerializeObject(ds);
        }

        /// <summary>The answer of an insert, update or delete: the key and a message.</summary>
        private static string Resultado(string llave, object valor, string mensaje)
        {
            DataTable dt = new DataTable("Resultado");
            dt.Columns.Add(llave, valor == null ? typeof(string) : valor.GetType());
            dt.Columns.Add("Mensaje", typeof(string));
            dt.Rows.Add(valor ?? string.Empty, mensaje);
            return Json(dt);
        }

        /// <summary>
        /// A result table with the given columns ("Name" or "Name:type", as in the schema).
        /// </summary>
        private static DataTable Nueva(string nombre, params string[] columnas)
        {
            DataSet temporal = new DataSet();
            DataTable dt = Esquema.Tabla(temporal, nombre, columnas[0].Split(':')[0], columnas);
            dt.PrimaryKey = new DataColumn[0];
            temporal.Tables.Remove(dt);
            return dt;
        }

        // ---- Helpers on the store ----

        /// <summary>The next free number of an int key column.</summary>
        private static int Siguiente(DataTable dt, string columna)
        {
            int max = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    continue;
                int v = Convert.ToInt32(r[columna]);
                if (v > max)
                    max = v;
            }
            return max + 1;
        }

        /// <summary>Rows of a table that are not deleted.</summary>
        private static IEnumerable<DataRow> Filas(DataSet ds, string tabla)
        {
            return ds.Tables[tabla].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        private static string Texto(DataRow r, string columna)
        {
            if (r == null || r.IsNull(columna))
                return string.Empty;
            return r[columna].ToString();
        }

        private static int Entero(DataRow r, string columna)
        {
            if (r == null || r.IsNull(columna))
                return 0;
            return Convert.ToInt32(r[columna]);
        }

        private static bool Vacio(string valor)
        {
            return valor == null || valor.Trim().Length == 0;
        }

        private static string Limpio(string valor)
        {
            return (valor ?? string.Empty).Trim();
        }

        /// <summary>Name of a destination, or empty.</summary>
        private static string DescDestino(DataSet ds, int id)
        {
            return Texto(ds.Tables["Destino"].Rows.Find(id), "Desc_Destino");
        }

        /// <summary>Trade name of a supplier, or empty.</summary>
        private static string NomProveedor(DataSet ds, int id)
        {
            return Texto(ds.Tables["Proveedor"].Rows.Find(id), "Nom_Comercial");
        }
    }
}

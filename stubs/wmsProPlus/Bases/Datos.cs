// Stand-in for the wmsProPlus business layer: the data store, a DataSet kept in an XML file.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Xml;

namespace wmsProPlus.Bases
{
    /// <summary>
    /// The store shared by every call. The data file's path comes from the appSetting
    /// "wmsProPlus.Datos" of the running program; when it is not set, the file is wmsProPlus.xml
    /// beside wmsProPlus.dll. A missing file is created from wmsProPlus.seed.xml beside the dll,
    /// so deleting the file resets the data. Each change is written back at once. The file is
    /// read again when another process (or a reset) changed it since it was last read here.
    /// </summary>
    public static class Datos
    {
        public const string ClaveRuta = "wmsProPlus.Datos";
        public const string ArchivoSemilla = "wmsProPlus.seed.xml";
        public const string ArchivoDatos = "wmsProPlus.xml";

        private static readonly object candado = new object();
        private static DataSet cache;
        private static string rutaCache;
        private static DateTime fechaCache;

        /// <summary>Lock held while a call reads or changes the data.</summary>
        public static object Candado
        {
            get { return candado; }
        }

        /// <summary>Folder of wmsProPlus.dll.</summary>
        public static string Carpeta
        {
            get
            {
                string ubicacion = typeof(Datos).Assembly.Location;
                if (string.IsNullOrEmpty(ubicacion))
                    return AppDomain.CurrentDomain.BaseDirectory;
                return Path.GetDirectoryName(ubicacion);
            }
        }

        /// <summary>Path of the data file.</summary>
        public static string Ruta
        {
            get
            {
                string ruta = null;
                try
                {
                    ruta = ConfigurationManager.AppSettings[ClaveRuta];
                }
                catch (ConfigurationErrorsException)
                {
                    ruta = null;
                }
                if (string.IsNullOrEmpty(ruta))
                    ruta = Path.Combine(Carpeta, ArchivoDatos);
                else if (!Path.IsPathRooted(ruta))
                    ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ruta);
                return ruta;
            }
        }

        /// <summary>Path of the seed file that ships beside the dll.</summary>
        public static string RutaSemilla
        {
            get { return Path.Combine(Carpeta, ArchivoSemilla); }
        }

        /// <summary>
        /// The DataSet with the current data. Callers hold <see cref="Candado"/> while they use it.
        /// </summary>
        public static DataSet Abrir()
        {
            lock (candado)
            {
                string ruta = Ruta;
                if (!File.Exists(ruta))
                {
                    Crear(ruta);
                    cache = null;
                }
                DateTime fecha = File.GetLastWriteTimeUtc(ruta);
                if (cache == null || rutaCache != ruta || fecha != fechaCache)
                {
                    cache = Leer(ruta);
                    rutaCache = ruta;
                    fechaCache = fecha;
                }
                return cache;
            }
        }

        /// <summary>Writes the data back to its file.</summary>
        public static void Guardar()
        {
            lock (candado)
            {
                if (cache == null)
                    return;
                cache.AcceptChanges();
                string ruta = rutaCache ?? Ruta;
                string temporal = ruta + ".tmp";
                Escribir(cache, temporal);
                if (File.Exists(ruta))
                    File.Delete(ruta);
                File.Move(temporal, ruta);
                fechaCache = File.GetLastWriteTimeUtc(ruta);
            }
        }

        /// <summary>Reads a data file (rows only) into the store's tables.</summary>
        public static DataSet Leer(string ruta)
        {
            DataSet ds = Esquema.Crear();
            ds.EnforceConstraints = false;
            ds.ReadXml(ruta, XmlReadMode.IgnoreSchema);
            ds.EnforceConstraints = true;
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Writes the rows of every table, without the schema.</summary>
        public static void Escribir(DataSet ds, string ruta)
        {
            XmlWriterSettings opciones = new XmlWriterSettings();
            opciones.Indent = true;
            using (XmlWriter xw = XmlWriter.Create(ruta, opciones))
            {
                ds.WriteXml(xw, XmlWriteMode.IgnoreSchema);
            }
        }

        private static void Crear(string ruta)
        {
            string semilla = RutaSemilla;
            string carpeta = Path.GetDirectoryName(ruta);
            if (!string.IsNullOrEmpty(carpeta) && !Directory.Exists(carpeta))
                Directory.CreateDirectory(carpeta);
            if (File.Exists(semilla))
                File.Copy(semilla, ruta);
            else
                Escribir(Esquema.Crear(), ruta);
        }
    }
}

// Stand-in for the wmsProPlus business layer: the help files of the screens.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Help files (Archivo_Ayuda): each screen's PDF, by the form's name. The answer gives where
    /// the help form finds it: Ruta_Local, a file in the help folder of this machine (the
    /// appSetting "wmsProPlus.Ayuda"; when unset, the folder Ayuda beside wmsProPlus.dll), shown
    /// as it is when present; otherwise Ruta_FTP with Usuario_FTP and Clave_FTP, from where the
    /// help form downloads it to Ruta_Local.
    /// </summary>
    public partial class dllWMSProPlus
    {
        public const string ClaveRutaAyuda = "wmsProPlus.Ayuda";

        /// <summary>
        /// The help file of a screen: by pId_Num_Ayuda when above 0, else by the form's name.
        /// An empty table means the screen has no help file.
        /// </summary>
        public string Ayuda_ArchivoAyuda_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Ayuda, string pForma_Ayuda)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Ayuda", "Id_Num_Ayuda:int", "Forma", "Archivo", "Ruta_FTP", "Ruta_Local", "Usuario_FTP", "Clave_FTP");
                DataRow a = pId_Num_Ayuda > 0
                    ? ds.Tables["Archivo_Ayuda"].Rows.Find(pId_Num_Ayuda)
                    : Filas(ds, "Archivo_Ayuda").FirstOrDefault(r => string.Equals(Texto(r, "Forma"), Limpio(pForma_Ayuda), StringComparison.OrdinalIgnoreCase));
                if (a != null)
                {
                    string archivo = Texto(a, "Archivo");
                    string ftp = Texto(a, "Ruta_FTP");
                    if (ftp.Length > 0 && !ftp.EndsWith(archivo, StringComparison.OrdinalIgnoreCase))
                        ftp = ftp.TrimEnd('/') + "/" + archivo;
                    dt.Rows.Add(a["Id_Num_Ayuda"], Texto(a, "Forma"), archivo, ftp, Path.Combine(CarpetaAyuda(), archivo), Texto(a, "Usuario_FTP"), Texto(a, "Clave_FTP"));
                }
                return Json(dt);
            });
        }

        /// <summary>The help folder of this machine (see the class).</summary>
        private static string CarpetaAyuda()
        {
            string ruta = null;
            try
            {
                ruta = ConfigurationManager.AppSettings[ClaveRutaAyuda];
            }
            catch (ConfigurationErrorsException)
            {
                ruta = null;
            }
            if (string.IsNullOrEmpty(ruta))
                return Path.Combine(Bases.Datos.Carpeta, "Ayuda");
            if (!Path.IsPathRooted(ruta))
                ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ruta);
            return ruta;
        }
    }
}

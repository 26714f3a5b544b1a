// Stand-in for the wmsProPlus business layer: sign-in, sessions, configuration and the user's environment.
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace wmsProPlus
{
    public partial class dllWMSProPlus
    {
        /// <summary>
        /// Checks the login and password against the users table and opens a session. Answers
        /// "OK:session:environment:user", the environment being the user's destination.
        /// </summary>
        public string ValidaAcceso(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, string pLic_Cliente, string pLic_Ambiente)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow usuario = BuscarLogin(ds, pUsuario);
                if (usuario == null || Texto(usuario, "Clave_Hash") != Huella(Limpio(pClave)))
                    return Error("Usuario o clave incorrectos.");
                if (!usuario.IsNull("Bit_Activo") && !(bool)usuario["Bit_Activo"])
                    return Error("El usuario " + Limpio(pUsuario) + " no está activo.");

                int destino = Entero(usuario, "Id_Num_Destino");
                int sesion = AbrirSesion(ds, Entero(usuario, "Id_Usuario"), destino, pAplicacion, pEquipo, pForma, pLic_Cliente, pLic_Ambiente);
                return "OK:" + sesion + ":" + destino + ":" + Entero(usuario, "Id_Usuario");
            });
        }

        /// <summary>The central configuration: one row with the encrypted configuration string.</summary>
        public string Configuracion_pUP(int pId_Usuario)
        {
            return Consultar(ds =>
            {
                DataTable dt = ds.Tables["Configuracion"].Copy();
                dt.PrimaryKey = new DataColumn[0];
                dt.Columns.Remove("Id_Configuracion");
                return Json(dt);
            });
        }

        /// <summary>Name, destination and destination name of the user of the session.</summary>
        public string DatosAmbiente_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow usuario = ds.Tables["Usuario"].Rows.Find(pId_Usuario) ?? BuscarLogin(ds, pUsuario);
                DataTable dt = Nueva("Ambiente", "Id_Usuario:int", "Id_Login", "Nombre", "Id_Num_Destino:int", "Desc_Destino");
                if (usuario != null)
                {
                    int destino = Entero(usuario, "Id_Num_Destino");
                    dt.Rows.Add(usuario["Id_Usuario"], usuario["Id_Login"], NombreCompleto(usuario), destino, DescDestino(ds, destino));
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// Registers the session number the caller holds (the RF emulator calls it after
        /// ValidaAcceso). Answers an empty text when done.
        /// </summary>
        public string CrearSesion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow usuario = ds.Tables["Usuario"].Rows.Find(pId_Usuario) ?? BuscarLogin(ds, pUsuario);
                if (usuario == null)
                    return Error("El usuario " + Limpio(pUsuario) + " no existe.");
                DataRow sesion = ds.Tables["Sesion"].Rows.Find(pSesion);
                if (sesion == null)
                {
                    AbrirSesion(ds, Entero(usuario, "Id_Usuario"), pId_Ambiente, pAplicacion, pEquipo, pForma, string.Empty, string.Empty, pSesion);
                }
                else
                {
                    sesion["Id_Usuario"] = usuario["Id_Usuario"];
                    sesion["Forma"] = pForma ?? string.Empty;
                    sesion["Estatus"] = "C";
                    sesion["Fec_Fin"] = DBNull.Value;
                }
                return string.Empty;
            });
        }

        /// <summary>Ends the caller's session. Answers an empty text when done.</summary>
        public string FinalizarSesion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow sesion = ds.Tables["Sesion"].Rows.Find(pSesion);
                if (sesion == null)
                    return Error("La sesión " + pSesion + " no existe.");
                if (Texto(sesion, "Estatus") != "F")
                {
                    sesion["Estatus"] = "F";
                    sesion["Fec_Fin"] = DateTime.Now;
                }
                return string.Empty;
            });
        }

        /// <summary>
        /// Session connection: operation "F" closes the caller's session, "C" (re)connects it,
        /// "L" lists the open sessions.
        /// </summary>
        public string cnxSesion_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, string pOperacion, int pId_Sesion, string pDato01, string pDato02, int pDato03)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            int idSesion = pId_Sesion > 0 ? pId_Sesion : pSesion;
            switch ((pOperacion ?? string.Empty).ToUpperInvariant())
            {
                case "F":
                    return Cambiar(ds =>
                    {
                        DataRow sesion = ds.Tables["Sesion"].Rows.Find(idSesion);
                        if (sesion == null)
                            return "Sin sesión abierta.";
                        if (Texto(sesion, "Estatus") != "F")
                        {
                            sesion["Estatus"] = "F";
                            sesion["Fec_Fin"] = DateTime.Now;
                        }
                        return "Sesión " + idSesion + " cerrada.";
                    });
                case "C":
                    return Cambiar(ds =>
                    {
                        DataRow sesion = ds.Tables["Sesion"].Rows.Find(idSesion);
                        if (sesion == null)
                            return Error("La sesión " + idSesion + " no existe.");
                        sesion["Estatus"] = "C";
                        sesion["Fec_Fin"] = DBNull.Value;
                        return "Sesión " + idSesion + " conectada.";
                    });
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Sesion", "Id_Sesion:int", "Id_Usuario:int", "Id_Login", "Id_Num_Destino:int", "Equipo", "Forma", "Fec_Inicio:DateTime");
                        foreach (DataRow s in Filas(ds, "Sesion").Where(s => Texto(s, "Estatus") != "F"))
                        {
                            DataRow u = ds.Tables["Usuario"].Rows.Find(s["Id_Usuario"]);
                            dt.Rows.Add(s["Id_Sesion"], s["Id_Usuario"], Texto(u, "Id_Login"), s["Id_Num_Destino"], s["Equipo"], s["Forma"], s["Fec_Inicio"]);
                        }
                        return Json(dt);
                    });
                default:
                    return Error("Operación " + pOperacion + " no válida para las sesiones.");
            }
        }

        /// <summary>Moves a user to another destination (environment).</summary>
        public string CambiaAmbienteUsuario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_User, int pId_Num_Destino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow usuario = ds.Tables["Usuario"].Rows.Find(pId_User);
                if (usuario == null)
                    return Error("El usuario " + pId_User + " no existe.");
                if (ds.Tables["Destino"].Rows.Find(pId_Num_Destino) == null)
                    return Error("El destino " + pId_Num_Destino + " no existe.");
                usuario["Id_Num_Destino"] = pId_Num_Destino;
                return Resultado("Id_Usuario", pId_User, "Ambiente cambiado a " + DescDestino(ds, pId_Num_Destino) + ".");
            });
        }

        // ---- Helpers ----

        private static DataRow BuscarLogin(DataSet ds, string login)
        {
            string buscado = Limpio(login);
            return Filas(ds, "Usuario").FirstOrDefault(r => string.Equals(Texto(r, "Id_Login"), buscado, StringComparison.OrdinalIgnoreCase));
        }

        private static string NombreCompleto(DataRow usuario)
        {
            return string.Join(" ", new[] { Texto(usuario, "Nombre"), Texto(usuario, "Apellido_Paterno"), Texto(usuario, "Apellido_Materno") }
                .Where(s => s.Length > 0));
        }

        /// <summary>
        /// The stored check value of a password: its SHA-256 in hex. (The users table also keeps
        /// Cve_Usuario, the value the program's own encryption gives, which the user form compares.)
        /// </summary>
        internal static string Huella(string clave)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(clave ?? string.Empty));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in h)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private static int AbrirSesion(DataSet ds, int idUsuario, int destino, int aplicacion, string equipo, string forma, string licCliente, string licAmbiente, int numero = 0)
        {
            DataTable sesiones = ds.Tables["Sesion"];
            int id = numero > 0 ? numero : Siguiente(sesiones, "Id_Sesion");
            sesiones.Rows.Add(id, idUsuario, destino, aplicacion, equipo ?? string.Empty, forma ?? string.Empty,
                licCliente ?? string.Empty, licAmbiente ?? string.Empty, DateTime.Now, DBNull.Value, "C");
            return id;
        }
    }
}

// Stand-in for the wmsProPlus business layer: the Catálogos area (users, profiles, parameters, printers, transport, codes).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// The catalogs. Each method takes an operation letter: "L" lists (with the Modificar and
    /// Eliminar button columns the grids show), "I" inserts, "U" updates, "D" deletes. Inserts,
    /// updates and deletes answer a table with the row's key and a message.
    /// </summary>
    public partial class dllWMSProPlus
    {
        // ---- Users ----

        /// <summary>
        /// Users. pPassword is the password as the program's own encryption gives it (kept as
        /// Cve_Usuario, which the user form compares); pCveEncriptada is the password as typed,
        /// from which the sign-in check value is kept. On "U" an empty pPassword keeps the password.
        /// </summary>
        public string cat_Usuario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Cnsc_Puesto, int pId_Num_Perfil, string pId_Login, string pPassword, string pCveEncriptada,
            string pApellido_Paterno, string pApellido_Materno, string pNombre, int pNumero_Empleado, int pId_Num_Destino, int pId_Usuario_Cat)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Usuarios", "Id_Usuario:int", "Id_Login", "Cve_Usuario", "Nombre", "Apellido_Paterno", "Apellido_Materno",
                            "Numero_Empleado:int", "Id_Cnsc_Puesto:int", "Nom_Puesto", "Id_Num_Perfil:int", "Desc_Perfil", "Id_Num_Destino:int", "Desc_Destino",
                            "Modificar", "Eliminar");
                        foreach (DataRow u in Filas(ds, "Usuario").OrderBy(u => (int)u["Id_Usuario"]))
                        {
                            dt.Rows.Add(u["Id_Usuario"], u["Id_Login"], u["Cve_Usuario"], u["Nombre"], u["Apellido_Paterno"], u["Apellido_Materno"],
                                Entero(u, "Numero_Empleado"), Entero(u, "Id_Cnsc_Puesto"), Texto(ds.Tables["Puesto"].Rows.Find(Entero(u, "Id_Cnsc_Puesto")), "Nom_Puesto"),
                                Entero(u, "Id_Num_Perfil"), Texto(ds.Tables["Perfil"].Rows.Find(Entero(u, "Id_Num_Perfil")), "Desc_Perfil"),
                                Entero(u, "Id_Num_Destino"), DescDestino(ds, Entero(u, "Id_Num_Destino")), "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable usuarios = ds.Tables["Usuario"];
                        DataRow u = nuevo ? null : usuarios.Rows.Find(pId_Usuario_Cat);
                        if (!nuevo && u == null)
                            return Error("El usuario " + pId_Usuario_Cat + " no existe.");
                        if (Vacio(pNombre) || Vacio(pApellido_Paterno))
                            return Error("El nombre y el apellido paterno son obligatorios.");
                        if (ds.Tables["Puesto"].Rows.Find(pId_Cnsc_Puesto) == null)
                            return Error("El puesto " + pId_Cnsc_Puesto + " no existe.");
                        if (ds.Tables["Perfil"].Rows.Find(pId_Num_Perfil) == null)
                            return Error("El perfil " + pId_Num_Perfil + " no existe.");
                        if (ds.Tables["Destino"].Rows.Find(pId_Num_Destino) == null)
                            return Error("El ambiente " + pId_Num_Destino + " no existe.");

                        string login = Limpio(pId_Login);
                        if (nuevo || login.Length > 0)
                        {
                            if (login.Length == 0)
                                return Error("El login es obligatorio.");
                            DataRow otro = BuscarLogin(ds, login);
                            if (otro != null && otro != u)
                                return Error("El login " + login + " ya existe.");
                        }
                        if (nuevo && Vacio(pCveEncriptada))
                            return Error("La clave es obligatoria.");

                        if (nuevo)
                        {
                            u = usuarios.NewRow();
                            u["Id_Usuario"] = Siguiente(usuarios, "Id_Usuario");
                            u["Bit_Activo"] = true;
                        }
                        if (login.Length > 0)
                            u["Id_Login"] = login;
                        if (!Vacio(pPassword))
                        {
                            u["Cve_Usuario"] = pPassword;
                            u["Clave_Hash"] = Huella(Limpio(pCveEncriptada));
                        }
                        u["Nombre"] = Limpio(pNombre);
                        u["Apellido_Paterno"] = Limpio(pApellido_Paterno);
                        u["Apellido_Materno"] = Limpio(pApellido_Materno);
                        u["Numero_Empleado"] = pNumero_Empleado;
                        u["Id_Cnsc_Puesto"] = pId_Cnsc_Puesto;
                        u["Id_Num_Perfil"] = pId_Num_Perfil;
                        u["Id_Num_Destino"] = pId_Num_Destino;
                        if (nuevo)
                            usuarios.Rows.Add(u);
                        return Resultado("Id_Usuario", (int)u["Id_Usuario"], nuevo ? "Usuario generado." : "Usuario modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow u = ds.Tables["Usuario"].Rows.Find(pId_Usuario_Cat);
                        if (u == null)
                            return Error("El usuario " + pId_Usuario_Cat + " no existe.");
                        if (pId_Usuario_Cat == ctxUsuario)
                            return Error("No se puede eliminar el usuario con el que se está trabajando.");
                        foreach (DataRow s in Filas(ds, "Sesion").Where(s => Entero(s, "Id_Usuario") == pId_Usuario_Cat && Texto(s, "Estatus") != "F"))
                        {
                            s["Estatus"] = "F";
                            s["Fec_Fin"] = DateTime.Now;
                        }
                        u.Delete();
                        return Resultado("Id_Usuario", pId_Usuario_Cat, "Usuario eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Positions ----

        /// <summary>Positions (puestos) a user holds: "L" lists them, "I"/"U" save a name, "D" deletes an unused one.</summary>
        public string cat_Puesto_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pNom_Puesto, int pId_Cnsc_Puesto)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Puestos", "Id_Cnsc_Puesto:int", "Nom_Puesto", "Usuarios:int", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Puesto").OrderBy(p => (int)p["Id_Cnsc_Puesto"]))
                        {
                            int usuarios = Filas(ds, "Usuario").Count(u => Entero(u, "Id_Cnsc_Puesto") == (int)p["Id_Cnsc_Puesto"]);
                            dt.Rows.Add(p["Id_Cnsc_Puesto"], p["Nom_Puesto"], usuarios, "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable puestos = ds.Tables["Puesto"];
                        DataRow p = nuevo ? null : puestos.Rows.Find(pId_Cnsc_Puesto);
                        if (!nuevo && p == null)
                            return Error("El puesto " + pId_Cnsc_Puesto + " no existe.");
                        if (Vacio(pNom_Puesto))
                            return Error("El nombre del puesto es obligatorio.");
                        DataRow otro = Filas(ds, "Puesto").FirstOrDefault(r => string.Equals(Texto(r, "Nom_Puesto"), Limpio(pNom_Puesto), StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != p)
                            return Error("Ya existe el puesto " + Limpio(pNom_Puesto) + ".");
                        if (nuevo)
                        {
                            p = puestos.NewRow();
                            p["Id_Cnsc_Puesto"] = Siguiente(puestos, "Id_Cnsc_Puesto");
                        }
                        p["Nom_Puesto"] = Limpio(pNom_Puesto);
                        if (nuevo)
                            puestos.Rows.Add(p);
                        return Resultado("Id_Cnsc_Puesto", (int)p["Id_Cnsc_Puesto"], nuevo ? "Puesto generado." : "Puesto modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Puesto"].Rows.Find(pId_Cnsc_Puesto);
                        if (p == null)
                            return Error("El puesto " + pId_Cnsc_Puesto + " no existe.");
                        int usuarios = Filas(ds, "Usuario").Count(u => Entero(u, "Id_Cnsc_Puesto") == pId_Cnsc_Puesto);
                        if (usuarios > 0)
                            return Error("El puesto " + Texto(p, "Nom_Puesto") + " está asignado a " + usuarios + " usuario(s).");
                        p.Delete();
                        return Resultado("Id_Cnsc_Puesto", pId_Cnsc_Puesto, "Puesto eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Profiles ----

        /// <summary>
        /// Profiles. pSel carries a table "Sel" (Id_Num_Opcion, Bit_Permiso): on "I" and "U" the
        /// profile gets exactly the options whose Bit_Permiso is true. "O" lists every menu option
        /// with Bit_Permiso telling whether the profile pId_Num_Perfil has it.
        /// </summary>
        public string cat_Perfil_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Perfil, string pAbrev_Perfil, DataSet pSel, int pId_Num_Perfil)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Perfiles", "Id_Num_Perfil:int", "Desc_Perfil", "Abrev_Perfil", "Id_Num_Menu:int", "Opciones:int", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Perfil").OrderBy(p => (int)p["Id_Num_Perfil"]))
                        {
                            int opciones = Filas(ds, "Perfil_Opcion").Count(po => (int)po["Id_Num_Perfil"] == (int)p["Id_Num_Perfil"]);
                            dt.Rows.Add(p["Id_Num_Perfil"], p["Desc_Perfil"], p["Abrev_Perfil"], Entero(p, "Id_Num_Menu"), opciones, "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "O":
                    return Consultar(ds =>
                    {
                        var permisos = Filas(ds, "Perfil_Opcion").Where(po => (int)po["Id_Num_Perfil"] == pId_Num_Perfil).Select(po => (int)po["Id_Num_Opcion"]).ToList();
                        DataTable dt = Nueva("Opciones", "Id_Num_Grupo:int", "Desc_Grupo", "Id_Num_Opcion:int", "Desc_Opcion", "Forma_Base", "Bit_Permiso:bool");
                        var filas =
                            from o in Filas(ds, "Opcion")
                            let g = ds.Tables["Grupo"].Rows.Find(o["Id_Num_Grupo"])
                            orderby Entero(g, "Orden"), Entero(o, "Id_Num_Grupo"), Entero(o, "Orden"), (int)o["Id_Num_Opcion"]
                            select new { g, o };
                        foreach (var f in filas)
                            dt.Rows.Add(f.o["Id_Num_Grupo"], Texto(f.g, "Desc_Grupo"), f.o["Id_Num_Opcion"], f.o["Desc_Opcion"], f.o["Forma_Base"],
                                permisos.Contains((int)f.o["Id_Num_Opcion"]));
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable perfiles = ds.Tables["Perfil"];
                        DataRow p = nuevo ? null : perfiles.Rows.Find(pId_Num_Perfil);
                        if (!nuevo && p == null)
                            return Error("El perfil " + pId_Num_Perfil + " no existe.");
                        if (Vacio(pDesc_Perfil))
                            return Error("La descripción del perfil es obligatoria.");
                        DataRow otro = Filas(ds, "Perfil").FirstOrDefault(r => string.Equals(Texto(r, "Desc_Perfil"), Limpio(pDesc_Perfil), StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != p)
                            return Error("Ya existe el perfil " + Limpio(pDesc_Perfil) + ".");
                        if (nuevo)
                        {
                            p = perfiles.NewRow();
                            p["Id_Num_Perfil"] = Siguiente(perfiles, "Id_Num_Perfil");
                            // The menu of the profile of the user who makes it (admin's: the plain menu).
                            p["Id_Num_Menu"] = perfiles.Rows.Find(Entero(ds.Tables["Usuario"].Rows.Find(pId_Usuario), "Id_Num_Perfil"))["Id_Num_Menu"];
                        }
                        p["Desc_Perfil"] = Limpio(pDesc_Perfil);
                        p["Abrev_Perfil"] = Limpio(pAbrev_Perfil);
                        if (nuevo)
                            perfiles.Rows.Add(p);

                        int id = (int)p["Id_Num_Perfil"];
                        DataTable sel = pSel != null && pSel.Tables.Contains("Sel") ? pSel.Tables["Sel"] : null;
                        if (sel != null && sel.Columns.Contains("Id_Num_Opcion"))
                        {
                            DataTable po = ds.Tables["Perfil_Opcion"];
                            foreach (DataRow r in Filas(ds, "Perfil_Opcion").Where(r => (int)r["Id_Num_Perfil"] == id).ToList())
                                r.Delete();
                            foreach (DataRow s in sel.Rows)
                            {
                                if (s.RowState == DataRowState.Deleted || s.IsNull("Id_Num_Opcion"))
                                    continue;
                                int opcion = Convert.ToInt32(s["Id_Num_Opcion"]);
                                bool permiso = !sel.Columns.Contains("Bit_Permiso") || Verdadero(s["Bit_Permiso"]);
                                if (!permiso || ds.Tables["Opcion"].Rows.Find(opcion) == null)
                                    continue;
                                DataRow existente = po.Rows.Find(new object[] { id, opcion });
                                if (existente == null)
                                    po.Rows.Add(id, opcion);
                                else if (existente.RowState == DataRowState.Deleted)
                                    existente.RejectChanges();
                            }
                        }
                        return Resultado("Id_Num_Perfil", id, nuevo ? "Perfil generado." : "Perfil modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow p = ds.Tables["Perfil"].Rows.Find(pId_Num_Perfil);
                        if (p == null)
                            return Error("El perfil " + pId_Num_Perfil + " no existe.");
                        int usuarios = Filas(ds, "Usuario").Count(u => Entero(u, "Id_Num_Perfil") == pId_Num_Perfil);
                        if (usuarios > 0)
                            return Error("El perfil " + Texto(p, "Desc_Perfil") + " está asignado a " + usuarios + " usuario(s).");
                        foreach (DataRow r in Filas(ds, "Perfil_Opcion").Where(r => (int)r["Id_Num_Perfil"] == pId_Num_Perfil).ToList())
                            r.Delete();
                        p.Delete();
                        return Resultado("Id_Num_Perfil", pId_Num_Perfil, "Perfil eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- System parameters ----

        /// <summary>
        /// System parameters. Stipo is the kind of value the parameter holds; each row keeps the
        /// four value columns.
        /// </summary>
        public string Parametro_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Param, string pAbrev_Param, int pStipo, string pValor_Cadena, int pValor_Entero, decimal pValor_Decimal, int pValor_Boleano, int pId_Num_Param)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Parametros", "Id_Num_Param:int", "Desc_Param", "Abrev_Param", "Stipo:int", "Valor_Cadena", "Valor_Entero:int",
                            "Valor_Decimal:decimal", "Valor_Boleano:int", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Parametro").OrderBy(p => (int)p["Id_Num_Param"]))
                            dt.Rows.Add(p["Id_Num_Param"], p["Desc_Param"], p["Abrev_Param"], Entero(p, "Stipo"), Texto(p, "Valor_Cadena"), Entero(p, "Valor_Entero"),
                                p.IsNull("Valor_Decimal") ? 0m : p["Valor_Decimal"], Entero(p, "Valor_Boleano"), "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable parametros = ds.Tables["Parametro"];
                        DataRow p = nuevo ? null : parametros.Rows.Find(pId_Num_Param);
                        if (!nuevo && p == null)
                            return Error("El parámetro " + pId_Num_Param + " no existe.");
                        if (Vacio(pDesc_Param) || Vacio(pAbrev_Param))
                            return Error("La descripción y la abreviación del parámetro son obligatorias.");
                        DataRow otro = Filas(ds, "Parametro").FirstOrDefault(r => string.Equals(Texto(r, "Abrev_Param"), Limpio(pAbrev_Param), StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != p)
                            return Error("Ya existe el parámetro " + Limpio(pAbrev_Param) + ".");
                        if (nuevo)
                        {
                            p = parametros.NewRow();
                            p["Id_Num_Param"] = Siguiente(parametros, "Id_Num_Param");
                        }
                        p["Desc_Param"] = Limpio(pDesc_Param);
                        p["Abrev_Param"] = Limpio(pAbrev_Param);
                        p["Stipo"] = pStipo;
                        p["Valor_Cadena"] = pValor_Cadena ?? string.Empty;
                        p["Valor_Entero"] = pValor_Entero;
                        p["Valor_Decimal"] = pValor_Decimal;
                        p["Valor_Boleano"] = pValor_Boleano != 0 ? 1 : 0;
                        if (nuevo)
                            parametros.Rows.Add(p);
                        return Resultado("Id_Num_Param", (int)p["Id_Num_Param"], nuevo ? "Parámetro generado." : "Parámetro modificado.");
                    });
                case "D":
                    return Borrar("Parametro", pId_Num_Param, "Id_Num_Param", "El parámetro");
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Label printers ----

        /// <summary>Label printers: their number and path.</summary>
        public string cat_Impresora_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pPath_Impresora, int pId_Num_Impresora)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Impresoras", "Id_Num_Impresora:int", "Path_Impresora", "Modificar", "Eliminar");
                        foreach (DataRow p in Filas(ds, "Impresora").OrderBy(p => (int)p["Id_Num_Impresora"]))
                            dt.Rows.Add(p["Id_Num_Impresora"], p["Path_Impresora"], "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable impresoras = ds.Tables["Impresora"];
                        DataRow p = nuevo ? null : impresoras.Rows.Find(pId_Num_Impresora);
                        if (!nuevo && p == null)
                            return Error("La etiquetadora " + pId_Num_Impresora + " no existe.");
                        if (Vacio(pPath_Impresora))
                            return Error("La ruta de la etiquetadora es obligatoria.");
                        DataRow otro = Filas(ds, "Impresora").FirstOrDefault(r => string.Equals(Texto(r, "Path_Impresora"), Limpio(pPath_Impresora), StringComparison.OrdinalIgnoreCase));
                        if (otro != null && otro != p)
                            return Error("Ya existe la etiquetadora " + Limpio(pPath_Impresora) + ".");
                        if (nuevo)
                        {
                            p = impresoras.NewRow();
                            p["Id_Num_Impresora"] = Siguiente(impresoras, "Id_Num_Impresora");
                        }
                        p["Path_Impresora"] = Limpio(pPath_Impresora);
                        if (nuevo)
                            impresoras.Rows.Add(p);
                        return Resultado("Id_Num_Impresora", (int)p["Id_Num_Impresora"], nuevo ? "Etiquetadora generada." : "Etiquetadora modificada.");
                    });
                case "D":
                    return Borrar("Impresora", pId_Num_Impresora, "Id_Num_Impresora", "La etiquetadora");
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Reasons for goods not received ----

        /// <summary>Kinds of justification for goods not received.</summary>
        public string cat_Tipo_Jutificacion_No_Recibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, string pDesc_Justificacion, string pAbrev_Justificacion, int pId_Num_Justificacion)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Justificaciones", "Id_Num_Justificacion:int", "Desc_Justificacion", "Abrev_Justificacion", "Modificar", "Eliminar");
                        foreach (DataRow j in Filas(ds, "Justificacion").OrderBy(j => (int)j["Id_Num_Justificacion"]))
                            dt.Rows.Add(j["Id_Num_Justificacion"], j["Desc_Justificacion"], j["Abrev_Justificacion"], "Modificar", "Eliminar");
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable tabla = ds.Tables["Justificacion"];
                        DataRow j = nuevo ? null : tabla.Rows.Find(pId_Num_Justificacion);
                        if (!nuevo && j == null)
                            return Error("La justificación " + pId_Num_Justificacion + " no existe.");
                        if (Vacio(pDesc_Justificacion))
                            return Error("La descripción de la justificación es obligatoria.");
                        if (nuevo)
                        {
                            j = tabla.NewRow();
                            j["Id_Num_Justificacion"] = Siguiente(tabla, "Id_Num_Justificacion");
                        }
                        j["Desc_Justificacion"] = Limpio(pDesc_Justificacion);
                        j["Abrev_Justificacion"] = Limpio(pAbrev_Justificacion);
                        if (nuevo)
                            tabla.Rows.Add(j);
                        return Resultado("Id_Num_Justificacion", (int)j["Id_Num_Justificacion"], nuevo ? "Justificación generada." : "Justificación modificada.");
                    });
                case "D":
                    return Borrar("Justificacion", pId_Num_Justificacion, "Id_Num_Justificacion", "La justificación");
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Codes ----

        /// <summary>Codes (SKUs) of a line. "L" lists the codes of pId_Num_Linea, or all of them for 0.</summary>
        public string cat_Codigo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_Linea, string pCve_Parte, string pDesc_Codigo, decimal pNum_CodigoBarra, decimal pNum_CodigoInterno, int pId_Num_SKU)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Codigos", "Id_Num_SKU:int", "Id_Num_Categoria:int", "Desc_Categoria", "Id_Num_Linea:int", "Desc_Linea",
                            "Id_Cve_Parte", "Desc_Codigo", "Num_CodigoBarra:decimal", "Num_CodigoInterno:decimal", "Cant_Empaque:int", "Cto_Unitario:decimal",
                            "Bit_Ensamble:bool", "Modificar", "Eliminar");
                        foreach (DataRow c in Filas(ds, "Codigo").Where(c => pId_Num_Linea <= 0 || Entero(c, "Id_Num_Linea") == pId_Num_Linea).OrderBy(c => (int)c["Id_Num_SKU"]))
                        {
                            DataRow l = ds.Tables["Linea"].Rows.Find(Entero(c, "Id_Num_Linea"));
                            DataRow k = l == null ? null : ds.Tables["Categoria"].Rows.Find(Entero(l, "Id_Num_Categoria"));
                            dt.Rows.Add(c["Id_Num_SKU"], Entero(k, "Id_Num_Categoria"), Texto(k, "Desc_Categoria"), Entero(c, "Id_Num_Linea"), Texto(l, "Desc_Linea"),
                                Texto(c, "Id_Cve_Parte"), Texto(c, "Desc_Codigo"), c.IsNull("Num_CodigoBarra") ? 0m : c["Num_CodigoBarra"],
                                c.IsNull("Num_CodigoInterno") ? 0m : c["Num_CodigoInterno"], Entero(c, "Cant_Empaque"),
                                c.IsNull("Cto_Unitario") ? 0m : c["Cto_Unitario"], !c.IsNull("Bit_Ensamble") && (bool)c["Bit_Ensamble"], "Modificar", "Eliminar");
                        }
                        return Json(dt);
                    });
                case "I":
                case "U":
                    return Cambiar(ds =>
                    {
                        bool nuevo = Operacion(pOperacion) == "I";
                        DataTable codigos = ds.Tables["Codigo"];
                        DataRow c = nuevo ? null : codigos.Rows.Find(pId_Num_SKU);
                        if (!nuevo && c == null)
                            return Error("El código " + pId_Num_SKU + " no existe.");
                        if (ds.Tables["Linea"].Rows.Find(pId_Num_Linea) == null)
                            return Error("La línea " + pId_Num_Linea + " no existe.");
                        if (Vacio(pDesc_Codigo))
                            return Error("La descripción del código es obligatoria.");
                        if (pNum_CodigoBarra <= 0)
                            return Error("El código de barras debe ser mayor a cero.");
                        DataRow otro = Filas(ds, "Codigo").FirstOrDefault(r => !r.IsNull("Num_CodigoBarra") && (decimal)r["Num_CodigoBarra"] == pNum_CodigoBarra);
                        if (otro != null && otro != c)
                            return Error("El código de barras " + pNum_CodigoBarra + " ya existe en el código " + otro["Id_Num_SKU"] + ".");
                        if (nuevo)
                        {
                            c = codigos.NewRow();
                            c["Id_Num_SKU"] = Siguiente(codigos, "Id_Num_SKU");
                            c["Cant_Empaque"] = 1;
                            c["Cto_Unitario"] = 0m;
                            c["Bit_Ensamble"] = false;
                        }
                        c["Id_Num_Linea"] = pId_Num_Linea;
                        c["Id_Cve_Parte"] = Limpio(pCve_Parte);
                        c["Desc_Codigo"] = Limpio(pDesc_Codigo);
                        c["Num_CodigoBarra"] = pNum_CodigoBarra;
                        c["Num_CodigoInterno"] = pNum_CodigoInterno;
                        if (nuevo)
                            codigos.Rows.Add(c);
                        return Resultado("Id_Num_SKU", (int)c["Id_Num_SKU"], nuevo ? "Código generado." : "Código modificado.");
                    });
                case "D":
                    return Cambiar(ds =>
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(pId_Num_SKU);
                        if (c == null)
                            return Error("El código " + pId_Num_SKU + " no existe.");
                        if (Filas(ds, "Tarima_Det").Any(r => (int)r["Id_Num_SKU"] == pId_Num_SKU))
                            return Error("El código " + pId_Num_SKU + " tiene inventario en tarimas.");
                        if (Filas(ds, "Orden_Compra_Det").Any(r => (int)r["Id_Num_SKU"] == pId_Num_SKU) || Filas(ds, "Orden_Salida_Det").Any(r => (int)r["Id_Num_SKU"] == pId_Num_SKU))
                            return Error("El código " + pId_Num_SKU + " está en órdenes de compra o de salida.");
                        foreach (DataRow r in Filas(ds, "Codigo_Costo").Where(r => (int)r["Id_Num_SKU"] == pId_Num_SKU).ToList())
                            r.Delete();
                        c.Delete();
                        return Resultado("Id_Num_SKU", pId_Num_SKU, "Código eliminado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        /// <summary>
        /// Unit cost of a code. "I" records a new cost (pCto_Anterior must still be the code's
        /// cost) and keeps the change in the history; "L" lists that history.
        /// </summary>
        public string cat_Codigo_Costo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Num_SKU, decimal pCto_Anterior, decimal pCto_Unitario)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            switch (Operacion(pOperacion))
            {
                case "L":
                    return Consultar(ds =>
                    {
                        DataTable dt = Nueva("Costos", "Id_Cnsc_Costo:int", "Id_Num_SKU:int", "Fec_Cambio:DateTime", "Cto_Anterior:decimal", "Cto_Nuevo:decimal", "Id_Usuario:int");
                        foreach (DataRow r in Filas(ds, "Codigo_Costo").Where(r => (int)r["Id_Num_SKU"] == pId_Num_SKU).OrderBy(r => (int)r["Id_Cnsc_Costo"]))
                            dt.Rows.Add(r.ItemArray);
                        return Json(dt);
                    });
                case "I":
                    return Cambiar(ds =>
                    {
                        DataRow c = ds.Tables["Codigo"].Rows.Find(pId_Num_SKU);
                        if (c == null)
                            return Error("El código " + pId_Num_SKU + " no existe.");
                        if (pCto_Unitario < 0)
                            return Error("El costo no puede ser negativo.");
                        decimal actual = c.IsNull("Cto_Unitario") ? 0m : (decimal)c["Cto_Unitario"];
                        if (actual != pCto_Anterior)
                            return Error("El costo del código cambió a " + actual.ToString(CultureInfo.InvariantCulture) + ", vuelva a consultarlo.");
                        DataTable historia = ds.Tables["Codigo_Costo"];
                        int id = Siguiente(historia, "Id_Cnsc_Costo");
                        historia.Rows.Add(id, pId_Num_SKU, DateTime.Now, actual, pCto_Unitario, ctxUsuario);
                        c["Cto_Unitario"] = pCto_Unitario;
                        return Resultado("Id_Num_SKU", pId_Num_SKU, "Costo guardado.");
                    });
                default:
                    return OperacionInvalida(pOperacion);
            }
        }

        // ---- Helpers ----

        private static string Operacion(string op)
        {
            return Limpio(op).ToUpperInvariant();
        }

        private static string OperacionInvalida(string op)
        {
            return Error("Operación " + op + " no válida.");
        }

        /// <summary>Deletes the row with an int key.</summary>
        private static string Borrar(string tabla, int id, string llave, string nombre)
        {
            return Cambiar(ds =>
            {
                DataRow r = ds.Tables[tabla].Rows.Find(id);
                if (r == null)
                    return Error(nombre + " " + id + " no existe.");
                r.Delete();
                return Resultado(llave, id, "Registro eliminado.");
            });
        }

        private static bool Verdadero(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return false;
            if (valor is bool)
                return (bool)valor;
            string s = valor.ToString().Trim();
            int n;
            if (int.TryParse(s, out n))
                return n != 0;
            bool b;
            return bool.TryParse(s, out b) && b;
        }

        private static decimal Importe(object valor)
        {
            if (valor == null || valor == DBNull.Value)
                return 0m;
            if (valor is decimal)
                return (decimal)valor;
            if (valor is IConvertible && !(valor is string))
                return Convert.ToDecimal(valor, CultureInfo.InvariantCulture);
            string s = valor.ToString().Trim();
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                return d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return 0m;
        }
    }
}

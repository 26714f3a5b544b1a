// Stand-in for the wmsProPlus business layer: the RF emulator's master-pallet assembly, reverse to pre-shipment and distribution of a pallet to destinations.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Master pallets on the handheld (the Tarima_Maestra rows of the Reverse area): a created
    /// one is opened on an assembly position (Tarima_Maestra_Posicion) for a destination, picked
    /// pallets of that destination go on it (Estatus "M") or come off, and closing it creates the
    /// task (type 9) that takes it to the destination's pre-shipment location; the task's
    /// Id_Fol_Tarima is the master pallet's folio. Distribution (type 8): a pallet's packs are
    /// left for several destinations, one activity each (Tarea_Distribucion); each confirmed
    /// activity builds a picked pallet for its destination.
    /// </summary>
    public partial class dllWMSProPlus
    {
        internal const int TMCreada = 1, TMEnArmado = 2, TMCerrada = 3, TMPreEmbarque = 4;

        // ---- Master-pallet assembly (armado) ----

        /// <summary>The master pallets in assembly: Id_Fol_TarimaMaestra, Num_Posicion, destination and pallets on it.</summary>
        public string emu_armado_PosicionesAbiertas_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataTable dt = Nueva("Posiciones", "Id_Fol_TarimaMaestra:int", "Num_Posicion:int", "Id_Num_Destino:int", "Desc_Destino", "Cant_Tarimas:int");
                foreach (DataRow p in Filas(ds, "Tarima_Maestra_Posicion").OrderBy(p => Entero(p, "Num_Posicion")))
                {
                    DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(p["Id_Fol_TarimaMaestra"]);
                    if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMEnArmado)
                        continue;
                    int destino = Entero(tm, "Id_Num_Destino");
                    dt.Rows.Add(tm["Id_Fol_TarimaMaestra"], p["Num_Posicion"], destino, DescDestino(ds, destino),
                        Filas(ds, "Tarima_Maestra_Det").Count(d => Entero(d, "Id_Fol_TarimaMaestra") == (int)tm["Id_Fol_TarimaMaestra"]));
                }
                if (dt.Rows.Count == 0)
                    return Error("No hay posiciones abiertas.");
                return Json(dt);
            });
        }

        /// <summary>The destination of a pre-shipment location: Id_Num_Destino, Desc_Destino.</summary>
        public string emu_armado_Destino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Num_Localidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow pe = ds.Tables["Localidad_PreEmbarque"].Rows.Find(pId_Num_Localidad);
                if (pe == null)
                    return Error("La localidad " + pId_Num_Localidad + " no es de pre-embarque.");
                DataTable dt = Nueva("Destino", "Id_Num_Destino:int", "Desc_Destino", "Id_Num_Localidad:int");
                dt.Rows.Add(Entero(pe, "Id_Num_Destino"), DescDestino(ds, Entero(pe, "Id_Num_Destino")), pId_Num_Localidad);
                return Json(dt);
            });
        }

        /// <summary>Opens a created master pallet for a destination on a free position.</summary>
        public string emu_armado_AbrirTM_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra, int pId_Num_Destino, int pNum_Posicion)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMCreada)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está disponible.");
                if (Entero(tm, "Id_Num_Destino") != 0 && Entero(tm, "Id_Num_Destino") != pId_Num_Destino)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " es de otro destino.");
                if (ds.Tables["Destino"].Rows.Find(pId_Num_Destino) == null)
                    return Error("El destino " + pId_Num_Destino + " no existe.");
                if (pNum_Posicion <= 0)
                    return Error("Posición no válida.");
                DataTable pos = ds.Tables["Tarima_Maestra_Posicion"];
                DataRow ocupada = Filas(ds, "Tarima_Maestra_Posicion").FirstOrDefault(p => Entero(p, "Num_Posicion") == pNum_Posicion
                    && Entero(ds.Tables["Tarima_Maestra"].Rows.Find(p["Id_Fol_TarimaMaestra"]), "Id_TarimaMaestraStat") == TMEnArmado);
                if (ocupada != null)
                    return Error("La posición " + pNum_Posicion + " está ocupada por la tarima maestra " + ocupada["Id_Fol_TarimaMaestra"] + ".");
                int usuario = EmuUsuario(ds);
                tm["Id_Num_Destino"] = pId_Num_Destino;
                tm["Id_TarimaMaestraStat"] = TMEnArmado;
                tm["Fec_IniArmado"] = DateTime.Now;
                tm["Id_UsuarioIniArmado"] = usuario;
                DataRow p0 = pos.Rows.Find(pId_Fol_TarimaMaestra);
                if (p0 == null)
                    pos.Rows.Add(pId_Fol_TarimaMaestra, pNum_Posicion);
                else
                    p0["Num_Posicion"] = pNum_Posicion;
                return "Posición " + pNum_Posicion + " abierta.";
            });
        }

        /// <summary>Puts a picked pallet of the master pallet's destination on it.</summary>
        public string emu_armado_ArmadoTM_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra, int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMEnArmado)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está en armado.");
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t == null || Texto(t, "Estatus") != "S")
                    return Error("La tarima " + pId_Fol_Tarima + " no está surtida.");
                if (Entero(t, "Id_Num_Destino") != Entero(tm, "Id_Num_Destino"))
                    return Error("La tarima " + pId_Fol_Tarima + " es de otro destino.");
                if (Filas(ds, "Embarque_Tarima").Any(x => Entero(x, "Id_Fol_Tarima") == pId_Fol_Tarima))
                    return Error("La tarima " + pId_Fol_Tarima + " está en un embarque.");
                ds.Tables["Tarima_Maestra_Det"].Rows.Add(pId_Fol_TarimaMaestra, pId_Fol_Tarima, DateTime.Now);
                t["Estatus"] = "M";
                return "Tarima " + pId_Fol_Tarima + " en la tarima maestra " + pId_Fol_TarimaMaestra + ".";
            });
        }

        /// <summary>Takes a pallet off a master pallet in assembly (it is picked again).</summary>
        public string emu_armado_BajarTDTM_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra, int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMEnArmado)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está en armado.");
                DataRow d = ds.Tables["Tarima_Maestra_Det"].Rows.Find(new object[] { pId_Fol_TarimaMaestra, pId_Fol_Tarima });
                if (d == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no está en la tarima maestra " + pId_Fol_TarimaMaestra + ".");
                d.Delete();
                DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (t != null)
                    t["Estatus"] = "S";
                return "Tarima " + pId_Fol_Tarima + " bajada.";
            });
        }

        /// <summary>Cancels the assembly: the pallets come off and the master pallet is free again.</summary>
        public string emu_armado_CancelarTM_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMEnArmado)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está en armado.");
                foreach (DataRow d in Filas(ds, "Tarima_Maestra_Det").Where(d => Entero(d, "Id_Fol_TarimaMaestra") == pId_Fol_TarimaMaestra).ToList())
                {
                    DataRow t = ds.Tables["Tarima"].Rows.Find(d["Id_Fol_Tarima"]);
                    if (t != null && Texto(t, "Estatus") == "M")
                        t["Estatus"] = "S";
                    d.Delete();
                }
                tm["Id_TarimaMaestraStat"] = TMCreada;
                tm["Fec_IniArmado"] = DBNull.Value;
                tm["Id_UsuarioIniArmado"] = DBNull.Value;
                DataRow p = ds.Tables["Tarima_Maestra_Posicion"].Rows.Find(pId_Fol_TarimaMaestra);
                if (p != null)
                    p.Delete();
                return "Tarima maestra " + pId_Fol_TarimaMaestra + " cancelada.";
            });
        }

        /// <summary>Closes a master pallet on its position and creates the task to take it to pre-shipment.</summary>
        public string emu_armado_CerrarTM_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pNum_Posicion, int pId_Fol_TarimaMaestra)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                DataRow p = ds.Tables["Tarima_Maestra_Posicion"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMEnArmado || p == null || Entero(p, "Num_Posicion") != pNum_Posicion)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está en armado en la posición " + pNum_Posicion + ".");
                if (!Filas(ds, "Tarima_Maestra_Det").Any(d => Entero(d, "Id_Fol_TarimaMaestra") == pId_Fol_TarimaMaestra))
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no tiene tarimas.");
                int destino = Entero(tm, "Id_Num_Destino");
                DataRow pe = Filas(ds, "Localidad_PreEmbarque").Where(x => Entero(x, "Id_Num_Destino") == destino).OrderBy(x => (int)x["Id_Num_Localidad"]).FirstOrDefault();
                if (pe == null)
                    return Error("El destino " + DescDestino(ds, destino) + " no tiene localidad de pre-embarque.");
                int usuario = EmuUsuario(ds);
                tm["Id_TarimaMaestraStat"] = TMCerrada;
                tm["Fec_Cierre"] = DateTime.Now;
                tm["Id_UsuarioCierre"] = usuario;
                p.Delete();
                DataTable tareas = ds.Tables["Tarea"];
                int id = Siguiente(tareas, "Id_Tarea");
                tareas.Rows.Add(id, EmuReversePreEmbarque, 1, pId_Fol_TarimaMaestra, 0, (int)pe["Id_Num_Localidad"], usuario, DateTime.Now);
                return "Tarima maestra " + pId_Fol_TarimaMaestra + " cerrada; trabajo " + id + " generado.";
            });
        }

        // ---- Reverse to pre-shipment (rpe, type 9) ----

        /// <summary>
        /// The task of a closed master pallet (created when it has none): Id_Tarea, Id_Fol_Tarima
        /// (the master pallet), Id_LocalidadDestino, Desc_Destino, Desc_LocalidadDestino.
        /// </summary>
        public string emu_rpe_ValidarTarimaMaestra_Datos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(pId_Fol_TarimaMaestra);
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMCerrada)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no está cerrada.");
                int usuario = EmuUsuario(ds);
                DataRow t = Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Cnsc_TipoTarea") == EmuReversePreEmbarque && Entero(x, "Id_Fol_Tarima") == pId_Fol_TarimaMaestra
                    && Entero(x, "Id_TareaStat") <= 2);
                if (t != null && Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != usuario)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " la tiene otro usuario.");
                if (t == null)
                {
                    DataRow pe = Filas(ds, "Localidad_PreEmbarque").Where(x => Entero(x, "Id_Num_Destino") == Entero(tm, "Id_Num_Destino"))
                        .OrderBy(x => (int)x["Id_Num_Localidad"]).FirstOrDefault();
                    if (pe == null)
                        return Error("El destino de la tarima maestra no tiene localidad de pre-embarque.");
                    DataTable tareas = ds.Tables["Tarea"];
                    t = tareas.Rows.Add(Siguiente(tareas, "Id_Tarea"), EmuReversePreEmbarque, 1, pId_Fol_TarimaMaestra, 0, (int)pe["Id_Num_Localidad"], usuario, DateTime.Now);
                }
                return Json(EmuTablaRpe(ds, t));
            });
        }

        /// <summary>The rows of a reverse task the user left in process.</summary>
        public string emu_rpe_RecuperarTarea_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuReversePreEmbarque);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un reverse a pre-embarque pendiente.");
                return Json(EmuTablaRpe(ds, t));
            });
        }

        /// <summary>The master pallet is taken (its task in process).</summary>
        public string emu_rpe_CargarTarimaMaestra_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_TarimaMaestra)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Cnsc_TipoTarea") == EmuReversePreEmbarque && Entero(x, "Id_Fol_Tarima") == pId_Fol_TarimaMaestra
                    && Entero(x, "Id_TareaStat") <= 2);
                if (t == null)
                    return Error("La tarima maestra " + pId_Fol_TarimaMaestra + " no tiene trabajo pendiente.");
                return EmuPonerEnProceso(ds, (int)t["Id_Tarea"], EmuReversePreEmbarque);
            });
        }

        /// <summary>The master pallet and its pallets reach the pre-shipment location (en pre-embarque).</summary>
        public string emu_rpe_TerminarTarea_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuReversePreEmbarque);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un reverse a pre-embarque pendiente.");
                DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(Entero(t, "Id_Fol_Tarima"));
                if (tm == null || Entero(tm, "Id_TarimaMaestraStat") != TMCerrada)
                    return Error("La tarima maestra del trabajo no está cerrada.");
                int usuario = EmuUsuario(ds);
                int loc = Entero(t, "Id_LocalidadDestino");
                tm["Id_TarimaMaestraStat"] = TMPreEmbarque;
                tm["Id_Num_Localidad"] = loc;
                tm["Fec_PreEmbarque"] = DateTime.Now;
                tm["Id_UsuarioPreEmbarque"] = usuario;
                foreach (DataRow d in Filas(ds, "Tarima_Maestra_Det").Where(d => Entero(d, "Id_Fol_TarimaMaestra") == (int)tm["Id_Fol_TarimaMaestra"]))
                {
                    DataRow p = ds.Tables["Tarima"].Rows.Find(d["Id_Fol_Tarima"]);
                    if (p != null)
                        p["Id_Num_Localidad"] = loc;
                }
                t["Id_TareaStat"] = 3;
                t["Id_Usuario"] = usuario;
                t["Fec_Movto"] = DateTime.Now;
                return "Tarima maestra " + tm["Id_Fol_TarimaMaestra"] + " en pre-embarque.";
            });
        }

        // ---- Distribution (dr, type 8) ----

        /// <summary>The pallet's distribution task and its code (Id_Fol_Tarima, Num_CodigoBarra, Desc_Codigo).</summary>
        public string emu_dr_ValidarTarima_Datos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow t = EmuTareaDistribucion(ds, pId_Fol_Tarima);
                if (t == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no tiene distribución pendiente.");
                if (Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != EmuUsuario(ds))
                    return Error("La tarima " + pId_Fol_Tarima + " la distribuye otro usuario.");
                DataTable dt = Nueva("Tarima", "Id_Tarea:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Empaque:int");
                foreach (var g in EmuActividades(ds, (int)t["Id_Tarea"]).GroupBy(a => Entero(a, "Id_Num_SKU")))
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(g.Key);
                    dt.Rows.Add(t["Id_Tarea"], pId_Fol_Tarima, g.Key, c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), g.Sum(a => Entero(a, "Cant_Empaque")));
                }
                return Json(dt);
            });
        }

        /// <summary>Takes the pallet's distribution task (in process for the user); several pallets may be taken before their packs are counted.</summary>
        public string emu_dr_ValidarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaDistribucion(ds, pId_Fol_Tarima);
                if (t == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no tiene distribución pendiente.");
                return EmuPonerEnProceso(ds, (int)t["Id_Tarea"], EmuDistribucion);
            });
        }

        /// <summary>Leaves the user's distribution tasks pending again.</summary>
        public string emu_dr_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                foreach (DataRow t in EmuDistribucionesEnProceso(ds))
                {
                    t["Id_TareaStat"] = 1;
                    t["Fec_Movto"] = DateTime.Now;
                }
                return "OK";
            });
        }

        /// <summary>The total packs on the pallets taken must match; answers the first activity.</summary>
        public string emu_dr_ValidarBultos_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pBultos)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                List<DataRow> tareas = EmuDistribucionesEnProceso(ds);
                if (tareas.Count == 0)
                    return Error("No tiene una distribución en proceso.");
                if (pBultos != EmuPendientes(ds, tareas).Sum(a => Entero(a, "Cant_Empaque")))
                    return Error("La cantidad de bultos no coincide.");
                return Json(EmuTablaActividad(ds, tareas));
            });
        }

        /// <summary>The current activity of the user's distribution in process.</summary>
        public string emu_dr_TrabajoEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                List<DataRow> tareas = EmuDistribucionesEnProceso(ds);
                if (tareas.Count == 0)
                    return Error("No tiene una distribución en proceso.");
                return Json(EmuTablaActividad(ds, tareas));
            });
        }

        /// <summary>The activity's packs were left complete; answers the next activity.</summary>
        public string emu_dr_ConfirmarIgual_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            DataSet pDatos, int pUltima_Actividad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuConfirmarActividad(ds, pDatos, 0, false));
        }

        /// <summary>The pallet lacked packs: what it still has of the code (up to the activity's) is left.</summary>
        public string emu_dr_ConfirmarFaltante_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            DataSet pDatos, int pUltima_Actividad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuConfirmarActividad(ds, pDatos, 0, true));
        }

        /// <summary>The pallet had pDiferencia packs more (last activity of the code): they are adjusted in and left too.</summary>
        public string emu_dr_ConfirmarSobrante_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            DataSet pDatos, int pDiferencia, int pUltima_Actividad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                if (pDiferencia <= 0)
                    return Error("La diferencia debe ser mayor a cero.");
                return EmuConfirmarActividad(ds, pDatos, pDiferencia, false);
            });
        }

        // ---- Helpers ----

        private static DataTable EmuTablaRpe(DataSet ds, DataRow t)
        {
            DataRow tm = ds.Tables["Tarima_Maestra"].Rows.Find(Entero(t, "Id_Fol_Tarima"));
            int destino = Entero(tm, "Id_Num_Destino");
            int loc = Entero(t, "Id_LocalidadDestino");
            DataTable dt = Nueva("Trabajo", "Id_Tarea:int", "Id_Cnsc_TipoTarea:int", "Id_TareaStat:int", "Id_Fol_Tarima:int", "Id_LocalidadDestino:int",
                "Desc_LocalidadDestino", "Id_Num_Destino:int", "Desc_Destino");
            dt.Rows.Add(t["Id_Tarea"], t["Id_Cnsc_TipoTarea"], t["Id_TareaStat"], Entero(t, "Id_Fol_Tarima"), loc, EmuDescLocalidad(ds, loc), destino, DescDestino(ds, destino));
            return dt;
        }

        /// <summary>The open distribution task of a pallet, or null.</summary>
        private static DataRow EmuTareaDistribucion(DataSet ds, int tarima)
        {
            return Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Cnsc_TipoTarea") == EmuDistribucion && Entero(x, "Id_Fol_Tarima") == tarima
                && Entero(x, "Id_TareaStat") <= 2 && ds.Tables["Tarea_Distribucion"].Select("Id_Tarea = " + x["Id_Tarea"]).Length > 0);
        }

        /// <summary>The distribution tasks the user has taken (one per pallet), in order.</summary>
        private List<DataRow> EmuDistribucionesEnProceso(DataSet ds)
        {
            int usuario = EmuUsuario(ds);
            return Filas(ds, "Tarea").Where(x => Entero(x, "Id_Cnsc_TipoTarea") == EmuDistribucion && Entero(x, "Id_TareaStat") == 2
                && Entero(x, "Id_Usuario") == usuario && ds.Tables["Tarea_Distribucion"].Select("Id_Tarea = " + x["Id_Tarea"]).Length > 0)
                .OrderBy(x => (int)x["Id_Tarea"]).ToList();
        }

        /// <summary>The activities not confirmed of the tasks, pallet after pallet.</summary>
        private static List<DataRow> EmuPendientes(DataSet ds, List<DataRow> tareas)
        {
            return tareas.SelectMany(t => EmuActividades(ds, (int)t["Id_Tarea"])).Where(a => !EsVerdad(a, "Bit_Confirmada")).ToList();
        }

        private static List<DataRow> EmuActividades(DataSet ds, int idTarea)
        {
            return Filas(ds, "Tarea_Distribucion").Where(a => Entero(a, "Id_Tarea") == idTarea).OrderBy(a => Entero(a, "Id_Tarea_Detalle")).ToList();
        }

        /// <summary>Where an activity's packs are left: the destination's pre-shipment location, else the production zone.</summary>
        private static int EmuLugarDestino(DataSet ds, int destino)
        {
            DataRow pe = Filas(ds, "Localidad_PreEmbarque").Where(x => Entero(x, "Id_Num_Destino") == destino).OrderBy(x => (int)x["Id_Num_Localidad"]).FirstOrDefault();
            return pe != null ? (int)pe["Id_Num_Localidad"] : EmuZona(ds, "Bit_ZonaProduccion", "Bit_ZonaSurtido");
        }

        /// <summary>The first activity not confirmed of the distribution tasks (one row, the columns frmDistribucion reads).</summary>
        private static DataTable EmuTablaActividad(DataSet ds, List<DataRow> tareas)
        {
            DataTable dt = Nueva("Actividad", "Id_Tarea:int", "Id_Fol_Tarima:int", "Id_Num_Destino_Prop:int", "Id_Tarea_Detalle:int", "Id_Num_Destino:int", "Desc_Destino",
                "Id_LocalidadOrigen:int", "Id_LocalidadDestino:int", "Desc_LocalidadOrigen", "Desc_LocalidadDestino", "Id_Num_SKU:int", "Cant_Empaque:int",
                "Num_CodigoBarra:decimal", "Desc_Codigo", "Ultima_Actividad:int", "Ultima_Actividad_Cod:int");
            var pendientes = EmuPendientes(ds, tareas);
            DataRow a0 = pendientes.FirstOrDefault();
            if (a0 == null)
                return dt;
            DataRow t = tareas.First(x => (int)x["Id_Tarea"] == Entero(a0, "Id_Tarea"));
            int destino = Entero(a0, "Id_Num_Destino_Prop");
            int sku = Entero(a0, "Id_Num_SKU");
            int lugar = EmuLugarDestino(ds, destino);
            DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
            int origen = Entero(ds.Tables["Tarima"].Rows.Find(Entero(t, "Id_Fol_Tarima")), "Id_Num_Localidad");
            dt.Rows.Add(t["Id_Tarea"], Entero(t, "Id_Fol_Tarima"), destino, a0["Id_Tarea_Detalle"], destino, DescDestino(ds, destino), lugar, origen,
                EmuDescLocalidad(ds, lugar), EmuDescLocalidad(ds, origen), sku, Entero(a0, "Cant_Empaque"), c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"),
                pendientes.Count == 1 ? 1 : 0, pendientes.Count(a => Entero(a, "Id_Num_SKU") == sku) == 1 ? 1 : 0);
            return dt;
        }

        /// <summary>
        /// Confirms the activity sent in pDatos (table "datos": Id_Tarea, Id_Tarea_Detalle): its
        /// packs leave the source pallet onto the destination's picked pallet at its location.
        /// Answers the next activity of the pallets taken (an empty table when it was the last); a pallet's task is done with its last activity.
        /// </summary>
        private string EmuConfirmarActividad(DataSet ds, DataSet pDatos, int sobrante, bool faltante)
        {
            if (pDatos == null || pDatos.Tables.Count == 0 || pDatos.Tables[0].Rows.Count == 0)
                return Error("No se recibieron los datos de la actividad.");
            DataRow dato = pDatos.Tables[0].Rows[0];
            int idTarea = Convert.ToInt32(dato["Id_Tarea"]);
            int detalle = Convert.ToInt32(dato["Id_Tarea_Detalle"]);
            DataRow t = EmuTareaAbierta(ds, idTarea, EmuDistribucion);
            if (t == null || Entero(t, "Id_TareaStat") != 2 || Entero(t, "Id_Usuario") != EmuUsuario(ds))
                return Error("La distribución " + idTarea + " no está en proceso.");
            DataRow a = ds.Tables["Tarea_Distribucion"].Rows.Find(new object[] { idTarea, detalle });
            if (a == null || EsVerdad(a, "Bit_Confirmada"))
                return Error("La actividad " + detalle + " no está pendiente.");
            int origen = Entero(t, "Id_Fol_Tarima");
            int sku = Entero(a, "Id_Num_SKU");
            DataRow fuente = ds.Tables["Tarima"].Rows.Find(origen);
            DataRow det = ds.Tables["Tarima_Det"].Rows.Find(new object[] { origen, sku });
            int hay = Entero(det, "Cant_Empaque");
            if (sobrante > 0)
            {
                if (EmuPendientes(ds, EmuDistribucionesEnProceso(ds)).Count(x => Entero(x, "Id_Num_SKU") == sku) != 1)
                    return Error("Sólo la última actividad del código admite sobrante.");
                if (det == null)
                    det = ds.Tables["Tarima_Det"].Rows.Add(origen, sku, 0);
                det["Cant_Empaque"] = hay + sobrante;
                hay += sobrante;
                RegistraKardex(ds, sku, AlmacenDe(ds, Entero(fuente, "Id_Num_Localidad")), KardexAjuste, "Tarima " + origen, 0, 0, sobrante);
            }
            int cantidad = faltante ? Math.Min(hay, Entero(a, "Cant_Empaque")) : Entero(a, "Cant_Empaque") + sobrante;
            if (cantidad > hay)
                return Error("La tarima " + origen + " sólo tiene " + hay + " empaques del código.");
            int destino = Entero(a, "Id_Num_Destino_Prop");
            int lugar = EmuLugarDestino(ds, destino);
            int nueva = Entero(a, "Id_Fol_TarimaDestino");
            if (cantidad > 0)
            {
                if (nueva == 0 || ds.Tables["Tarima"].Rows.Find(nueva) == null)
                {
                    nueva = Siguiente(ds.Tables["Tarima"], "Id_Fol_Tarima");
                    ds.Tables["Tarima"].Rows.Add(nueva, lugar, destino, "S", DateTime.Now);
                }
                string error = EmuPasarUnidades(ds, origen, nueva, sku, cantidad);
                if (error != null)
                    return error;
            }
            a["Cant_Confirmada"] = cantidad;
            a["Id_Fol_TarimaDestino"] = nueva;
            a["Bit_Confirmada"] = true;
            if (!EmuActividades(ds, idTarea).Any(x => !EsVerdad(x, "Bit_Confirmada")))
            {
                t["Id_TareaStat"] = 3;
                t["Fec_Movto"] = DateTime.Now;
                if (fuente != null && !Filas(ds, "Tarima_Det").Any(d => Entero(d, "Id_Fol_Tarima") == origen))
                {
                    if (Texto(fuente, "Estatus") == "R")
                        foreach (DataRow r in Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Fol_Tarima") == origen && Texto(r, "Estatus") == "R"))
                            r["Estatus"] = "U";
                    fuente["Estatus"] = "X";
                }
            }
            return Json(EmuTablaActividad(ds, EmuDistribucionesEnProceso(ds)));
        }
    }
}

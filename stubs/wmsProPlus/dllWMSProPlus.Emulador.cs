// Stand-in for the wmsProPlus business layer: the RF emulator's menu and its warehouse tasks (put-away, relocation, refills, picking, transfer zone).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// The handheld (RF) emulator works the same tasks (Tarea) the desktop screens create. Task
    /// types as the emulator's menus name them: 1 put-away of a received pallet, 2 relocation,
    /// 3 refill of picking to packing, 5 full pallet picking, 6 travel pallet picking, 7 pallet
    /// to the warehouse (refill of a picking location), 8 distribution, 9 reverse to
    /// pre-shipment, 10 reserve to the transfer zone, 11 picking to the transfer zone.
    /// Id_TareaStat: 1 pending, 2 in process (taken by a user), 3 done, 4 cancelled.
    /// Tarea_Emulador keeps what a task moves when it is not a whole pallet.
    /// </summary>
    public partial class dllWMSProPlus
    {
        internal const int EmuAcomodo = 1, EmuReubicacion = 2, EmuReabastoEmpaque = 3, EmuSurtidoCompleta = 5, EmuSurtidoViaje = 6,
            EmuTarimaAlmacen = 7, EmuDistribucion = 8, EmuReversePreEmbarque = 9, EmuReservaZT = 10, EmuPickingZT = 11;

        /// <summary>The handheld menu assigned to the user (Menu_Asignado): 0 the CEDIS menu, 1 the store menu (destination receipt).</summary>
        public string emu_BuscarMenu_pUP_v2(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow u = ds.Tables["Usuario"].Rows.Find(EmuUsuario(ds));
                if (u == null || !Convert.ToBoolean(u["Bit_Activo"]))
                    return Error("El usuario " + pUsuario + " no existe o no está activo.");
                DataTable dt = Nueva("Menu", "Menu_Asignado:int");
                dt.Rows.Add(Entero(u, "Menu_Asignado"));
                return Json(dt);
            });
        }

        /// <summary>The task the user left in process, if any: Id_Tarea, Id_TareaStat (3: at its second step), Id_Cnsc_TipoTarea.</summary>
        public string emu_TrabajoAsignado(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int usuario = EmuUsuario(ds);
                DataTable dt = Nueva("Trabajo", "Id_Tarea:int", "Id_TareaStat:int", "Id_Cnsc_TipoTarea:int");
                DataRow t = Filas(ds, "Tarea").Where(x => Entero(x, "Id_TareaStat") == 2 && Entero(x, "Id_Usuario") == usuario && EmuDelEmulador(ds, x))
                    .OrderBy(x => (int)x["Id_Tarea"]).FirstOrDefault();
                if (t != null)
                {
                    // The distribution and reverse screens resume their second step on status 3: a distribution with an
                    // activity confirmed, a master pallet taken to pre-shipment.
                    int tipo = Entero(t, "Id_Cnsc_TipoTarea");
                    bool paso2 = tipo == EmuReversePreEmbarque || (tipo == EmuDistribucion
                        && Filas(ds, "Tarea_Distribucion").Any(a => Entero(a, "Id_Tarea") == (int)t["Id_Tarea"] && EsVerdad(a, "Bit_Confirmada")));
                    dt.Rows.Add(t["Id_Tarea"], paso2 ? 3 : t["Id_TareaStat"], tipo);
                }
                return Json(dt);
            });
        }

        /// <summary>
        /// The task to work of a type: pId_Tarea when given, else the one the user has in process,
        /// else the first pending one. One row per thing to move (a travel pallet: one row per
        /// source pallet still to confirm, or a row with Id_Tarea_Detalle 0 and Id_TareaStat 3, its
        /// second step, when all are taken).
        /// A picking task with no destination yet gets the production zone.
        /// </summary>
        public string emu_BuscarTrabajo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pTipoTarea, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                int usuario = EmuUsuario(ds);
                DataRow t;
                if (pId_Tarea > 0)
                {
                    t = ds.Tables["Tarea"].Rows.Find(pId_Tarea);
                    if (t == null || Entero(t, "Id_Cnsc_TipoTarea") != pTipoTarea || Entero(t, "Id_TareaStat") > 2)
                        return Error("El trabajo " + pId_Tarea + " no está pendiente.");
                }
                else
                {
                    var abiertas = Filas(ds, "Tarea").Where(x => Entero(x, "Id_Cnsc_TipoTarea") == pTipoTarea && EmuDelEmulador(ds, x)).ToList();
                    DataRow mia = abiertas.Where(x => Entero(x, "Id_TareaStat") == 2 && Entero(x, "Id_Usuario") == usuario).OrderBy(x => (int)x["Id_Tarea"]).FirstOrDefault();
                    DataRow pendiente = abiertas.Where(x => Entero(x, "Id_TareaStat") == 1).OrderBy(x => (int)x["Id_Tarea"]).FirstOrDefault();
                    // Picking to the transfer zone takes several tasks before ending them together: the next pending one first.
                    t = pTipoTarea == EmuPickingZT ? (pendiente ?? mia) : (mia ?? pendiente);
                }
                if (t != null && Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != usuario)
                    return Error("El trabajo " + t["Id_Tarea"] + " lo tiene otro usuario.");
                if (t != null && Entero(t, "Id_LocalidadDestino") == 0 && (pTipoTarea == EmuSurtidoCompleta || pTipoTarea == EmuSurtidoViaje))
                    t["Id_LocalidadDestino"] = EmuZona(ds, "Bit_ZonaProduccion", "Bit_ZonaSurtido");
                DataTable dt = EmuTablaTrabajo();
                if (t != null)
                    EmuFilasTarea(ds, t, dt);
                return Json(dt);
            });
        }

        // ---- Put-away of a received pallet (trs, type 1) ----

        /// <summary>
        /// A received pallet in the receiving zone: its put-away task (created with a free rack
        /// location when it has none). AlmCaotic: the location may be changed at will.
        /// </summary>
        public string emu_trs_ValidarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow p = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                if (p == null || Texto(p, "Estatus") != "R")
                    return Error("La tarima " + pId_Fol_Tarima + " no está en la zona de recibo.");
                return EmuTareaDeTarima(ds, pId_Fol_Tarima, EmuAcomodo, true);
            });
        }

        public string emu_trs_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuAcomodo));
        }

        public string emu_trs_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuAcomodo));
        }

        public string emu_trs_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTerminarMovimiento(ds, pId_Tarea, EmuAcomodo));
        }

        /// <summary>Another free location for a put-away (chaotic warehouse).</summary>
        public string emu_trs_CambioLocalidad_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Tarea, int pId_LocalidadDestino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuAcomodo);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un acomodo pendiente.");
                if (Entero(t, "Id_LocalidadDestino") == pId_LocalidadDestino)
                    return "OK";
                DataRow l = ds.Tables["Localidad"].Rows.Find(pId_LocalidadDestino);
                if (l == null || Entero(l, "Id_Cnsc_Lado") == 0)
                    return Error("La localidad " + pId_LocalidadDestino + " no es del almacén.");
                if (EmuOcupadas(ds).Contains(pId_LocalidadDestino))
                    return Error("La localidad " + Texto(l, "Desc_Localidad") + " está ocupada.");
                t["Id_LocalidadDestino"] = pId_LocalidadDestino;
                t["Fec_Movto"] = DateTime.Now;
                return "OK";
            });
        }

        // ---- Relocation (treu, type 2) and refill of picking to packing (reabpickemp, type 3) ----

        public string emu_treu_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuReubicacion));
        }

        public string emu_treu_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuReubicacion));
        }

        public string emu_treu_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTerminarMovimiento(ds, pId_Tarea, EmuReubicacion));
        }

        public string emu_reabpickemp_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuReabastoEmpaque));
        }

        public string emu_reabpickemp_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuReabastoEmpaque));
        }

        public string emu_reabpickemp_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTerminarMovimiento(ds, pId_Tarea, EmuReabastoEmpaque));
        }

        // ---- Pallet to the warehouse (zes, type 7) ----

        /// <summary>The open task of type 7 that moves the pallet.</summary>
        public string emu_zes_ValidarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTareaDeTarima(ds, pId_Fol_Tarima, EmuTarimaAlmacen, false));
        }

        public string emu_zes_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuTarimaAlmacen));
        }

        public string emu_zes_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuTarimaAlmacen));
        }

        public string emu_zes_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTerminarMovimiento(ds, pId_Tarea, EmuTarimaAlmacen));
        }

        // ---- Reserve to the transfer zone (rzt, type 10) ----

        /// <summary>The open task of type 10 that takes the pallet to the transfer zone.</summary>
        public string emu_rzt_ValidarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTareaDeTarima(ds, pId_Fol_Tarima, EmuReservaZT, false));
        }

        public string emu_rzt_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuReservaZT));
        }

        public string emu_rzt_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuReservaZT));
        }

        public string emu_rzt_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuTerminarMovimiento(ds, pId_Tarea, EmuReservaZT));
        }

        // ---- Picking to the transfer zone (pzt, type 11) ----

        /// <summary>
        /// Confirms the units taken from the task's pallet (pId_Fol_Tarima) at the picking location.
        /// Answers the task's row for that pallet.
        /// </summary>
        public string emu_pzt_ConfirmarCodigo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Tarea, int pId_Fol_Tarima, int pBultos)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuPickingZT);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un surtido a zona de traslado pendiente.");
                DataRow d = ds.Tables["Tarea_Emulador"].Rows.Find(pId_Tarea);
                if (d == null)
                    return Error("El trabajo " + pId_Tarea + " no tiene código.");
                if (pBultos <= 0 || pBultos > Entero(d, "Cant_Empaque"))
                    return Error("La cantidad " + pBultos + " no es válida.");
                if (pId_Fol_Tarima != Entero(t, "Id_Fol_Tarima"))
                    return Error("La tarima " + pId_Fol_Tarima + " no es la del trabajo " + pId_Tarea + ".");
                d["Cant_Confirmada"] = pBultos;
                DataTable dt = EmuTablaTrabajo();
                EmuFilasTarea(ds, t, dt);
                return Json(dt);
            });
        }

        public string emu_pzt_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuPickingZT));
        }

        public string emu_pzt_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuPickingZT));
        }

        /// <summary>
        /// Ends every picking-to-transfer-zone task the user has in process: the units confirmed
        /// (the task's units when none were confirmed) leave the picking pallet and go onto one new
        /// pallet in the transfer zone.
        /// </summary>
        public string emu_pzt_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                int usuario = EmuUsuario(ds);
                var tareas = Filas(ds, "Tarea").Where(t => Entero(t, "Id_Cnsc_TipoTarea") == EmuPickingZT && Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") == usuario).ToList();
                if (tareas.Count == 0)
                    return Error("No tiene trabajos de picking a zona de traslado en proceso.");
                int nueva = Siguiente(ds.Tables["Tarima"], "Id_Fol_Tarima");
                foreach (DataRow t in tareas)
                {
                    DataRow d = ds.Tables["Tarea_Emulador"].Rows.Find(t["Id_Tarea"]);
                    if (d == null)
                        return Error("El trabajo " + t["Id_Tarea"] + " no tiene código.");
                    int cant = Entero(d, "Cant_Confirmada") > 0 ? Entero(d, "Cant_Confirmada") : Entero(d, "Cant_Empaque");
                    d["Cant_Confirmada"] = cant;
                    d["Id_Fol_TarimaDestino"] = nueva;
                    if (ds.Tables["Tarima"].Rows.Find(nueva) == null)
                        ds.Tables["Tarima"].Rows.Add(nueva, Entero(t, "Id_LocalidadDestino"), 0, "A", DateTime.Now);
                    string error = EmuPasarUnidades(ds, Entero(t, "Id_Fol_Tarima"), nueva, Entero(d, "Id_Num_SKU"), cant);
                    if (error != null)
                        return error;
                    t["Id_TareaStat"] = 3;
                    t["Fec_Movto"] = DateTime.Now;
                }
                return "OK";
            });
        }

        // ---- Picking: full pallet (sos_tc, type 5) and travel pallet (sos_tv, type 6) ----

        /// <summary>The pallet scanned must be the one of a full-pallet picking task.</summary>
        public string emu_sos_tc_ValidarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                int usuario = EmuUsuario(ds);
                DataRow t = Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Cnsc_TipoTarea") == EmuSurtidoCompleta && Entero(x, "Id_Fol_Tarima") == pId_Fol_Tarima
                    && (Entero(x, "Id_TareaStat") == 1 || (Entero(x, "Id_TareaStat") == 2 && Entero(x, "Id_Usuario") == usuario)));
                if (t == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no tiene un surtido de tarima completa pendiente.");
                DataTable dt = EmuTablaTrabajo();
                EmuFilasTarea(ds, t, dt);
                return Json(dt);
            });
        }

        public string emu_sos_tc_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuSurtidoCompleta));
        }

        public string emu_sos_tc_DesAsignar_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuDesAsignar(ds, pId_Tarea, EmuSurtidoCompleta));
        }

        /// <summary>The whole pallet goes to its destination; the order lines count it as picked.</summary>
        public string emu_sos_tc_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuSurtidoCompleta);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un surtido de tarima completa pendiente.");
                SurTerminarTarea(ds, pId_Tarea, null);
                SurActualizarOrdenes(ds);
                return "OK";
            });
        }

        public string emu_sos_tv_PonerEnProceso_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds => EmuPonerEnProceso(ds, pId_Tarea, EmuSurtidoViaje));
        }

        /// <summary>
        /// The units taken from one source pallet of a travel pallet (pId_Tarea_Detalle: the
        /// detail's number, as emu_BuscarTrabajo_pUP gives it).
        /// </summary>
        public string emu_sos_tv_ConfirmarCodigoViaje_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Tarea, int pId_Tarea_Detalle, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuSurtidoViaje);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un surtido de tarima viaje pendiente.");
                List<DataRow> det = EmuDetallesViaje(ds, pId_Tarea);
                if (pId_Tarea_Detalle < 1 || pId_Tarea_Detalle > det.Count)
                    return Error("El detalle " + pId_Tarea_Detalle + " no es del trabajo " + pId_Tarea + ".");
                DataRow d = det[pId_Tarea_Detalle - 1];
                if (pCantidad <= 0 || pCantidad > Entero(d, "Cant_Empaque"))
                    return Error("La cantidad " + pCantidad + " no es válida.");
                d["Cant_Empaque_Confirmado"] = pCantidad;
                return "OK";
            });
        }

        /// <summary>The travel pallet is built with the units confirmed and goes to its destination.</summary>
        public string emu_sos_tv_Terminarla_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma, int pId_Tarea)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow t = EmuTareaAbierta(ds, pId_Tarea, EmuSurtidoViaje);
                if (t == null)
                    return Error("El trabajo " + pId_Tarea + " no es un surtido de tarima viaje pendiente.");
                List<DataRow> det = EmuDetallesViaje(ds, pId_Tarea);
                if (det.Any(d => Entero(d, "Cant_Empaque_Confirmado") <= 0))
                    return Error("Faltan códigos por confirmar en el trabajo " + pId_Tarea + ".");
                Dictionary<int, int> confirmados = new Dictionary<int, int>();
                foreach (DataRow d in det)
                {
                    int sku = Entero(d, "Id_Num_SKU");
                    int c;
                    confirmados.TryGetValue(sku, out c);
                    confirmados[sku] = c + Entero(d, "Cant_Empaque_Confirmado");
                }
                SurTerminarTarea(ds, pId_Tarea, confirmados);
                SurActualizarOrdenes(ds);
                return "OK";
            });
        }

        // ---- Helpers of the tasks ----

        /// <summary>The user of the handheld: the login given, else the session's user id.</summary>
        private int EmuUsuario(DataSet ds)
        {
            DataRow u = Filas(ds, "Usuario").FirstOrDefault(x => string.Equals(Texto(x, "Id_Login"), ctxLogin.Trim(), StringComparison.OrdinalIgnoreCase));
            return u != null ? (int)u["Id_Usuario"] : ctxUsuario;
        }

        /// <summary>
        /// Whether a task is open and is worked by the emulator: of a type its menus have, and of
        /// type 8 only a distribution (the assembly's component tasks share that number).
        /// </summary>
        private static bool EmuDelEmulador(DataSet ds, DataRow t)
        {
            int stat = Entero(t, "Id_TareaStat");
            if (stat != 1 && stat != 2)
                return false;
            int tipo = Entero(t, "Id_Cnsc_TipoTarea");
            if (tipo == EmuDistribucion)
                return ds.Tables["Tarea_Distribucion"].Select("Id_Tarea = " + t["Id_Tarea"]).Length > 0;
            return tipo >= EmuAcomodo && tipo <= EmuPickingZT && tipo != 4;
        }

        /// <summary>An open task (pending or in process) of a type, or null.</summary>
        private static DataRow EmuTareaAbierta(DataSet ds, int idTarea, int tipo)
        {
            DataRow t = ds.Tables["Tarea"].Rows.Find(idTarea);
            if (t == null || Entero(t, "Id_Cnsc_TipoTarea") != tipo || Entero(t, "Id_TareaStat") > 2)
                return null;
            return t;
        }

        private string EmuPonerEnProceso(DataSet ds, int idTarea, int tipo)
        {
            DataRow t = EmuTareaAbierta(ds, idTarea, tipo);
            if (t == null)
                return Error("El trabajo " + idTarea + " no está pendiente.");
            int usuario = EmuUsuario(ds);
            if (Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != usuario)
                return Error("El trabajo " + idTarea + " lo tiene otro usuario.");
            t["Id_TareaStat"] = 2;
            t["Id_Usuario"] = usuario;
            t["Fec_Movto"] = DateTime.Now;
            return "OK";
        }

        private string EmuDesAsignar(DataSet ds, int idTarea, int tipo)
        {
            DataRow t = EmuTareaAbierta(ds, idTarea, tipo);
            if (t == null)
                return Error("El trabajo " + idTarea + " no está pendiente.");
            if (Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != EmuUsuario(ds))
                return Error("El trabajo " + idTarea + " lo tiene otro usuario.");
            t["Id_TareaStat"] = 1;
            t["Fec_Movto"] = DateTime.Now;
            DataRow d = ds.Tables["Tarea_Emulador"].Rows.Find(idTarea);
            if (d != null)
            {
                d["Cant_Confirmada"] = 0;
                d["Id_Fol_TarimaDestino"] = 0;
            }
            return "OK";
        }

        /// <summary>
        /// Ends a task that moves a whole pallet: the pallet goes to the task's destination; a
        /// received pallet becomes stored and its receipt row put away.
        /// </summary>
        private string EmuTerminarMovimiento(DataSet ds, int idTarea, int tipo)
        {
            DataRow t = EmuTareaAbierta(ds, idTarea, tipo);
            if (t == null)
                return Error("El trabajo " + idTarea + " no está pendiente.");
            DataRow p = ds.Tables["Tarima"].Rows.Find(Entero(t, "Id_Fol_Tarima"));
            if (p == null || (Texto(p, "Estatus") != "A" && Texto(p, "Estatus") != "R"))
                return Error("La tarima del trabajo " + idTarea + " no está en el almacén.");
            if (Entero(t, "Id_LocalidadDestino") == 0)
                return Error("El trabajo " + idTarea + " no tiene localidad destino.");
            p["Id_Num_Localidad"] = Entero(t, "Id_LocalidadDestino");
            if (Texto(p, "Estatus") == "R")
            {
                p["Estatus"] = "A";
                foreach (DataRow r in Filas(ds, "Tarima_Recibo").Where(r => Entero(r, "Id_Fol_Tarima") == (int)p["Id_Fol_Tarima"] && Texto(r, "Estatus") == "R"))
                    r["Estatus"] = "U";
            }
            t["Id_TareaStat"] = 3;
            t["Id_Usuario"] = EmuUsuario(ds);
            t["Fec_Movto"] = DateTime.Now;
            return "OK";
        }

        /// <summary>
        /// The open task of a type that moves a pallet; with pCrear a put-away task is created
        /// for it (to the first free rack location) when it has none. Answers the task's rows.
        /// </summary>
        private string EmuTareaDeTarima(DataSet ds, int tarima, int tipo, bool pCrear)
        {
            int usuario = EmuUsuario(ds);
            DataRow t = Filas(ds, "Tarea").FirstOrDefault(x => Entero(x, "Id_Cnsc_TipoTarea") == tipo && Entero(x, "Id_Fol_Tarima") == tarima && Entero(x, "Id_TareaStat") <= 2);
            if (t != null && Entero(t, "Id_TareaStat") == 2 && Entero(t, "Id_Usuario") != usuario)
                return Error("La tarima " + tarima + " la tiene otro usuario.");
            if (t == null && pCrear)
            {
                DataRow p = ds.Tables["Tarima"].Rows.Find(tarima);
                int destino = EmuLocalidadLibre(ds);
                if (destino == 0)
                    return Error("No hay localidades libres en el almacén.");
                DataTable tareas = ds.Tables["Tarea"];
                t = tareas.Rows.Add(Siguiente(tareas, "Id_Tarea"), tipo, 1, tarima, Entero(p, "Id_Num_Localidad"), destino, usuario, DateTime.Now);
            }
            if (t == null)
                return Error("La tarima " + tarima + " no tiene trabajo pendiente.");
            DataTable dt = EmuTablaTrabajo();
            EmuFilasTarea(ds, t, dt);
            return Json(dt);
        }

        /// <summary>The first free rack location that is not a picking location.</summary>
        private static int EmuLocalidadLibre(DataSet ds)
        {
            var ocupadas = EmuOcupadas(ds);
            DataRow l = Filas(ds, "Localidad").Where(x => Entero(x, "Id_Cnsc_Lado") != 0 && !Convert.ToBoolean(x.IsNull("Bit_Picking") ? false : x["Bit_Picking"]))
                .Where(x => !ocupadas.Contains((int)x["Id_Num_Localidad"])).OrderBy(x => (int)x["Id_Num_Localidad"]).FirstOrDefault();
            return l == null ? 0 : (int)l["Id_Num_Localidad"];
        }

        /// <summary>Rack locations taken by a stored pallet or by an open task's destination.</summary>
        private static HashSet<int> EmuOcupadas(DataSet ds)
        {
            var ocupadas = new HashSet<int>(Filas(ds, "Tarima").Where(t => Texto(t, "Estatus") == "A" || Texto(t, "Estatus") == "R").Select(t => Entero(t, "Id_Num_Localidad")));
            foreach (DataRow x in Filas(ds, "Tarea").Where(x => Entero(x, "Id_TareaStat") <= 2))
                ocupadas.Add(Entero(x, "Id_LocalidadDestino"));
            return ocupadas;
        }

        /// <summary>The location of the first zone with one of the flags, or 0.</summary>
        private static int EmuZona(DataSet ds, params string[] banderas)
        {
            foreach (string b in banderas)
            {
                DataRow z = Filas(ds, "Zona").Where(x => !x.IsNull(b) && Convert.ToBoolean(x[b])).OrderBy(x => (int)x["Id_Num_Localidad"]).FirstOrDefault();
                if (z != null)
                    return (int)z["Id_Num_Localidad"];
            }
            return 0;
        }

        /// <summary>Moves units of a code from one pallet to another; answers an error text or null.</summary>
        private static string EmuPasarUnidades(DataSet ds, int origen, int destino, int sku, int cantidad)
        {
            DataRow o = ds.Tables["Tarima_Det"].Rows.Find(new object[] { origen, sku });
            if (o == null || Entero(o, "Cant_Empaque") < cantidad)
                return Error("La tarima " + origen + " no tiene " + cantidad + " empaques del código " + sku + ".");
            int queda = Entero(o, "Cant_Empaque") - cantidad;
            if (queda > 0)
                o["Cant_Empaque"] = queda;
            else
                o.Delete();
            DataRow d = ds.Tables["Tarima_Det"].Rows.Find(new object[] { destino, sku });
            if (d == null)
                ds.Tables["Tarima_Det"].Rows.Add(destino, sku, cantidad);
            else
                d["Cant_Empaque"] = Entero(d, "Cant_Empaque") + cantidad;
            return null;
        }

        /// <summary>The source pallets of a travel pallet, in a fixed order (detail 1, 2...).</summary>
        private static List<DataRow> EmuDetallesViaje(DataSet ds, int idTarea)
        {
            return Filas(ds, "Tarea_Surtido_Det").Where(d => Entero(d, "Id_Tarea") == idTarea)
                .OrderBy(d => Entero(d, "Id_Fol_OS")).ThenBy(d => Entero(d, "Id_Num_SKU")).ThenBy(d => Entero(d, "Id_Fol_TarimaOrigen")).ToList();
        }

        /// <summary>The columns every task screen of the emulator reads.</summary>
        private static DataTable EmuTablaTrabajo()
        {
            return Nueva("Trabajo", "Id_Tarea:int", "Id_Cnsc_TipoTarea:int", "Id_TareaStat:int", "Id_Tarea_Detalle:int", "Id_Fol_Tarima:int",
                "Id_LocalidadOrigen:int", "Desc_LocalidadOrigen", "Id_LocalidadDestino:int", "Desc_LocalidadDestino", "Id_Num_SKU:int",
                "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Empaque:int", "AlmCaotic:bool", "Id_Num_Destino:int", "Desc_Destino");
        }

        private static string EmuDescLocalidad(DataSet ds, int id)
        {
            return Texto(ds.Tables["Localidad"].Rows.Find(id), "Desc_Localidad");
        }

        /// <summary>Whether a put-away may go to any free location (parameter ALMCAOTICO).</summary>
        private static bool EmuAlmacenCaotico(DataSet ds)
        {
            DataRow p = Filas(ds, "Parametro").FirstOrDefault(x => Texto(x, "Abrev_Param").ToUpperInvariant() == "ALMCAOTICO");
            return p != null && Entero(p, "Valor_Boleano") == 1;
        }

        /// <summary>Adds the rows of a task: one per code of its pallet, or per source pallet of a travel pallet.</summary>
        private static void EmuFilasTarea(DataSet ds, DataRow t, DataTable dt)
        {
            int id = (int)t["Id_Tarea"];
            int tipo = Entero(t, "Id_Cnsc_TipoTarea");
            int tarima = Entero(t, "Id_Fol_Tarima");
            int origen = Entero(t, "Id_LocalidadOrigen");
            int destino = Entero(t, "Id_LocalidadDestino");
            DataRow pallet = ds.Tables["Tarima"].Rows.Find(tarima);
            DataRow ts = ds.Tables["Tarea_Surtido"].Rows.Find(id);
            int idDestino = ts != null ? Entero(ts, "Id_Num_Destino") : Entero(pallet, "Id_Num_Destino");
            bool caotico = tipo == EmuAcomodo && EmuAlmacenCaotico(ds);
            if (origen == 0 && pallet != null)
                origen = Entero(pallet, "Id_Num_Localidad");
            if (tipo == EmuSurtidoViaje)
            {
                List<DataRow> det = EmuDetallesViaje(ds, id);
                int n = 0;
                bool pendientes = false;
                foreach (DataRow d in det)
                {
                    n++;
                    if (Entero(d, "Cant_Empaque_Confirmado") > 0)
                        continue;
                    pendientes = true;
                    int fuente = Entero(d, "Id_Fol_TarimaOrigen");
                    int locFuente = Entero(ds.Tables["Tarima"].Rows.Find(fuente), "Id_Num_Localidad");
                    EmuFila(ds, dt, t, n, fuente, locFuente, destino, Entero(d, "Id_Num_SKU"), Entero(d, "Cant_Empaque"), false, idDestino);
                }
                if (!pendientes)
                {
                    DataRow d = det.FirstOrDefault();
                    EmuFila(ds, dt, t, 0, tarima, destino, destino, Entero(d, "Id_Num_SKU"), det.Sum(x => Entero(x, "Cant_Empaque_Confirmado")), false, idDestino);
                    dt.Rows[dt.Rows.Count - 1]["Id_TareaStat"] = 3;
                }
                return;
            }
            DataRow extra = ds.Tables["Tarea_Emulador"].Rows.Find(id);
            if (extra != null)
            {
                EmuFila(ds, dt, t, 1, tarima, origen, destino, Entero(extra, "Id_Num_SKU"), Entero(extra, "Cant_Empaque"), caotico,
                    Entero(extra, "Id_Num_Destino") != 0 ? Entero(extra, "Id_Num_Destino") : idDestino);
                return;
            }
            var codigos = Filas(ds, "Tarima_Det").Where(d => Entero(d, "Id_Fol_Tarima") == tarima).OrderBy(d => Entero(d, "Id_Num_SKU")).ToList();
            if (codigos.Count == 0)
                EmuFila(ds, dt, t, 1, tarima, origen, destino, 0, 0, caotico, idDestino);
            foreach (DataRow d in codigos)
                EmuFila(ds, dt, t, 1, tarima, origen, destino, Entero(d, "Id_Num_SKU"), Entero(d, "Cant_Empaque"), caotico, idDestino);
        }

        private static void EmuFila(DataSet ds, DataTable dt, DataRow t, int detalle, int tarima, int origen, int destino, int sku, int cantidad, bool caotico, int idDestino)
        {
            DataRow c = ds.Tables["Codigo"].Rows.Find(sku);
            DataRow r = dt.NewRow();
            r["Id_Tarea"] = t["Id_Tarea"];
            r["Id_Cnsc_TipoTarea"] = t["Id_Cnsc_TipoTarea"];
            r["Id_TareaStat"] = t["Id_TareaStat"];
            r["Id_Tarea_Detalle"] = detalle;
            r["Id_Fol_Tarima"] = tarima;
            r["Id_LocalidadOrigen"] = origen;
            r["Desc_LocalidadOrigen"] = EmuDescLocalidad(ds, origen);
            r["Id_LocalidadDestino"] = destino;
            r["Desc_LocalidadDestino"] = EmuDescLocalidad(ds, destino);
            r["Id_Num_SKU"] = sku;
            r["Num_CodigoBarra"] = c == null || c.IsNull("Num_CodigoBarra") ? 0m : c["Num_CodigoBarra"];
            r["Desc_Codigo"] = Texto(c, "Desc_Codigo");
            r["Cant_Empaque"] = cantidad;
            r["AlmCaotic"] = caotico;
            r["Id_Num_Destino"] = idDestino;
            r["Desc_Destino"] = DescDestino(ds, idDestino);
            dt.Rows.Add(r);
        }
    }
}

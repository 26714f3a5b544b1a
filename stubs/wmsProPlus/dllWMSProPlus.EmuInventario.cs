// Stand-in for the wmsProPlus business layer: the RF emulator's overstock (remonte), inventory count, new pallets found and cyclic count.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Stock work on the handheld. Remonte: a stored pallet is put whole (total) or partly
    /// (one code) onto another stored pallet; an emptied pallet is left with Estatus "X".
    /// Inventory count: the open inventory folio (Inventario_Folio) is counted location by
    /// location; each pallet or code counted is written to Inventario_Conteo, and a pallet
    /// found in another location is moved there. A pallet found without label is created
    /// (emu_InvGenerarTarima_pUP). Cyclic count: Cant_Fisica of the open InvCiclico rows.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>"O" checks the origin pallet; "T" puts every code of it onto the destination pallet.</summary>
        public string emu_RemonteTotal_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_TarimaOrigen, int pId_Fol_TarimaDestino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow origen = EmuTarimaAlmacenada(ds, pId_Fol_TarimaOrigen);
                if (origen == null)
                    return Error("La tarima " + pId_Fol_TarimaOrigen + " no está almacenada.");
                if (pOperacion == "O")
                    return Json(EmuCodigosTarima(ds, pId_Fol_TarimaOrigen));
                if (pOperacion != "T")
                    return Error("Operación " + pOperacion + " no válida.");
                string error = EmuValidarRemonte(ds, pId_Fol_TarimaOrigen, pId_Fol_TarimaDestino);
                if (error != null)
                    return error;
                foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => Entero(d, "Id_Fol_Tarima") == pId_Fol_TarimaOrigen).ToList())
                {
                    error = EmuPasarUnidades(ds, pId_Fol_TarimaOrigen, pId_Fol_TarimaDestino, Entero(d, "Id_Num_SKU"), Entero(d, "Cant_Empaque"));
                    if (error != null)
                        return error;
                }
                origen["Estatus"] = "X";
                return "Tarima " + pId_Fol_TarimaOrigen + " remontada en la tarima " + pId_Fol_TarimaDestino + ".";
            });
        }

        /// <summary>"O" answers the codes of the origin pallet; "T" puts pCantidad packs of one code onto the destination pallet.</summary>
        public string emu_RemonteParcial_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_TarimaOrigen, int pId_Num_SKU, int pCantidad, int pId_Fol_TarimaDestino)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow origen = EmuTarimaAlmacenada(ds, pId_Fol_TarimaOrigen);
                if (origen == null)
                    return Error("La tarima " + pId_Fol_TarimaOrigen + " no está almacenada.");
                if (pOperacion == "O")
                    return Json(EmuCodigosTarima(ds, pId_Fol_TarimaOrigen));
                if (pOperacion != "T")
                    return Error("Operación " + pOperacion + " no válida.");
                string error = EmuValidarRemonte(ds, pId_Fol_TarimaOrigen, pId_Fol_TarimaDestino);
                if (error != null)
                    return error;
                if (pCantidad <= 0)
                    return Error("La cantidad debe ser mayor a cero.");
                error = EmuPasarUnidades(ds, pId_Fol_TarimaOrigen, pId_Fol_TarimaDestino, pId_Num_SKU, pCantidad);
                if (error != null)
                    return error;
                if (!Filas(ds, "Tarima_Det").Any(d => Entero(d, "Id_Fol_Tarima") == pId_Fol_TarimaOrigen))
                    origen["Estatus"] = "X";
                return pCantidad + " empaques remontados en la tarima " + pId_Fol_TarimaDestino + ".";
            });
        }

        /// <summary>
        /// Inventory count. "I": the open folio (Id_Fol_Inv, Stipo_Inv). "VL": a location of the
        /// folio and what it should hold (one row per code of its pallets; Es_Picking). "VT": a
        /// pallet at the location. "T": records a pallet counted (pId_Fol_Tarima, 0 = the location
        /// is empty) or, in a picking location, the packs of a code (pId_Num_SKU, pCantidad).
        /// </summary>
        public string emu_ProcesoTomaInventario_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_Inv, int pStipo, int pId_Num_Localidad, int pId_Fol_Tarima, int pEs_Picking, int pId_Num_SKU, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                int destino = DestinoActual(ds);
                if (pOperacion == "I")
                {
                    DataRow abierto = Filas(ds, "Inventario_Folio").Where(f => Texto(f, "Estatus") == "A" && (destino == 0 || Entero(f, "Id_Num_Destino") == destino))
                        .OrderBy(f => (int)f["Id_Fol_Inv"]).FirstOrDefault();
                    if (abierto == null)
                        return Error("No hay un inventario abierto.");
                    DataTable dt = Nueva("Inventario", "Id_Fol_Inv:int", "Stipo_Inv:int");
                    dt.Rows.Add(abierto["Id_Fol_Inv"], Entero(abierto, "Tipo"));
                    return Json(dt);
                }
                DataRow folio = ds.Tables["Inventario_Folio"].Rows.Find(pId_Fol_Inv);
                if (folio == null || Texto(folio, "Estatus") != "A")
                    return Error("El inventario " + pId_Fol_Inv + " no está abierto.");
                DataRow loc = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                if (loc == null)
                    return Error("La localidad " + pId_Num_Localidad + " no existe.");
                var det = Filas(ds, "Inventario_Folio_Det").Where(d => Entero(d, "Id_Fol_Inv") == pId_Fol_Inv).ToList();
                bool delFolio = Entero(folio, "Tipo") == 1
                    ? det.Any(d => Entero(d, "Id_Num_Localidad") == pId_Num_Localidad)
                    : Filas(ds, "Tarima").Any(t => Texto(t, "Estatus") == "S" && Entero(t, "Id_Num_Localidad") == pId_Num_Localidad
                        && det.Any(d => Entero(d, "Id_Num_Destino") == Entero(t, "Id_Num_Destino")));
                if (!delFolio)
                    return Error("La localidad " + Texto(loc, "Desc_Localidad") + " no es del inventario " + pId_Fol_Inv + ".");
                DataTable conteo = ds.Tables["Inventario_Conteo"];
                switch (pOperacion)
                {
                    case "VL":
                        return Json(EmuTeoricoLocalidad(ds, loc, Entero(folio, "Tipo")));
                    case "VT":
                        {
                            DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                            if (t == null || Texto(t, "Estatus") == "X" || Texto(t, "Estatus") == "E")
                                return Error("La tarima " + pId_Fol_Tarima + " no existe en el almacén.");
                            if (conteo.Rows.Find(new object[] { pId_Fol_Inv, pId_Num_Localidad, pId_Fol_Tarima, 0 }) != null)
                                return Error("La tarima " + pId_Fol_Tarima + " ya fue contada.");
                            DataTable dt = EmuCodigosTarima(ds, pId_Fol_Tarima);
                            dt.Columns.Add("Id_Num_Localidad_Sistema", typeof(int));
                            foreach (DataRow r in dt.Rows)
                                r["Id_Num_Localidad_Sistema"] = Entero(t, "Id_Num_Localidad");
                            return Json(dt);
                        }
                    case "T":
                        {
                            if (pId_Num_SKU != 0)
                            {
                                if (pCantidad < 0)
                                    return Error("La cantidad no puede ser negativa.");
                                DataRow existente = conteo.Rows.Find(new object[] { pId_Fol_Inv, pId_Num_Localidad, 0, pId_Num_SKU });
                                if (existente != null)
                                    existente["Cant_Contada"] = Entero(existente, "Cant_Contada") + pCantidad;
                                else
                                    conteo.Rows.Add(pId_Fol_Inv, pId_Num_Localidad, 0, pId_Num_SKU, pCantidad, EmuUsuario(ds), DateTime.Now);
                                return "Código contado.";
                            }
                            if (pId_Fol_Tarima == 0)
                            {
                                if (conteo.Rows.Find(new object[] { pId_Fol_Inv, pId_Num_Localidad, 0, 0 }) == null)
                                    conteo.Rows.Add(pId_Fol_Inv, pId_Num_Localidad, 0, 0, 0, EmuUsuario(ds), DateTime.Now);
                                return "Localidad vacía registrada.";
                            }
                            DataRow t = ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima);
                            if (t == null || Texto(t, "Estatus") == "X" || Texto(t, "Estatus") == "E")
                                return Error("La tarima " + pId_Fol_Tarima + " no existe en el almacén.");
                            if (conteo.Rows.Find(new object[] { pId_Fol_Inv, pId_Num_Localidad, pId_Fol_Tarima, 0 }) != null)
                                return Error("La tarima " + pId_Fol_Tarima + " ya fue contada.");
                            int unidades = Filas(ds, "Tarima_Det").Where(d => Entero(d, "Id_Fol_Tarima") == pId_Fol_Tarima).Sum(d => Entero(d, "Cant_Empaque"));
                            conteo.Rows.Add(pId_Fol_Inv, pId_Num_Localidad, pId_Fol_Tarima, 0, unidades, EmuUsuario(ds), DateTime.Now);
                            if (Entero(t, "Id_Num_Localidad") != pId_Num_Localidad)
                                t["Id_Num_Localidad"] = pId_Num_Localidad;
                            return "Tarima " + pId_Fol_Tarima + " contada.";
                        }
                }
                return Error("Operación " + pOperacion + " no válida.");
            });
        }

        /// <summary>
        /// A pallet found without label. "VT": the new folio is free; "VC": the code of a barcode;
        /// "VL": a rack location (DescLoc); "G": creates the stored pallet with the packs of the
        /// code at the location, and the kardex entry.
        /// </summary>
        public string emu_InvGenerarTarima_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, int pId_Fol_Tarima, decimal pCodigo, int pId_Num_Localidad, int pId_Num_SKU, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                switch (pOperacion)
                {
                    case "VT":
                        if (pId_Fol_Tarima <= 0 || ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima) != null)
                            return Error("La tarima " + pId_Fol_Tarima + " ya existe.");
                        return "OK";
                    case "VC":
                        {
                            DataRow c = EmuCodigoDeBarras(ds, pCodigo);
                            if (c == null)
                                return Error("El código " + pCodigo + " no existe.");
                            DataTable dt = Nueva("Codigo", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Empaque:int");
                            dt.Rows.Add(c["Id_Num_SKU"], c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(c, "Cant_Empaque"));
                            return Json(dt);
                        }
                    case "VL":
                        {
                            DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                            if (l == null || Entero(l, "Id_Cnsc_Lado") == 0)
                                return Error("La localidad " + pId_Num_Localidad + " no es del almacén.");
                            DataTable dt = Nueva("Localidad", "Id_Num_Localidad:int", "DescLoc", "Bit_Picking:bool");
                            dt.Rows.Add(pId_Num_Localidad, Texto(l, "Desc_Localidad"), EsVerdad(l, "Bit_Picking"));
                            return Json(dt);
                        }
                    case "G":
                        {
                            if (pId_Fol_Tarima <= 0 || ds.Tables["Tarima"].Rows.Find(pId_Fol_Tarima) != null)
                                return Error("La tarima " + pId_Fol_Tarima + " ya existe.");
                            DataRow c = ds.Tables["Codigo"].Rows.Find(pId_Num_SKU);
                            if (c == null || (pCodigo != 0 && Convert.ToDecimal(c["Num_CodigoBarra"]) != pCodigo))
                                return Error("El código " + pCodigo + " no existe.");
                            DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                            if (l == null || Entero(l, "Id_Cnsc_Lado") == 0)
                                return Error("La localidad " + pId_Num_Localidad + " no es del almacén.");
                            if (pCantidad <= 0)
                                return Error("La cantidad debe ser mayor a cero.");
                            ds.Tables["Tarima"].Rows.Add(pId_Fol_Tarima, pId_Num_Localidad, 0, "A", DateTime.Now);
                            ds.Tables["Tarima_Det"].Rows.Add(pId_Fol_Tarima, pId_Num_SKU, pCantidad);
                            RegistraKardex(ds, pId_Num_SKU, AlmacenDe(ds, pId_Num_Localidad), KardexAjuste, "Tarima " + pId_Fol_Tarima, 0, 0, pCantidad);
                            return "Tarima " + pId_Fol_Tarima + " generada.";
                        }
                }
                return Error("Operación " + pOperacion + " no válida.");
            });
        }

        /// <summary>
        /// Cyclic count. "I": there is a folio to count. "VC": the open folio of a code
        /// (Id_Num_Folio, Id_Num_SKU, Desc_Codigo). "VL": a location (Bit_Picking, Desc_Localidad).
        /// "R": the packs counted of the code on a pallet (in a picking location, the pallet there).
        /// "CC": ends the count of the code (Bit_Cerrado): pallets not counted count 0.
        /// </summary>
        public string emu_ProcTomaInvCiclico_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            string pOperacion, decimal pCodigo, int pId_Num_Localidad, int pId_Num_Folio, int pId_Num_SKU, int pBit_Picking, int pId_Fol_Tarima, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                var abiertos = Filas(ds, "InvCiclico").Where(i => !EsVerdad(i, "Bit_Cerrado")).ToList();
                switch (pOperacion)
                {
                    case "I":
                        if (abiertos.Count == 0)
                            return Error("No hay inventario cíclico por contar.");
                        return "OK";
                    case "VC":
                        {
                            DataRow c = EmuCodigoDeBarras(ds, pCodigo);
                            if (c == null)
                                return Error("El código " + pCodigo + " no existe.");
                            DataRow i = abiertos.Where(x => Entero(x, "Id_Num_SKU") == (int)c["Id_Num_SKU"]).OrderBy(x => Entero(x, "Id_Num_Folio")).FirstOrDefault();
                            if (i == null)
                                return Error("El código " + pCodigo + " no tiene inventario cíclico abierto.");
                            DataTable dt = Nueva("Codigo", "Id_Num_Folio:int", "Id_Num_SKU:int", "Desc_Codigo", "Num_CodigoBarra:decimal");
                            dt.Rows.Add(i["Id_Num_Folio"], c["Id_Num_SKU"], Texto(c, "Desc_Codigo"), c["Num_CodigoBarra"]);
                            return Json(dt);
                        }
                    case "VL":
                        {
                            DataRow l = ds.Tables["Localidad"].Rows.Find(pId_Num_Localidad);
                            if (l == null || Entero(l, "Id_Cnsc_Lado") == 0)
                                return Error("La localidad " + pId_Num_Localidad + " no es del almacén.");
                            DataTable dt = Nueva("Localidad", "Id_Num_Localidad:int", "Desc_Localidad", "Bit_Picking:int");
                            dt.Rows.Add(pId_Num_Localidad, Texto(l, "Desc_Localidad"), EsVerdad(l, "Bit_Picking") ? 1 : 0);
                            return Json(dt);
                        }
                    case "R":
                        {
                            if (pCantidad < 0)
                                return Error("La cantidad no puede ser negativa.");
                            int tarima = pId_Fol_Tarima;
                            if (tarima == 0)
                            {
                                DataRow enLoc = Filas(ds, "Tarima").Where(t => Entero(t, "Id_Num_Localidad") == pId_Num_Localidad && Texto(t, "Estatus") == "A")
                                    .OrderBy(t => (int)t["Id_Fol_Tarima"]).FirstOrDefault();
                                if (enLoc == null)
                                    return Error("No hay tarima en la localidad " + pId_Num_Localidad + ".");
                                tarima = (int)enLoc["Id_Fol_Tarima"];
                            }
                            DataRow p = ds.Tables["Tarima"].Rows.Find(tarima);
                            if (p == null)
                                return Error("La tarima " + tarima + " no existe.");
                            DataTable inv = ds.Tables["InvCiclico"];
                            DataRow i = inv.Rows.Find(new object[] { pId_Num_Folio, pId_Num_SKU, tarima });
                            if (i == null)
                            {
                                if (!abiertos.Any(x => Entero(x, "Id_Num_Folio") == pId_Num_Folio && Entero(x, "Id_Num_SKU") == pId_Num_SKU))
                                    return Error("El folio " + pId_Num_Folio + " no está abierto para el código.");
                                DataRow det = ds.Tables["Tarima_Det"].Rows.Find(new object[] { tarima, pId_Num_SKU });
                                i = inv.Rows.Add(pId_Num_Folio, pId_Num_SKU, pId_Num_Localidad, tarima, DateTime.Now, true, false, false, Entero(det, "Cant_Empaque"), DBNull.Value, EmuUsuario(ds), false);
                            }
                            else if (EsVerdad(i, "Bit_Cerrado"))
                                return Error("El folio " + pId_Num_Folio + " ya está cerrado.");
                            i["Cant_Fisica"] = pCantidad;
                            i["Id_Usuario"] = EmuUsuario(ds);
                            return "Conteo registrado.";
                        }
                    case "CC":
                        {
                            var filas = abiertos.Where(x => Entero(x, "Id_Num_Folio") == pId_Num_Folio && Entero(x, "Id_Num_SKU") == pId_Num_SKU).ToList();
                            if (filas.Count == 0)
                                return Error("El folio " + pId_Num_Folio + " no está abierto para el código.");
                            foreach (DataRow x in filas)
                            {
                                if (x.IsNull("Cant_Fisica"))
                                    x["Cant_Fisica"] = 0;
                                x["Bit_Cerrado"] = true;
                            }
                            return "Conteo del código terminado.";
                        }
                }
                return Error("Operación " + pOperacion + " no válida.");
            });
        }

        // ---- Helpers ----

        private static DataRow EmuTarimaAlmacenada(DataSet ds, int tarima)
        {
            DataRow t = ds.Tables["Tarima"].Rows.Find(tarima);
            return t != null && Texto(t, "Estatus") == "A" ? t : null;
        }

        private static string EmuValidarRemonte(DataSet ds, int origen, int destino)
        {
            if (origen == destino)
                return Error("La tarima destino debe ser otra.");
            if (EmuTarimaAlmacenada(ds, destino) == null)
                return Error("La tarima " + destino + " no está almacenada.");
            if (Filas(ds, "Tarea").Any(t => Entero(t, "Id_TareaStat") <= 2 && (Entero(t, "Id_Fol_Tarima") == origen || Entero(t, "Id_Fol_Tarima") == destino)))
                return Error("Una de las tarimas tiene un trabajo pendiente.");
            return null;
        }

        /// <summary>The codes of a pallet: Id_Fol_Tarima, Id_Num_SKU, Num_CodigoBarra, Desc_Codigo, Cant_Empaque.</summary>
        private static DataTable EmuCodigosTarima(DataSet ds, int tarima)
        {
            DataTable dt = Nueva("Codigos", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_Empaque:int");
            foreach (DataRow d in Filas(ds, "Tarima_Det").Where(d => Entero(d, "Id_Fol_Tarima") == tarima).OrderBy(d => Entero(d, "Id_Num_SKU")))
            {
                DataRow c = ds.Tables["Codigo"].Rows.Find(d["Id_Num_SKU"]);
                dt.Rows.Add(tarima, d["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(d, "Cant_Empaque"));
            }
            return dt;
        }

        /// <summary>A code by its barcode (or internal code), or null.</summary>
        private static DataRow EmuCodigoDeBarras(DataSet ds, decimal codigo)
        {
            return Filas(ds, "Codigo").FirstOrDefault(c => (!c.IsNull("Num_CodigoBarra") && Convert.ToDecimal(c["Num_CodigoBarra"]) == codigo)
                || (!c.IsNull("Num_CodigoInterno") && Convert.ToDecimal(c["Num_CodigoInterno"]) == codigo));
        }

        /// <summary>What a location should hold: one row per code of its pallets (stored, or picked for Tipo 2).</summary>
        private static DataTable EmuTeoricoLocalidad(DataSet ds, DataRow loc, int tipo)
        {
            int id = (int)loc["Id_Num_Localidad"];
            DataTable dt = Nueva("Localidad", "Id_Num_Localidad:int", "Desc_Localidad", "Es_Picking:int", "Id_Fol_Tarima:int", "Teo_Id_Num_SKU:int",
                "Num_CodigoBarra:decimal", "Desc_Codigo", "Teo_Cant_Empaque:int");
            int picking = EsVerdad(loc, "Bit_Picking") ? 1 : 0;
            string estatus = tipo == 2 ? "S" : "A";
            var tarimas = Filas(ds, "Tarima").Where(t => Entero(t, "Id_Num_Localidad") == id && Texto(t, "Estatus") == estatus).OrderBy(t => (int)t["Id_Fol_Tarima"]).ToList();
            foreach (DataRow t in tarimas)
                foreach (DataRow r in EmuCodigosTarima(ds, (int)t["Id_Fol_Tarima"]).Rows)
                    dt.Rows.Add(id, Texto(loc, "Desc_Localidad"), picking, t["Id_Fol_Tarima"], r["Id_Num_SKU"], r["Num_CodigoBarra"], r["Desc_Codigo"], r["Cant_Empaque"]);
            if (dt.Rows.Count == 0)
                dt.Rows.Add(id, Texto(loc, "Desc_Localidad"), picking, 0, 0, 0m, string.Empty, 0);
            return dt;
        }
    }
}

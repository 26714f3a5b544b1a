// Stand-in for the wmsProPlus business layer: the RF emulator's receipt of goods at a destination (seals, pallets by code, finish).
using System;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Receipt at a destination with the handheld, on the receipts (Recibo_Destino) the desktop
    /// screens follow: the seals of the unit are confirmed as it arrives (OK or violated; an
    /// unknown seal is added; a receipt in transit becomes arrived) and the capture is closed,
    /// which starts the receipt; then each pallet's
    /// codes are counted with the pallet's condition (Condicion_Tarima; a damaged pallet's packs
    /// count as damaged), and the receipt is finished.
    /// </summary>
    public partial class dllWMSProPlus
    {
        /// <summary>The receipt must be in transit or arrived (seals not captured yet).</summary>
        public string emu_rd_Cap_March_Valida_Folio(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow r = EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaTransito, RecMciaArribado);
                if (r == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en tránsito ni arribado.");
                return Json(EmuMarchamos(ds, pId_Fol_Recibo));
            });
        }

        /// <summary>A seal of the unit: pEstado 1 OK, 2 violated. A seal not sent by the origin is added; the unit has arrived.</summary>
        public string emu_rd_Cap_March_Grabar_Marchamo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo, int pEstado, string pMarchamo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow recibo = EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaTransito, RecMciaArribado);
                if (recibo == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en tránsito ni arribado.");
                if (pEstado != 1 && pEstado != 2)
                    return Error("Estado de marchamo no válido.");
                string sello = Limpio(pMarchamo);
                if (sello.Length == 0)
                    return Error("Debe capturar el marchamo.");
                DataTable m = ds.Tables["Recibo_Destino_Marchamo"];
                DataRow r = Filas(ds, "Recibo_Destino_Marchamo").FirstOrDefault(x => Entero(x, "Id_Fol_Recibo") == pId_Fol_Recibo
                    && (Texto(x, "Id_Cve_MarchamoOrigen") == sello || Texto(x, "Cve_MarchamoConfirmado") == sello));
                if (r == null)
                    r = m.Rows.Add(pId_Fol_Recibo, sello, sello, true, true, pEstado == 2);
                r["Cve_MarchamoConfirmado"] = sello;
                r["Bit_Confirmado"] = true;
                r["Bit_Violado"] = pEstado == 2;
                if (Entero(recibo, "Id_RecMciaStat") == RecMciaTransito)
                {
                    recibo["Id_RecMciaStat"] = RecMciaArribado;
                    recibo["Fec_Arribo_Destino"] = DateTime.Now;
                }
                return "Marchamo " + sello + " registrado.";
            });
        }

        /// <summary>Ends the capture of seals: the receipt starts (en recibo).</summary>
        public string emu_rd_Cap_March_Finalizar_Captura(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaArribado);
                if (r == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está arribado.");
                if (!Filas(ds, "Recibo_Destino_Marchamo").Any(x => Entero(x, "Id_Fol_Recibo") == pId_Fol_Recibo && EsVerdad(x, "Bit_Confirmado")))
                    return Error("No se ha capturado ningún marchamo del recibo " + pId_Fol_Recibo + ".");
                r["Id_RecMciaStat"] = RecMciaEnRecibo;
                r["Fec_Ini_Recibo"] = DateTime.Now;
                return "Captura de marchamos del recibo " + pId_Fol_Recibo + " terminada.";
            });
        }

        /// <summary>The receipt must be in receipt; answers the pallet conditions for the combo.</summary>
        public string emu_rd_Rec_Mcia_Valida_Folio(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                if (EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaEnRecibo) == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en recibo.");
                DataTable dt = Nueva("Condicion", "Id_Num_TipoCondicionTarima:int", "Desc_TipoCondicionTarima");
                foreach (DataRow c in Filas(ds, "Condicion_Tarima").OrderBy(c => (int)c["Id_Num_TipoCondicionTarima"]))
                    dt.Rows.Add(c["Id_Num_TipoCondicionTarima"], Texto(c, "Desc_TipoCondicionTarima"));
                return Json(dt);
            });
        }

        /// <summary>A pallet of the receipt: the codes it brings (Num_CodigoBarra, Desc_Codigo, Id_Num_SKU, Cant_BtosTransf).</summary>
        public string emu_rd_Rec_Mcia_Valida_Tarima(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo, int pId_Fol_Tarima)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                if (EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaEnRecibo) == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en recibo.");
                var det = Filas(ds, "Recibo_Destino_Det").Where(d => Entero(d, "Id_Fol_Recibo") == pId_Fol_Recibo && Entero(d, "Id_Fol_Tarima") == pId_Fol_Tarima)
                    .OrderBy(d => Entero(d, "Id_Num_SKU")).ToList();
                if (det.Count == 0)
                    return Error("La tarima " + pId_Fol_Tarima + " no es del recibo " + pId_Fol_Recibo + ".");
                DataTable dt = Nueva("Tarima", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal", "Desc_Codigo", "Cant_BtosTransf:int",
                    "Cant_BtosRecib:int", "Cant_BtosDanados:int", "Bit_Recibido:bool");
                foreach (DataRow d in det)
                {
                    DataRow c = ds.Tables["Codigo"].Rows.Find(d["Id_Num_SKU"]);
                    dt.Rows.Add(pId_Fol_Tarima, d["Id_Num_SKU"], c == null ? 0m : c["Num_CodigoBarra"], Texto(c, "Desc_Codigo"), Entero(d, "Cant_BtosTransf"),
                        Entero(d, "Cant_BtosRecib"), Entero(d, "Cant_BtosDanados"), EsVerdad(d, "Bit_Recibido"));
                }
                return Json(dt);
            });
        }

        /// <summary>A code by its barcode (a code that came on a pallet without being sent).</summary>
        public string emu_rd_Rec_Mcia_Obtener_Datos_Codigo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            decimal pCodigo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                DataRow c = EmuCodigoDeBarras(ds, pCodigo);
                if (c == null)
                    return Error("El código " + pCodigo + " no existe.");
                DataTable dt = Nueva("Codigo", "Id_Num_CodBarra:decimal", "Id_Num_SKU:int", "Desc_Codigo");
                dt.Rows.Add(pCodigo, c["Id_Num_SKU"], Texto(c, "Desc_Codigo"));
                return Json(dt);
            });
        }

        /// <summary>
        /// The packs of a code counted on a pallet of the receipt, with the pallet's condition:
        /// on a damaged pallet they count as damaged. A code not sent on the pallet is added.
        /// </summary>
        public string emu_rd_Rec_Mcia_Grabar_Recibo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo, int pId_Fol_Tarima, int pId_Num_SKU, int pId_Num_TipoCondicionTarima, int pCantidad)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                if (EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaEnRecibo) == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en recibo.");
                DataRow cond = ds.Tables["Condicion_Tarima"].Rows.Find(pId_Num_TipoCondicionTarima);
                if (cond == null)
                    return Error("Condición de tarima no válida.");
                if (pCantidad < 0)
                    return Error("La cantidad no puede ser negativa.");
                if (ds.Tables["Codigo"].Rows.Find(pId_Num_SKU) == null)
                    return Error("El código " + pId_Num_SKU + " no existe.");
                DataTable det = ds.Tables["Recibo_Destino_Det"];
                DataRow otra = Filas(ds, "Recibo_Destino_Det").FirstOrDefault(d => Entero(d, "Id_Fol_Recibo") == pId_Fol_Recibo && Entero(d, "Id_Fol_Tarima") == pId_Fol_Tarima);
                if (otra == null)
                    return Error("La tarima " + pId_Fol_Tarima + " no es del recibo " + pId_Fol_Recibo + ".");
                DataRow r = det.Rows.Find(new object[] { pId_Fol_Recibo, pId_Fol_Tarima, pId_Num_SKU });
                if (r == null)
                    r = det.Rows.Add(pId_Fol_Recibo, Entero(otra, "Id_Fol_Transferencia"), pId_Fol_Tarima, pId_Num_SKU, 0, 0, 0, false, 0, DateTime.Now);
                bool danada = EsVerdad(cond, "Bit_Danada");
                r["Cant_BtosRecib"] = danada ? 0 : pCantidad;
                r["Cant_BtosDanados"] = danada ? pCantidad : 0;
                r["Bit_Recibido"] = true;
                r["Id_Usuario"] = EmuUsuario(ds);
                r["Fec_Movto"] = DateTime.Now;
                DataTable ct = ds.Tables["Recibo_Destino_Condicion"];
                DataRow c = ct.Rows.Find(new object[] { pId_Fol_Recibo, pId_Fol_Tarima });
                if (c == null)
                    ct.Rows.Add(pId_Fol_Recibo, pId_Fol_Tarima, pId_Num_TipoCondicionTarima);
                else
                    c["Id_Num_TipoCondicionTarima"] = pId_Num_TipoCondicionTarima;
                return "Código " + pId_Num_SKU + " de la tarima " + pId_Fol_Tarima + " recibido.";
            });
        }

        /// <summary>The receipt must be in receipt to be finished.</summary>
        public string emu_rd_Fin_Rec_Valida_Folio(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                if (EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaEnRecibo) == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en recibo.");
                return "OK";
            });
        }

        /// <summary>Finishes the receipt (recibo finalizado).</summary>
        public string emu_rd_Fin_Rec_Finalizar_Recibo(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = EmuReciboDestino(ds, pId_Fol_Recibo, RecMciaEnRecibo);
                if (r == null)
                    return Error("El recibo " + pId_Fol_Recibo + " no está en recibo.");
                if (!Filas(ds, "Recibo_Destino_Det").Any(d => Entero(d, "Id_Fol_Recibo") == pId_Fol_Recibo && EsVerdad(d, "Bit_Recibido")))
                    return Error("El recibo " + pId_Fol_Recibo + " no tiene tarimas recibidas.");
                r["Id_RecMciaStat"] = RecMciaFinalizado;
                r["Fec_Fin_Recibo"] = DateTime.Now;
                return "Recibo " + pId_Fol_Recibo + " finalizado.";
            });
        }

        // ---- Helpers ----

        /// <summary>A receipt of the caller's destination (any, for a CEDIS session) in one of the given states, or null.</summary>
        private DataRow EmuReciboDestino(DataSet ds, int folio, params int[] estados)
        {
            DataRow r = ds.Tables["Recibo_Destino"].Rows.Find(folio);
            if (r == null || !estados.Contains(Entero(r, "Id_RecMciaStat")))
                return null;
            int destino = DestinoActual(ds);
            DataRow d = ds.Tables["Destino"].Rows.Find(destino);
            if (destino != 0 && !EsVerdad(d, "Bit_CEDIS") && Entero(r, "Id_Num_Destino") != destino)
                return null;
            return r;
        }

        private static DataTable EmuMarchamos(DataSet ds, int folio)
        {
            DataTable dt = Nueva("Marchamos", "Id_Fol_Recibo:int", "Id_Cve_MarchamoOrigen", "Cve_MarchamoConfirmado", "Bit_Confirmado:bool", "Bit_Violado:bool");
            foreach (DataRow m in Filas(ds, "Recibo_Destino_Marchamo").Where(x => Entero(x, "Id_Fol_Recibo") == folio))
                dt.Rows.Add(folio, Texto(m, "Id_Cve_MarchamoOrigen"), Texto(m, "Cve_MarchamoConfirmado"), EsVerdad(m, "Bit_Confirmado"), EsVerdad(m, "Bit_Violado"));
            return dt;
        }
    }
}

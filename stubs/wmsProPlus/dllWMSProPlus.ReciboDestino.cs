// Stand-in for the wmsProPlus business layer: the Recibo en destino area (receipt of transferred goods at a store).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace wmsProPlus
{
    /// <summary>
    /// Receipt at a destination of the pallets a shipment transferred to it. A receipt folio
    /// (Recibo_Destino) states (Id_RecMciaStat): 1 en tránsito, 2 arribado, 3 en recibo, 4
    /// recibo finalizado, 5 acuse generado. Its seals (Recibo_Destino_Marchamo) and its
    /// pallets by code (Recibo_Destino_Det: bundles transferred, received, damaged) are
    /// counted with the RF emulator; faltantes and sobrantes are worked out from them.
    /// </summary>
    public partial class dllWMSProPlus
    {
        internal const int RecMciaTransito = 1, RecMciaArribado = 2, RecMciaEnRecibo = 3, RecMciaFinalizado = 4, RecMciaAcuse = 5;

        /// <summary>The receipts that arrived or are being received: receipt, seals, pallets, codes (four tables).</summary>
        public string AvanceReciboMciaDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(TablasReciboDestino(ds, RecibosDestino(ds, RecMciaArribado, RecMciaEnRecibo), true)));
        }

        /// <summary>Undoes the count of a code on a pallet of a receipt that is not finished.</summary>
        public string CanelarTarimaCodigoReciboDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo, int pId_Fol_Tarima, int pId_Num_SKU)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = ds.Tables["Recibo_Destino"].Rows.Find(pId_Fol_Recibo);
                if (r == null || Entero(r, "Id_RecMciaStat") != RecMciaEnRecibo)
                    return Error("El folio de recibo " + pId_Fol_Recibo + " no está en recibo.");
                DataRow d = ds.Tables["Recibo_Destino_Det"].Rows.Find(new object[] { pId_Fol_Recibo, pId_Fol_Tarima, pId_Num_SKU });
                if (d == null || !EsVerdad(d, "Bit_Recibido"))
                    return Error("El código " + pId_Num_SKU + " de la tarima " + pId_Fol_Tarima + " no está recibido.");
                d["Cant_BtosRecib"] = 0;
                d["Cant_BtosDanados"] = 0;
                d["Bit_Recibido"] = false;
                d["Id_Usuario"] = ctxUsuario;
                d["Fec_Movto"] = DateTime.Now;
                return Resultado("Id_Fol_Recibo", pId_Fol_Recibo, "Se canceló el recibo del código en la tarima.");
            });
        }

        /// <summary>The finished receipts of the caller's destination, with the Abrir and Acuse buttons.</summary>
        public string ConsultarReciboMciaDestino_AcuseRecibo_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(EncabezadoReciboDestino(ds, RecibosDestino(ds, RecMciaFinalizado), "Abrir", "Acuse")));
        }

        /// <summary>Generates the acknowledgement of a finished receipt: its pallets are delivered (Tarima.Estatus "D").</summary>
        public string GenerarAcuseReciboMciaDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = ds.Tables["Recibo_Destino"].Rows.Find(pId_Fol_Recibo);
                if (r == null || Entero(r, "Id_RecMciaStat") != RecMciaFinalizado)
                    return Error("El folio de recibo " + pId_Fol_Recibo + " no tiene el recibo finalizado.");
                foreach (int tarima in Filas(ds, "Recibo_Destino_Det").Where(d => Entero(d, "Id_Fol_Recibo") == pId_Fol_Recibo).Select(d => Entero(d, "Id_Fol_Tarima")).Distinct())
                {
                    DataRow t = ds.Tables["Tarima"].Rows.Find(tarima);
                    if (t != null)
                        t["Estatus"] = "D";
                }
                r["Id_RecMciaStat"] = RecMciaAcuse;
                r["Fec_Acuse"] = DateTime.Now;
                return Resultado("Id_Fol_Recibo", pId_Fol_Recibo, "Acuse de recibo generado.");
            });
        }

        /// <summary>Opens a finished receipt again.</summary>
        public string GenerarReAbrirReciboMciaDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Cambiar(ds =>
            {
                DataRow r = ds.Tables["Recibo_Destino"].Rows.Find(pId_Fol_Recibo);
                if (r == null || Entero(r, "Id_RecMciaStat") != RecMciaFinalizado)
                    return Error("El folio de recibo " + pId_Fol_Recibo + " no tiene el recibo finalizado.");
                r["Id_RecMciaStat"] = RecMciaEnRecibo;
                r["Fec_Fin_Recibo"] = DBNull.Value;
                return Resultado("Id_Fol_Recibo", pId_Fol_Recibo, "Se re-abrió el recibo.");
            });
        }

        /// <summary>A receipt with its acknowledgement, as the grid shows it: receipt, seals, pallets, codes.</summary>
        public string AcuseReciboMciaDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds => Json(TablasReciboDestino(ds, ReciboConAcuse(ds, pId_Fol_Recibo), false)));
        }

        /// <summary>
        /// A receipt's acknowledgement to print: 0 origin and destination names, 1 the receipt
        /// (status, folios, Fec_Acuse), 2 one row per pallet and code, 3 the seals.
        /// </summary>
        public string AcuseRecibo_Impresion_MciaDestino_pUP(int pId_Usuario, int pId_Ambiente, string pUsuario, string pClave, int pAplicacion, string pEquipo, int pSesion, string pForma,
            int pId_Fol_Recibo)
        {
            Sesion(pId_Usuario, pId_Ambiente, pUsuario, pClave, pAplicacion, pEquipo, pSesion, pForma);
            return Consultar(ds =>
            {
                var recibos = ReciboConAcuse(ds, pId_Fol_Recibo);
                DataTable nombres = Nueva("Destinos", "Id_Fol_Recibo:int", "O_Desc_Destino", "O_Nom_Ciudad", "O_Nom_Estado", "D_Desc_Destino", "D_Nom_Ciudad", "D_Nom_Estado");
                foreach (DataRow r in recibos)
                    nombres.Rows.Add(r["Id_Fol_Recibo"], DescDestino(ds, Entero(r, "Id_Num_OrigenEmb")), "", "", DescDestino(ds, Entero(r, "Id_Num_Destino")), "", "");
                DataTable marchamos = Nueva("Marchamos", "Id_Fol_Recibo:int", "Id_Cve_MarchamoOrigen", "Cve_MarchamoConfirmado", "Confirmado", "Agregado", "Violado");
                foreach (DataRow m in MarchamosDe(ds, recibos))
                    marchamos.Rows.Add(m["Id_Fol_Recibo"], m["Id_Cve_MarchamoOrigen"], Texto(m, "Cve_MarchamoConfirmado"),
                        EsVerdad(m, "Bit_Confirmado") ? "SI" : "NO", EsVerdad(m, "Bit_Agregado") ? "SI" : "NO", EsVerdad(m, "Bit_Violado") ? "SI" : "NO");
                return Json(nombres, EncabezadoReciboDestino(ds, recibos), CodigosReciboDestino(ds, recibos, false), marchamos);
            });
        }

        // ---- Helpers ----

        /// <summary>Receipts of the caller's destination in the given states (a CEDIS sees every destination's).</summary>
        private List<DataRow> RecibosDestino(DataSet ds, params int[] estados)
        {
            int destino = DestinoActual(ds);
            bool cedis = EsVerdad(ds.Tables["Destino"].Rows.Find(destino), "Bit_CEDIS");
            return Filas(ds, "Recibo_Destino").Where(r => estados.Contains(Entero(r, "Id_RecMciaStat")) && (destino <= 0 || cedis || Entero(r, "Id_Num_Destino") == destino))
                .OrderBy(r => (int)r["Id_Fol_Recibo"]).ToList();
        }

        /// <summary>The receipt when its acknowledgement was generated, else nothing.</summary>
        private static List<DataRow> ReciboConAcuse(DataSet ds, int folio)
        {
            DataRow r = ds.Tables["Recibo_Destino"].Rows.Find(folio);
            return r != null && Entero(r, "Id_RecMciaStat") == RecMciaAcuse ? new List<DataRow> { r } : new List<DataRow>();
        }

        private static IEnumerable<DataRow> MarchamosDe(DataSet ds, List<DataRow> recibos)
        {
            var folios = recibos.Select(r => (int)r["Id_Fol_Recibo"]).ToList();
            return Filas(ds, "Recibo_Destino_Marchamo").Where(m => folios.Contains(Entero(m, "Id_Fol_Recibo"))).OrderBy(m => Texto(m, "Id_Cve_MarchamoOrigen")).ToList();
        }

        /// <summary>The receipts' header rows, with a text column per button.</summary>
        private static DataTable EncabezadoReciboDestino(DataSet ds, List<DataRow> recibos, params string[] botones)
        {
            var columnas = new List<string> { "Id_Fol_Recibo:int", "Id_Fol_Emb:int", "Id_RecMciaStat:int", "Desc_RecMciaStat", "Id_Num_OrigenEmb:int", "Desc_Origen",
                "Id_Num_Destino:int", "Desc_Destino", "Fec_Salida_Origen:DateTime", "Fec_Arribo_Destino:DateTime", "Fec_Ini_Recibo:DateTime", "Fec_Fin_Recibo:DateTime",
                "Fec_Acuse:DateTime" };
            columnas.AddRange(botones);
            DataTable dt = Nueva("Recibo", columnas.ToArray());
            foreach (DataRow r in recibos)
            {
                DataRow n = dt.NewRow();
                n["Id_Fol_Recibo"] = r["Id_Fol_Recibo"];
                n["Id_Fol_Emb"] = Entero(r, "Id_Fol_Emb");
                n["Id_RecMciaStat"] = Entero(r, "Id_RecMciaStat");
                n["Desc_RecMciaStat"] = Texto(ds.Tables["RecMcia_Stat"].Rows.Find(Entero(r, "Id_RecMciaStat")), "Desc_RecMciaStat");
                n["Id_Num_OrigenEmb"] = Entero(r, "Id_Num_OrigenEmb");
                n["Desc_Origen"] = DescDestino(ds, Entero(r, "Id_Num_OrigenEmb"));
                n["Id_Num_Destino"] = Entero(r, "Id_Num_Destino");
                n["Desc_Destino"] = DescDestino(ds, Entero(r, "Id_Num_Destino"));
                foreach (string f in new[] { "Fec_Salida_Origen", "Fec_Arribo_Destino", "Fec_Ini_Recibo", "Fec_Fin_Recibo", "Fec_Acuse" })
                    n[f] = r[f];
                foreach (string b in botones)
                    n[b] = b;
                dt.Rows.Add(n);
            }
            return dt;
        }

        /// <summary>One row per pallet and code of the receipts, with faltantes and sobrantes.</summary>
        private static DataTable CodigosReciboDestino(DataSet ds, List<DataRow> recibos, bool conCancelar)
        {
            var columnas = new List<string> { "Id_Fol_Recibo:int", "Id_Fol_Transferencia:int", "Id_Fol_Tarima:int", "Id_Num_SKU:int", "Num_CodigoBarra:decimal",
                "Desc_Codigo", "Cap_Emp:int", "Cant_BtosTransf:int", "Cant_BtosRecib:int", "Cant_BtosFaltantes:int", "Cant_BtosDanados:int", "Cant_BtosSobrantes:int",
                "Bit_Recibido:bool", "Usuario", "Fec_Movto:DateTime" };
            if (conCancelar)
                columnas.Add("Cancelar");
            DataTable dt = Nueva("Tarimas", columnas.ToArray());
            var folios = recibos.Select(r => (int)r["Id_Fol_Recibo"]).ToList();
            foreach (DataRow d in Filas(ds, "Recibo_Destino_Det").Where(d => folios.Contains(Entero(d, "Id_Fol_Recibo")))
                .OrderBy(d => Entero(d, "Id_Fol_Recibo")).ThenBy(d => Entero(d, "Id_Fol_Tarima")).ThenBy(d => Entero(d, "Id_Num_SKU")))
            {
                DataRow k = ds.Tables["Codigo"].Rows.Find(Entero(d, "Id_Num_SKU"));
                int transf = Entero(d, "Cant_BtosTransf"), recib = Entero(d, "Cant_BtosRecib"), danados = Entero(d, "Cant_BtosDanados");
                bool recibido = EsVerdad(d, "Bit_Recibido");
                DataRow n = dt.NewRow();
                n["Id_Fol_Recibo"] = d["Id_Fol_Recibo"];
                n["Id_Fol_Transferencia"] = Entero(d, "Id_Fol_Transferencia");
                n["Id_Fol_Tarima"] = d["Id_Fol_Tarima"];
                n["Id_Num_SKU"] = d["Id_Num_SKU"];
                n["Num_CodigoBarra"] = k == null ? 0m : k["Num_CodigoBarra"];
                n["Desc_Codigo"] = Texto(k, "Desc_Codigo");
                n["Cap_Emp"] = Entero(k, "Cant_Empaque");
                n["Cant_BtosTransf"] = transf;
                n["Cant_BtosRecib"] = recib;
                n["Cant_BtosFaltantes"] = recibido ? Math.Max(0, transf - recib) : 0;
                n["Cant_BtosDanados"] = danados;
                n["Cant_BtosSobrantes"] = Math.Max(0, recib - transf);
                n["Bit_Recibido"] = recibido;
                n["Usuario"] = NombreUsuario(ds.Tables["Usuario"].Rows.Find(Entero(d, "Id_Usuario")));
                n["Fec_Movto"] = d.IsNull("Fec_Movto") ? (object)DBNull.Value : d["Fec_Movto"];
                if (conCancelar)
                    n["Cancelar"] = "Cancelar";
                dt.Rows.Add(n);
            }
            return dt;
        }

        /// <summary>The four tables of the receipt grids: receipts, seals, pallets (totals), codes.</summary>
        private static DataTable[] TablasReciboDestino(DataSet ds, List<DataRow> recibos, bool conCancelar)
        {
            DataTable marchamos = Nueva("Marchamos", "Id_Fol_Recibo:int", "Id_Cve_MarchamoOrigen", "Cve_MarchamoConfirmado", "Bit_Confirmado:bool", "Bit_Agregado:bool", "Bit_Violado:bool");
            foreach (DataRow m in MarchamosDe(ds, recibos))
                marchamos.Rows.Add(m["Id_Fol_Recibo"], m["Id_Cve_MarchamoOrigen"], Texto(m, "Cve_MarchamoConfirmado"), EsVerdad(m, "Bit_Confirmado"),
                    EsVerdad(m, "Bit_Agregado"), EsVerdad(m, "Bit_Violado"));
            DataTable codigos = CodigosReciboDestino(ds, recibos, conCancelar);
            DataTable tarimas = Nueva("Transferencias", "Id_Fol_Recibo:int", "Id_Fol_Transferencia:int", "Id_Fol_Tarima:int", "CantTot_BtosTransf:int",
                "CantTot_BtosRecib:int", "CantTot_BtosFaltantes:int", "CantTot_BtosDanados:int", "CantTot_BtosSobrantes:int");
            foreach (var g in codigos.Rows.Cast<DataRow>().GroupBy(r => new { R = (int)r["Id_Fol_Recibo"], T = (int)r["Id_Fol_Transferencia"], P = (int)r["Id_Fol_Tarima"] }))
                tarimas.Rows.Add(g.Key.R, g.Key.T, g.Key.P, g.Sum(r => (int)r["Cant_BtosTransf"]), g.Sum(r => (int)r["Cant_BtosRecib"]),
                    g.Sum(r => (int)r["Cant_BtosFaltantes"]), g.Sum(r => (int)r["Cant_BtosDanados"]), g.Sum(r => (int)r["Cant_BtosSobrantes"]));
            return new[] { EncabezadoReciboDestino(ds, recibos), marchamos, tarimas, codigos };
        }
    }
}

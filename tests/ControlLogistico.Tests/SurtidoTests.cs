/*
 * Runs the picking, transfer-zone, outbound, shipment and reverse screens through their user flows
 * and checks the folios, grids and messages they produce. A picking flow searches a date range
 * with Buscar, ticks a row and its descendants with Marcar, clicks Surtir and takes the new folio
 * from the last message. ReimprimirYFinalizar then picks that folio on its folio screen, reprints
 * its labels and closes it. The shipment tests share the dock grid, read through Andenes, and set
 * Ui.Respuesta to Yes before clicks that raise a question. Each test asserts after its Ui.Nuevo
 * block, on values captured inside it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Embarque;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Xunit;
using static ControlLogistico.Tests.Ui;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// Surtido, Zona de traslado, Salida, Embarque and Reverse, used as the program joins them:
    /// signed in, each screen opened from its menu row's type name, its dialogs filled and its
    /// grid buttons clicked.
    /// </summary>
    public class SurtidoTests
    {
        /// <summary>
        /// Reads every folio offered in cbFolio as text, so a test can check that a folio is listed
        /// before it is finished and gone after.
        /// </summary>
        static List<string> Folios(Form form)
        {
            UltraCombo combo = Ui.AMano<UltraCombo>(form, "cbFolio");
            return combo.Rows.Select(r => r.Cells["Id_Folio_SOS"].Value.ToString()).ToList();
        }

        /// <summary>Searches December's orders (the seed's) on a picking screen.</summary>
        static UltraGrid Buscar(Form form)
        {
            // Both ends are set before Buscar, spanning the whole month that holds the seed's
            // orders.
            Ui.AMano<UltraDateTimeEditor>(form, "dtInicial").Value = new DateTime(2026, 12, 1);
            Ui.AMano<UltraDateTimeEditor>(form, "dtFinal").Value = new DateTime(2026, 12, 31);
            Ui.Clic(form, "bBuscar");
            return Grid(form, "gResultado");
        }

        /// <summary>Ticks a row and every row below it, as the user does level by level.</summary>
        internal static void Marcar(UltraGrid grid, UltraGridRow fila)
        {
            // true.Equals treats null, DBNull and false alike as unticked, so a row that is
            // already ticked is not clicked again and toggled off.
            if (!true.Equals(fila.Cells["Seleccion"].Value))
                Ui.Clic(grid, fila, "Seleccion");
            // Recurses through every child band, depth first, so the whole tree under the row ends
            // up ticked.
            foreach (UltraGridChildBand banda in fila.ChildBands)
                foreach (UltraGridRow hija in banda.Rows)
                    Marcar(grid, hija);
        }

        /// <summary>Ticks the first row of the screen's search, clicks Surtir and answers the folio it made.</summary>
        static string Surtir(Form form, UltraGridRow fila)
        {
            Marcar(Grid(form, "gResultado"), fila);
            Ui.Clic(form, "bSurtir");
            // The folio is cut from the last message, so 'Se genero el folio 7' gives '7'; any
            // other last message fails StartsWith first.
            string mensaje = Ui.Mensajes.Last();
            Assert.StartsWith("Se genero el folio ", mensaje);
            return mensaje.Substring("Se genero el folio ".Length);
        }

        /// <summary>On a folio screen: picks the folio, reprints its labels and finishes it; answers the label lines.</summary>
        static int ReimprimirYFinalizar(Form form, string folio)
        {
            // cbFolio takes the folio as an int, so the text from Surtir is parsed; the folio must
            // then show a single information row.
            Ui.AMano<UltraCombo>(form, "cbFolio").Value = int.Parse(folio);
            Assert.Equal(1, Grid(form, "gInformacion").Rows.Count);
            int paginas = 0;
            // The preview handler is set before Imprimir and records the pages shown, of which at
            // least one is required.
            Cuando<PrintPreviewDialog>(d => paginas = Ui.Paginas(d));
            Ui.Clic(form, "bImprimir");
            Assert.True(paginas > 0);
            Ui.Clic(form, "bFinalizar");
            Assert.Equal("Se genero el cierre del folio.", Ui.Mensajes.Last());
            // Lineas is counted after Finalizar to give the label lines built for the reprint.
            return Ui.Campo<Hashtable>(form, "Lineas").Count;
        }

        [Fact]
        public void Surtido_por_orden_genera_el_folio_que_reimprime_sus_etiquetas_y_se_finaliza()
        {
            List<string> antes = null, despues = null, folios = null, alFinal = null;
            string folio = null;
            int etiquetas = 0;
            Ui.Nuevo(() =>
            {
                Form surtido = Ui.Abrir("Surtido.frm_Surtido");
                UltraGrid grid = Buscar(surtido);
                antes = Columna(grid, "Id_Fol_OS");
                // Order 1 is surtida and the search grid then drops it, going from 1, 2, 5 to 2,
                // 5.
                folio = Surtir(surtido, Ui.Fila(grid, "Id_Fol_OS", "1"));
                despues = Columna(grid, "Id_Fol_OS");
                surtido.Close();

                Form pendiente = Ui.Abrir("Surtido.frm_Surtido_Pendiente");
                folios = Folios(pendiente);
                // The folio must be pending before it is finished and absent from the list read
                // afterwards.
                etiquetas = ReimprimirYFinalizar(pendiente, folio);
                alFinal = Folios(pendiente);
                pendiente.Close();
            });
            Assert.Equal(new[] { "1", "2", "5" }, antes);
            Assert.Equal(new[] { "2", "5" }, despues);
            Assert.Contains(folio, folios);
            Assert.True(etiquetas > 0);
            Assert.DoesNotContain(folio, alFinal);
        }

        [Fact]
        public void El_boton_de_ayuda_de_surtido_queda_dentro_de_su_panel()
        {
            bool dentro = false;
            Ui.Nuevo(() =>
            {
                Form surtido = Ui.Abrir("Surtido.frm_Surtido");
                Control ayuda = Ui.Campo<Control>(surtido, "bAyuda");
                // Bounds is in the parent's client coordinates and ClientRectangle starts at 0,0,
                // so Contains is true only if the button lies wholly inside its panel.
                dentro = ayuda.Parent.ClientRectangle.Contains(ayuda.Bounds);
                surtido.Close();
            });
            Assert.True(dentro);
        }

        [Fact]
        public void Surtido_por_cliente_y_por_codigo_generan_sus_folios_y_el_de_codigo_se_finaliza()
        {
            string folioCliente = null, folioCodigo = null;
            List<string> foliosCodigo = null;
            int clientes = 0;
            Ui.Nuevo(() =>
            {
                Form cliente = Ui.Abrir("Surtido.frm_Surtido_Cliente");
                UltraCombo combo = Ui.AMano<UltraCombo>(cliente, "cbCliente");
                clientes = combo.Rows.Count;
                // The first client is picked before the search, and the first row of that search
                // is surtida.
                combo.Value = combo.Rows[0].Cells["Id_Num_Cliente"].Value;
                UltraGrid grid = Buscar(cliente);
                folioCliente = Surtir(cliente, grid.Rows[0]);
                cliente.Close();

                Form codigo = Ui.Abrir("Surtido.frm_Surtido_x_Codigo");
                folioCodigo = Surtir(codigo, Buscar(codigo).Rows[0]);
                codigo.Close();

                Form folios = Ui.Abrir("Surtido.frm_Surtido_x_Codigo_Folio");
                foliosCodigo = Folios(folios);
                ReimprimirYFinalizar(folios, folioCodigo);
                folios.Close();
            });
            Assert.True(clientes > 0);
            // The code folio is expected right after the client folio, for example 8 then 9, yet
            // only the code folio is listed on the code folio screen.
            Assert.Equal(int.Parse(folioCliente) + 1, int.Parse(folioCodigo));
            Assert.Contains(folioCodigo, foliosCodigo);
            Assert.DoesNotContain(folioCliente, foliosCodigo);
        }

        [Fact]
        public void Zona_de_traslado_surte_hacia_ella_y_desde_ella_y_sus_folios_se_finalizan()
        {
            string haciaZona = null, desdeZona = null;
            Ui.Nuevo(() =>
            {
                Form aZona = Ui.Abrir("ZonaTraslado.frm_Surtido_a_ZT");
                // Each direction has its own search, folio screen and folio; the folio going to
                // the zone and the one coming from it must differ.
                haciaZona = Surtir(aZona, Buscar(aZona).Rows[0]);
                aZona.Close();
                Form folios = Ui.Abrir("ZonaTraslado.frm_Surtido_a_ZT_Folio");
                Assert.Contains(haciaZona, Folios(folios));
                ReimprimirYFinalizar(folios, haciaZona);
                folios.Close();

                Form deZona = Ui.Abrir("ZonaTraslado.frm_Surtido_ZT");
                desdeZona = Surtir(deZona, Buscar(deZona).Rows[0]);
                deZona.Close();
                folios = Ui.Abrir("ZonaTraslado.frm_Surtido_ZT_Folio");
                Assert.Contains(desdeZona, Folios(folios));
                ReimprimirYFinalizar(folios, desdeZona);
                folios.Close();
            });
            Assert.NotEqual(haciaZona, desdeZona);
        }

        [Fact]
        public void Surtir_sin_marcar_nada_no_genera_folio()
        {
            List<string> folios = null;
            Ui.Nuevo(() =>
            {
                Form surtido = Ui.Abrir("Surtido.frm_Surtido");
                // The search runs but nothing is ticked before Surtir, which is expected to give
                // the 'nada para mandar surtir' message.
                Buscar(surtido);
                Ui.Clic(surtido, "bSurtir");
                surtido.Close();
                Form pendiente = Ui.Abrir("Surtido.frm_Surtido_Pendiente");
                folios = Folios(pendiente);
                pendiente.Close();
            });
            Assert.Contains("No existe nada para mandar surtir", Ui.Mensajes);
            // Folio '2' must not be among the pending folios after the refused Surtir.
            Assert.DoesNotContain("2", folios);
        }

        [Fact]
        public void Analisis_de_reabastos_lista_los_codigos_a_reabastecer()
        {
            int filas = 0;
            Ui.Nuevo(() =>
            {
                Form analisis = Ui.Abrir("Surtido.frm_Analisis_Reabastos");
                // Only the row count is checked: the analysis grid must list at least one code as
                // soon as the screen opens.
                filas = Grid(analisis, "gResultado").Rows.Count;
                analisis.Close();
            });
            Assert.True(filas > 0);
        }

        [Fact]
        public void La_consulta_de_ordenes_de_salida_lista_por_codigo_las_ordenes_con_saldo_desde_la_fecha()
        {
            List<string> codigos = null, ordenes = null;
            Ui.Nuevo(() =>
            {
                Form consulta = Ui.Abrir("Surtido.frm_Orden_Salida");
                // Only the start date is set here; the end date is left as the screen has it.
                Ui.AMano<UltraDateTimeEditor>(consulta, "dtInicial").Value = new DateTime(2026, 12, 3);
                Ui.Clic(consulta, "bBuscar");
                UltraGrid grid = Grid(consulta, "gResultado");
                codigos = Columna(grid, "Desc_Codigo");
                // Two child levels go from the code to its orders and then to their detail rows,
                // each read as 'order:destination:balance'.
                ordenes = Ui.Fila(grid, "Desc_Codigo", "Leche entera 1 L").ChildBands[0].Rows
                    .SelectMany(o => o.ChildBands[0].Rows).Select(d => d.Cells["Id_Fol_OS"].Value + ":" + d.Cells["Desc_Destino"].Value + ":" + d.Cells["Saldo"].Value).ToList();
                consulta.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal(new[] { "Arroz 1 kg", "Frijol negro 1 kg", "Atún en agua 140 g", "Leche entera 1 L" }, codigos);
            // Order 1 asks for 12 and an open picking task of the seed already takes 8.
            Assert.Equal(new[] { "1:Tienda Norte:4", "2:Tienda Sur:10" }, ordenes);
        }

        /// <summary>The docks of the shipment screen: dock, shipment folio and destinations.</summary>
        static List<string> Andenes(UltraGrid andenes)
        {
            // String concatenation turns a DBNull folio or destination into empty text, so a free
            // dock reads '102::'.
            return andenes.Rows.Select(r => r.Cells["Id_Num_Localidad"].Value + ":" + r.Cells["Id_Fol_Emb"].Value + ":" + r.Cells["Desc_Destinos"].Value).ToList();
        }

        [Fact]
        public void Embarques_de_cliente_y_de_paqueteria_se_crean_y_se_cancelan()
        {
            List<string> inicio = null, cliente = null, cancelado = null, paqueteria = null;
            Ui.Nuevo(() =>
            {
                Form embarques = Ui.Abrir("Embarque.frm_Embarque");
                UltraGrid andenes = Grid(embarques, "gAndenes");
                inicio = Andenes(andenes);
                // The first dock without a shipment is kept by its number, and libre finds its row
                // again after each action rather than holding a row fetched earlier.
                string anden = andenes.Rows.First(r => r.Cells["Id_Fol_Emb"].Value is DBNull).Cells["Id_Num_Localidad"].Value.ToString();
                Func<UltraGridRow> libre = () => Ui.Fila(andenes, "Id_Num_Localidad", anden);

                Cuando<frm_Embarque_Crear_Cliente>(d =>
                {
                    UltraCombo arribo = Ui.AMano<UltraCombo>(d, "cbFolio");
                    // The first arrival is picked and all its lines selected before Generar.
                    arribo.Value = arribo.Rows[0].Cells["Id_Cnsc_Arribo"].Value;
                    Ui.Clic(d, "bSelTodos");
                    Ui.Clic(d, "bGenerar");
                    // The dialog is closed only if Generar has left it visible.
                    if (d.Visible) d.Close();
                });
                Ui.Clic(andenes, libre(), "Embarque_Cliente");
                cliente = Andenes(andenes);

                Ui.Respuesta = DialogResult.Yes;
                // Yes is set ahead of Cancelar, whose question is expected to name the shipment
                // folio read from the dock's second field.
                Ui.Clic(andenes, libre(), "Cancelar");
                cancelado = Andenes(andenes);

                Cuando<frm_Embarque_Crear_Paqueteria>(d =>
                {
                    foreach (string nombre in new[] { "cbProvPaq", "cbFolio", "cbRuta" })
                    {
                        UltraCombo combo = Ui.AMano<UltraCombo>(d, nombre);
                        // Each combo takes the value of its first row through its own ValueMember,
                        // since the three combos key on different columns.
                        combo.Value = combo.Rows[0].Cells[combo.ValueMember].Value;
                    }
                    Ui.Clic(d, "bSelTodos");
                    Ui.Clic(d, "bGenerar");
                    if (d.Visible) d.Close();
                });
                Ui.Clic(andenes, libre(), "Embarque_Paq");
                paqueteria = Andenes(andenes);

                embarques.Close();
            });
            Assert.Contains("102::", inicio);
            Assert.Contains(cliente, a => a.StartsWith("102:") && a.EndsWith(":Cliente Mostrador, Distribuidora del Bajío"));
            Assert.Contains("Desea cancelar el embarque " + cliente.First(a => a.StartsWith("102:")).Split(':')[1] + "?", Ui.Mensajes);
            // After cancelling, the docks must read exactly as they did at the start.
            Assert.Equal(inicio, cancelado);
            Assert.Contains(paqueteria, a => a.StartsWith("102:") && a.Split(':')[1].Length > 0);
        }

        [Fact]
        public void Las_transferencias_de_un_embarque_se_generan_se_imprimen_y_el_embarque_sale_del_CEDIS()
        {
            int guias = 0, lineas = 0, porSalir = 0, salidos = 0, paginas = 0;
            string embarque = null;
            Ui.Nuevo(() =>
            {
                Form embarques = Ui.Abrir("Embarque.frm_Embarque");
                UltraGrid andenes = Grid(embarques, "gAndenes");
                // The first dock that already has a shipment is used, and Yes is set for the
                // question raised by Transferencias.
                UltraGridRow conEmbarque = andenes.Rows.First(r => !(r.Cells["Id_Fol_Emb"].Value is DBNull));
                embarque = conEmbarque.Cells["Id_Fol_Emb"].Value.ToString();
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(andenes, conEmbarque, "Transferencias");
                embarques.Close();

                Form transferencia = Ui.Abrir("Embarque.frm_Transferencia");
                Ui.Texto(transferencia, "txtEmbarque", embarque);
                Ui.Clic(transferencia, "bBuscar");
                // The guide count is taken from the second table of the DataSet behind
                // gTransferencia.
                guias = ((DataSet)Grid(transferencia, "gTransferencia").DataSource).Tables[1].Rows.Count;
                Cuando<PrintPreviewDialog>(d => paginas = Ui.Paginas(d));
                Ui.Clic(transferencia, "bImprimir");
                lineas = Ui.Campo<Hashtable>(transferencia, "Lineas").Count;
                transferencia.Close();

                Form salida = Ui.Abrir("Salida.frm_Salida");
                // CheckedIndex 1 selects the second type of salida, whose grid is then searched by
                // Id_Fol_Emb.
                Ui.AMano<UltraOptionSet>(salida, "uoTipoSalida").CheckedIndex = 1;
                UltraGrid grid = Grid(salida, "gSalida");
                porSalir = grid.Rows.Count;
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, Ui.Fila(grid, "Id_Fol_Emb", embarque), "Salida");
                // salidos is the drop in rows, so 3 rows before and 2 after gives 1.
                salidos = porSalir - grid.Rows.Count;
                salida.Close();
            });
            Assert.True(guias > 0 && lineas > 0 && paginas > 0);
            Assert.Contains("Se genero la salida del almacén.", Ui.Mensajes);
            Assert.Equal(1, salidos);
        }

        [Fact]
        public void Transferencias_de_un_embarque_sin_tarimas_se_rechazan()
        {
            Ui.Nuevo(() =>
            {
                Form embarques = Ui.Abrir("Embarque.frm_Embarque");
                UltraGrid andenes = Grid(embarques, "gAndenes");
                string anden = andenes.Rows.First(r => r.Cells["Id_Fol_Emb"].Value is DBNull).Cells["Id_Num_Localidad"].Value.ToString();
                Func<UltraGridRow> libre = () => Ui.Fila(andenes, "Id_Num_Localidad", anden);
                Cuando<frm_Embarque_Crear_Cliente>(d =>
                {
                    UltraCombo arribo = Ui.AMano<UltraCombo>(d, "cbFolio");
                    arribo.Value = arribo.Rows[0].Cells["Id_Cnsc_Arribo"].Value;
                    Ui.Clic(d, "bSelTodos");
                    Ui.Clic(d, "bGenerar");
                    if (d.Visible) d.Close();
                });
                Ui.Clic(andenes, libre(), "Embarque_Cliente");
                Ui.Respuesta = DialogResult.Yes;
                // A shipment just created with no pallets loaded is sent to Transferencias, and
                // the 'no tiene tarimas cargadas' error is expected as the last message.
                Ui.Clic(andenes, libre(), "Transferencias");
                embarques.Close();
            });
            Assert.Matches("^ERROR - El embarque [0-9]+ no tiene tarimas cargadas.$", Ui.Mensajes.Last());
        }

        [Fact]
        public void Los_documentos_de_un_embarque_se_reimprimen_una_vez_generadas_sus_transferencias()
        {
            List<string> documento = null;
            int paginas = 0;
            Ui.Nuevo(() =>
            {
                Form reimpresion = Ui.Abrir("Embarque.frm_Embarque_ReImpresion");
                // Shipment 4 is tried before its transfers exist, which gives the message asserted
                // as Mensajes[0].
                Ui.Texto(reimpresion, "txtEmbarque", "4");
                Ui.Clic(reimpresion, "bImprimir");

                Form embarques = Ui.Abrir("Embarque.frm_Embarque");
                UltraGrid andenes = Grid(embarques, "gAndenes");
                Ui.Respuesta = DialogResult.Yes;
                // Transfers for shipment 4 are made from the docks screen, after which the reprint
                // screen left open is tried again.
                Ui.Clic(andenes, Ui.Fila(andenes, "Id_Fol_Emb", "4"), "Transferencias");
                embarques.Close();

                Cuando<PrintPreviewDialog>(d => paginas = Ui.Paginas(d));
                Ui.Clic(reimpresion, "bImprimir");
                // Each stored line is read through its Text property by reflection, so the
                // document's texts can be searched for the appointment and barcode lines.
                documento = Ui.Campo<Hashtable>(reimpresion, "Lineas").Values.Cast<object>()
                    .Select(l => (string)l.GetType().GetProperty("Text").GetValue(l)).ToList();
                reimpresion.Close();
            });
            Assert.Equal("El Embarque no existe o no tiene generadas sus transferencias", Ui.Mensajes[0]);
            Assert.Contains("Número de la cita de entrega: 4", documento);
            Assert.Contains("7501000000042", documento);
            Assert.True(paginas > 0);
        }

        [Fact]
        public void Salida_de_una_cita_la_quita_de_las_pendientes()
        {
            List<string> antes = null, despues = null;
            Ui.Nuevo(() =>
            {
                Form salida = Ui.Abrir("Salida.frm_Salida");
                UltraGrid grid = Grid(salida, "gSalida");
                antes = Columna(grid, "Id_Num_Cita");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, grid.Rows[0], "Salida");
                despues = Columna(grid, "Id_Num_Cita");
                salida.Close();
            });
            // Only the first appointment leaves: [A, B, C] before gives [B, C] after, in the same
            // order.
            Assert.Equal(antes.Skip(1), despues);
            Assert.Contains("Desea darle salida a la cita " + antes[0] + " del almacén?", Ui.Mensajes);
        }

        [Fact]
        public void Tarimas_maestras_se_generan_y_el_inventario_de_pre_embarque_las_lista()
        {
            List<string> generadas = null, inventario = null;
            // A unique temporary path keeps runs from clashing; the file is deleted at the end of
            // the test.
            string exportado = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Inventario Reverse " + Guid.NewGuid() + ".xls");
            Ui.Nuevo(() =>
            {
                Form maestras = Ui.Abrir("Reverse.frm_Generar_TarimaMaestra");
                Ui.Texto(maestras, "txtCantidad", "3");
                Ui.Clic(maestras, "bGenerar");
                generadas = Columna(Grid(maestras, "gTarimas"), "Id_Fol_TarimaMaestra");
                maestras.Close();

                Form preEmbarque = Ui.Abrir("Reverse.frm_Inv_PreEmbarque");
                // With uceTodo checked, the search is expected to list the three pallets just made
                // among the pre-shipment inventory.
                Ui.AMano<UltraCheckEditor>(preEmbarque, "uceTodo").Checked = true;
                Ui.Clic(preEmbarque, "bBuscar");
                UltraGrid grid = Grid(preEmbarque, "gInventario");
                inventario = Columna(grid, "Id_Fol_TarimaMaestra");
                // Exports the grid to the temporary .xls file, of which only a non-zero length is
                // asserted.
                Ui.Campo<Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter>(preEmbarque, "exportar").Export(grid, exportado);
                preEmbarque.Close();
            });
            Assert.Equal(3, generadas.Count);
            // Assert.Subset checks that the generated set lies within the listed set, so every new
            // pallet appears in the inventory.
            Assert.Subset(new HashSet<string>(inventario), new HashSet<string>(generadas));
            Assert.True(new System.IO.FileInfo(exportado).Length > 0);
            System.IO.File.Delete(exportado);
        }

        [Fact]
        public void Tarimas_maestras_con_una_cantidad_en_letras_se_piden_de_nuevo()
        {
            // Starting at -1 makes a block that never reads the grid fail the check for 0.
            int filas = -1;
            Ui.Nuevo(() =>
            {
                Form maestras = Ui.Abrir("Reverse.frm_Generar_TarimaMaestra");
                Ui.Texto(maestras, "txtCantidad", "tres");
                Ui.Clic(maestras, "bGenerar");
                Ui.Texto(maestras, "txtVerTarimas", "tres");
                // The same non-numeric text in the consult box is expected to give the same
                // message a second time and leave gTarimas empty.
                Ui.Clic(maestras, "bConsultar");
                filas = Grid(maestras, "gTarimas").Rows.Count;
                maestras.Close();
            });
            Assert.Equal(new[] { "Debe de capturar un número válido de tarimas a generar", "Debe de capturar un número válido de tarimas a generar" }, Ui.Mensajes);
            Assert.Equal(0, filas);
        }
    }
}

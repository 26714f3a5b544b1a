/*
 * UI tests that drive the receiving screens through the Ui helpers. Each test runs its steps
 * inside Ui.Nuevo, opens forms by name with Ui.Abrir and reads grid columns into lists, then makes
 * its assertions after the block. Cuando<T> is set up before the click that opens form T, and
 * Ui.Respuesta is set before the clicks that ask for confirmation. The tests check the notices in
 * Avisos() and where a cita or tarima appears after its action, across the documentation, dock,
 * arrival, receipt, acknowledgement, reprint and destination screens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Recibo;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Xunit;
using static ControlLogistico.Tests.Ui;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// The Recibo, Arribo, Recibo en destino and Consultas screens, used as the program joins them:
    /// signed in, opened from the menu row's type name, their controls filled and their buttons clicked.
    /// </summary>
    public class ReciboTests
    {
        /// <summary>Picks an item of a drop-down cell by its text, as the user does in the cell's list.</summary>
        static void Elegir(UltraGrid grid, UltraGridCell celda, string texto)
        {
            // The cell is clicked first so that the grid's first child control, cast to
            // DataGridView, has an editing control to cast to ComboBox. Without the click there
            // would be nothing to cast.
            Ui.Clic(grid, celda.Row, celda.Column.Key);
            ComboBox lista = Ui.AMano((ComboBox)((DataGridView)grid.Controls[0]).EditingControl);
            // FindStringExact returns -1 when no item has exactly this text, and SelectedIndex -1
            // leaves the combo with no selection, so a wrong text shows up later as an unassigned
            // value.
            lista.SelectedIndex = lista.FindStringExact(texto);
        }

        /// <summary>
        /// Cita 2 arrives already in the seed. It gets one document with ten units captured on the
        /// first row, is finalized, and must then show up on the dock-assignment screen.
        /// </summary>
        [Fact]
        public void Una_cita_arribada_se_documenta_y_se_finaliza_para_asignarle_anden()
        {
            List<string> citas = null;
            Ui.Nuevo(() =>
            {
                Form documentacion = Ui.Abrir("frm_Documentacion");
                // The handler for the document form is set up before "Documentar" is pressed, and
                // the handler for the add form is set up inside it before "bAgregar" is pressed.
                // This matches the order in which the two forms open.
                Cuando<frm_Doc_Documento>(d =>
                {
                    Cuando<frm_Doc_Agregar>(a =>
                    {
                        Ui.Texto(a, "txt_Cve_Documento", "FAC-1001");
                        // Each entry is "field:value", split at its single colon. The amounts add
                        // up: 12345678.91 + 0 + 1975308.63 = 14320987.54, and the IVA is 16% of
                        // the subtotal rounded to cents (1975308.6256 → 1975308.63).
                        foreach (var campo in new[] { "txtSubtotal:12345678.91", "txtIEPS:0", "txtIVA:1975308.63", "txtTotal:14320987.54" })
                            Ui.Texto(a, campo.Split(':')[0], campo.Split(':')[1]);
                        Ui.Teclear(Ui.Campo<UltraGrid>(a, "gCaptura"), Ui.Campo<UltraGrid>(a, "gCaptura").Rows[0], "Cantidad_Capturada", "10");
                        Ui.Clic(a, "bGrabar");
                    });
                    Ui.Clic(d, "bAgregar");
                    Ui.Clic(d, "bSalir");
                });
                Ui.Boton(documentacion, "gCitaArribada", "Id_Num_Cita", 2, "Documentar");
                // The Yes answer is set between the two buttons, so that "Finalizar" is confirmed
                // after "Documentar" has run.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(documentacion, "gCitaArribada", "Id_Num_Cita", 2, "Finalizar");
                documentacion.Close();

                Form anden = Ui.Abrir("frm_Asignar_Anden");
                citas = Columna(Ui.Campo<UltraGrid>(anden, "gCitaAnden"), "Id_Num_Cita");
                anden.Close();
            });
            Assert.Equal(new[] { "Documento generado.", "Se finalizo la documentación de la cita." }, Avisos());
            Assert.Contains("2", citas);
            // The subtotal is read back as text from the Documento table for cita 2. It must keep
            // both decimals exactly as typed.
            Assert.Equal("12345678.91", Ui.Filas("Documento").Single(d => d["Id_Num_Cita"].ToString() == "2")["SubTot"].ToString());
        }

        /// <summary>
        /// Cita 3 is documented and waiting for a dock. Giving it the first dock in the drop-down's
        /// list must move it from the assignment grid to the receipt progress grid.
        /// </summary>
        [Fact]
        public void Un_anden_libre_se_asigna_a_una_cita_documentada_que_pasa_a_recibo()
        {
            List<string> enRecibo = null, porAsignar = null;
            Ui.Nuevo(() =>
            {
                Form anden = Ui.Abrir("frm_Asignar_Anden");
                UltraGrid grid = Ui.Campo<UltraGrid>(anden, "gCitaAnden");
                UltraGridRow cita = Ui.Fila(grid, "Id_Num_Cita", "3");
                UltraDropDownBase andenes = Ui.Campo<UltraDropDownBase>(anden, "cbAnden");
                // The dock is chosen by the display text of the first row in the drop-down's
                // DataTable, because Elegir matches items by text and not by key.
                Elegir(grid, cita.Cells["Cve_Anden"], ((DataTable)andenes.DataSource).Rows[0][andenes.DisplayMember].ToString());
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, cita, "Asignar");
                // The column is read after the click, so it shows the grid as it stands once the
                // assignment is done.
                porAsignar = Columna(grid, "Id_Num_Cita");
                anden.Close();

                Form avance = Ui.Abrir("frm_Avance_Recibo");
                enRecibo = Columna(Ui.Campo<UltraGrid>(avance, "gAvance"), "Id_Num_Cita");
                avance.Close();
            });
            Assert.Equal(new[] { "Se asigno el anden a la cita." }, Avisos());
            Assert.DoesNotContain("3", porAsignar);
            Assert.Contains("3", enRecibo);
        }

        /// <summary>
        /// Faltantes must be justified before the acknowledgement can be generated. The cita is the
        /// first row of gAcuse, which the expected notice shows to be cita 5.
        /// </summary>
        [Fact]
        public void El_acuse_de_una_cita_recibida_se_genera_y_se_reimprime()
        {
            string vista = null;
            Ui.Nuevo(() =>
            {
                Form acuse = Ui.Abrir("frm_Acuse_Recibo");
                string cita = Columna(Ui.Campo<UltraGrid>(acuse, "gAcuse"), "Id_Num_Cita").First();
                // The seed's received appointment lacks goods: they are justified first.
                Cuando<frm_Justifica_Faltantes>(d =>
                {
                    UltraCombo justificacion = Ui.AMano<UltraCombo>(d, "cbJustificacion");
                    // The first justification in the combo's data source is used, and it is set by
                    // its Id_Num_Justificacion value rather than by its text.
                    justificacion.Value = ((DataTable)justificacion.DataSource).Rows[0]["Id_Num_Justificacion"];
                    Ui.Clic(d, "bGuardar");
                });
                Ui.Boton(acuse, "gAcuse", "Id_Num_Cita", cita, "Faltantes");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(acuse, "gAcuse", "Id_Num_Cita", cita, "Acuse");
                acuse.Close();

                Form reimpresion = Ui.Abrir("frm_Acuse_ReImpresion");
                Ui.Texto(reimpresion, "txtCita", cita);
                Ui.Clic(reimpresion, "bBuscar");
                // The preview handler is set up before "bImprimir" is pressed. It records the
                // document name and the page count, and a count of 1 is expected.
                Cuando<PrintPreviewDialog>(d => vista = d.Document.DocumentName + ": " + Ui.Paginas(d));
                Ui.Clic(reimpresion, "bImprimir");
                reimpresion.Close();
            });
            Assert.Equal(new[] { "Se justificaron los faltantes de la cita 5.", "Se genero el acuse de la cita." }, Avisos());
            Assert.Equal("Acuse de Recibo - Reporte de Impresión: 1", vista);
        }

        /// <summary>
        /// Only the number of messages is checked here, not their text.
        /// </summary>
        [Fact]
        public void La_reimpresion_del_acuse_avisa_una_cita_con_punto_decimal()
        {
            Ui.Nuevo(() =>
            {
                // The key filter lets a decimal point through.
                Form reimpresion = Ui.Abrir("frm_Acuse_ReImpresion");
                Ui.Texto(reimpresion, "txtCita", "5.5");
                Ui.Clic(reimpresion, "bBuscar");
                Ui.Clic(reimpresion, "bImprimir");
                reimpresion.Close();
            });
            Assert.Equal(2, Mensajes.Count);
        }

        /// <summary>
        /// Pressing "Recibo" on finalized cita 5 reopens it. The cita must then leave the
        /// acknowledgement grid and appear again in the receipt progress grid.
        /// </summary>
        [Fact]
        public void Un_recibo_finalizado_se_reabre_y_vuelve_al_avance()
        {
            List<string> enRecibo = null, finalizadas = null;
            Ui.Nuevo(() =>
            {
                Form acuse = Ui.Abrir("frm_Acuse_Recibo");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(acuse, "gAcuse", "Id_Num_Cita", 5, "Recibo");
                finalizadas = Columna(Ui.Campo<UltraGrid>(acuse, "gAcuse"), "Id_Num_Cita");
                acuse.Close();

                Form avance = Ui.Abrir("frm_Avance_Recibo");
                enRecibo = Columna(Ui.Campo<UltraGrid>(avance, "gAvance"), "Id_Num_Cita");
                avance.Close();
            });
            Assert.Equal(new[] { "Se re-abrio la cita." }, Avisos());
            Assert.DoesNotContain("5", finalizadas);
            Assert.Contains("5", enRecibo);
        }

        [Fact]
        public void Una_tarima_cancelada_en_el_avance_ya_no_se_consulta_como_recibida()
        {
            List<string> antes = null, despues = null;
            string cancelada = null;
            Ui.Nuevo(() =>
            {
                Form consulta = Ui.Abrir("frm_Tarima_ZonaRecibo");
                antes = Columna(Ui.Campo<UltraGrid>(consulta, "gTarimas"), "Id_Fol_TarimaRecibo");
                consulta.Close();

                Form avance = Ui.Abrir("frm_Avance_Recibo");
                UltraGrid grid = Ui.Campo<UltraGrid>(avance, "gAvance");
                // Tarimas are two bands below each top row: the first child band of each row, then
                // the first child band of each of those rows. The first tarima picked is one the
                // zone query also lists, so that its absence can be checked there afterwards.
                UltraGridRow tarima = grid.Rows.SelectMany(c => c.ChildBands[0].Rows).SelectMany(c => c.ChildBands[0].Rows)
                    .First(t => antes.Contains(t.Cells["Id_Fol_TarimaRecibo"].Value.ToString()));
                cancelada = tarima.Cells["Id_Fol_TarimaRecibo"].Value.ToString();
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, tarima, "Cancelar");
                avance.Close();

                consulta = Ui.Abrir("frm_Tarima_ZonaRecibo");
                despues = Columna(Ui.Campo<UltraGrid>(consulta, "gTarimas"), "Id_Fol_TarimaRecibo");
                consulta.Close();
            });
            Assert.Equal(new[] { "Se cancelo la tarima de recibo." }, Avisos());
            // Assert.Equal compares the sequences in order, so the query must keep its order and
            // drop only the cancelled folio.
            Assert.Equal(antes.Where(t => t != cancelada), despues);
        }

        /// <summary>
        /// No handler is set up for any form here. The grid is read again on the same open form,
        /// after the cancellation.
        /// </summary>
        [Fact]
        public void Una_cita_arribada_se_cancela_y_sale_de_documentacion()
        {
            List<string> citas = null;
            Ui.Nuevo(() =>
            {
                Form documentacion = Ui.Abrir("frm_Documentacion");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(documentacion, "gCitaArribada", "Id_Num_Cita", 2, "Cancelar");
                citas = Columna(Ui.Campo<UltraGrid>(documentacion, "gCitaArribada"), "Id_Num_Cita");
                documentacion.Close();
            });
            Assert.Equal(new[] { "Se cancelo la cita." }, Avisos());
            Assert.DoesNotContain("2", citas);
        }

        /// <summary>
        /// Removing cita 2's arrival must take it off the yard grid and out of the arribadas list
        /// in documentation.
        /// </summary>
        [Fact]
        public void Quitar_el_arribo_de_una_cita_la_regresa_a_programada()
        {
            List<string> arribos = null, citas = null;
            Ui.Nuevo(() =>
            {
                Form patio = Ui.Abrir("frm_Arribo_Patio");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(patio, "gArribos", "Id_Num_Cita", 2, "Eliminar");
                arribos = Columna(Ui.Campo<UltraGrid>(patio, "gArribos"), "Id_Num_Cita");
                patio.Close();

                Form documentacion = Ui.Abrir("frm_Documentacion");
                citas = Columna(Ui.Campo<UltraGrid>(documentacion, "gCitaArribada"), "Id_Num_Cita");
                documentacion.Close();
            });
            Assert.Equal(new[] { "Arribo eliminado." }, Avisos());
            Assert.DoesNotContain("2", arribos);
            Assert.DoesNotContain("2", citas);
        }

        [Fact]
        public void El_recibo_en_destino_se_acusa_y_se_reimprime()
        {
            List<string> pendientes = null;
            string folio = null, vista = null;
            Ui.Nuevo(() =>
            {
                Form acuse = Ui.Abrir("frm_RecDest_Acuse");
                UltraGrid grid = Ui.Campo<UltraGrid>(acuse, "gInformacion");
                // The folio is taken from the first pending row before "Acuse" is pressed. Once
                // acknowledged, that row must drop out of the pending grid.
                folio = grid.Rows[0].Cells["Id_Fol_Recibo"].Value.ToString();
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, grid.Rows[0], "Acuse");
                pendientes = Columna(grid, "Id_Fol_Recibo");
                acuse.Close();

                Form reimpresion = Ui.Abrir("frm_RecDest_Acuse_ReImpresion");
                // The reprint screen is searched with the receipt folio typed into its cita box.
                Ui.Texto(reimpresion, "txtCita", folio);
                Ui.Clic(reimpresion, "bBuscar");
                Cuando<PrintPreviewDialog>(d => vista = d.Document.DocumentName + ": " + Ui.Paginas(d));
                Ui.Clic(reimpresion, "bImprimir");
                reimpresion.Close();
            });
            Assert.Equal(new[] { "Se genero el acuse del recibo de mercancía." }, Avisos());
            Assert.DoesNotContain(folio, pendientes);
            Assert.Equal("Acuse de Recibo - Reporte de Impresión: 1", vista);
        }

        /// <summary>
        /// No Yes answer is set before "Finalizar", and cita 2 has no documents, so the first
        /// notice must be the refusal. The arrival of cita 8 is being documented, and its removal
        /// must end in a notice containing "ERROR" while the cita stays on the list.
        /// </summary>
        [Fact]
        public void Una_cita_sin_documentos_no_se_finaliza_y_un_arribo_documentandose_no_se_quita()
        {
            List<string> citas = null, arribos = null;
            Ui.Nuevo(() =>
            {
                Form documentacion = Ui.Abrir("frm_Documentacion");
                Ui.Boton(documentacion, "gCitaArribada", "Id_Num_Cita", 2, "Finalizar");
                citas = Columna(Ui.Campo<UltraGrid>(documentacion, "gCitaArribada"), "Id_Num_Cita");
                documentacion.Close();

                Form patio = Ui.Abrir("frm_Arribo_Patio");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Boton(patio, "gArribos", "Id_Num_Cita", 8, "Eliminar");
                arribos = Columna(Ui.Campo<UltraGrid>(patio, "gArribos"), "Id_Num_Cita");
                patio.Close();
            });
            // Avisos() is read twice, and its entries are in screen order: index 0 comes from
            // documentation and index 1 from the yard.
            Assert.Equal("No se puede finalizar la cita porque no tiene documentos declarados.", Avisos()[0]);
            Assert.Contains("ERROR", Avisos()[1]);
            Assert.Contains("2", citas);
            Assert.Contains("8", arribos);
        }

        [Fact]
        public void Una_tarima_de_una_cita_que_se_pesa_se_cancela_en_el_recibo()
        {
            List<string> tarimas = null;
            Ui.Nuevo(() =>
            {
                Form recibo = Ui.Abrir("frm_Recibo");
                UltraGrid grid = Ui.Campo<UltraGrid>(recibo, "gRecibo");
                // This is a function rather than a list, so that calling it again after the
                // cancellation reads the grid's rows as they are then.
                Func<IEnumerable<UltraGridRow>> filas = () => grid.Rows.SelectMany(c => c.ChildBands[0].Rows).SelectMany(c => c.ChildBands[0].Rows);
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, filas().First(t => t.Cells["Id_Fol_TarimaRecibo"].Value.ToString() == "1"), "Cancelar");
                tarimas = filas().Select(t => t.Cells["Id_Fol_TarimaRecibo"].Value.ToString()).ToList();
                recibo.Close();
            });
            Assert.Equal(new[] { "Se cancelo la tarima de recibo." }, Avisos());
            // Only tarima 5 may remain in the receipt grid after tarima 1 is cancelled.
            Assert.Equal(new[] { "5" }, tarimas);
        }

        [Fact]
        public void La_validacion_de_las_citas_documentadas_imprime_la_etiqueta_de_un_codigo()
        {
            List<string> citas = null;
            string vista = null;
            Ui.Nuevo(() =>
            {
                Form validacion = Ui.Abrir("frm_Cita_Validacion");
                UltraGrid grid = Ui.Campo<UltraGrid>(validacion, "gCita");
                citas = Columna(grid, "Id_Num_Cita");
                Cuando<PrintPreviewDialog>(d => vista = d.Document.DocumentName + ": " + Ui.Paginas(d));
                Ui.Clic(grid, grid.Rows[0].ChildBands[0].Rows[0], "Imprimir");
                validacion.Close();
            });
            // Only documented citas 3 and 4 are expected, in that order. The label is printed from
            // the first child row of cita 3 and must have one page.
            Assert.Equal(new[] { "3", "4" }, citas);
            Assert.Equal("Código de Barras: 1", vista);
        }

        [Fact]
        public void El_recibo_en_destino_de_un_codigo_se_cancela_en_el_avance()
        {
            List<string> recibidos = null;
            Ui.Nuevo(() =>
            {
                Form avance = Ui.Abrir("frm_RecDest_Avance");
                UltraGrid grid = Ui.Campo<UltraGrid>(avance, "gInformacion");
                // Codes hang from the second child band of each top row (index 1), and then from
                // that band's first child band.
                Func<IEnumerable<UltraGridRow>> codigos = () => grid.Rows.SelectMany(r => r.ChildBands[1].Rows).SelectMany(t => t.ChildBands[0].Rows);
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, codigos().First(c => c.Cells["Id_Fol_Tarima"].Value.ToString() == "104"), "Cancelar");
                // The (bool) cast needs every code row to hold a non-null Bit_Recibido. Tarima 104
                // may still be listed; it only has to no longer be marked as received.
                recibidos = codigos().Where(c => (bool)c.Cells["Bit_Recibido"].Value).Select(c => c.Cells["Id_Fol_Tarima"].Value.ToString()).ToList();
                avance.Close();
            });
            Assert.Equal(new[] { "Se cancelo el recibo de la tarima-código." }, Avisos());
            Assert.DoesNotContain("104", recibidos);
        }
    }
}

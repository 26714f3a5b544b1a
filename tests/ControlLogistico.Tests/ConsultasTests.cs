/*
 * Drives three lookup screens through their filters and buttons and checks what their grids show
 * against fixed seed rows. Each test records results in locals inside a Ui.Nuevo block and asserts
 * on them after it, together with the messages gathered in Ui.Mensajes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// The Consultas screens, used as the program joins them: signed in, opened from the menu
    /// row's type name, their filters filled and their buttons clicked.
    /// </summary>
    public class ConsultasTests
    {
        /// <summary>Picks the catalogue by its description, types the text and clicks Buscar; answers the grid's column.</summary>
        static List<string> Buscar(Form busqueda, string catalogo, string texto, string columna)
        {
            UltraCombo tipo = Ui.AMano<UltraCombo>(busqueda, "cbTipo");
            // The catalogue combo is set to the Id of the row whose Descripcion matches; First
            // throws if no row has that text, so a misspelt catalogue fails the test at once.
            tipo.Value = tipo.Rows.First(r => r.Cells["Descripcion"].Value.ToString() == catalogo).Cells["Id"].Value;
            Ui.Texto(busqueda, "txtBuscar", texto);
            Ui.Clic(busqueda, "bBuscar");
            return Ui.Columna(Ui.Grid(busqueda, "gBusqueda"), columna);
        }

        [Fact]
        public void La_busqueda_en_catalogos_encuentra_por_texto_por_numero_o_todo_el_catalogo()
        {
            List<string> porTexto = null, porBarras = null, todos = null;
            Ui.Nuevo(() =>
            {
                Form busqueda = Ui.Abrir("frm_Busqueda");
                // Buscar is clicked before any catalogue is picked, which is expected to give the
                // 'tipo de búsqueda válido' message asserted as Mensajes[0].
                Ui.Clic(busqueda, "bBuscar");
                porTexto = Buscar(busqueda, "Códigos", "leche", "Id_Cve_Parte");
                // The same Códigos catalogue searched with a numeric text is read on Desc_Codigo,
                // so its single match is checked by description rather than by code.
                porBarras = Buscar(busqueda, "Códigos", "7501000000011", "Desc_Codigo");
                // Ui.Respuesta is set to Yes ahead of the empty search of Destinos, the one
                // expected to return the whole catalogue.
                Ui.Respuesta = DialogResult.Yes;
                todos = Buscar(busqueda, "Destinos", "", "Desc_Destino");
                busqueda.Close();
            });
            Assert.Equal("Debe de seleccionar un tipo de búsqueda válido.", Ui.Mensajes[0]);
            Assert.Equal(new[] { "LEN-1L", "LDL-1L" }, porTexto);
            Assert.Equal(new[] { "Arroz 1 kg" }, porBarras);
            Assert.Equal(new[] { "CEDIS Centro", "Tienda Norte", "Tienda Sur", "Tienda Oriente" }, todos);
        }

        [Fact]
        public void Los_codigos_con_ordenes_vigentes_listan_solo_sus_ordenes_abiertas()
        {
            List<string> codigos = null, compras = null, salidas = null;
            Ui.Nuevo(() =>
            {
                Form consulta = Ui.Abrir("frm_Codigos_OC_OS");
                UltraGrid grid = Ui.Campo<UltraGrid>(consulta, "gConsulta");
                codigos = Ui.Columna(grid, "Id_Cve_Parte");
                // Frijol has a cancelled purchase order (5) and a shipped outbound order (4).
                UltraGridRow frijol = Ui.Fila(grid, "Id_Cve_Parte", "FRN-1K");
                // ChildBands[0] is read as purchase orders and ChildBands[1] as outbound orders;
                // with order 4 shipped, the outbound list expects only 5 and 6.
                compras = Ui.Columna(frijol.ChildBands[0].Rows, "Id_Cve_OC");
                salidas = Ui.Columna(frijol.ChildBands[1].Rows, "Id_Fol_OS");
                consulta.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal(new[] { "ARR-1K", "FRN-1K", "ATN-140", "LEN-1L", "LDL-1L" }, codigos);
            Assert.Equal(new[] { "OC-0001" }, compras);
            Assert.Equal(new[] { "5", "6" }, salidas);
        }

        [Fact]
        public void Las_ordenes_de_compra_de_un_dia_traen_las_abiertas_de_antes_con_lo_recibido()
        {
            List<string> ordenes = null, recibido = null, destinos = null;
            Ui.Nuevo(() =>
            {
                Form consulta = Ui.Abrir("frm_Orden_Compra");
                // Only one fixed day is set, yet OC-0001 is also expected, since open orders from
                // earlier days come along with that day's.
                Ui.AMano<UltraDateTimeEditor>(consulta, "dtFecha").Value = new DateTime(2026, 12, 2);
                Ui.Clic(consulta, "bBuscar");
                UltraGrid grid = Ui.Campo<UltraGrid>(consulta, "gConsulta");
                ordenes = Ui.Columna(grid, "Id_Cve_OC");
                // Single requires OC-0002 to have exactly one code row; that row's own child band
                // then holds the destinations of that code.
                UltraGridRow codigo = Ui.Fila(grid, "Id_Cve_OC", "OC-0002").ChildBands[0].Rows.Single();
                // The lone row is wrapped in an array so the same column reader gives its
                // Cantidad_Recibida as text, expected to be '60'.
                recibido = Ui.Columna(new[] { codigo }, "Cantidad_Recibida");
                destinos = Ui.Columna(codigo.ChildBands[0].Rows, "Desc_Destino");
                consulta.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal(new[] { "OC-0001", "OC-0002" }, ordenes);
            Assert.Equal(new[] { "60" }, recibido);
            Assert.Equal(new[] { "CEDIS Centro" }, destinos);
        }
    }
}

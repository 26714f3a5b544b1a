/*
 * Drives the warehouse and administration screens as a user would: each test opens forms by their
 * type name, fills their controls, clicks their buttons, and then checks grids, recorded messages,
 * print previews or stored rows. The work runs inside a block passed to Ui.Nuevo, and the
 * assertions come after it on values copied out into local variables. Several tests walk every
 * aisle and side of warehouse 1 through the cbPasillo and cbLado combos until the location grid
 * offers a Fondo cell that is not red, or neither red nor green, and then click it. Steps for a
 * dialog are handed to Cuando before the click that should produce it, and Ui.Respuesta is set to
 * Yes before a click that asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Administracion;
using Control_Logistico.Almacen;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Xunit;
using static ControlLogistico.Tests.Ui;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// The Almacén and Administración screens, used as the program joins them: signed in, opened
    /// from the menu row's type name, their controls filled and their buttons clicked.
    /// </summary>
    public class AlmacenTests
    {
        /// <summary>Picks the combo's row whose column holds the text, as the user does.</summary>
        static void Elegir(Form form, string combo, string columna, string texto)
        {
            UltraCombo cb = Ui.AMano<UltraCombo>(form, combo);
            // Values are compared through ToString, so a numeric column such as Id_Cnsc_Alm is
            // matched with text like "1". If no row matches, First throws, so a missing seed row
            // fails the test here instead of leaving the combo unset.
            DataRow fila = ((DataTable)cb.DataSource).Rows.Cast<DataRow>().First(r => r[columna].ToString() == texto);
            // The combo gets the row's ValueMember value, not the displayed text, so a value that
            // another control reads after the change is the row's key.
            cb.Value = fila[cb.ValueMember];
        }

        [Fact]
        public void Zona_pasillo_y_lado_con_sus_localidades_que_se_imprimen()
        {
            List<string> zonas = null, niveles = null, etiquetas = null;
            string vista = null;
            Ui.Nuevo(() =>
            {
                Form zona = Ui.Abrir("frm_Almacen_Zona");
                // These steps fill the detail form and press bGrabar. They are registered before
                // bAdd is clicked on the next line.
                Cuando<frm_Almacen_Zona_Det>(d =>
                {
                    Ui.Texto(d, "txtDescZona", "Zona de Calidad Norte");
                    Ui.Texto(d, "txtAbrevZona", "ZCN");
                    Ui.AMano<UltraOptionSet>(d, "uosTipoZona").CheckedIndex = 2;
                    Ui.Clic(d, "bGrabar");
                });
                Ui.Clic(zona, "bAdd");
                // Read right after the add, so zonas shows whether the catalog grid lists ZCN
                // without the screen being reopened.
                zonas = Columna(Ui.Campo<UltraGrid>(zona, "gCatalogo"), "Abrev_ZonaProd");
                zona.Close();

                // The aisle and side dialogs, opened on warehouse 1 as the layout screen would.
                frm_Almacen_Pasillo_Det pasillo = new frm_Almacen_Pasillo_Det(1, 0, "", "");
                pasillo.Show();
                Ui.Texto(pasillo, "txtCvePasillo", "P9");
                Ui.Clic(pasillo, "bGrabar");
                pasillo.Close();

                Form picking = Ui.Abrir("frm_Almacen_Localidad_Picking");
                // The warehouse is set before the aisle, and P9 is then looked up among the aisle
                // combo's rows.
                Elegir(picking, "cbAlm", "Id_Cnsc_Alm", "1");
                Elegir(picking, "cbPasillo", "Cve_Pas", "P9");
                // The new aisle's id is taken from the combo's value, because the side dialog
                // below is built from that id and the key P9.
                int idPasillo = Convert.ToInt32(Ui.Campo<UltraCombo>(picking, "cbPasillo").Value);
                // Apart from the aisle id and P9, every number passed is zero and the flag is
                // false. The side's figures are entered through the text boxes below.
                frm_Almacen_Lado_Det lado = new frm_Almacen_Lado_Det(idPasillo, 0, "P9", "", 0, 0, 0, 0, 0, 0, 0, 0, 0, false);
                lado.Show();
                Ui.Texto(lado, "txtCveLado", "A");
                // Each entry is a control name and a value split on ':'; for example,
                // "txtCantFondos:2" puts 2 into txtCantFondos. With one picking level, two reserve
                // levels and two fondos, the assertions expect 1 + 2 = 3 levels and 3 × 2 = 6
                // location labels.
                foreach (var campo in new[] { "txtCantFondos:2", "txtPesoMax:1000", "txtCantTarimas:1", "txtCantPza:100", "txtCantEmp:10", "txtStipo_Manejo:1", "txtNivPicking:1", "txtNivReserva:2" })
                    Ui.Texto(lado, campo.Split(':')[0], campo.Split(':')[1]);
                UltraCombo clasificacion = Ui.AMano<UltraCombo>(lado, "cbClasificacion");
                // Takes the first classification row, whatever it holds. No assertion depends on
                // which one it is.
                clasificacion.Value = ((DataTable)clasificacion.DataSource).Rows[0][clasificacion.ValueMember];
                Ui.Clic(lado, "bGrabar");
                lado.Close();

                // Cleared first so that choosing P9 again is a real change of value. Side A, saved
                // after the first choice of P9, is then looked for in cbLado.
                Ui.AMano<UltraCombo>(picking, "cbPasillo").Value = null;
                Elegir(picking, "cbPasillo", "Cve_Pas", "P9");
                Elegir(picking, "cbLado", "Cve_Lado", "A");
                // Expected to come out as "Nivel 1" to "Nivel 3", one row per level of the new
                // side.
                niveles = Columna(Ui.Campo<UltraGrid>(picking, "gLocalidad"), "No Nivel");
                int idLado = Convert.ToInt32(Ui.Campo<UltraCombo>(picking, "cbLado").Value);
                picking.Close();

                frm_Almacen_Localidad_Imprimir imprimir = new frm_Almacen_Localidad_Imprimir(idLado);
                imprimir.Show();
                UltraGrid localidades = Ui.Campo<UltraGrid>(imprimir, "gLocalidad");
                etiquetas = Columna(localidades, "Desc_Localidad");
                // chTodo selects every location of the side before bImprimir. The label names are
                // read from the grid before that.
                Ui.AMano<UltraCheckEditor>(imprimir, "chTodo").Checked = true;
                // Records the preview as "document name: pages". Six labels give the expected
                // "Localidad: 6".
                Cuando<PrintPreviewDialog>(d => vista = d.Document.DocumentName + ": " + Ui.Paginas(d));
                Ui.Clic(imprimir, "bImprimir");
                imprimir.Close();
            });
            Assert.Contains("ZCN", zonas);
            // These three messages must appear exactly, in this order. An extra message, such as
            // an error, makes the list differ.
            Assert.Equal(new[] { "Zona generada.", "Pasillo generado.", "Lado generado." }, Ui.Mensajes);
            Assert.Equal(new[] { "Nivel 1", "Nivel 2", "Nivel 3" }, niveles);
            Assert.Equal(new[] { "A-01-1", "A-01-2", "A-02-1", "A-02-2", "A-03-1", "A-03-2" }, etiquetas);
            Assert.Equal("Localidad: 6", vista);
        }

        [Fact]
        public void Picking_se_asigna_a_un_codigo_en_una_localidad_de_picking_libre()
        {
            int localidad = 0;
            Ui.Nuevo(() =>
            {
                // Every picking location of the seed is taken: the rice's one is freed first.
                Form picking = Ui.Abrir("frm_Almacen_Localidad_Picking");
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Arroz 1 kg");
                // Set before the click so the confirmation asked by bEliminar is answered Yes.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(picking, "bEliminar");
                // Frijol negro is then chosen to take a picking place. Warehouse 1 is chosen next
                // so that the aisle and side combos can be walked.
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Frijol negro 1 kg");
                Elegir(picking, "cbAlm", "Id_Cnsc_Alm", "1");
                UltraGrid grid = Ui.Campo<UltraGrid>(picking, "gLocalidad");
                UltraGridCell libre = null;
                UltraCombo pasillos = Ui.AMano<UltraCombo>(picking, "cbPasillo"), lados = Ui.AMano<UltraCombo>(picking, "cbLado");
                // ToList copies the aisle rows before the loop changes the selection; the side
                // rows are copied the same way below.
                foreach (DataRow pasillo in ((DataTable)pasillos.DataSource).Rows.Cast<DataRow>().ToList())
                {
                    pasillos.Value = pasillo["Id_Num_Pasillo"];
                    foreach (DataRow lado in ((DataTable)lados.DataSource).Rows.Cast<DataRow>().ToList())
                    {
                        lados.Value = lado["Id_Cnsc_Lado"];
                        // The ?? keeps the first hit once one is found. Only rows with Bit_Picking
                        // true are searched, and within them the first Fondo cell whose background
                        // is not red.
                        libre = libre ?? grid.Rows.Where(r => (bool)r.Cells["Bit_Picking"].Value).SelectMany(r => r.Cells.Cast<UltraGridCell>())
                            .FirstOrDefault(c => c.Column.Key.StartsWith("Fondo") && c.Appearance.BackColor != System.Drawing.Color.Red);
                        if (libre != null) break;
                    }
                    if (libre != null) break;
                }
                // The chosen cell is clicked with the last argument true. Then the minimum and
                // maximum are filled before saving.
                Ui.Clic(grid, libre.Row, libre.Column.Key, true);
                Ui.Texto(picking, "txtMinimo", "4");
                Ui.Texto(picking, "txtMaximo", "20");
                // Answers Yes to the confirmation that bGuardar asks.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(picking, "bGuardar");
                // The code is chosen again, and the form's Id_Num_Localidad field is read after
                // it. A nonzero value is what the last assertion requires.
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Frijol negro 1 kg");
                localidad = Ui.Campo<int>(picking, "Id_Num_Localidad");
                picking.Close();
            });
            Assert.Contains("Se genero el picking", Ui.Mensajes);
            Assert.DoesNotContain(Ui.Mensajes, m => m.Contains("ERROR"));
            Assert.NotEqual(0, localidad);
        }

        [Fact]
        public void Picking_se_asigna_en_la_localidad_elegida_de_la_rejilla_ordenada()
        {
            int esperada = 0, localidad = -1;
            Ui.Nuevo(() =>
            {
                Form picking = Ui.Abrir("frm_Almacen_Localidad_Picking");
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Arroz 1 kg");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(picking, "bEliminar");
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Frijol negro 1 kg");
                Elegir(picking, "cbAlm", "Id_Cnsc_Alm", "1");
                UltraGrid grid = Ui.Campo<UltraGrid>(picking, "gLocalidad");
                UltraGridCell libre = null;
                UltraCombo pasillos = Ui.AMano<UltraCombo>(picking, "cbPasillo"), lados = Ui.AMano<UltraCombo>(picking, "cbLado");
                // Maps a grid row to the index of its DataRow in the bound table. After sorting,
                // this differs from the grid's Index for rows that moved; for example, the row
                // shown at Index 0 may hold data row 2.
                Func<UltraGridRow, int> filaDeDatos = r => ((DataRowView)r.ListObject).Row.Table.Rows.IndexOf(((DataRowView)r.ListObject).Row);
                foreach (DataRow pasillo in ((DataTable)pasillos.DataSource).Rows.Cast<DataRow>().ToList())
                {
                    pasillos.Value = pasillo["Id_Num_Pasillo"];
                    foreach (DataRow lado in ((DataTable)lados.DataSource).Rows.Cast<DataRow>().ToList())
                    {
                        lados.Value = lado["Id_Cnsc_Lado"];
                        // Sides with fewer than two rows are skipped, because a single row cannot
                        // change place when sorted.
                        if (grid.Rows.Count < 2) continue;
                        // Two clicks on the header leave the grid in the order of the second
                        // click, so the on-screen positions no longer follow the table's.
                        Ordenar(grid, "No Nivel");
                        Ordenar(grid, "No Nivel");
                        // Only picking rows whose screen position differs from their data row are
                        // searched. A form that read its table by the grid's Index would then save
                        // another location and fail the final equality.
                        libre = grid.Rows.Where(r => (bool)r.Cells["Bit_Picking"].Value && r.Index != filaDeDatos(r)).SelectMany(r => r.Cells.Cast<UltraGridCell>())
                            .FirstOrDefault(c => c.Column.Key.StartsWith("Fondo") && c.Appearance.BackColor != System.Drawing.Color.Red);
                        if (libre != null) break;
                    }
                    if (libre != null) break;
                }
                // The expected id is read from the form's dLocalidades table, at the data row's
                // index and the clicked column. This is the id behind the clicked cell.
                esperada = Convert.ToInt32(Ui.Campo<DataTable>(picking, "dLocalidades").Rows[filaDeDatos(libre.Row)][libre.Column.Key]);
                Ui.Clic(grid, libre.Row, libre.Column.Key, true);
                Ui.Texto(picking, "txtMinimo", "4");
                Ui.Texto(picking, "txtMaximo", "20");
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(picking, "bGuardar");
                Elegir(picking, "cbCodigo", "Desc_Codigo", "Frijol negro 1 kg");
                localidad = Ui.Campo<int>(picking, "Id_Num_Localidad");
                picking.Close();
            });
            Assert.Contains("Se genero el picking", Ui.Mensajes);
            Assert.Equal(esperada, localidad);
        }

        [Fact]
        public void Picking_compartido_se_agrega_se_modifica_y_se_elimina()
        {
            List<string> inicio = null, fin = null;
            Ui.Nuevo(() =>
            {
                Form compartido = Ui.Abrir("frm_Picking_Compartido");
                UltraGrid grid = Ui.Campo<UltraGrid>(compartido, "gCodigo");
                // Each entry is a code's description and its coordinate. Before any change, the
                // seed gives two codes sharing B-B1-01.
                inicio = grid.Rows.Select(r => r.Cells["Desc_Codigo"].Value + " " + r.Cells["Coordenada"].Value).ToList();
                // These steps add Frijol negro on aisle B, side B1 and location B-B1-01, with a
                // minimum of 2 and a maximum of 30. They run when bAdd is clicked.
                Cuando<frm_Picking_Compartido_Add>(d =>
                {
                    Elegir(d, "cbCodigo", "Desc_Codigo", "Frijol negro 1 kg");
                    Elegir(d, "cbAlm", "Id_Cnsc_Alm", "1");
                    Elegir(d, "cbPasillo", "Cve_Pas", "B");
                    Elegir(d, "cbLado", "Cve_Lado", "B1");
                    Elegir(d, "cbLocalidad", "Coordenada", "B-B1-01");
                    Ui.Texto(d, "txtMinimo", "2");
                    Ui.Texto(d, "txtMaximo", "30");
                    Ui.Clic(d, "bGuardar");
                });
                Ui.Clic(compartido, "bAdd");
                // Registered before Modificar is clicked on the tuna row. They change only the
                // side and the location, so the tuna's maximum is expected to stay 25 while its
                // coordinate becomes B-B1-02.
                Cuando<frm_Picking_Compartido_Add>(d =>
                {
                    Elegir(d, "cbLado", "Cve_Lado", "B1");
                    Elegir(d, "cbLocalidad", "Coordenada", "B-B1-02");
                    Ui.Clic(d, "bGuardar");
                });
                Ui.Clic(grid, Ui.Fila(grid, "Desc_Codigo", "Atún en agua 140 g"), "Modificar");
                // Yes confirms the removal of the milk row, which then must be missing from fin.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(grid, Ui.Fila(grid, "Desc_Codigo", "Leche deslactosada 1 L"), "Eliminar");
                // Each entry adds Cant_MaxEmpaque, so fin shows the new row's maximum of 30 and
                // the tuna's unchanged 25.
                fin = grid.Rows.Select(r => r.Cells["Desc_Codigo"].Value + " " + r.Cells["Coordenada"].Value + " " + r.Cells["Cant_MaxEmpaque"].Value).ToList();
                compartido.Close();
            });
            Assert.Equal(new[] { "Atún en agua 140 g B-B1-01", "Leche deslactosada 1 L B-B1-01" }, inicio);
            Assert.Equal(new[] { "Frijol negro 1 kg B-B1-01 30", "Atún en agua 140 g B-B1-02 25" }, fin);
            // Avisos is checked in order: the add notice, the modify notice, and then a delete
            // notice whose text is checked only by its start.
            Assert.Equal(new[] { "Se agrego el código como picking compartido.", "Se modifico el picking compartido del código." }, Avisos().Take(2));
            Assert.StartsWith("Se elimino el código", Avisos()[2]);
        }

        [Fact]
        public void Un_ajuste_de_cantidad_se_ve_en_el_kardex()
        {
            List<string> movimientos = null;
            Ui.Nuevo(() =>
            {
                Form ajustes = Ui.Abrir("frm_Ajustes");
                // Searches pallet 1, which must exist in the seed so that the motive combo and
                // quantity can be used.
                Ui.Texto(ajustes, "txtTarima", "1");
                Ui.Clic(ajustes, "bBuscar");
                UltraCombo motivo = Ui.AMano<UltraCombo>(ajustes, "cbMotivoCant");
                // Takes the first quantity motive, and an adjustment of 3 is entered next.
                motivo.Value = ((DataTable)motivo.DataSource).Rows[0][motivo.ValueMember];
                Ui.Texto(ajustes, "txtCantidad", "3");
                Ui.Clic(ajustes, "bGuardar");
                ajustes.Close();

                Form kardex = Ui.Abrir("frm_Kardex");
                // uceTodo is checked before bBuscar so the search covers all movements, not a
                // filtered subset.
                Ui.AMano<UltraCheckEditor>(kardex, "uceTodo").Checked = true;
                Ui.Clic(kardex, "bBuscar");
                // Each entry is "movement type:adjusted quantity". This lets the assertion check
                // both the movement's name and that its quantity is not zero.
                movimientos = Ui.Campo<UltraGrid>(kardex, "gKardex").Rows.Select(r => r.Cells["Desc_TipoMovtoKardex"].Value + ":" + r.Cells["Ajuste_UniComp"].Value).ToList();
                kardex.Close();
            });
            Assert.Contains("Ajuste generado", Ui.Mensajes);
            // An entry that starts with Ajuste and does not end in ":0" shows that the adjustment
            // reached the kardex with a nonzero quantity.
            Assert.Contains(movimientos, m => m.StartsWith("Ajuste") && !m.EndsWith(":0"));
        }

        [Fact]
        public void La_etiqueta_de_una_tarima_se_reimprime()
        {
            string vista = null;
            Ui.Nuevo(() =>
            {
                Form reimpresion = Ui.Abrir("frm_ReImpresion_Etiquetas");
                Ui.Texto(reimpresion, "txtTarima", "1");
                Ui.Clic(reimpresion, "bBuscar");
                UltraGrid grid = Ui.Campo<UltraGrid>(reimpresion, "gTarima");
                Cuando<PrintPreviewDialog>(d => vista = d.Document.DocumentName + ": " + Ui.Paginas(d));
                // The Imprimir cell of the first found row is clicked for pallet 1. A Cuando step
                // registered just before captures the preview.
                Ui.Clic(grid, grid.Rows[0], "Imprimir");
                reimpresion.Close();
            });
            // One page named "Tarima Genérica", and no messages at all, so the reprint raised
            // neither an error nor a notice.
            Assert.Equal("Tarima Genérica: 1", vista);
            Assert.Empty(Ui.Mensajes);
        }

        [Fact]
        public void Una_tarima_se_reubica_en_una_localidad_libre_con_un_trabajo()
        {
            List<int> tarimas = null;
            Ui.Nuevo(() =>
            {
                Form reubicacion = Ui.Abrir("frm_Reubicacion");
                // Pallet 4 is the one moved, and the last assertion looks for it among the tasks.
                Ui.Texto(reubicacion, "txtTarima", "4");
                Ui.Clic(reubicacion, "bBuscar");
                Elegir(reubicacion, "cbAlm", "Id_Cnsc_Alm", "1");
                UltraGrid grid = Ui.Campo<UltraGrid>(reubicacion, "gLocalidad");
                UltraGridCell libre = null;
                UltraCombo pasillos = Ui.AMano<UltraCombo>(reubicacion, "cbPasillo"), lados = Ui.AMano<UltraCombo>(reubicacion, "cbLado");
                foreach (DataRow pasillo in ((DataTable)pasillos.DataSource).Rows.Cast<DataRow>().ToList())
                {
                    pasillos.Value = pasillo["Id_Num_Pasillo"];
                    foreach (DataRow lado in ((DataTable)lados.DataSource).Rows.Cast<DataRow>().ToList())
                    {
                        lados.Value = lado["Id_Cnsc_Lado"];
                        // Every row is searched, not only picking rows. Red and green cells are
                        // both skipped, so only a Fondo cell in neither colour counts as free.
                        libre = libre ?? grid.Rows.SelectMany(r => r.Cells.Cast<UltraGridCell>()).FirstOrDefault(c => c.Column.Key.StartsWith("Fondo")
                            && c.Appearance.BackColor != System.Drawing.Color.Red && c.Appearance.BackColor != System.Drawing.Color.Green);
                        if (libre != null) break;
                    }
                    if (libre != null) break;
                }
                Ui.Clic(grid, libre.Row, libre.Column.Key, true);
                Ui.Clic(reubicacion, "bGuardar");
                reubicacion.Close();
                // The eight leading arguments come from the program's globals, with frm_Trabajos
                // as the form name.
                string trabajos = Backend().ConsultaTareas_pUP((int)Ui.Global("id_usuario"), (int)Ui.Global("Id_Ambiente"), (string)Ui.Global("Usuario"), (string)Ui.Global("Clave"),
                    (int)Ui.Global("Aplicacion"), (string)Ui.Global("Equipo"), (int)Ui.Global("Sesion"), "frm_Trabajos");
                // The answer is parsed as a DataSet, and the pallet numbers are read from its
                // third table, index 2.
                tarimas = JsonConvert.DeserializeObject<DataSet>(trabajos).Tables[2].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id_Fol_Tarima"])).ToList();
            });
            Assert.Equal(new[] { "Se genero el trabajo de reubicación" }, Ui.Mensajes);
            Assert.Contains(4, tarimas);
        }

        /// <summary>Clicks the grid's column header as the user does (a click sorts by the column).</summary>
        static void Ordenar(UltraGrid grid, string columna)
        {
            // Declared as null first so the lambda on the next line can call itself.
            Func<Control, IEnumerable<Control>> todos = null;
            // Yields every descendant control depth-first, each control before its own children.
            todos = c => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(todos(h)));
            // The header click goes to the first DataGridView found inside the grid. First throws
            // if there is none.
            DataGridView vista = todos(grid).OfType<DataGridView>().First();
            // A row index of -1 gives the column header's rectangle. Passing false asks for the
            // whole cell bounds, not only their visible part.
            System.Drawing.Rectangle cabecera = vista.GetCellDisplayRectangle(vista.Columns[columna].Index, -1, false);
            // Presses the header's centre; for a header at X 100 with width 80, that is X 140.
            Ui.Pulsar(vista, new System.Drawing.Point(cabecera.X + cabecera.Width / 2, cabecera.Y + cabecera.Height / 2));
            // Lets pending window messages run so the sort is in place before the caller reads
            // grid.Rows.
            Application.DoEvents();
        }

        [Fact]
        public void Una_tarima_se_reubica_en_la_localidad_elegida_de_la_rejilla_ordenada()
        {
            int esperada = 0, destino = -1;
            Ui.Nuevo(() =>
            {
                Form reubicacion = Ui.Abrir("frm_Reubicacion");
                Ui.Texto(reubicacion, "txtTarima", "4");
                Ui.Clic(reubicacion, "bBuscar");
                Elegir(reubicacion, "cbAlm", "Id_Cnsc_Alm", "1");
                UltraGrid grid = Ui.Campo<UltraGrid>(reubicacion, "gLocalidad");
                UltraGridCell libre = null;
                UltraCombo pasillos = Ui.AMano<UltraCombo>(reubicacion, "cbPasillo"), lados = Ui.AMano<UltraCombo>(reubicacion, "cbLado");
                foreach (DataRow pasillo in ((DataTable)pasillos.DataSource).Rows.Cast<DataRow>().ToList())
                {
                    pasillos.Value = pasillo["Id_Num_Pasillo"];
                    foreach (DataRow lado in ((DataTable)lados.DataSource).Rows.Cast<DataRow>().ToList())
                    {
                        lados.Value = lado["Id_Cnsc_Lado"];
                        if (grid.Rows.Count < 2) continue;
                        // Twice: the levels from the highest down.
                        Ordenar(grid, "No Nivel");
                        Ordenar(grid, "No Nivel");
                        // Only the first row on screen is looked at, and within it the first Fondo
                        // cell that is neither red nor green.
                        libre = grid.Rows.First().Cells.Cast<UltraGridCell>().FirstOrDefault(c => c.Column.Key.StartsWith("Fondo")
                            && c.Appearance.BackColor != System.Drawing.Color.Red && c.Appearance.BackColor != System.Drawing.Color.Green);
                        if (libre != null) break;
                    }
                    if (libre != null) break;
                }
                // The DataRow behind the grid row locates the same row in dLocalidades by its
                // table position. esperada is therefore the id behind the cell, not the one at the
                // same screen index.
                DataRow fila = ((DataRowView)libre.Row.ListObject).Row;
                esperada = Convert.ToInt32(Ui.Campo<DataTable>(reubicacion, "dLocalidades").Rows[fila.Table.Rows.IndexOf(fila)][libre.Column.Key]);
                Ui.Clic(grid, libre.Row, libre.Column.Key, true);
                Ui.Clic(reubicacion, "bGuardar");
                reubicacion.Close();
            });
            // Read after the block: the last Tarea row for pallet 4 holds the destination that
            // bGuardar stored.
            destino = Filas("Tarea").Where(t => Convert.ToInt32(t["Id_Fol_Tarima"]) == 4).Select(t => Convert.ToInt32(t["Id_LocalidadDestino"])).LastOrDefault();
            Assert.Equal(new[] { "Se genero el trabajo de reubicación" }, Ui.Mensajes);
            Assert.Equal(esperada, destino);
        }

        [Fact]
        public void Un_anden_con_cita_en_recibo_y_una_zona_con_tarimas_no_se_eliminan()
        {
            List<string> andenes = null, zonas = null;
            Ui.Nuevo(() =>
            {
                Form anden = Ui.Abrir("frm_Almacen_Anden");
                Ui.Respuesta = DialogResult.Yes;
                // Presses the Eliminar button of the row whose Cve_Anden is AND-01, answering Yes
                // to the prompt.
                Ui.Boton(anden, "gCatalogo", "Cve_Anden", "AND-01", "Eliminar");
                andenes = Columna(Ui.Campo<UltraGrid>(anden, "gCatalogo"), "Cve_Anden");
                anden.Close();

                Form zona = Ui.Abrir("frm_Almacen_Zona");
                Ui.Respuesta = DialogResult.Yes;
                // Same for the zone row found by its description Zona de Recibo.
                Ui.Boton(zona, "gCatalogo", "Desc_ZonaProd", "Zona de Recibo", "Eliminar");
                zonas = Columna(Ui.Campo<UltraGrid>(zona, "gCatalogo"), "Desc_ZonaProd");
                zona.Close();
            });
            // Exactly two notices are expected, one for each refused deletion: the dock held by
            // appointment 4 in receiving, and the zone that still has pallets.
            List<string> errores = Avisos().ToList();
            Assert.Equal(2, errores.Count);
            Assert.EndsWith("El andén AND-01 está asignado a la cita 4 en recibo.", errores[0]);
            Assert.Contains("La zona Zona de Recibo tiene", errores[1]);
            // Both rows are still listed after the refused deletions.
            Assert.Contains("AND-01", andenes);
            Assert.Contains("Zona de Recibo", zonas);
        }

        [Fact]
        public void Un_ajuste_rechaza_una_tarima_que_no_existe_y_una_cantidad_negativa()
        {
            int filas = -1;
            Ui.Nuevo(() =>
            {
                Form ajustes = Ui.Abrir("frm_Ajustes");
                Ui.Texto(ajustes, "txtTarima", "999");
                Ui.Clic(ajustes, "bBuscar");
                // Pallet 999 must give an empty grid. Pallet 1 is searched next so that the
                // negative quantity reaches bGuardar.
                filas = Ui.Campo<UltraGrid>(ajustes, "gTarima").Rows.Count();
                Ui.Texto(ajustes, "txtTarima", "1");
                Ui.Clic(ajustes, "bBuscar");
                UltraCombo motivo = Ui.AMano<UltraCombo>(ajustes, "cbMotivoCant");
                motivo.Value = ((DataTable)motivo.DataSource).Rows[0][motivo.ValueMember];
                Ui.Texto(ajustes, "txtCantidad", "-2");
                Ui.Clic(ajustes, "bGuardar");
                ajustes.Close();
            });
            Assert.Equal(0, filas);
            // Only two messages are expected: the first names the missing pallet 999 and the
            // second refuses the -2, so no save message may follow.
            Assert.Equal(2, Ui.Mensajes.Count);
            Assert.Contains("999", Ui.Mensajes[0]);
            Assert.Equal("La cantidad no puede ser negativa", Ui.Mensajes[1]);
        }
    }
}

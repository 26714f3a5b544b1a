/*
 * Walks the assembly, inventory, jobs and help screens through whole user flows, answering each
 * dialog they open with a Cuando handler set before the click that opens it. The assembly tests
 * share two helpers: AgregarCodigo fills a code and its components through nested dialogs, and
 * Estado reads a code's four status flags as one string so each stage can be compared.
 * CrearInventario is internal, so other test classes can also reach it to get a folio made by the
 * wizard. Results are captured in locals inside Ui.Nuevo and asserted after it, together with the
 * messages gathered in Mensajes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Ensamble;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Xunit;
using static ControlLogistico.Tests.Ui;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// Ensamble, Inventario, Trabajos and Ayuda, used as the program joins them: signed in, each screen
    /// opened from its menu row's type name, its dialogs filled and its grid buttons clicked.
    /// </summary>
    public class EnsambleTests
    {
        /// <summary>The flags of the assembly code named so in the list of codes.</summary>
        static string Estado(UltraGrid codigos, string descripcion)
        {
            UltraGridRow fila = Ui.Fila(codigos, "Desc_Codigo", descripcion);
            // The flags are joined in the order Bit_FinCaptura, Bit_Configurado, Bit_FinConfig,
            // Bit_Autorizado; after Finalizar the test expects 'True,False,False,False'.
            return string.Join(",", new[] { "Bit_FinCaptura", "Bit_Configurado", "Bit_FinConfig", "Bit_Autorizado" }.Select(c => fila.Cells[c].Value.ToString()));
        }

        /// <summary>Adds an assembly code made of the first two codes found by "a", two units each.</summary>
        static void AgregarCodigo(Form codigos, string descripcion)
        {
            // Fixes the generic version to the assembly code dialog and its component dialog.
            AgregarCodigo<frm_Codigo_Ensamble_Add, frm_Codigo_Ensamble_Add_Componente>(codigos, descripcion);
        }

        /// <summary>The same through the dialogs A (the code) and C (its components) of an assembly or sub-assembly list.</summary>
        static void AgregarCodigo<A, C>(Form codigos, string descripcion) where A : Form where C : Form
        {
            // The code dialog's handler is set before the list's bAdd click at the end, and inside
            // it the component handler is set before the dialog's own bAdd, the same order each
            // dialog in these tests follows.
            Cuando<A>(d =>
            {
                Ui.Texto(d, "txtDescripcion", descripcion);
                Cuando<C>(c =>
                {
                    Ui.Texto(c, "txtBuscar", "a");
                    // Enter is pressed in the search box to run the search for 'a' before the
                    // results grid is read.
                    Ui.Tecla(Ui.Campo<Control>(c, "txtBuscar"), Keys.Enter);
                    UltraGrid encontrados = Grid(c, "gCodigos");
                    // Both clicks hit Rows[0], yet the callers expect two components afterwards
                    // (Cant_Componentes of 2, 'Base de despensa:2'), so each click is taken to add
                    // the row that is first at that moment.
                    Ui.Clic(encontrados, encontrados.Rows[0], "Desc_Codigo", true);
                    Ui.Clic(encontrados, encontrados.Rows[0], "Desc_Codigo", true);
                    Ui.Clic(c, "bGuadar");
                });
                Ui.Clic(d, "bAdd");
                // The sub-assembly's quantities are typed in their cells and left; the assembly's
                // grid selects whole rows, and Enter opens the cell of the row above: its last row
                // can't be typed in, so its quantities are set.
                UltraGrid componentes = Grid(d, "gComponente");
                foreach (UltraGridRow r in componentes.Rows)
                    if (d is frm_Codigo_SubEnsamble_Add) Ui.Teclear(componentes, r, "Cant_Unidades", "2");
                    else r.Cells["Cant_Unidades"].Value = 2m;
                Ui.Clic(componentes, componentes.Rows[0], "Desc_Codigo");
                Ui.Clic(d, "bGuardar");
            });
            Ui.Clic(codigos, "bAdd");
        }

        /// <summary>Creates an inventory folio of every rack location through the wizard: type, sides, locations.</summary>
        internal static void CrearInventario()
        {
            Form crear = Ui.Abrir("Inventario.frm_Inventario_Crear");
            UltraCombo tipo = Ui.AMano<UltraCombo>(crear, "cbTipo");
            // Rows[0] is the type that works by location, as the wizard test with the type change
            // shows.
            tipo.Value = tipo.Rows[0].Cells["Id_Num_Tipo"].Value;
            // Siguiente and the two pass-all buttons alternate: the type is taken, every item of
            // the first list is moved, then every item of the second, and the last Siguiente
            // creates the folio.
            foreach (string boton in new[] { "bSiguiente", "bPasarTodos_01", "bSiguiente", "bPasarTodos_02", "bSiguiente" })
                Ui.Clic(crear, boton);
            // The wizard may already be disposed after its last step, so Close is only called on a
            // form that is still alive.
            if (!crear.IsDisposed) crear.Close();
        }

        [Fact]
        public void Zona_y_codigo_de_ensamble_se_capturan_se_configuran_y_se_autorizan()
        {
            List<string> zonas = null;
            string capturado = null, finalizado = null, configurado = null, autorizado = null;
            int componentes = 0;
            Ui.Nuevo(() =>
            {
                Form zona = Ui.Abrir("Ensamble.frm_Zona_Ensamble");
                // The zone dialog's handler fills the description and abbreviation and saves, so
                // the catalogue read after bAdd must list 'Zona de kits'.
                Cuando<frm_Zona_Ensamble_Add>(d => { Ui.Texto(d, "txtDescripcion", "Zona de kits"); Ui.Texto(d, "txtAbrev", "KIT"); Ui.Clic(d, "bGuardar"); });
                Ui.Clic(zona, "bAdd");
                zonas = Grid(zona, "gCatalogo").Rows.Select(r => r.Cells["Desc_ZonaEnsamble"].Value.ToString()).ToList();
                zona.Close();

                Form codigos = Ui.Abrir("Ensamble.frm_Codigo_Ensamble");
                UltraGrid lista = Grid(codigos, "gCatalogo");
                // kit looks the row up again on each call, so every click after a dialog uses the
                // row the list shows at that moment rather than one fetched earlier.
                Func<UltraGridRow> kit = () => Ui.Fila(lista, "Desc_Codigo", "Kit de limpieza");
                AgregarCodigo(codigos, "Kit de limpieza");
                capturado = Estado(lista, "Kit de limpieza");
                // Read right after the capture: two components are expected, one for each click on
                // the search grid in AgregarCodigo.
                componentes = Convert.ToInt32(kit().Cells["Cant_Componentes"].Value);

                // Modificar reopens the code dialog, here only to press Finalizar, which is
                // expected to set Bit_FinCaptura alone.
                Cuando<frm_Codigo_Ensamble_Add>(d => Ui.Clic(d, "bFinalizar"));
                Ui.Clic(lista, kit(), "Modificar");
                finalizado = Estado(lista, "Kit de limpieza");

                Cuando<frm_Configuracion_Add>(d =>
                {
                    // WkSt is set to 1 before bConfig opens the station dialog.
                    Ui.AMano<UltraNumericEditor>(d, "txtWkSt").Value = 1;
                    Cuando<frm_Configuracion_Add_Estacion>(c =>
                    {
                        UltraGrid partes = Grid(c, "gComponentes");
                        // Each component row is clicked on Entrada until its Disponibles reaches
                        // 0, so a row showing 2 takes two clicks; the loop ends only if each click
                        // lowers that count.
                        for (int i = 0; i < partes.Rows.Count; i++)
                            while (Convert.ToInt32(partes.Rows[i].Cells["Disponibles"].Value) > 0)
                                Ui.Clic(partes, partes.Rows[i], "Entrada");
                        Ui.Clic(c, "bTerminar");
                        Ui.Clic(c, "bGuardar");
                    });
                    Ui.Clic(d, "bConfig");
                    // Every row of gLeadTime gets 30 typed into Lead_Time before the configuration
                    // is saved.
                    foreach (UltraGridRow r in Grid(d, "gLeadTime").Rows)
                        Ui.Teclear(Grid(d, "gLeadTime"), r, "Lead_Time", "30");
                    Ui.Clic(d, "bGuardar");
                });
                // This first Configurar saves the configuration, which is expected to set
                // Bit_Configurado but not Bit_FinConfig.
                Ui.Clic(lista, kit(), "Configurar");
                configurado = Estado(lista, "Kit de limpieza");

                // A second Configurar only presses Finalizar, setting Bit_FinConfig; Autorizar is
                // then clicked with no dialog to answer and sets the last flag.
                Cuando<frm_Configuracion_Add>(d => Ui.Clic(d, "bFinalizar"));
                Ui.Clic(lista, kit(), "Configurar");
                Ui.Clic(lista, kit(), "Autorizar");
                autorizado = Estado(lista, "Kit de limpieza");
                codigos.Close();
            });
            Assert.Contains("Zona de kits", zonas);
            Assert.Equal(2, componentes);
            Assert.Equal("False,False,False,False", capturado);
            Assert.Equal("True,False,False,False", finalizado);
            Assert.Equal("True,True,False,False", configurado);
            Assert.Equal("True,True,True,True", autorizado);
            // Seven messages in order; 'Configuración guardada.' is expected twice, matching the
            // two Guardar clicks of the configuration step.
            Assert.Equal(new[] { "Zona de Ensamble generada.", "Componentes guardados.", "Captura finalizada.", "Configuración guardada.", "Configuración guardada.",
                "Código de ensamble finalizada su configuración.", "Código de ensamble autorizado." }, Mensajes);
        }

        [Fact]
        public void Un_codigo_de_ensamble_no_se_autoriza_sin_terminar_su_captura_ni_su_configuracion()
        {
            Ui.Nuevo(() =>
            {
                Form codigos = Ui.Abrir("Ensamble.frm_Codigo_Ensamble");
                UltraGrid lista = Grid(codigos, "gCatalogo");
                AgregarCodigo(codigos, "Kit escolar");
                UltraGridRow kit = Ui.Fila(lista, "Desc_Codigo", "Kit escolar");
                // Configurar and Autorizar are both tried before the capture is finished, and each
                // is expected to give the capture message, so it appears twice.
                Ui.Clic(lista, kit, "Configurar");
                Ui.Clic(lista, kit, "Autorizar");
                Cuando<frm_Codigo_Ensamble_Add>(d => Ui.Clic(d, "bFinalizar"));
                Ui.Clic(lista, kit, "Modificar");
                // The row is fetched again after Modificar instead of reusing the one held from
                // before.
                kit = Ui.Fila(lista, "Desc_Codigo", "Kit escolar");
                Ui.Clic(lista, kit, "Autorizar");
                codigos.Close();
            });
            Assert.Equal(new[] { "Componentes guardados.", "El código de ensamble no esta finalizado su proceso de captura.",
                "El código de ensamble no esta finalizado su proceso de captura.", "Captura finalizada.",
                "El código de ensamble no se ha realizado su proceso de configuración." }, Mensajes);
        }

        [Fact]
        public void Avance_de_produccion_cierra_sus_estaciones_y_genera_la_tarima_del_ensamble()
        {
            string antes = null, producido = null, generado = null;
            Ui.Nuevo(() =>
            {
                Form avance = Ui.Abrir("Ensamble.frm_Avance_Produccion");
                UltraCombo folio = Ui.AMano<UltraCombo>(avance, "cbFolio");
                // The first production folio is picked; the first row of gTarima is then read
                // before, during and after the work.
                folio.Value = folio.Rows[0].Cells["Id_Folio"].Value;
                UltraGrid estaciones = Grid(avance, "gEstaciones");
                UltraGrid tarima = Grid(avance, "gTarima");
                // Gives Cant_Produccion, Cant_Producida and Cant_Generada of the pallet row, going
                // '10,0,0', then '10,10,0' once every station is started and finished, then
                // '10,10,4' after the pallet of four.
                Func<string> cantidades = () => string.Join(",", new[] { "Cant_Produccion", "Cant_Producida", "Cant_Generada" }.Select(c => tarima.Rows[0].Cells[c].Value.ToString()));
                antes = cantidades();
                Ui.Pestana(avance, "Avance Producción");
                // Each station row gets Iniciar and then Finalizar, on the Avance Producción tab
                // selected just before.
                for (int i = 0; i < estaciones.Rows.Count; i++)
                {
                    Ui.Clic(estaciones, estaciones.Rows[i], "Iniciar");
                    Ui.Clic(estaciones, estaciones.Rows[i], "Finalizar");
                }
                producido = cantidades();

                // The quantity is asked in an input box: four units go on the pallet.
                Timer respuesta = new Timer { Interval = 20 };
                respuesta.Tick += (s, e) =>
                {
                    // GetType() == typeof(Form) skips the program's own screens, which derive from
                    // Form, and keeps only a plain visible form holding a TextBox.
                    Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<TextBox>().Any() && f.GetType() == typeof(Form));
                    if (caja == null) return;
                    // Disposing the timer first stops further ticks, so the answer is typed once.
                    respuesta.Dispose();
                    Ui.AMano(caja.Controls.OfType<TextBox>().First()).Text = "4";
                    // The box's AcceptButton is clicked to confirm the quantity of four.
                    Ui.Clic((Button)caja.AcceptButton);
                };
                respuesta.Start();
                Ui.Pestana(avance, "Enviar a almacén");
                Ui.Clic(tarima, tarima.Rows[0], "Tarima");
                generado = cantidades();
                avance.Close();
            });
            Assert.Equal("10,0,0", antes);
            Assert.Equal("10,10,0", producido);
            Assert.Equal("10,10,4", generado);
            Assert.Equal("Tarima de ensamble generada.", Ui.Mensajes.Last());
        }

        [Fact]
        public void Un_inventario_se_crea_con_el_asistente_y_mientras_esta_abierto_no_se_crea_otro()
        {
            // Starts true so the assertion fails if the block never reaches the read of
            // bSiguiente.
            bool siguiente = true;
            Ui.Nuevo(() =>
            {
                CrearInventario();
                // A second wizard opened while the first folio is open is expected to show the
                // 'inventario 1 abierto' error and keep bSiguiente disabled.
                Form otro = Ui.Abrir("Inventario.frm_Inventario_Crear");
                siguiente = Ui.Campo<Control>(otro, "bSiguiente").Enabled;
                otro.Close();
            });
            Assert.Equal(new[] { "Se genero el folio de inventario1", "ERROR - Existe el inventario 1 abierto; debe cerrarse antes de crear otro." }, Mensajes);
            Assert.False(siguiente);
        }

        [Fact]
        public void Un_inventario_se_crea_por_localidad_tras_volver_del_tipo_por_destino()
        {
            int destinos = 0;
            Ui.Nuevo(() =>
            {
                Form crear = Ui.Abrir("Inventario.frm_Inventario_Crear");
                UltraCombo tipo = Ui.AMano<UltraCombo>(crear, "cbTipo");
                // The destinations of type 2 are passed to the list of step 2, then the user goes
                // back and picks type 1.
                tipo.Value = tipo.Rows[1].Cells["Id_Num_Tipo"].Value;
                Ui.Clic(crear, "bSiguiente");
                Ui.Clic(crear, "bPasarTodos_01");
                // Counted right after moving all destinations, so the later check shows that the
                // list held items before the type change.
                destinos = Ui.Campo<ListBox>(crear, "lbDestino_01").Items.Count;
                Ui.Clic(crear, "bAnterior");
                // After going back, type row 0 replaces type row 1 and the wizard runs to the end
                // as in CrearInventario.
                tipo.Value = tipo.Rows[0].Cells["Id_Num_Tipo"].Value;
                foreach (string boton in new[] { "bSiguiente", "bPasarTodos_01", "bSiguiente", "bPasarTodos_02", "bSiguiente" })
                    Ui.Clic(crear, boton);
                if (!crear.IsDisposed) crear.Close();
            });
            Assert.True(destinos > 0);
            Assert.Equal(new[] { "Se genero el folio de inventario1" }, Mensajes);
            // Every detail row of the folio must carry a location number other than 0.
            Assert.All(Ui.Filas("Inventario_Folio_Det"), d => Assert.NotEqual(0, Convert.ToInt32(d["Id_Num_Localidad"])));
        }

        [Fact]
        public void Un_codigo_de_subensamble_se_agrega_con_sus_componentes_y_se_lista()
        {
            List<string> lista = null;
            Ui.Nuevo(() =>
            {
                Form codigos = Ui.Abrir("Ensamble.frm_Codigo_SubEnsamble");
                // The sub-assembly pair of dialogs goes through the same helper, where quantities
                // are typed cell by cell.
                AgregarCodigo<frm_Codigo_SubEnsamble_Add, frm_Codigo_SubEnsamble_Add_Componente>(codigos, "Base de despensa");
                // Rows are read as 'description:count', so the new code shows as 'Base de
                // despensa:2'.
                lista = Grid(codigos, "gCatalogo").Rows.Select(r => r.Cells["Desc_Codigo"].Value + ":" + r.Cells["Cant_Componentes"].Value).ToList();
                codigos.Close();
            });
            Assert.Contains("Base de despensa:2", lista);
            Assert.Equal(new[] { "Componentes guardados." }, Mensajes);
        }

        [Fact]
        public void La_lista_de_trabajos_muestra_las_tareas_y_abre_el_emulador()
        {
            List<string> tareas = null;
            bool menu = false;
            Ui.Nuevo(() =>
            {
                Form trabajos = Ui.Abrir("Trabajos.frm_Trabajos");
                // Two SelectMany steps go from each job row to its child rows and then to theirs,
                // so Id_Tarea is read from the third level only.
                tareas = Grid(trabajos, "gTrabajos").Rows.SelectMany(t => t.ChildBands[0].Rows).SelectMany(e => e.ChildBands[0].Rows)
                    .Select(r => r.Cells["Id_Tarea"].Value.ToString()).ToList();
                // No program is set as "Emulador" in the settings: the button opens the emulator form.
                Cuando<frmEmulador>(d => { menu = Ui.Campo<Control>(d, "gbMenu").Visible; d.Close(); });
                Ui.Clic(trabajos, "btnEmulador");
                trabajos.Close();
            });
            Assert.Contains("101", tareas);
            Assert.True(menu);
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void La_ayuda_de_una_pantalla_muestra_su_archivo_local()
        {
            List<string> documentos = new List<string>();
            Ui.Nuevo(() =>
            {
                // Each screen's help is expected to show a one-page PDF named after that screen.
                foreach (string forma in new[] { "Surtido.frm_Surtido", "Surtido.frm_Surtido_x_Codigo" })
                {
                    Form pantalla = Ui.Abrir(forma);
                    Cuando<frm_Ayuda>(d =>
                    {
                        // The help dialog's PdfViewer document gives the file name and page count,
                        // recorded as 'name:pages', for example 'frm_Surtido.pdf:1'.
                        PdfiumViewer.PdfDocument documento = Ui.Campo<PdfiumViewer.PdfViewer>(d, "VisorAyuda").Document;
                        documentos.Add(System.IO.Path.GetFileName(documento.FileName) + ":" + documento.PageCount);
                        d.Close();
                    });
                    Ui.Clic(pantalla, "bAyuda");
                    pantalla.Close();
                }
            });
            Assert.Equal(new[] { "frm_Surtido.pdf:1", "frm_Surtido_x_Codigo.pdf:1" }, documentos);
            Assert.Empty(Mensajes);
        }
    }
}

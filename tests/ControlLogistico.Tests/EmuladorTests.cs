/*
 * Drives the handheld emulator end to end through its forms. Each test signs a user in, builds
 * frmEmulador by reflection, moves through its grouped menus to a button, and works the screen
 * that button opens as a modal dialog, typing values and pressing Enter. EnPantalla carries the
 * flow. It starts a timer before the click that opens the dialog, so the tick runs inside the
 * dialog's own message loop, works the screen, closes it and lets the click return; any exception
 * is carried back to the test. Opcion must run on an open, signed-in emulator, since it clicks
 * "Regresar" and the main-menu buttons. Tests then read rows back with Ui.Filas and the shown
 * texts in Ui.Mensajes, and set Ui.Respuesta before any keystroke that raises a yes/no question.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ControlLogistico.Tests
{
    /// <summary>The RF emulator: opened from the menu, signed in, each job through its handheld screen.</summary>
    public class EmuladorTests
    {
        /// <summary>
        /// Signs in as the program does and opens the emulator as the menu does (its Forma_Base);
        /// the emulator signs the same user in again on opening and shows its menu.
        /// </summary>
        static Form Emulador(string usuario, string clave)
        {
            // The form returned by the desktop sign-in is closed at once; only the sign-in it
            // performs matters before the emulator is built.
            AccesoTests.Acceso(usuario, clave).Close();
            // Activator.CreateInstance(type, true) allows a non-public constructor. This GetType
            // call does not throw on an unknown name, so a wrong name would surface as an
            // ArgumentNullException from CreateInstance instead.
            Form emulador = (Form)Activator.CreateInstance(typeof(frm_Acceso).Assembly.GetType("Control_Logistico.frmEmulador"), true);
            // Show, not ShowDialog, so this call returns and the test can keep driving the
            // emulator while it stays open.
            emulador.Show();
            return emulador;
        }

        /// <summary>Types the text in a handheld field and presses Enter, as the scanner does.</summary>
        static void Teclear(UltraTextEditor caja, string texto)
        {
            // The text has to be in the box before Enter, because the Enter key is what makes the
            // handheld screen read and act on it.
            Ui.AMano(caja).Text = texto;
            Ui.Tecla(caja, Keys.Enter);
        }

        /// <summary>A button of the handheld's menus, reached as the worker does: back ("Regresar") from the
        /// menu shown to the main menu, then into the button's menu.</summary>
        static Button Opcion(Form emu, string boton)
        {
            // The button is looked up before any navigation, so its Parent can tell which menu
            // group has to be shown for it.
            Button b = Ui.Campo<Button>(emu, boton);
            // The order of these names is the navigation rule: the group at index i is opened by
            // the main-menu button "bt0" + (i + 1). For example gbMenuRec opens with bt01 and
            // gbMenuInv with bt06.
            string[] menus = { "gbMenuRec", "gbMenuTrabajo", "gbMenuSurtido", "gbMenuEmb", "gbMenuRemonte", "gbMenuInv" };
            // This finds the submenu showing now, if any, among the emulator's top-level controls;
            // it is null when the main menu itself is showing.
            Control abierto = emu.Controls.Cast<Control>().FirstOrDefault(g => g.Visible && menus.Contains(g.Name));
            // A child of a hidden group reports Visible false, so a hidden button means its group
            // is not on screen. Going back first brings the main menu up.
            if (!b.Visible && abierto != null)
                Ui.Clic(abierto.Controls.OfType<Button>().Single(r => r.Text == "Regresar"));
            // A button placed directly on gbMenu is already reachable once the main menu shows.
            // For example btT01 sits in gbMenuTrabajo, index 1, so bt02 is clicked to open it.
            if (!b.Visible && b.Parent.Name != "gbMenu")
                Ui.Clic(emu, "bt0" + (Array.IndexOf(menus, b.Parent.Name) + 1));
            // The button is returned without being clicked. Callers either hand it to EnPantalla,
            // which clicks it under a timer, or click it with Ui.Clic when no dialog is expected.
            return b;
        }

        /// <summary>Clicks a button of the emulator that opens a handheld screen as a dialog, and works that screen while it is open.</summary>
        static void EnPantalla<T>(Button boton, Action<T> trabajar) where T : Form
        {
            // The click is wrapped as the opening action, so the other overload can start its
            // timer before the dialog blocks inside the click.
            EnPantalla<T>(() => Ui.Clic(boton), trabajar);
        }

        /// <summary>Opens a handheld screen as a dialog (abrir) and works that screen while it is open.</summary>
        static void EnPantalla<T>(Action abrir, Action<T> trabajar) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread's message loop. ShowDialog pumps that
            // loop, so these ticks keep firing while abrir is still blocked. A tick comes every 50
            // ms until the screen shows.
            Timer espera = new Timer { Interval = 50 };
            // An exception thrown inside the tick would otherwise come out of the dialog's loop
            // instead of reaching the test. It is kept here and thrown after the dialog returns.
            Exception falla = null;
            espera.Tick += (s, e) =>
            {
                // Only a visible form of type T counts, so a hidden instance of the same type is
                // skipped. Ticks that come before the dialog is shown return and wait for the next
                // tick.
                T pantalla = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (pantalla == null) return;
                // Stopping first means no second tick can start working the same screen while
                // trabajar runs, or after it closes.
                espera.Stop();
                // The loop's idle work (the start hooks the open dialog) is done before the screen is worked, as it would be before a key.
                Application.RaiseIdle(EventArgs.Empty);
                try { trabajar(pantalla); }
                catch (Exception ex) { falla = ex; }
                // Closing the screen ends its modal loop, so abrir returns. A screen that disposed
                // itself during the work is not closed again.
                if (!pantalla.IsDisposed) pantalla.Close();
            };
            // The timer must start before abrir, because abrir does not return until the dialog is
            // gone. If abrir opens no dialog of type T, it returns at once and trabajar never
            // runs.
            espera.Start();
            abrir();
            // Disposed once the dialog has ended, so a stopped timer does not outlive this call.
            espera.Dispose();
            // The screen type's name goes into the message, and the original exception is kept as
            // InnerException.
            if (falla != null) throw new Exception("En " + typeof(T).Name, falla);
        }

        /// <summary>
        /// Returns the first row of the table whose first column matches the key as text. Both
        /// sides are compared through ToString, so 101 and "101" find the same row. It returns null
        /// when nothing matches, and callers that index the result then fail on it.
        /// </summary>
        static DataRow Fila(string tabla, object llave)
        {
            return Ui.Filas(tabla).FirstOrDefault(r => r[0].ToString() == llave.ToString());
        }

        /// <summary>Confirms the location shown for the current activity of a distribution and leaves its packs plus mas.</summary>
        static void Dejar(frmDistribucion d, int mas)
        {
            // The location to confirm is read from the screen's own Id_LocalidadOrigen, so the
            // test confirms whatever location the screen is asking for.
            Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_confirm_loc_dest"), d.Id_LocalidadOrigen.ToString());
            // The packs typed are Cant_Empaque + mas: 0 leaves exactly the shown amount, 1 one
            // more and -1 one fewer. For example, with 10 packs shown and mas = -1, "9" is typed.
            Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_confirm_bultos"), (d.Cant_Empaque + mas).ToString());
        }

        /// <summary>
        /// The emulator opened from the menu has its menu group showing, its login group hidden,
        /// shows no error message, and has no password stored.
        /// </summary>
        [Fact]
        public void El_operador_entra_al_emulador_desde_el_menu_y_ve_su_menu()
        {
            // Each flag starts at the value that fails its assert, so the test also fails if the
            // block stops before reading the group boxes.
            bool menu = false, login = true;
            // The values are read inside the block and only asserted after it returns.
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                menu = Ui.Campo<UltraGroupBox>(emu, "gbMenu").Visible;
                login = Ui.Campo<UltraGroupBox>(emu, "gbLogin").Visible;
                emu.Close();
            });
            Assert.True(menu);
            Assert.False(login);
            // Any shown message containing "ERROR" fails the test; other messages are allowed
            // here.
            Assert.DoesNotContain(Ui.Mensajes, m => m.Contains("ERROR"));
            // Only the name is kept in the registry, as the desktop sign-in does.
            Assert.Null(Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\EmuladorControlLogistico").GetValue("Password"));
        }

        /// <summary>
        /// A put-away: pallet 101 and its 30 packs are confirmed, then the destination location the
        /// system picked.
        /// </summary>
        [Fact]
        public void Acomodo_una_tarima_recibida_la_lleva_a_su_localidad_y_sale_de_la_zona_de_recibo()
        {
            // Filled inside the handheld screen and compared after the block with the location
            // stored for the pallet.
            string destino = null;
            bool habilitado = false;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                // btT01 lives in gbMenuTrabajo, so Opcion opens that group before the click.
                EnPantalla<frmTrabajo>(Opcion(emu, "btT01"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima"), "101");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "30");
                    DataSet trabajo = Ui.Campo<DataSet>(t, "informacion_trabajo");
                    // The destination is read from the screen's work data only after the pallet
                    // and packs have been accepted, so the test echoes back whatever location was
                    // assigned.
                    destino = trabajo.Tables[0].Rows[0]["Id_LocalidadDestino"].ToString();
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_LocDest_Confirm"), destino);
                });
                // Read after the dialog has closed: the emulator and its work menu must be usable
                // again.
                habilitado = emu.Enabled && Ui.Campo<UltraGroupBox>(emu, "gbMenuTrabajo").Enabled;
                emu.Close();
            });
            // Not one message may have been shown during the whole put-away.
            Assert.Empty(Ui.Mensajes);
            DataRow tarima = Fila("Tarima", 101);
            Assert.Equal(destino, tarima["Id_Num_Localidad"].ToString());
            // After the put-away the pallet's Estatus must be "A"; the rejection test below
            // expects "R" when the put-away is left unfinished.
            Assert.Equal("A", tarima["Estatus"].ToString());
            Assert.True(habilitado);
        }

        /// <summary>
        /// Travel-pallet picking: each source is confirmed with its quantity, the screen is left,
        /// then resumed to confirm the destination.
        /// </summary>
        [Fact]
        public void Surtido_de_tarima_viaje_confirma_cada_codigo_y_deja_la_tarima_en_su_destino()
        {
            string destino = null;
            bool visible = false;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmSurtido>(Opcion(emu, "btS02"), s =>
                {
                    // Each pass confirms one source row. The loop runs while the origin box is
                    // still enabled, with 10 passes at most, so a screen that never disables the
                    // box ends the loop instead of hanging the test.
                    for (int i = 0; i < 10 && Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Loc_Origen_Confirm").Enabled; i++)
                    {
                        // The last row of the screen's work table gives the origin and pack count
                        // to confirm on each pass; the table is read again every pass.
                        DataTable filas = Ui.Campo<DataSet>(s, "informacion_trabajo").Tables[0];
                        DataRow fila = filas.Rows[filas.Rows.Count - 1];
                        Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Loc_Origen_Confirm"), fila["Id_LocalidadOrigen"].ToString());
                        Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Cant_Confirm"), fila["Cant_Empaque"].ToString());
                    }
                    // Once the sources are done, the destination box must be showing before the
                    // screen is left.
                    visible = Ui.Campo<UltraTextEditor>(s, "txt_Viaje_LocDest_Confirm").Visible;
                });
                // Resumed at its second step, the trip shows its destination and ends there.
                EnPantalla<frmSurtido>(Opcion(emu, "btS02"), s =>
                {
                    // On the resumed screen the destination comes from the first row of its work
                    // data.
                    destino = Ui.Campo<DataSet>(s, "informacion_trabajo").Tables[0].Rows[0]["Id_LocalidadDestino"].ToString();
                    Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_LocDest_Confirm"), destino);
                });
                emu.Close();
            });
            Assert.True(visible);
            Assert.Empty(Ui.Mensajes);
            // Task 306 must end with status value "3", and pallet 306 must sit at the destination
            // that was confirmed.
            Assert.Equal("3", Fila("Tarea", 306)["Id_TareaStat"].ToString());
            Assert.Equal(destino, Fila("Tarima", 306)["Id_Num_Localidad"].ToString());
        }

        /// <summary>
        /// Pallet 201 with 24 packs is moved and confirmed at location 8; its task 302 must end
        /// with status value "3".
        /// </summary>
        [Fact]
        public void Tarima_ZE_a_almacen_la_acomoda_en_la_localidad_de_su_trabajo()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo>(Opcion(emu, "btT04"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_tarima"), "201");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_Bultos"), "24");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_LocDest_Confirm"), "8");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal("3", Fila("Tarea", 302)["Id_TareaStat"].ToString());
            Assert.Equal("8", Fila("Tarima", 201)["Id_Num_Localidad"].ToString());
        }

        /// <summary>On dock 203: closes each destination of the shipment (in their order), then seals and closes it.</summary>
        static void CerrarEmbarque(Form emu, string marchamo)
        {
            // Two passes, each opening btE03 again and closing one destination on dock 203 with
            // "S". The shipment test expects exactly two transfers for shipment 4.
            for (int i = 0; i < 2; i++)
                EnPantalla<frmEmbarque>(Opcion(emu, "btE03"), e =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Cerrar_Anden"), "203");
                    Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Cerrar_Confirm"), "S");
                });
            // btE05 seals the shipment on dock 203 with the given seal.
            EnPantalla<frmEmbarque>(Opcion(emu, "btE05"), e =>
            {
                Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Emb_Loc_Origen"), "203");
                // "No" answers "¿Desea capturar otro marchamo?", so only this one seal is taken.
                // It is set before the Enter that raises the question.
                Ui.Respuesta = DialogResult.No;
                Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Emb_Marchamo_Confirm"), marchamo);
            });
        }

        /// <summary>
        /// Four pallets are each loaded onto dock 203 in their own dialog; then the shipment's
        /// destinations are closed and it is sealed with M-100.
        /// </summary>
        [Fact]
        public void Embarque_sube_las_tarimas_cierra_sus_destinos_y_se_cierra_con_su_marchamo()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                // Each pallet gets a fresh btE01 screen; the loop order is the order the pallets
                // go on.
                foreach (string tarima in new[] { "5", "7", "6", "202" })
                    EnPantalla<frmEmbarque>(Opcion(emu, "btE01"), e =>
                    {
                        Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Subir_Tarima"), tarima);
                        Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Subir_Loc_Dest_Confirm"), "203");
                    });
                CerrarEmbarque(emu, "M-100");
                emu.Close();
            });
            // The seal question is the only message shown for the whole shipment.
            Assert.Equal(new[] { "¿Desea capturar otro marchamo?" }, Ui.Mensajes);
            Assert.Equal("T", Fila("Embarque", 4)["Estatus"].ToString());
            // All four pallets must be linked to shipment 4, which must end with Estatus "T" and
            // two transfers.
            Assert.Equal(4, Ui.Filas("Embarque_Tarima").Count(r => r["Id_Fol_Emb"].ToString() == "4"));
            Assert.Equal(2, Ui.Filas("Transferencia").Count(r => r["Id_Fol_Emb"].ToString() == "4"));
        }

        /// <summary>
        /// Inventory taking: a rack location is counted by its pallet alone, and a picking location
        /// by code and pieces.
        /// </summary>
        [Fact]
        public void Toma_de_inventario_cuenta_la_tarima_de_un_rack_y_las_piezas_de_un_picking()
        {
            // The open inventory is created first in its own block; the counting block then works
            // on it.
            Ui.Nuevo(EnsambleTests.CrearInventario);
            Ui.Run(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmInventario>(Opcion(emu, "btI01"), f =>
                {
                    // Location 2 is counted by scanning pallet 2, and no quantity is typed for it;
                    // the assert below still expects a count of 30 for it.
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "2");
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Tarima"), "2");
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "1");
                    // The code to count at location 1 is taken from the first row the screen
                    // loaded for that location, so the test does not depend on which code is
                    // stored there.
                    string codigo = Ui.Campo<DataSet>(f, "informacion_localidad").Tables[0].Rows[0]["Num_CodigoBarra"].ToString();
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Codigo"), codigo);
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Cantidad"), "38");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            DataRow[] conteo = Ui.Filas("Inventario_Conteo");
            // One count row is expected for the rack pallet and one for SKU 1 at location 1 with
            // the 38 typed.
            Assert.Contains(conteo, r => r["Id_Num_Localidad"].ToString() == "2" && r["Id_Fol_Tarima"].ToString() == "2" && r["Cant_Contada"].ToString() == "30");
            Assert.Contains(conteo, r => r["Id_Num_Localidad"].ToString() == "1" && r["Id_Num_SKU"].ToString() == "1" && r["Cant_Contada"].ToString() == "38");
        }

        /// <summary>
        /// With no open inventory folio, btI01 refuses to open its screen and the emulator stays on
        /// its inventory menu.
        /// </summary>
        [Fact]
        public void Sin_folio_de_inventario_abierto_la_toma_lo_avisa_y_el_emulador_sigue_en_su_menu()
        {
            bool menu = false;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                // A plain click is used because no frmInventario dialog is expected; with
                // EnPantalla the work would simply never run.
                Ui.Clic(Opcion(emu, "btI01"));
                // The inventory submenu must still be showing, and no inventory screen may be
                // open.
                menu = Ui.Campo<UltraGroupBox>(emu, "gbMenuInv").Visible && !Application.OpenForms.OfType<frmInventario>().Any();
                emu.Close();
            });
            Assert.Equal(new[] { "ERROR - No hay un inventario abierto." }, Ui.Mensajes);
            Assert.True(menu);
        }

        /// <summary>
        /// A cyclic count runs desktop to handheld to desktop: it is generated for SKU 4, counted
        /// at 58 on the handheld and closed, then adjusted on the desktop and checked in the
        /// kardex.
        /// </summary>
        [Fact]
        public void Ciclico_se_cuenta_en_el_handheld_con_diferencia_y_se_ajusta_en_el_escritorio()
        {
            string[] handheld = null;
            string kardex = null;
            int pendientes = -1;
            Ui.Nuevo(() =>
            {
                Form ciclico = Ui.Abrir("Inventario.frm_Inventario_Ciclico");
                Ui.Pestana(ciclico, "Generar");
                // CheckedIndex 1 picks the second choice of osCiclico before the SKU 4 row is
                // marked in the Seleccion column.
                Ui.AMano<UltraOptionSet>(ciclico, "osCiclico").CheckedIndex = 1;
                UltraGrid inventario = Ui.Campo<UltraGrid>(ciclico, "gInventario");
                Ui.Clic(inventario, Ui.Fila(inventario, "Id_Num_SKU", "4"), "Seleccion");
                Ui.Clic(ciclico, "bGenerar");
                ciclico.Close();
            });
            Ui.Run(() =>
            {
                Form emu = Emulador("operador", "operador");
                // bt07 opens frm_InvCiclico; Opcion only goes back to the main menu for it.
                EnPantalla<frm_InvCiclico>(Opcion(emu, "bt07"), c =>
                {
                    // bt01 starts a count: code, location 4 and 58 pieces. Escape then leaves the
                    // capture so bt02, the finishing part, can be used.
                    Ui.Clic(c, "bt01");
                    Teclear(Ui.Campo<UltraTextEditor>(c, "txt_GT_Codigo"), "7501000000042");
                    Teclear(Ui.Campo<UltraTextEditor>(c, "txt_GT_Localidad"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(c, "txt_TI_Cantidad"), "58");
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(c, "txt_GT_Codigo"), Keys.Escape);
                    Ui.Clic(c, "bt02");
                    // "Yes" answers "¿Desea terminar el inventario cíclico del código?", which is
                    // raised by the Enter on txt_Fin_Codigo.
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(c, "txt_Fin_Codigo"), "7501000000042");
                });
                emu.Close();
                // The handheld's messages are copied here, before the desktop block adds its own,
                // so they can be checked apart.
                handheld = Ui.Mensajes.ToArray();
            });
            Ui.Run(() =>
            {
                Form ciclico = Ui.Abrir("Inventario.frm_Inventario_Ciclico");
                UltraGrid ajustes = Ui.Campo<UltraGrid>(ciclico, "gAjuste");
                Ui.Pestana(ciclico, "Inventario en Proceso");
                // "Yes" is preset for the confirmation that the Ajustar click raises.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(ajustes, Ui.Fila(ajustes, "Id_Num_SKU", "4"), "Ajustar");
                // Rows for SKU 4 still in gAjuste after the adjustment; none may remain.
                pendientes = ajustes.Rows.Count(r => r.Cells["Id_Num_SKU"].Value.ToString() == "4");
                ciclico.Close();
                Form movimientos = Ui.Abrir("frm_Kardex");
                Ui.AMano<UltraCheckEditor>(movimientos, "uceTodo").Checked = true;
                Ui.Clic(movimientos, "bBuscar");
                // The last kardex row for SKU 4 in the grid is taken as the adjustment just made.
                UltraGridRow ultimo = Ui.Campo<UltraGrid>(movimientos, "gKardex").Rows.Last(r => r.Cells["Id_Num_SKU"].Value.ToString() == "4");
                // Four cells are joined with ":". For example, an adjustment of -2 on reference
                // INV-2 begins "Ajuste:INV-2:-2:", and the final balance after it is left
                // unchecked.
                kardex = string.Join(":", new[] { "Desc_TipoMovtoKardex", "Folio_Referencia", "Ajuste_UniComp", "Saldo_FinalUniComp" }.Select(c => ultimo.Cells[c].Value));
                movimientos.Close();
            });
            Assert.Equal(new[] { "Toma registrada.", "¿Desea terminar el inventario cíclico del código?", "Inventario cíclico del código cerrado." }, handheld);
            Assert.Contains("Se ajusto y cerro el  inventario cíclico para el código.", Ui.Mensajes);
            Assert.Equal(0, pendientes);
            // Pallet 3's detail for SKU 4 must now hold the 58 counted; with the -2 adjustment, it
            // held 60 before.
            Assert.Equal("58", Ui.Filas("Tarima_Det").Single(d => d["Id_Fol_Tarima"].ToString() == "3" && d["Id_Num_SKU"].ToString() == "4")["Cant_Empaque"].ToString());
            Assert.StartsWith("Ajuste:INV-2:-2:", kardex);
        }

        /// <summary>
        /// Ajustar does nothing on a cyclic count that is not finished. After the handheld finishes
        /// it, reopening it clears the count again.
        /// </summary>
        [Fact]
        public void Un_ciclico_no_se_ajusta_sin_terminar_su_conteo_y_al_reabrirlo_vuelve_a_contarse()
        {
            string[] antes = null, reabierto = null;
            string fisica = null;
            // The SKU 3 row is looked up anew on each call instead of being kept, so it is always
            // read from the grid as it is now.
            Func<Form, UltraGridRow> atun = f => Ui.Fila(Ui.Grid(f, "gAjuste"), "Id_Num_SKU", 3);
            Ui.Nuevo(() =>
            {
                Form ciclico = Ui.Abrir("Inventario.frm_Inventario_Ciclico");
                Ui.Pestana(ciclico, "Inventario en Proceso");
                // Pressing Ajustar before the count is finished must show no message at all, and
                // the stock is left untouched.
                Ui.Clic(Ui.Campo<UltraGrid>(ciclico, "gAjuste"), atun(ciclico), "Ajustar");
                antes = Ui.Mensajes.ToArray();
                ciclico.Close();
                Form emu = Emulador("operador", "operador");
                EnPantalla<frm_InvCiclico>(Opcion(emu, "bt07"), c =>
                {
                    // bt02 finishes the count for this code, with "Yes" preset for the finish
                    // question.
                    Ui.Clic(c, "bt02");
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(c, "txt_Fin_Codigo"), "7501000000035");
                });
                emu.Close();
            });
            Ui.Run(() =>
            {
                Form ciclico = Ui.Abrir("Inventario.frm_Inventario_Ciclico");
                // "Yes" is preset for the re-open question raised by the Abrir click.
                Ui.Respuesta = DialogResult.Yes;
                Ui.Pestana(ciclico, "Inventario en Proceso");
                Ui.Clic(Ui.Campo<UltraGrid>(ciclico, "gAjuste"), atun(ciclico), "Abrir");
                reabierto = Ui.Mensajes.ToArray();
                // Bit_Cerrado and the first child row's Cant_Fisica are joined with "|". A null
                // count joins as an empty string, so "False|" means reopened with no physical
                // count.
                fisica = atun(ciclico).Cells["Bit_Cerrado"].Value + "|" + atun(ciclico).ChildBands[0].Rows[0].Cells["Cant_Fisica"].Value;
                ciclico.Close();
            });
            Assert.Empty(antes);
            Assert.Equal(new[] { "Desea re-abrir el folio de inventario cíclico del código Atún en agua 140 g?", "Se reabrio el inventario cíclico para el código." }, reabierto);
            Assert.Equal("False|", fisica);
            // Pallet 4 still holds 25 of SKU 3, since no adjustment was applied.
            Assert.Equal("25", Ui.Filas("Tarima_Det").Single(d => d["Id_Fol_Tarima"].ToString() == "4" && d["Id_Num_SKU"].ToString() == "3")["Cant_Empaque"].ToString());
        }

        /// <summary>Signs in as the user and opens a desktop screen of the menu (its Forma_Base).</summary>
        static Form Pantalla(string usuario, string forma)
        {
            // The emulator is opened only for its sign-in, with the user name used as password,
            // and is closed before the desktop form is built.
            Form emu = Emulador(usuario, usuario);
            emu.Close();
            // This GetType call throws on an unknown name, so a wrong form path fails right here.
            Form form = (Form)Activator.CreateInstance(typeof(frm_Acceso).Assembly.GetType("Control_Logistico." + forma, true), true);
            form.Show();
            return form;
        }

        /// <summary>Works the open travel-pallet picking tasks on the handheld: each source, then the destination.</summary>
        static void SurtirViajes(Form emu)
        {
            // The Tarea table is read again before each pass, so the loop stops once no task of
            // type "6" is left at status "1". Each pass works one task in its own dialog.
            while (Ui.Filas("Tarea").Any(t => t["Id_Cnsc_TipoTarea"].ToString() == "6" && t["Id_TareaStat"].ToString() == "1"))
                EnPantalla<frmSurtido>(Opcion(emu, "btS02"), s =>
                {
                    // As in the picking test above, each pass confirms the source shown in the
                    // last work row, with at most 10 sources per task.
                    for (int i = 0; i < 10 && Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Loc_Origen_Confirm").Enabled; i++)
                    {
                        DataTable filas = Ui.Campo<DataSet>(s, "informacion_trabajo").Tables[0];
                        DataRow fila = filas.Rows[filas.Rows.Count - 1];
                        Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Loc_Origen_Confirm"), fila["Id_LocalidadOrigen"].ToString());
                        Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_Cant_Confirm"), fila["Cant_Empaque"].ToString());
                    }
                    // Unlike that test, the destination from the first work row is confirmed in
                    // the same dialog, so each task ends before the next loop check.
                    Teclear(Ui.Campo<UltraTextEditor>(s, "txt_Viaje_LocDest_Confirm"), Ui.Campo<DataSet>(s, "informacion_trabajo").Tables[0].Rows[0]["Id_LocalidadDestino"].ToString());
                });
        }

        /// <summary>
        /// One pallet's life from put-away through picking, shipping, counting and a transfer-zone
        /// move, with desktop screens used in between.
        /// </summary>
        [Fact]
        public void Flujo_una_tarima_recibida_se_acomoda_se_surte_se_embarca_se_cuenta_y_se_mueve()
        {
            string viaje = null;
            List<string> enRecibo = null;
            Ui.Nuevo(() =>
            {
                // The open inventory is created at the start of this block, so the later count has
                // a folio to go into.
                EnsambleTests.CrearInventario();
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo>(Opcion(emu, "btT01"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima"), "103");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "24");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_LocDest_Confirm"), Ui.Campo<DataSet>(t, "informacion_trabajo").Tables[0].Rows[0]["Id_LocalidadDestino"].ToString());
                });
                emu.Close();
                // The desktop reception-zone query is read after the put-away; the pallet folios
                // it lists are compared after the block.
                Form recibidas = Pantalla("admin", "Consultas.frm_Tarima_ZonaRecibo");
                enRecibo = Ui.Campo<UltraGrid>(recibidas, "gTarimas").Rows.Select(r => r.Cells["Id_Fol_TarimaRecibo"].Value.ToString()).ToList();
                recibidas.Close();

                Form surtido = Pantalla("admin", "Surtido.frm_Surtido");
                // A date range is set around the order to find it before it is marked and sent to
                // picking.
                Ui.AMano<UltraDateTimeEditor>(surtido, "dtInicial").Value = new DateTime(2026, 12, 1);
                Ui.AMano<UltraDateTimeEditor>(surtido, "dtFinal").Value = new DateTime(2026, 12, 31);
                Ui.Clic(surtido, "bBuscar");
                UltraGrid grid = Ui.Campo<UltraGrid>(surtido, "gResultado");
                SurtidoTests.Marcar(grid, Ui.Fila(grid, "Id_Fol_OS", "2"));
                Ui.Clic(surtido, "bSurtir");
                surtido.Close();
                // The travel pallet is taken from the last task row, the one the desktop picking
                // just wrote.
                viaje = Ui.Filas("Tarea").Last()["Id_Fol_Tarima"].ToString();

                // A new emulator is opened because the first one was closed before the desktop
                // screens were used.
                emu = Emulador("operador", "operador");
                SurtirViajes(emu);
                EnPantalla<frmEmbarque>(Opcion(emu, "btE01"), e =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Subir_Tarima"), viaje);
                    Teclear(Ui.Campo<UltraTextEditor>(e, "txt_Subir_Loc_Dest_Confirm"), "203");
                });
                // The travel pallet's shipment is closed and sealed with M-1, as in the shipment
                // test.
                CerrarEmbarque(emu, "M-1");
                EnPantalla<frmInventario>(Opcion(emu, "btI01"), f =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "2");
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Tarima"), "2");
                });
                EnPantalla<frmTrabajo>(Opcion(emu, "btT04"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_tarima"), "201");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_Bultos"), "24");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_zes_LocDest_Confirm"), "8");
                });
                emu.Close();
            });
            // Apart from the folio notices and the seal question, no message may have been shown
            // in the whole flow.
            Assert.Empty(Ui.Mensajes.Where(m => !m.StartsWith("Se genero el folio") && m != "¿Desea capturar otro marchamo?"));
            Assert.Equal("3", Fila("Tarea", 307)["Id_TareaStat"].ToString());
            Assert.Equal("T", Fila("Embarque", 4)["Estatus"].ToString());
            Assert.Contains(Ui.Filas("Embarque_Tarima"), r => r["Id_Fol_Emb"].ToString() == "4" && r["Id_Fol_Tarima"].ToString() == viaje);
            Assert.Equal(new[] { "1", "2", "5" }, enRecibo);
            Assert.Contains(Ui.Filas("Inventario_Conteo"), r => r["Id_Fol_Tarima"].ToString() == "2");
            Assert.Equal("8", Fila("Tarima", 201)["Id_Num_Localidad"].ToString());
        }

        /// <summary>
        /// Relocation moves pallet 3 from location 4 to 5, and replenishment moves pallet 301 from
        /// 6 to 3; both tasks must end with status value "3".
        /// </summary>
        [Fact]
        public void Reubicacion_y_reabasto_confirman_tarima_origen_y_destino_y_mueven_la_tarima()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo>(Opcion(emu, "btT02"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_Tarima_Confirm"), "3");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_LocOri_Confirm"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_LocDest_Confirm"), "5");
                });
                EnPantalla<frmTrabajo>(Opcion(emu, "btT03"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reape_Tarima_Confirm"), "301");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reape_LocOri_Confirm"), "6");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reape_LocDest_Confirm"), "3");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal("5", Fila("Tarima", 3)["Id_Num_Localidad"].ToString());
            Assert.Equal("3", Fila("Tarea", 101)["Id_TareaStat"].ToString());
            Assert.Equal("3", Fila("Tarea", 301)["Id_TareaStat"].ToString());
        }

        /// <summary>
        /// Each wrong entry in a put-away shows its own message, and leaving with Escape leaves the
        /// task half done.
        /// </summary>
        [Fact]
        public void Acomodo_rechaza_una_tarima_fuera_de_recibo_y_una_localidad_distinta_a_la_de_su_trabajo()
        {
            string estado = null;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo>(Opcion(emu, "btT01"), t =>
                {
                    // Pallet 1 is refused, and only then is the right pallet 101 scanned.
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima"), "1");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima"), "101");
                    // 29 packs are refused before the right 30 are typed.
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "29");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "30");
                    // Location 2 is refused as a destination; Escape then leaves the screen with
                    // the work unfinished.
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_LocDest_Confirm"), "2");
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(t, "txt_rs_LocDest_Confirm"), Keys.Escape);
                });
                // The status of the task in the last Tarea row is read after the screen has
                // closed; it must be "2".
                estado = Fila("Tarea", Ui.Filas("Tarea").Last()[0])["Id_TareaStat"].ToString();
                emu.Close();
            });
            Assert.Equal(new[] { "ERROR - La tarima 1 no está en la zona de recibo.", "La cantidad no es la correcta para la tarima capturada",
                "La localidad destino es incorrecta.", "Tiene el trabajo en proceso, favor de terminarlo" }, Ui.Mensajes);
            Assert.Equal("2", estado);
            // The pallet keeps Estatus "R", since the put-away was never finished.
            Assert.Equal("R", Fila("Tarima", 101)["Estatus"].ToString());
        }

        /// <summary>
        /// A put-away left after its packs blocks another task type; on return it comes back with
        /// its pallet already filled in.
        /// </summary>
        [Fact]
        public void Una_tarea_en_proceso_bloquea_las_de_otro_tipo_y_se_retoma_al_volver_a_entrar()
        {
            string retomada = null;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo>(Opcion(emu, "btT01"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima"), "101");
                    // The destination is never confirmed, so the task stays in process after this
                    // block.
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "30");
                });
                emu.Close();
            });
            Ui.Run(() =>
            {
                Form emu = Emulador("operador", "operador");
                // A plain click, since the relocation screen is refused with a message rather than
                // opened.
                Ui.Clic(Opcion(emu, "btT02"));
                // btT01 sits in the same submenu as btT02, so Opcion finds it already visible and
                // clicks nothing on the way.
                EnPantalla<frmTrabajo>(Opcion(emu, "btT01"), t =>
                {
                    // The pallet box is read before anything is typed, to show that the screen
                    // resumed with pallet 101.
                    retomada = Ui.Campo<UltraTextEditor>(t, "txt_rs_Tarima").Text;
                    // The packs are typed again on the resumed screen, then the assigned
                    // destination.
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_Bultos"), "30");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_rs_LocDest_Confirm"), Ui.Campo<DataSet>(t, "informacion_trabajo").Tables[0].Rows[0]["Id_LocalidadDestino"].ToString());
                });
                emu.Close();
            });
            Assert.Equal(new[] { "El usuario tiene una tarea en proceso y no es del tipo Reubicación de Tarima" }, Ui.Mensajes);
            Assert.Equal("101", retomada);
            Assert.Equal("A", Fila("Tarima", 101)["Estatus"].ToString());
        }

        /// <summary>
        /// The transfer zone takes reserve pallet 2 and part of picking location 1, both at
        /// location 201.
        /// </summary>
        [Fact]
        public void Zona_de_traslado_recibe_una_tarima_de_reserva_y_el_picking_de_otra()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frm_ZonaTraslado>(Opcion(emu, "btT07"), z =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_rzt_Tarima_Confirm"), "2");
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_rzt_LocDest_Confirm"), "201");
                });
                EnPantalla<frm_ZonaTraslado>(Opcion(emu, "btT08"), z =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_pzt_LocOri_Confirm"), "1");
                    // Three packs fewer than the screen's own Cant_Empaque are confirmed. For
                    // example, a Cant_Empaque of 10 gives 7, the value the assert expects in
                    // Cant_Confirmada for task 304.
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_pzt_Bultos_Confirm"), (Ui.Campo<int>(z, "Cant_Empaque") - 3).ToString());
                    // "N" declines picking another code before the destination is confirmed.
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_pzt_Confirm_OtroCodigo"), "N");
                    Teclear(Ui.Campo<UltraTextEditor>(z, "txt_pzt_LocDest_Confirm"), "201");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal("201", Fila("Tarima", 2)["Id_Num_Localidad"].ToString());
            Assert.Equal("3", Fila("Tarea", 303)["Id_TareaStat"].ToString());
            Assert.Equal("3", Fila("Tarea", 304)["Id_TareaStat"].ToString());
            Assert.Equal("7", Fila("Tarea_Emulador", 304)["Cant_Confirmada"].ToString());
        }

        /// <summary>
        /// A reception: appointment 3 is started on dock 102, pallet 900 is received with 5 units
        /// of a code, and the appointment is finished.
        /// </summary>
        [Fact]
        public void Recibo_inicia_la_cita_recibe_una_tarima_a_la_zona_de_recibo_y_finaliza()
        {
            string[] preguntas = null;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmRecibo>(Opcion(emu, "btR01"), r =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtCita"), "3");
                    // "Yes" answers the start question raised by the Enter on the dock.
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtAnden"), "102");
                });
                EnPantalla<frmRecibo>(Opcion(emu, "btR02"), r =>
                {
                    // The code received is the first row of the screen's reception data for
                    // appointment 3, with its pack capacity typed back as a whole number.
                    DataRow codigo = Ui.Campo<DataSet>(r, "informacion_recibo").Tables[0].Select("Id_Num_Cita = 3").First();
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtTarima"), "900");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtCodigo"), codigo["Num_CodigoBarra"].ToString());
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtCapEmp"), Convert.ToInt32(codigo["Cap_Empaque"]).ToString());
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtCant"), "5");
                    // A code under quality control asks for its expiry date.
                    if (Ui.Campo<UltraTextEditor>(r, "txtFecCad").Enabled)
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txtFecCad"), "20271231");
                });
                EnPantalla<frmRecibo>(Opcion(emu, "btR03"), r =>
                {
                    // Finishing asks its own question, answered "Yes" before the Enter on the
                    // dock.
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtCitaFin"), "3");
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txtAndenFin"), "102");
                });
                preguntas = Ui.Mensajes.ToArray();
                emu.Close();
            });
            // Three messages in all: the start question, the pallet notice, and a third whose text
            // is not checked.
            Assert.Equal(3, preguntas.Length);
            Assert.StartsWith("Quiere iniciar el recibo de la cita 3", preguntas[0]);
            Assert.Equal("Se recibio la tarima 900", preguntas[1]);
            Assert.Equal("R", Fila("Tarima", 900)["Estatus"].ToString());
            // Only a value of "4" is ruled out for the appointment's status.
            Assert.NotEqual("4", Fila("Cita", 3)["Id_CitaStat"].ToString());
        }

        /// <summary>
        /// A partial move of 10 of one code, then a total move, take pallet 4's contents onto
        /// pallet 3.
        /// </summary>
        [Fact]
        public void Remonte_parcial_y_total_pasan_los_codigos_de_una_tarima_a_otra_almacenada()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                // Pallet 3 has a relocation pending: it is done first, so the pallet is free to receive.
                EnPantalla<frmTrabajo>(Opcion(emu, "btT02"), t =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_Tarima_Confirm"), "3");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_LocOri_Confirm"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(t, "txt_reu_LocDest_Confirm"), "5");
                });
                EnPantalla<frmRemonte>(Opcion(emu, "btRe02"), r =>
                {
                    // Partial: 10 of one code go from pallet 4 to pallet 3.
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RP_Tarima_Origen"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RP_Codigo"), "7501000000011");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RP_Cantidad"), "10");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RP_Tarima_Destino"), "3");
                });
                EnPantalla<frmRemonte>(Opcion(emu, "btRe01"), r =>
                {
                    // Total: what is left on pallet 4 goes to pallet 3, which leaves 4 with no
                    // detail rows.
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RT_Tarima_Origen"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_RT_Tarima_Destino"), "3");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            Assert.Equal("X", Fila("Tarima", 4)["Estatus"].ToString());
            Assert.DoesNotContain(Ui.Filas("Tarima_Det"), d => d["Id_Fol_Tarima"].ToString() == "4");
            var tarima3 = Ui.Filas("Tarima_Det").Where(d => d["Id_Fol_Tarima"].ToString() == "3")
                .ToDictionary(d => d["Id_Num_SKU"].ToString(), d => d["Cant_Empaque"].ToString());
            // Pallet 3 must end with exactly these SKU-to-packs pairs.
            Assert.Equal(new Dictionary<string, string> { { "4", "60" }, { "1", "10" }, { "3", "25" } }, tarima3);
        }

        /// <summary>
        /// At the store, the handheld confirms a shipment's seal, receives pallet 108 code by code
        /// while declining a code it did not bring, shows its progress on the desktop and finishes
        /// the receipt.
        /// </summary>
        [Fact]
        public void Recibo_en_destino_confirma_el_marchamo_recibe_la_tarima_por_codigo_el_avance_lo_muestra_y_se_finaliza()
        {
            List<string> marchamos = null, codigos = null;
            Ui.Nuevo(() =>
            {
                // The store user's handheld shows the store menu.
                Form emu = Emulador("tienda", "tienda");
                EnPantalla<frm_Recibo_Destino>(Opcion(emu, "btRD01"), m =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(m, "txt_Marcha_Folio"), "4");
                    Teclear(Ui.Campo<UltraTextEditor>(m, "txt_Marcha_Estado"), "1");
                    // "No" answers the question about capturing another seal, so only M-1005 is
                    // taken.
                    Ui.Respuesta = DialogResult.No;
                    Teclear(Ui.Campo<UltraTextEditor>(m, "txt_Marcha_Confirm"), "M-1005");
                });
                EnPantalla<frm_Recibo_Destino>(Opcion(emu, "btRD02"), r =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_Rec_Folio"), "4");
                    // Each pair is a code and the packs received of it; each pass scans the pallet
                    // and its condition again.
                    foreach (string[] codigo in new[] { new[] { "7501000000028", "10" }, new[] { "7501000000042", "5" } })
                    {
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txt_Rec_Tarima"), "108");
                        UltraCombo condicion = Ui.AMano<UltraCombo>(r, "cb_Rec_CondTarima");
                        // The first condition row is chosen and Enter accepts it, as the worker
                        // would.
                        condicion.SelectedRow = condicion.Rows[0];
                        Ui.Tecla(condicion, Keys.Enter);
                        // A code the pallet did not bring is offered as surplus: declined.
                        Ui.Respuesta = DialogResult.No;
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txt_Rec_Codigo"), "7501000000011");
                        // After the refusal the code that is really on the pallet is scanned, then
                        // its quantity.
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txt_Rec_Codigo"), codigo[0]);
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txt_Rec_Cantidad"), codigo[1]);
                    }
                });
                emu.Close();
                Form avance = Ui.Abrir("frm_RecDest_Avance");
                UltraGridRow recibo = Ui.Campo<UltraGrid>(avance, "gInformacion").Rows.First(f => f.Cells["Id_Fol_Recibo"].Value.ToString() == "4");
                // The seals of receipt 4 come from its first child band, as seal:confirmed.
                marchamos = recibo.ChildBands[0].Rows.Select(f => f.Cells["Cve_MarchamoConfirmado"].Value + ":" + f.Cells["Bit_Confirmado"].Value).ToList();
                // Each SKU line under the receipt's pallets is written as SKU:received:missing.
                // For example, "4:5:1" means 5 received and 1 missing.
                codigos = recibo.ChildBands[1].Rows.SelectMany(t => t.ChildBands[0].Rows)
                    .Select(f => f.Cells["Id_Num_SKU"].Value + ":" + f.Cells["Cant_BtosRecib"].Value + ":" + f.Cells["Cant_BtosFaltantes"].Value).ToList();
                avance.Close();
                // The emulator is opened again for the finish, since it was closed before the
                // desktop progress screen.
                emu = Emulador("tienda", "tienda");
                EnPantalla<frm_Recibo_Destino>(Opcion(emu, "btRF03"), f =>
                {
                    // "Yes" answers the finish question raised by the Enter on the folio.
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_Fin_Folio"), "4");
                });
                emu.Close();
            });
            // The surplus question appears once per pass of the code loop, so twice.
            Assert.Equal(new[] { "¿Desea capturar otro marchamo?", "Desea recibir el código como sobrante?", "Desea recibir el código como sobrante?",
                "¿Desea finalizar el recibo de la mercancía?" }, Ui.Mensajes);
            Assert.Equal(new[] { "M-1005:True" }, marchamos);
            Assert.Equal(new[] { "2:10:0", "4:5:1" }, codigos);
            Assert.Equal("4", Fila("Recibo_Destino", 4)["Id_RecMciaStat"].ToString());
        }

        /// <summary>
        /// Pallet 500, with no label, is created at location 3 with 12 of one code, then counted
        /// there by pallet scan.
        /// </summary>
        [Fact]
        public void Una_tarima_sin_etiqueta_se_genera_en_su_localidad_y_se_cuenta_en_la_toma_de_inventario()
        {
            Ui.Nuevo(EnsambleTests.CrearInventario);
            Ui.Run(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmInventario>(Opcion(emu, "btI02"), g =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(g, "txt_GT_Tarima"), "500");
                    Teclear(Ui.Campo<UltraTextEditor>(g, "txt_GT_Codigo"), "7501000000059");
                    Teclear(Ui.Campo<UltraTextEditor>(g, "txt_GT_Localidad"), "3");
                    Teclear(Ui.Campo<UltraTextEditor>(g, "txt_GT_Cantidad"), "12");
                });
                EnPantalla<frmInventario>(Opcion(emu, "btI01"), f =>
                {
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "3");
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Tarima"), "500");
                });
                emu.Close();
            });
            Assert.Empty(Ui.Mensajes);
            // Location and Estatus are joined as location|status, which must be "3|A".
            Assert.Equal("3|A", Fila("Tarima", 500)["Id_Num_Localidad"] + "|" + Fila("Tarima", 500)["Estatus"]);
            // The new pallet must hold one detail line, SKU 5 with 12.
            Assert.Equal("5:12", string.Join(",", Ui.Filas("Tarima_Det").Where(d => d["Id_Fol_Tarima"].ToString() == "500").Select(d => d["Id_Num_SKU"] + ":" + d["Cant_Empaque"])));
            Assert.Contains(Ui.Filas("Inventario_Conteo"), r => r["Id_Num_Localidad"].ToString() == "3" && r["Id_Fol_Tarima"].ToString() == "500" && r["Cant_Contada"].ToString() == "12");
        }

        /// <summary>
        /// Pallets 102 and 107 are loaded for distribution, and the packs are left activity by
        /// activity across two visits, with one surplus and one short.
        /// </summary>
        [Fact]
        public void Distribucion_deja_los_bultos_de_la_tarima_en_cada_destino_y_se_retoma_al_volver()
        {
            string[] lugares = new string[2];
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmDistribucion>(Opcion(emu, "btT05"), d =>
                {
                    // "Yes" to the question about loading another pallet after 102; then "No"
                    // after 107, so loading stops.
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_tarima_cargar"), "102");
                    Ui.Respuesta = DialogResult.No;
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_tarima_cargar"), "107");
                    // 50 is the total of packs declared for both pallets together.
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_bultos_totales"), "50");
                    Dejar(d, 0);
                });
                // The operator left the screen: it comes back at the next activity.
                EnPantalla<frmDistribucion>(Opcion(emu, "btT05"), d =>
                {
                    // The resumed screen's destination and location are kept, to show which
                    // activity it came back to.
                    lugares[0] = Ui.Campo<UltraTextEditor>(d, "txt_d_destino").Text;
                    lugares[1] = Ui.Campo<UltraTextEditor>(d, "txt_d_Loc_Dest").Text;
                    Dejar(d, 1);
                    Dejar(d, 0);
                    Ui.Respuesta = DialogResult.Yes;
                    // "Yes" is preset for the question about declaring a shortfall, which one
                    // fewer pack raises.
                    Dejar(d, -1);
                    Dejar(d, 0);
                });
                emu.Close();
            });
            Assert.Equal(new[] { "¿Desea cargar otra tarima?", "¿Desea cargar otra tarima?",
                "¿Esta de acuerdo en declarar faltantes desde esta actividad y hasta el final para el código que esta distribuyendo?" }, Ui.Mensajes);
            Assert.Equal(new[] { "Tienda Norte", "Zona de Producción" }, lugares);
            Assert.Equal(new[] { "X", "X", "3", "3" }, new[] { Fila("Tarima", 102)["Estatus"], Fila("Tarima", 107)["Estatus"],
                Fila("Tarea", 305)["Id_TareaStat"], Fila("Tarea", 300)["Id_TareaStat"] }.Select(x => x.ToString()));
            // Each distribution row is turned into its destination pallet and written as
            // destination@location:packs. Single requires exactly one detail row per destination
            // pallet.
            var dejados = Ui.Filas("Tarea_Distribucion").Select(a => Fila("Tarima", a["Id_Fol_TarimaDestino"]))
                .Select(t => t["Id_Num_Destino"] + "@" + t["Id_Num_Localidad"] + ":" + Ui.Filas("Tarima_Det").Single(x => x["Id_Fol_Tarima"].ToString() == t[0].ToString())["Cant_Empaque"]);
            Assert.Equal(new[] { "2@202:12", "3@204:10", "4@202:8", "3@204:12", "2@202:9" }, dejados);
        }

        /// <summary>
        /// A position is opened for master pallet 3 at 204. Pallet 202 is loaded, unloaded and
        /// loaded again, then the master pallet is closed.
        /// </summary>
        [Fact]
        public void Armado_abre_la_posicion_sube_y_baja_tarimas_y_al_cerrar_genera_el_reverse_a_pre_embarque()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmArmadoTM>(Opcion(emu, "bt08"), a =>
                {
                    // bt01 opens the position: location 204, position 1, master pallet 3.
                    Ui.Clic(a, "bt01");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_loc_dest"), "204");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_posicion"), "1");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_tm"), "3");
                    Ui.Clic(a, "bt03");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), "202");
                    // Escape leaves the load part, so bt04, the unload part, can be used.
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), Keys.Escape);
                    Ui.Clic(a, "bt04");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_4_tarima"), "202");
                    Ui.Clic(a, "bt03");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), "202");
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), Keys.Escape);
                    // bt02 closes master pallet 3; the close is where its reverse task is written.
                    Ui.Clic(a, "bt02");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_2_tm"), "3");
                });
                emu.Close();
            });
            Assert.Equal(new[] { "Posición abierta", "Tarima de Distribución se confirme en la tarima maestra", "Tarima de Distribución se regreso a reverse",
                "Tarima de Distribución se confirme en la tarima maestra", "Tarima Maestra cerrada" }, Ui.Mensajes);
            Assert.Equal("3", Fila("Tarima_Maestra", 3)["Id_TarimaMaestraStat"].ToString());
            Assert.Equal("M", Fila("Tarima", 202)["Estatus"].ToString());
            DataRow tarea = Ui.Filas("Tarea").Last();
            // The last task must be of type "9" at status "1", for pallet 3 with destination 204.
            Assert.Equal(new[] { "9", "1", "3", "204" }, new[] { "Id_Cnsc_TipoTarea", "Id_TareaStat", "Id_Fol_Tarima", "Id_LocalidadDestino" }.Select(c => tarea[c].ToString()));
        }

        /// <summary>
        /// Master pallet 2 is taken for its reverse to pre-shipping, the screen is left, and the
        /// work is resumed and finished at location 204.
        /// </summary>
        [Fact]
        public void Reverse_a_pre_embarque_lleva_la_tarima_maestra_cerrada_a_su_localidad_y_se_retoma_al_volver()
        {
            string[] vistos = null;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmTrabajo_Rev_PreEmb>(Opcion(emu, "btT06"), r =>
                {
                    // "Yes" answers the question about doing the confirmation work, raised by
                    // scanning master pallet 2.
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "2");
                });
                // The operator left the screen with the master pallet taken: it comes back at the location.
                EnPantalla<frmTrabajo_Rev_PreEmb>(Opcion(emu, "btT06"), r =>
                {
                    // The master pallet, destination and location shown on the resumed screen are
                    // kept for the assert.
                    vistos = new[] { "txt_rpe_tm", "txt_rpe_destino", "txt_rpe_Loc_Dest" }.Select(c => Ui.Campo<UltraTextEditor>(r, c).Text).ToArray();
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_confirm_loc_dest"), "204");
                });
                emu.Close();
            });
            Assert.Equal(new[] { "¿Desea hacer el trabajo de cnfirmar la tarima maestra en pre-embarque?" }, Ui.Mensajes);
            Assert.Equal(new[] { "2", "Tienda Sur", "Pre-embarque Tienda Sur" }, vistos);
            Assert.Equal("4", Fila("Tarima_Maestra", 2)["Id_TarimaMaestraStat"].ToString());
            Assert.Equal("204", Fila("Tarima", 203)["Id_Num_Localidad"].ToString());
            Assert.Equal("3", Ui.Filas("Tarea").Last()["Id_TareaStat"].ToString());
        }

        /// <summary>
        /// A distribution left with Escape is released again. A wrong total, a wrong location, and
        /// surplus on an activity that is not the last are each refused.
        /// </summary>
        [Fact]
        public void Distribucion_se_libera_al_salir_y_rechaza_otro_total_otra_localidad_y_un_sobrante_que_no_es_del_ultimo_destino()
        {
            string libre = null;
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmDistribucion>(Opcion(emu, "btT05"), d =>
                {
                    // "No" to loading another pallet, so only 102 is loaded.
                    Ui.Respuesta = DialogResult.No;
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_tarima_cargar"), "102");
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_bultos_totales"), "29");
                    // Two Escapes leave both the total and the loading, and the screen is left
                    // without a distribution.
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(d, "txt_d_bultos_totales"), Keys.Escape);
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(d, "txt_d_tarima_cargar"), Keys.Escape);
                });
                // Read between the two visits: task 305 must be back at status "1" after the
                // screen was left.
                libre = Fila("Tarea", 305)["Id_TareaStat"].ToString();
                EnPantalla<frmDistribucion>(Opcion(emu, "btT05"), d =>
                {
                    Ui.Respuesta = DialogResult.No;
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_tarima_cargar"), "102");
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_bultos_totales"), "30");
                    // 103 is refused as the location; the right one is then confirmed with one
                    // extra pack, which is refused here.
                    Teclear(Ui.Campo<UltraTextEditor>(d, "txt_d_confirm_loc_dest"), "103");
                    Dejar(d, 1);
                });
                emu.Close();
            });
            Assert.Equal(new[] { "¿Desea cargar otra tarima?", "ERROR - La cantidad de bultos no coincide.", "¿Desea cargar otra tarima?",
                "La localidad destino capturada no corresponde a la indicada por el sistema",
                "No puede declarar una cantidad mayor a la indicada por el sistema debido a que los sobrantes van en la última actividad de la distribución del código y esta no es la última actividad" },
                Ui.Mensajes);
            Assert.Equal("1", libre);
            // Pallet 102 still holds its 30 packs, since nothing was left.
            Assert.Equal("30", Ui.Filas("Tarima_Det").Single(x => x["Id_Fol_Tarima"].ToString() == "102")["Cant_Empaque"].ToString());
        }

        /// <summary>
        /// A master pallet for another destination and a pallet for another destination are
        /// refused, the position is canceled, and the reverse refuses an open master pallet and a
        /// wrong pre-shipping location.
        /// </summary>
        [Fact]
        public void Tarima_maestra_acepta_solo_su_destino_se_cancela_y_solo_cerrada_va_a_su_pre_embarque()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmArmadoTM>(Opcion(emu, "bt08"), a =>
                {
                    Ui.Clic(a, "bt01");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_loc_dest"), "204");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_posicion"), "1");
                    // Master pallet 1 is refused before 3 is accepted.
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_tm"), "1");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_tm"), "3");
                    Ui.Clic(a, "bt03");
                    // Pallet 5 is refused before 202 is loaded.
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), "5");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), "202");
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), Keys.Escape);
                    // bt05 cancels master pallet 3, which leaves no position rows.
                    Ui.Clic(a, "bt05");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_5_tm"), "3");
                });
                EnPantalla<frmTrabajo_Rev_PreEmb>(Opcion(emu, "btT06"), r =>
                {
                    // Master pallet 3 is refused because it was not closed; then pallet 2 is taken
                    // with "Yes", and 203 is refused as its location.
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "3");
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "2");
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_confirm_loc_dest"), "203");
                });
                emu.Close();
            });
            Assert.Equal(new[] { "ERROR - La tarima maestra 1 es de otro destino.", "Posición abierta", "ERROR - La tarima 5 es de otro destino.",
                "Tarima de Distribución se confirme en la tarima maestra", "Tarima Maestra cancelada", "ERROR - La tarima maestra 3 no está cerrada.",
                "¿Desea hacer el trabajo de cnfirmar la tarima maestra en pre-embarque?", "Localidad de pre-embarque incorrecta." }, Ui.Mensajes);
            // Pallet 202 has Estatus "S" after the cancel, and master pallet 2 keeps status value
            // "3".
            Assert.Equal("S", Fila("Tarima", 202)["Estatus"].ToString());
            Assert.Equal("1", Fila("Tarima_Maestra", 3)["Id_TarimaMaestraStat"].ToString());
            Assert.Empty(Ui.Filas("Tarima_Maestra_Posicion"));
            Assert.Equal("3", Fila("Tarima_Maestra", 2)["Id_TarimaMaestraStat"].ToString());
        }

        [Fact]
        public void Reverse_a_pre_embarque_con_otra_tarima_maestra_rechazada_termina_solo_la_cargada()
        {
            Ui.Nuevo(() =>
            {
                Form emu = Emulador("operador", "operador");
                // Master pallet 3 is closed as well, so it has its own reverse task to the same location.
                EnPantalla<frmArmadoTM>(Opcion(emu, "bt08"), a =>
                {
                    Ui.Clic(a, "bt01");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_loc_dest"), "204");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_posicion"), "1");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_1_tm"), "3");
                    Ui.Clic(a, "bt03");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), "202");
                    Ui.Tecla(Ui.Campo<UltraTextEditor>(a, "txt_3_tarima"), Keys.Escape);
                    Ui.Clic(a, "bt02");
                    Teclear(Ui.Campo<UltraTextEditor>(a, "txt_2_tm"), "3");
                });
                EnPantalla<frmTrabajo_Rev_PreEmb>(Opcion(emu, "btT06"), r =>
                {
                    // The confirmation box is kept once, so it can be checked for Enabled after
                    // the mistaken scan.
                    UltraTextEditor confirmar = Ui.Campo<UltraTextEditor>(r, "txt_rpe_confirm_loc_dest");
                    Ui.Respuesta = DialogResult.Yes;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "2");
                    // Master pallet 3 is scanned by mistake and not taken.
                    Ui.Respuesta = DialogResult.No;
                    Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "3");
                    // The operator takes pallet 2 again if the screen asks for it, and leaves it at its location.
                    if (!confirmar.Enabled)
                    {
                        Ui.Respuesta = DialogResult.Yes;
                        Teclear(Ui.Campo<UltraTextEditor>(r, "txt_rpe_tm"), "2");
                    }
                    // Location 204 is confirmed whichever path was taken above.
                    Teclear(confirmar, "204");
                });
                emu.Close();
            });
            // Only master pallet 2 moves on to status value "4"; master pallet 3 stays at "3".
            Assert.Equal("4", Fila("Tarima_Maestra", 2)["Id_TarimaMaestraStat"].ToString());
            Assert.Equal("3", Fila("Tarima_Maestra", 3)["Id_TarimaMaestraStat"].ToString());
        }

        /// <summary>
        /// After a count at picking location 1, moving to location 4 must not carry location 1's
        /// code into the new count.
        /// </summary>
        [Fact]
        public void Toma_de_inventario_de_otro_picking_no_cuenta_el_codigo_del_anterior()
        {
            string codigoVisto = null;
            Ui.Nuevo(EnsambleTests.CrearInventario);
            Ui.Run(() =>
            {
                Form emu = Emulador("operador", "operador");
                EnPantalla<frmInventario>(Opcion(emu, "btI01"), f =>
                {
                    // The quantity box is kept, so its Enabled state can be read after the move to
                    // location 4.
                    UltraTextEditor cantidad = Ui.Campo<UltraTextEditor>(f, "txt_TI_Cantidad");
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "1");
                    // As in the count test above, the code comes from the screen's own data for
                    // location 1.
                    string codigo = Ui.Campo<DataSet>(f, "informacion_localidad").Tables[0].Rows[0]["Num_CodigoBarra"].ToString();
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Codigo"), codigo);
                    Teclear(cantidad, "38");
                    // The next picking location: its count goes where the screen leaves the quantity open.
                    Teclear(Ui.Campo<UltraTextEditor>(f, "txt_TI_Localidad"), "4");
                    // The code box is read right after the move; it must be empty.
                    codigoVisto = Ui.Campo<UltraTextEditor>(f, "txt_TI_Codigo").Text;
                    // 58 is typed only if the screen leaves the quantity open at location 4.
                    if (cantidad.Enabled)
                        Teclear(cantidad, "58");
                });
                emu.Close();
            });
            // No count for SKU 1 may exist at location 4.
            Assert.DoesNotContain(Ui.Filas("Inventario_Conteo"), r => r["Id_Num_Localidad"].ToString() == "4" && r["Id_Num_SKU"].ToString() == "1");
            Assert.Equal("", codigoVisto);
        }
    }
}

/*
 * Drives the catalogue screens end to end through the Ui helper. Each test opens a screen by its
 * form name inside Ui.Nuevo, fills its add or edit dialog, clicks the grid's Modificar or Eliminar
 * buttons and copies what the grid shows into locals. The steps for each dialog are handed to
 * Cuando before the click that opens that dialog. Ui.Respuesta is set to Yes before each delete.
 * The assertions run after Ui.Nuevo returns, on the captured lists, rows and counts and on the
 * messages gathered in Ui.Mensajes. Most tests undo what they add, so the final grid is compared
 * with the one read first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Catalogos;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Newtonsoft.Json;
using Xunit;
using static ControlLogistico.Tests.Ui;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// The catalogue screens, used as the program joins them: signed in, opened from the menu
    /// row's type name, their dialogs filled and their grid buttons clicked.
    /// </summary>
    public class CatalogosTests
    {
        /// <summary>
        /// Finds a grid on any form by name. Catalogue screens use gCatalogo, while dialogs pass
        /// their own name, such as gOpciones or gTarifa.
        /// </summary>
        static UltraGrid Grid(Form form, string nombre = "gCatalogo")
        {
            return Ui.Grid(form, nombre);
        }

        /// <summary>
        /// Reads one column of the catalogue grid as text, in grid order. The tests compare these
        /// lists whole with Assert.Equal, so order matters as much as content.
        /// </summary>
        static List<string> Columna(Form form, string columna)
        {
            return Ui.Columna(Grid(form), columna);
        }

        /// <summary>Clicks the button cell of the catalogue's row whose column holds the value.</summary>
        static void Boton(Form form, string columna, string valor, string boton)
        {
            Ui.Boton(form, "gCatalogo", columna, valor, boton);
        }

        /// <summary>The list with the values added at its end (new rows list last).</summary>
        static List<string> Mas(List<string> lista, params string[] valores)
        {
            // Example: Mas([A, B], C) gives a new list [A, B, C]. The input list is not changed,
            // because Concat and ToList build a fresh one.
            return lista.Concat(valores).ToList();
        }

        /// <summary>
        /// Defaults to bGrabar. The environment screen passes bGuardar explicitly, and the tariff
        /// dialog clicks bGuardar directly.
        /// </summary>
        static void Grabar(Form dialogo, string boton = "bGrabar")
        {
            Ui.Clic(dialogo, boton);
        }

        [Fact]
        public void Perfiles_se_agregan_con_sus_opciones_se_modifican_y_se_eliminan()
        {
            // These are filled inside the Ui.Nuevo steps and asserted only after it returns. A
            // step that is never reached leaves its list null, and the matching assertion then
            // fails.
            List<string> inicio = null, agregado = null, modificado = null, eliminado = null, opciones = null;
            Ui.Nuevo(() =>
            {
                Form perfiles = Ui.Abrir("frm_Perfil");
                inicio = Columna(perfiles, "Desc_Perfil");

                // Registered before the bAdd click that opens the add dialog. It sets the
                // description and the abbreviation and checks the single menu option whose
                // Forma_Base ends in frm_Impresora.
                Cuando<frm_Perfil_Add>(d =>
                {
                    Ui.Texto(d, "txtDescripcion", "Supervisor");
                    Ui.Texto(d, "txtAbreviacion", "SUP");
                    // First throws if no option row points to frm_Impresora, so the catalogue must
                    // offer that option.
                    Ui.Clic(Grid(d, "gOpciones"), Grid(d, "gOpciones").Rows.First(r => r.Cells["Forma_Base"].Value.ToString().EndsWith("frm_Impresora")), "Bit_Permiso");
                    Grabar(d);
                });
                Ui.Clic(perfiles, "bAdd");
                agregado = Columna(perfiles, "Desc_Perfil");

                Cuando<frm_Perfil_Add>(d =>
                {
                    // Collects the description of every checked option as the edit dialog shows
                    // it. The assertion below expects exactly the one option that was checked on
                    // add.
                    opciones = Grid(d, "gOpciones").Rows.Where(r => (bool)r.Cells["Bit_Permiso"].Value).Select(r => r.Cells["Desc_Opcion"].Value.ToString()).ToList();
                    Ui.Texto(d, "txtDescripcion", "Supervisor de turno");
                    Grabar(d);
                });
                // The row is found by its old description, Supervisor, because the rename only
                // takes effect when this dialog saves.
                Boton(perfiles, "Desc_Perfil", "Supervisor", "Modificar");
                modificado = Columna(perfiles, "Desc_Perfil");

                // Yes is set before every Eliminar click in these tests. The assertions then check
                // that the row is gone from the grid.
                Ui.Respuesta = DialogResult.Yes;
                Boton(perfiles, "Desc_Perfil", "Supervisor de turno", "Eliminar");
                eliminado = Columna(perfiles, "Desc_Perfil");
                perfiles.Close();
            });
            // Added and renamed rows are expected at the end of the list. For example, with inicio
            // [A, B], agregado must be [A, B, Supervisor] and modificado must be [A, B, Supervisor
            // de turno].
            Assert.Equal(Mas(inicio, "Supervisor"), agregado);
            Assert.Equal(new[] { "Catálogo de Etiquetadoras" }, opciones);
            Assert.Equal(Mas(inicio, "Supervisor de turno"), modificado);
            Assert.Equal(inicio, eliminado);
            Assert.Contains("Se elimino el perfil.", Ui.Mensajes);
        }

        [Fact]
        public void Etiquetadoras_y_justificaciones_se_agregan_se_modifican_y_se_eliminan()
        {
            List<string> impresoras = null, justificaciones = null, antesImpresoras = null, antesJustificaciones = null;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Impresora");
                antesImpresoras = Columna(forma, "Path_Impresora");
                // Adds the servidor Zebra03 path. The next dialog renames that same path to
                // almacen Zebra03 through its Modificar button.
                Cuando<frm_Impresora_Det>(d => { Ui.Texto(d, "txtRuta", @"\\servidor\Zebra03"); Grabar(d); });
                Ui.Clic(forma, "bAdd");
                Cuando<frm_Impresora_Det>(d => { Ui.Texto(d, "txtRuta", @"\\almacen\Zebra03"); Grabar(d); });
                Boton(forma, "Path_Impresora", @"\\servidor\Zebra03", "Modificar");
                Ui.Respuesta = DialogResult.Yes;
                // Deletes a different printer, servidor Zebra01, which must already be in the grid
                // before the test starts.
                Boton(forma, "Path_Impresora", @"\\servidor\Zebra01", "Eliminar");
                impresoras = Columna(forma, "Path_Impresora");
                forma.Close();

                forma = Ui.Abrir("frm_Justifica_Faltantes");
                antesJustificaciones = Columna(forma, "Desc_Justificacion");
                Cuando<frm_Justifica_Faltantes_Add>(d => { Ui.Texto(d, "txtDescripcion", "Caja vacía"); Ui.Texto(d, "txtAbreviacion", "CV"); Grabar(d); });
                Ui.Clic(forma, "bAdd");
                Cuando<frm_Justifica_Faltantes_Add>(d => { Ui.Texto(d, "txtDescripcion", "Mercancía mojada"); Grabar(d); });
                // Renames an existing justification in place. It keeps its position, so the
                // assertion swaps the value with Select instead of moving it to the end.
                Boton(forma, "Desc_Justificacion", "Mercancía dañada", "Modificar");
                Ui.Respuesta = DialogResult.Yes;
                Boton(forma, "Desc_Justificacion", "Faltante del proveedor", "Eliminar");
                justificaciones = Columna(forma, "Desc_Justificacion");
                forma.Close();
            });
            // Trace: with before [Zebra01, X], the add and the rename give [Zebra01, X, almacen
            // Zebra03], and removing Zebra01 leaves [X, almacen Zebra03].
            Assert.Equal(Mas(antesImpresoras, @"\\almacen\Zebra03").Where(r => r != @"\\servidor\Zebra01"), impresoras);
            Assert.Equal(Mas(antesJustificaciones, "Caja vacía").Where(j => j != "Faltante del proveedor").Select(j => j == "Mercancía dañada" ? "Mercancía mojada" : j), justificaciones);
        }

        [Fact]
        public void Parametros_guardan_el_valor_de_su_tipo()
        {
            DataRow nuevo = null, cambiado = null;
            int filas = 0, antes = 0;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Parametro");
                antes = Grid(forma).Rows.Count;
                Cuando<frm_Parametro_Add>(d =>
                {
                    Ui.Texto(d, "txtDescripcion", "Días de resguardo");
                    Ui.Texto(d, "txtAbreviacion", "DIAS_RESG");
                    // Option 2 of uosTipo is used together with the integer editor. The saved
                    // row's Stipo 2 and Valor_Entero 15 are checked below.
                    Ui.AMano<UltraOptionSet>(d, "uosTipo").Value = 2;
                    Ui.AMano<UltraNumericEditor>(d, "neValorEntero").Value = 15;
                    Grabar(d);
                });
                Ui.Clic(forma, "bAdd");
                // Reads the saved row straight from the grid's DataTable, filtered by the new
                // abbreviation. The [0] index throws if the save never reached the grid.
                nuevo = ((DataTable)Grid(forma).DataSource).Select("Abrev_Param = 'DIAS_RESG'")[0];

                Cuando<frm_Parametro_Add>(d =>
                {
                    // Switching to type 3 with a decimal value must clear the integer. The
                    // assertion expects Valor_Entero 0 next to Valor_Decimal 7.5.
                    Ui.AMano<UltraOptionSet>(d, "uosTipo").Value = 3;
                    Ui.Texto(d, "txtValorDecimal", "7.5");
                    Grabar(d);
                });
                Boton(forma, "Abrev_Param", "DIAS_RESG", "Modificar");
                cambiado = ((DataTable)Grid(forma).DataSource).Select("Abrev_Param = 'DIAS_RESG'")[0];

                Ui.Respuesta = DialogResult.Yes;
                Boton(forma, "Abrev_Param", "DIAS_RESG", "Eliminar");
                filas = Grid(forma).Rows.Count;
                forma.Close();
            });
            // Convert.ToDecimal makes the comparison independent of the numeric type the columns
            // hold.
            Assert.Equal(new[] { 2m, 15m }, new[] { nuevo["Stipo"], nuevo["Valor_Entero"] }.Select(Convert.ToDecimal));
            Assert.Equal(new[] { 3m, 0m, 7.5m }, new[] { cambiado["Stipo"], cambiado["Valor_Entero"], cambiado["Valor_Decimal"] }.Select(Convert.ToDecimal));
            // Only the row count is compared, so the delete is proven by the count returning to
            // antes.
            Assert.Equal(antes, filas);
        }

        [Fact]
        public void Transportistas_se_dan_de_alta_desde_un_proveedor_se_cambian_y_se_eliminan()
        {
            List<string> inicio = null, agregado = null, modificado = null, eliminado = null;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Tpta");
                inicio = Columna(forma, "Nom_Comercial");
                // Provider 5 yields the row named Transportes del Golfo with key PRV005, as the
                // assertions below expect.
                Cuando<frm_Tpta_Det>(d => { Ui.AMano<UltraCombo>(d, "cbProv").Value = 5; Grabar(d); });
                Ui.Clic(forma, "bAdd");
                agregado = Columna(forma, "Nom_Comercial");

                Cuando<frm_Tpta_Det>(d => { Ui.AMano<UltraCombo>(d, "cbProv").Value = 3; Grabar(d); });
                // The row is still found by PRV005 for both Modificar and Eliminar. Changing the
                // provider to 3 must therefore keep the key and change only Nom_Comercial, to
                // Abarrotes del Norte.
                Boton(forma, "Id_Cve_Tpta", "PRV005", "Modificar");
                modificado = Columna(forma, "Nom_Comercial");

                Ui.Respuesta = DialogResult.Yes;
                Boton(forma, "Id_Cve_Tpta", "PRV005", "Eliminar");
                eliminado = Columna(forma, "Nom_Comercial");
                forma.Close();
            });
            Assert.Equal(Mas(inicio, "Transportes del Golfo"), agregado);
            Assert.Equal(Mas(inicio, "Abarrotes del Norte"), modificado);
            Assert.Equal(inicio, eliminado);
        }

        [Fact]
        public void Usuarios_se_agregan_con_un_puesto_y_un_perfil_nuevos_cambian_de_clave_entran_a_su_menu_y_se_eliminan()
        {
            List<string> puestos = null, inicio = null, agregado = null, eliminado = null;
            string entro = null;
            Ui.Nuevo(() =>
            {
                // A new profile, with the first menu option checked, is saved before the user
                // screen is opened.
                Form perfiles = Ui.Abrir("frm_Perfil");
                Cuando<frm_Perfil_Add>(d =>
                {
                    Ui.Texto(d, "txtDescripcion", "Checadores");
                    Ui.Texto(d, "txtAbreviacion", "CHE");
                    Ui.Clic(Grid(d, "gOpciones"), Grid(d, "gOpciones").Rows[0], "Bit_Permiso");
                    Grabar(d);
                });
                Ui.Clic(perfiles, "bAdd");
                perfiles.Close();

                Form forma = Ui.Abrir("frm_Usuarios");
                inicio = Columna(forma, "Id_Login");
                Cuando<frm_Usuario_Add>(d =>
                {
                    // The position is added from the user dialog's own catalogue first.
                    Cuando<frm_Puesto>(p =>
                    {
                        Ui.Texto(p, "txtPuesto", "Checador");
                        Grabar(p);
                        // Read after saving and before bSalir, while the position dialog is still
                        // open.
                        puestos = Columna(p, "Nom_Puesto");
                        Ui.Clic(p, "bSalir");
                    });
                    // The handler for the position dialog is registered before bAddPuestos, so it
                    // is nested inside the user dialog's steps.
                    Ui.Clic(d, "bAddPuestos");
                    Ui.Texto(d, "txtNombre", "Juan");
                    Ui.Texto(d, "txtApPaterno", "Pérez");
                    Ui.Texto(d, "txtApMaterno", "López");
                    Ui.Texto(d, "txtNoEmpl", "120");
                    Ui.AMano<UltraCombo>(d, "cbPuesto").Value = 5;
                    Ui.AMano<UltraCombo>(d, "cbPerfil").Value = 4;
                    Ui.AMano<UltraCombo>(d, "cbAmbiente").Value = 1;
                    Ui.Texto(d, "txtLogin", "jperez");
                    Ui.Texto(d, "txtClave", "uno");
                    Grabar(d);
                });
                Ui.Clic(forma, "bAdd");
                agregado = Columna(forma, "Id_Login");

                Cuando<frm_Clave_Acceso>(d =>
                {
                    // Picks the user by the Id_Usuario of the grid row whose login is jperez.
                    // Single throws if that login is missing or appears more than once.
                    Ui.AMano<UltraCombo>(d, "cbUsuario").Value = Grid(forma).Rows.Cast<UltraGridRow>()
                        .Single(r => r.Cells["Id_Login"].Value.ToString() == "jperez").Cells["Id_Usuario"].Value;
                    Ui.Texto(d, "txtClave", "dos");
                    Ui.Texto(d, "txtReClave", "dos");
                    Grabar(d);
                });
                Ui.Clic(forma, "bCveAcceso");
                // Signs in as jperez with the new password. It then reads the Login panel of the
                // last visible menu form to show that the sign-in went through as that user.
                AccesoTests.Acceso("jperez", "dos").Close();
                entro = Ui.Campo<UltraStatusBar>(Application.OpenForms.OfType<frm_Menu>().Last(f => f.Visible), "usbEstatus").Panels["Login"].Text;
                // Signs back in as admin before jperez is deleted.
                AccesoTests.Acceso("admin", "admin").Close();

                Ui.Respuesta = DialogResult.Yes;
                Boton(forma, "Id_Login", "jperez", "Eliminar");
                eliminado = Columna(forma, "Id_Login");
                forma.Close();
            });
            Assert.Contains("Checador", puestos);
            Assert.Equal(Mas(inicio, "jperez"), agregado);
            Assert.Equal("jperez", entro);
            Assert.Equal(inicio, eliminado);
        }

        [Fact]
        public void Unidades_propias_se_agregan_se_modifican_y_se_eliminan()
        {
            List<string> inicio = null, agregado = null, modificado = null, eliminado = null;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Unidades_Propias");
                inicio = Columna(forma, "Placas");
                Cuando<frm_Unidades_Propias_Add>(d =>
                {
                    Ui.AMano<UltraCombo>(d, "cbTipoTransporte").Value = 3;
                    Ui.Texto(d, "txtNumUnidad", "U-02");
                    Ui.Texto(d, "txtPlacas", "XYZ-987-B");
                    Ui.Texto(d, "txtNumCaja", "C-7");
                    Grabar(d);
                });
                Ui.Clic(forma, "bAdd");
                agregado = Columna(forma, "Placas");

                Cuando<frm_Unidades_Propias_Add>(d => { Ui.Texto(d, "txtPlacas", "XYZ-111-B"); Grabar(d); });
                Boton(forma, "Num_Unidad", "U-02", "Modificar");
                modificado = Columna(forma, "Placas");

                Ui.Respuesta = DialogResult.Yes;
                Boton(forma, "Num_Unidad", "U-02", "Eliminar");
                eliminado = Columna(forma, "Placas");
                forma.Close();
            });
            Assert.Equal(Mas(inicio, "XYZ-987-B"), agregado);
            Assert.Equal(Mas(inicio, "XYZ-111-B"), modificado);
            Assert.Equal(inicio, eliminado);
        }

        [Fact]
        public void Tarifas_de_un_transportista_se_capturan_se_modifican_y_se_eliminan()
        {
            int antes = 0, agregado = 0, eliminado = 0;
            decimal flete = 0;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Tarifas");
                // The tariff grid is read only after PRV001 is chosen in cbTpta, and its row count
                // becomes the baseline.
                Ui.AMano<UltraCombo>(forma, "cbTpta").Value = "PRV001";
                UltraGrid tarifas = Grid(forma, "gTarifa");
                antes = tarifas.Rows.Count;

                Cuando<frm_Tarifas_Add>(d =>
                {
                    // Types 1500 into the Imp_Flete cell of the dialog's first row. The save must
                    // add exactly one row to the parent grid.
                    Ui.Teclear(Grid(d, "gTarifa"), Grid(d, "gTarifa").Rows[0], "Imp_Flete", "1500");
                    Ui.Clic(d, "bGuardar");
                });
                Ui.Clic(forma, "bAdd");
                agregado = tarifas.Rows.Count;

                // Takes the first parent row marked Bit_Editable. First throws if no row is
                // editable.
                UltraGridRow futura = tarifas.Rows.First(r => (bool)r.Cells["Bit_Editable"].Value);
                Cuando<frm_Tarifas_Add>(d =>
                {
                    Ui.Teclear(Grid(d, "gTarifa"), Grid(d, "gTarifa").Rows[0], "Imp_Flete", "1750");
                    Ui.Clic(d, "bGuardar");
                });
                Ui.Clic(tarifas, futura, "Editar");
                // Looked up again after the edit instead of reusing the earlier row object. The
                // freight is then read from its first child row.
                futura = tarifas.Rows.First(r => (bool)r.Cells["Bit_Editable"].Value);
                flete = Convert.ToDecimal(futura.ChildBands[0].Rows[0].Cells["Imp_Flete"].Value);

                Ui.Respuesta = DialogResult.Yes;
                Ui.Clic(tarifas, futura, "Eliminar");
                eliminado = tarifas.Rows.Count;
                forma.Close();
            });
            Assert.Equal(antes + 1, agregado);
            // A value of 1750 shows that the edit replaced the 1500 typed on add.
            Assert.Equal(1750m, flete);
            Assert.Equal(antes, eliminado);
        }

        [Fact]
        public void Cambio_de_ambiente_lleva_al_usuario_a_otro_destino()
        {
            string actual = null, ambiente = null;
            Ui.Nuevo(() =>
            {
                Form cambio = Ui.Abrir("frm_Cambio_Ambiente");
                UltraCombo combo = Ui.AMano<UltraCombo>(cambio, "cbAmbiente");
                // The combo's text before any change is the current environment, expected to be
                // CEDIS Centro.
                actual = combo.Text;
                // Saving with nothing changed produces the first message. Only after Tienda Norte
                // is chosen does the second save give the success message.
                Grabar(cambio, "bGuardar");
                // Looks up the destination id by its description in the combo's DataSet. First
                // throws if Tienda Norte is absent.
                combo.Value = ((DataSet)combo.DataSource).Tables[0].Rows.Cast<DataRow>().First(r => r["Desc_Destino"].ToString() == "Tienda Norte")["Id_Num_Destino"];
                Grabar(cambio, "bGuardar");
                // Signs in again as admin, and the global ambiente is read afterwards.
                AccesoTests.Acceso("admin", "admin").Close();
                ambiente = (string)Ui.Global("ambiente");
            });
            Assert.Equal("CEDIS Centro", actual);
            Assert.StartsWith("No se le hizo ningun cambio de ambiente", Ui.Mensajes[0]);
            Assert.Equal("Cambio de ambiente efectuado.", Ui.Mensajes[1]);
            Assert.Equal("Tienda Norte", ambiente);
        }

        [Fact]
        public void Un_campo_obligatorio_vacio_muestra_su_mensaje_y_no_graba()
        {
            int perfiles = 0, antes = 0;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Perfil");
                antes = Grid(forma).Rows.Count;
                // Each Grabar fills one more field, so each save stops at the next empty one:
                // first nothing, then a name without an abbreviation, then both with no option
                // checked. These give the first three messages, in that order.
                Cuando<frm_Perfil_Add>(d =>
                {
                    Grabar(d);
                    Ui.Texto(d, "txtDescripcion", "Supervisor");
                    Grabar(d);
                    Ui.Texto(d, "txtAbreviacion", "SUP");
                    Grabar(d);
                    // bSalir closes the dialog without a valid save, so the grid count must stay
                    // at antes.
                    Ui.Clic(d, "bSalir");
                });
                Ui.Clic(forma, "bAdd");
                perfiles = Grid(forma).Rows.Count;
                forma.Close();

                forma = Ui.Abrir("frm_Impresora");
                Cuando<frm_Impresora_Det>(d => { Grabar(d); Ui.Clic(d, "bSalir"); });
                Ui.Clic(forma, "bAdd");
                forma.Close();

                forma = Ui.Abrir("frm_Parametro");
                Cuando<frm_Parametro_Add>(d =>
                {
                    Ui.Texto(d, "txtDescripcion", "Ruta");
                    Ui.Texto(d, "txtAbreviacion", "RUTA");
                    Grabar(d);
                    // With type 1 chosen and no string value entered, the save stops on the
                    // string-value message.
                    Ui.AMano<UltraOptionSet>(d, "uosTipo").Value = 1;
                    Grabar(d);
                    Ui.Clic(d, "bSalir");
                });
                Ui.Clic(forma, "bAdd");
                forma.Close();

                forma = Ui.Abrir("frm_Tpta");
                Cuando<frm_Tpta_Det>(d => { Grabar(d); Ui.Clic(d, "bSalir"); });
                Ui.Clic(forma, "bAdd");
                forma.Close();
            });
            Assert.Equal(antes, perfiles);
            // Only messages starting with Debe are compared, and in order. Other messages mixed in
            // do not matter, but the sequence of these seven does.
            Assert.Equal(new[]
            {
                "Debe de capturar un nombre de perfil válido.",
                "Debe de capturar una abreviación válida.",
                "Debe de seleccionar al menos una opción del menú.",
                "Debe de capturar una ruta válida.",
                "Debe de seleccionar el tipo del parámetro.",
                "Debe de capturar un valor cadena válido.",
                "Debe de capturar un proveedor válido.",
            }, Ui.Mensajes.Where(m => m.StartsWith("Debe")));
        }

        [Fact]
        public void Un_perfil_asignado_a_usuarios_no_se_elimina()
        {
            List<string> perfiles = null, inicio = null;
            Ui.Nuevo(() =>
            {
                Form forma = Ui.Abrir("frm_Perfil");
                inicio = Columna(forma, "Desc_Perfil");
                Ui.Respuesta = DialogResult.Yes;
                // Operador must be a profile already assigned to users. Even though the delete is
                // answered Yes, the list must stay the same and an ERROR message about the
                // assignment must appear.
                Boton(forma, "Desc_Perfil", "Operador", "Eliminar");
                perfiles = Columna(forma, "Desc_Perfil");
                forma.Close();
            });
            Assert.Equal(inicio, perfiles);
            Assert.Contains(Ui.Mensajes, m => m.Contains("ERROR") && m.Contains("está asignado a"));
        }
    }
}

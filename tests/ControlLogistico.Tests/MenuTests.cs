/*
 * Signs in, opens a screen from the side menu by clicking where the bar draws its entries, and
 * checks the status bar, the MDI child that opens and the effect of Salir on the menu and the
 * session. Opcion turns a group or item into a click point through reflection on the bar. A second
 * test calls the menu's chart builder directly and expects a licensing exception.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Catalogos;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// Tests of the main menu form reached after signing in.
    /// </summary>
    public class MenuTests
    {
        /// <summary>Clicks a group's header or an item where the menu bar shows it (an item of a closed group is not shown).</summary>
        static void Opcion(UltraExplorerBar barra, object opcion)
        {
            // Finds, in the bar's 'boxes' collection, the entry whose public Target field is the
            // group or item, then asks the non-public BoundsOf method for its rectangle.
            object caja = ((System.Collections.IEnumerable)Ui.Campo<object>(barra, "boxes")).Cast<object>().First(c => c.GetType().GetField("Target").GetValue(c) == opcion);
            Rectangle r = (Rectangle)typeof(UltraExplorerBar).GetMethod("BoundsOf", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barra, new[] { caja });
            // Clicks the centre of that rectangle: a box at X 40 with width 100 is clicked at x
            // 90.
            Ui.Pulsar(Ui.AMano(barra), new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        [Fact]
        public void El_menu_abre_cada_pantalla_una_vez_dentro_de_si_y_Salir_cierra_la_sesion()
        {
            string[] estado = null;
            int hijas = 0;
            FormWindowState ventana = FormWindowState.Normal;
            bool sigueAbierto = true;
            Ui.Nuevo(() =>
            {
                AccesoTests.Acceso("admin", "admin");
                // Last takes the most recently listed form of that type name in OpenForms after
                // the sign-in.
                Form menu = Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == "Control_Logistico.frm_Menu");
                UltraStatusBar barraEstado = Ui.Campo<UltraStatusBar>(menu, "usbEstatus");
                estado = new[] { "Nombre", "Ambiente", "Login" }.Select(p => barraEstado.Panels[p].Text).ToArray();

                UltraExplorerBar barra = Ui.Campo<UltraExplorerBar>(menu, "uebMenu");
                UltraExplorerBarItem perfiles = barra.Groups.SelectMany(g => g.Items)
                    .First(i => (string)i.Tag == "Control_Logistico.Catalogos.frm_Perfil");
                // The group holding frm_Perfil is clicked first, since an item of a closed group
                // is not shown and has no box to click.
                Opcion(barra, barra.Groups.Cast<UltraExplorerBarGroup>().Single(g => g.Items.Contains(perfiles)));
                // Two clicks on the same item must still leave one frm_Perfil child, and Single
                // below also requires it to be the only MDI child.
                Opcion(barra, perfiles);
                Opcion(barra, perfiles);
                hijas = menu.MdiChildren.Count(f => f is frm_Perfil);
                ventana = menu.MdiChildren.Single().WindowState;

                Opcion(barra, barra.Groups["Sistema"].Items["Salir"]);
                sigueAbierto = Application.OpenForms.Cast<Form>().Contains(menu);
            });
            Assert.Equal(new[] { "Administrador", "CEDIS Centro", "admin" }, estado);
            Assert.Equal(1, hijas);
            Assert.Equal(FormWindowState.Maximized, ventana);
            Assert.False(sigueAbierto);

            // Checked after the block: the session row whose Id matches the global Sesion value is
            // expected to have Estatus 'F' once Salir has run.
            DataRow sesion = Ui.Filas("Sesion").Single(r => r["Id_Sesion"].ToString() == Ui.Global("Sesion").ToString());
            Assert.Equal("F", sesion["Estatus"]);
        }

        [Fact]
        public void El_tablero_crea_sus_graficas_como_el_menu_y_se_detiene_en_su_licencia()
        {
            Exception error = null;
            // Record.Exception captures the exception from building chart 1 on a new menu form
            // instead of letting it end the block.
            Ui.Nuevo(() => error = Record.Exception(() => new frm_Menu().CreateDoughnutChart(1)));
            Assert.IsType<System.ComponentModel.LicenseException>(error);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace ControlLogistico.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as the program does, answers their message boxes
    /// (their texts are kept in Mensajes) and starts each test from the backend's seed data.
    /// </summary>
    static class Ui
    {
        static Control marshal;
        public static readonly List<string> Mensajes = new List<string>();
        /// <summary>The answer to the next message box (Yes to "Desea eliminar...?"); else it is closed.</summary>
        public static DialogResult Respuesta = DialogResult.None;

        /// <summary>Starts the UI thread once (not in a static constructor: the thread reads this class).</summary>
        static void Iniciar()
        {
            if (marshal != null) return;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ManualResetEvent listo = new ManualResetEvent(false);
            Thread hilo = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                System.Windows.Forms.Timer responder = new System.Windows.Forms.Timer { Interval = 100 };
                responder.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name != "MessageBoxForm") continue;
                        Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        if (Respuesta == DialogResult.None)
                        {
                            f.Close();
                        }
                        else
                        {
                            f.DialogResult = Respuesta;
                            Respuesta = DialogResult.None;
                        }
                    }
                };
                responder.Start();
                // As Program.Main does: a dialog that disposes itself leaves no window disabled.
                Application.Idle += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler),
                    typeof(Control_Logistico.frm_Acceso).Assembly.GetType("Control_Logistico.Program").GetMethod("HabilitaVentanas", BindingFlags.NonPublic | BindingFlags.Static));
                listo.Set();
                // "Salir" ends the program with Application.Exit: the loop starts again for the next test.
                while (true)
                {
                    Application.Run();
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            listo.WaitOne();
        }

        /// <summary>Runs the action on the UI thread as at the program's start: no form open, the seed data.</summary>
        public static void Nuevo(Action accion)
        {
            Run(() => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close()));
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmsProPlus.xml"));
            Run(accion);
        }

        public static void Run(Action accion)
        {
            Iniciar();
            Mensajes.Clear();
            IAsyncResult corrida = marshal.BeginInvoke(accion);
            if (!corrida.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)))
            {
                // A dialog nobody answers: close every form, so the next test finds the thread free.
                marshal.BeginInvoke(new Action(() => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close())));
                throw new TimeoutException("Una ventana quedó esperando respuesta.");
            }
            marshal.EndInvoke(corrida);
        }

        /// <summary>A static field of the program's Globales (session, user...).</summary>
        public static object Global(string nombre)
        {
            return typeof(Control_Logistico.frm_Acceso).Assembly.GetType("Control_Logistico.Globales").GetField(nombre).GetValue(null);
        }

        /// <summary>Signs in as admin and opens the screen of the menu row whose Forma_Base ends in
        /// "." + forma, creating its type as the menu does.</summary>
        public static Form Abrir(string forma)
        {
            ControlLogistico.Tests.AccesoTests.Acceso("admin", "admin").Close();
            string menu = Backend().ConsultaMenuAplicacion_pUP_v2(
                (int)Global("id_usuario"), (int)Global("Id_Ambiente"), (string)Global("Usuario"), (string)Global("Clave"),
                (int)Global("Aplicacion"), (string)Global("Equipo"), (int)Global("Sesion"), "frm_Menu");
            string tipo = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(menu).Tables[1].Rows.Cast<System.Data.DataRow>()
                .Select(r => r["Forma_Base"].ToString()).Single(f => f.EndsWith("." + forma));
            Form form = (Form)Activator.CreateInstance(typeof(Control_Logistico.frm_Acceso).Assembly.GetType(tipo, true), true);
            form.Show();
            return form;
        }

        /// <summary>The rows of a table of the backend's store as it was saved.</summary>
        public static DataRow[] Filas(string tabla)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wmsProPlus.xml"));
            return ds.Tables.Contains(tabla) ? ds.Tables[tabla].Select() : new DataRow[0];
        }

        /// <summary>The backend, as the screens make it, with the session's configuration.</summary>
        public static wmsProPlus.dllWMSProPlus Backend()
        {
            return new wmsProPlus.dllWMSProPlus((string)Global("Configuracion"));
        }

        /// <summary>Runs the action on the dialog of type T as soon as the screen shows it on top (a print
        /// preview first draws its pages under a status window).</summary>
        public static void Cuando<T>(Action<T> accion) where T : Form
        {
            System.Windows.Forms.Timer espera = new System.Windows.Forms.Timer { Interval = 20 };
            espera.Tick += (s, e) =>
            {
                T dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible) as T;
                if (dialogo == null) return;
                espera.Dispose();
                accion(dialogo);
            };
            espera.Start();
        }

        /// <summary>The messages the screens showed, without the confirmations they asked ("Desea...?").</summary>
        public static List<string> Avisos()
        {
            return Mensajes.Where(m => !m.StartsWith("Desea")).ToList();
        }

        /// <summary>A grid of the form.</summary>
        public static UltraGrid Grid(Form form, string nombre)
        {
            return Campo<UltraGrid>(form, nombre);
        }

        /// <summary>The grid's values of the column, row by row.</summary>
        public static List<string> Columna(UltraGrid grid, string columna)
        {
            return Columna(grid.Rows, columna);
        }

        /// <summary>The rows' values of the column.</summary>
        public static List<string> Columna(IEnumerable<UltraGridRow> filas, string columna)
        {
            return filas.Select(r => r.Cells[columna].Value.ToString()).ToList();
        }

        /// <summary>The grid's first row whose column holds the value.</summary>
        public static UltraGridRow Fila(UltraGrid grid, string columna, object valor)
        {
            return grid.Rows.First(r => r.Cells[columna].Value.ToString() == valor.ToString());
        }

        /// <summary>Clicks the button cell of the row whose column holds the value, as the user does.</summary>
        public static void Boton(Form form, string grid, string columna, object valor, string boton)
        {
            UltraGrid g = Grid(form, grid);
            Clic(g, Fila(g, columna, valor), boton);
        }

        /// <summary>A private field of a form, such as a control its designer made.</summary>
        public static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>The control, once the user can reach it: it shows (its parents too) and is enabled.</summary>
        public static T AMano<T>(T control) where T : Control
        {
            if (!control.Visible || !control.Enabled)
                throw new InvalidOperationException(control.Name + (control.Visible ? " está deshabilitado." : " no está a la vista."));
            return control;
        }

        /// <summary>A field of the form (see Campo), once the user can reach it.</summary>
        public static T AMano<T>(Form form, string campo) where T : Control
        {
            return AMano(Campo<T>(form, campo));
        }

        /// <summary>Presses a button as the user does.</summary>
        public static void Clic(Button boton)
        {
            AMano(boton).PerformClick();
        }

        public static void Clic(Form form, string boton)
        {
            Clic(Campo<Button>(form, boton));
        }

        /// <summary>Fills a field of the form with the text.</summary>
        public static void Texto(Form form, string campo, string texto)
        {
            AMano<Control>(form, campo).Text = texto;
        }

        /// <summary>Presses a key in the field, as the keyboard (or the handheld's scanner) does.</summary>
        public static void Tecla(Control control, Keys tecla)
        {
            Mensaje(AMano(control), 0x100, (int)tecla, 1);
        }

        /// <summary>Clicks the tab that bears the text, on the form's tab control, to open its page.</summary>
        public static void Pestana(Form form, string texto)
        {
            UltraTabControl pestanas = AMano(Descendientes(form).OfType<UltraTabControl>().Single(t => t.Tabs.Any(p => p.Text == texto)));
            Rectangle pestana = Campo<List<Rectangle>>(pestanas, "tabBounds")[pestanas.Tabs.Single(p => p.Text == texto).Index];
            Pulsar(pestanas, new Point(pestana.X + pestana.Width / 2, pestana.Y + pestana.Height / 2));
        }

        /// <summary>Waits (5 s at most) for a print preview to show its pages, closes it and gives
        /// the number of pages drawn (0 when drawing them failed).</summary>
        public static int Paginas(PrintPreviewDialog vista)
        {
            FieldInfo paginas = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
            DateTime limite = DateTime.Now.AddSeconds(5);
            try
            {
                while (paginas.GetValue(vista.PrintPreviewControl) == null && DateTime.Now < limite)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            catch (Exception)
            {
            }
            Array hojas = (Array)paginas.GetValue(vista.PrintPreviewControl);
            vista.Close();
            return hojas == null ? 0 : hojas.Length;
        }

        /// <summary>Clicks a grid's cell as the user does, once the screen is idle: a child row is first
        /// shown by a click on its parent row; the view that shows the cell's band is scrolled to the cell
        /// with the arrows of its scroll bars, and gets the left button down and up in the cell's middle.
        /// A disabled cell does nothing; doble clicks it twice, as a double click.</summary>
        public static void Clic(UltraGrid grid, UltraGridRow fila, string columna, bool doble = false)
        {
            Application.DoEvents();
            Func<UltraGridRow, DataGridView> vistaDe = f => Descendientes(AMano(grid)).OfType<DataGridView>().First(v => ((UltraGridColumn)v.Columns[0].Tag).Band == f.Band);
            DataGridView vista = vistaDe(fila);
            Func<int> indice = () => ((System.Collections.IList)vista.GetType().GetField("shownRows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vista)).IndexOf(fila);
            if (indice() < 0)
                Clic(grid, fila.ParentRow, vistaDe(fila.ParentRow).Columns.OfType<DataGridViewTextBoxColumn>().First().Name);
            int x = vista.Columns[columna].Index, y = indice();
            ScrollBar horizontal = vista.Controls.OfType<HScrollBar>().Single(), vertical = vista.Controls.OfType<VScrollBar>().Single();
            Rectangle area = new Rectangle(0, 0, vista.ClientSize.Width - (vertical.Visible ? vertical.Width : 0), vista.ClientSize.Height - (horizontal.Visible ? horizontal.Height : 0));
            Rectangle celda = vista.GetCellDisplayRectangle(x, y, false);
            foreach (ScrollBar barra in new[] { horizontal, vertical })
            {
                Func<bool> adelante = () => barra == horizontal ? celda.Right > area.Right : celda.Bottom > area.Bottom;
                Func<bool> atras = () => barra == horizontal ? celda.Left < area.Left : celda.Top < area.Top;
                for (int antes = -1; (adelante() || atras()) && barra.Value != antes; celda = vista.GetCellDisplayRectangle(x, y, false))
                {
                    int flecha = Math.Min(barra.Width, barra.Height) / 2;
                    antes = barra.Value;
                    Pulsar(AMano(barra), adelante() ? new Point(barra.Width - flecha, barra.Height - flecha) : new Point(flecha, flecha));
                    Application.DoEvents();
                }
            }
            Point centro = new Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2);
            Xunit.Assert.True(celda.Width > 0 && area.Contains(centro), "La celda " + columna + " no está a la vista.");
            Pulsar(vista, centro, doble);
        }

        /// <summary>Clicks the grid's cell and types the text in it, a key at a time.</summary>
        public static void Teclear(UltraGrid grid, UltraGridRow fila, string columna, string texto)
        {
            Clic(grid, fila, columna);
            Control editor = AMano(Descendientes(grid).OfType<DataGridView>().Single(v => v.IsCurrentCellInEditMode).EditingControl);
            foreach (char tecla in texto)
                Mensaje(editor, 0x102, tecla, 1);
        }

        /// <summary>The left button goes down and up at the point of the control (twice for a double click).</summary>
        public static void Pulsar(Control control, Point punto, bool doble = false)
        {
            foreach (int mensaje in doble ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 })
                Mensaje(control, mensaje, mensaje == 0x202 ? 0 : 1, punto.Y << 16 | punto.X);
        }

        /// <summary>Hands the control a window message (WM_...) as the system does.</summary>
        static void Mensaje(Control control, int mensaje, int wParam, int lParam)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { Message.Create(control.Handle, mensaje, (IntPtr)wParam, (IntPtr)lParam) });
        }

        static IEnumerable<Control> Descendientes(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendientes(c)));
        }
    }
}

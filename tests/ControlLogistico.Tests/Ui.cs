using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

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
            string menu = new wmsProPlus.dllWMSProPlus((string)Global("Configuracion")).ConsultaMenuAplicacion_pUP_v2(
                (int)Global("id_usuario"), (int)Global("Id_Ambiente"), (string)Global("Usuario"), (string)Global("Clave"),
                (int)Global("Aplicacion"), (string)Global("Equipo"), (int)Global("Sesion"), "frm_Menu");
            string tipo = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(menu).Tables[1].Rows.Cast<System.Data.DataRow>()
                .Select(r => r["Forma_Base"].ToString()).Single(f => f.EndsWith("." + forma));
            Form form = (Form)Activator.CreateInstance(typeof(Control_Logistico.frm_Acceso).Assembly.GetType(tipo, true), true);
            form.Show();
            return form;
        }

        /// <summary>A private field of a form, such as a control its designer made.</summary>
        public static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Clicks a control as the user does: its Click handlers run.</summary>
        public static void Clic(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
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

        /// <summary>Clicks a grid's cell as the user does, once the screen is idle: the DataGridView
        /// that shows the cell's band is scrolled to the cell (a child row is first shown under its
        /// parent) and gets the left button down and up in its middle. A disabled cell does nothing.</summary>
        public static void Clic(UltraGrid grid, UltraGridRow fila, string columna)
        {
            Application.DoEvents();
            object col = fila.Cells[columna].Column;
            DataGridView vista = Descendientes(grid).OfType<DataGridView>().First(v => v.Columns.Cast<DataGridViewColumn>().Any(c => c.Tag == col));
            Func<int> indice = () => ((System.Collections.IList)vista.GetType().GetField("shownRows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vista)).IndexOf(fila);
            if (indice() < 0) grid.ActiveRow = fila;
            int x = vista.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == col).Index, y = indice();
            if (vista.GetCellDisplayRectangle(x, y, true).Height < 4) vista.FirstDisplayedScrollingRowIndex = y;
            if (vista.GetCellDisplayRectangle(x, y, true).Width < 4) vista.FirstDisplayedScrollingColumnIndex = x;
            Rectangle celda = vista.GetCellDisplayRectangle(x, y, true);
            int punto = (celda.Y + celda.Height / 2) << 16 | (celda.X + celda.Width / 2);
            Mensaje(vista, 0x201, 1, punto);
            Mensaje(vista, 0x202, 0, punto);
        }

        /// <summary>Types the text, a key at a time, into the grid's cell being edited.</summary>
        public static void Teclear(UltraGrid grid, string texto)
        {
            Control editor = Descendientes(grid).OfType<DataGridView>().Single(v => v.IsCurrentCellInEditMode).EditingControl;
            foreach (char tecla in texto)
                Mensaje(editor, 0x102, tecla, 1);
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

/*
 * Builds the "Consulta de Trabajos" screen and starts an external emulator program from it.
 * CargaGrid asks the wmsProPlus service for a JSON payload, turns it into a DataSet of three
 * related tables and binds it to the grid. gTrabajos_InitializeLayout then captions, sizes and
 * locks the columns of the three resulting bands and hides the rest. btnEmulador_Click reads the
 * emulator path from a config file and fills the static fields that the process helpers read. It
 * closes any running copy by process name, then launches a new one with session values as
 * arguments.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Trabajos
{
    public partial class frm_Trabajos : Form
    {
        /// <summary>
        /// Full path of the emulator executable, read from the "Emulador" app setting in
        /// btnEmulador_Click; empty until the button is first clicked.
        /// </summary>
        static string rutaExe = string.Empty;
        /// <summary>
        /// Used as the name of the system-wide mutex in EsInstanciaUnica.
        /// </summary>
        static string nombreApp = "Emulador";
        /// <summary>
        /// Process name without extension, derived from rutaExe; LimpiarProcesosZombies,
        /// EstaEjecutandose and ForzarCierreProcesos search by it, so it must be set before any of
        /// them runs.
        /// </summary>
        static string nombreProceso = string.Empty;
        /// <summary>
        /// Holds the mutex created by EsInstanciaUnica so the reference stays alive after that
        /// method returns.
        /// </summary>
        private static System.Threading.Mutex mutex = null;

        public frm_Trabajos()
        {
            InitializeComponent();
        }

        private void CargaGrid()
        {
            // A new service client is built for each load from the shared configuration, so every
            // refresh issues a fresh query.
            wmsProPlus.dllWMSProPlus objWMS = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends the user, environment, credentials, application, machine and session
                // globals plus this form's name; the result is a JSON string.
                string Datos = objWMS.ConsultaTareas_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion,
                                                     Globales.Equipo, Globales.Sesion, this.Name);

                // The JSON must describe a DataSet with at least three tables. All three are read
                // before the empty check below, so fewer tables throw and end in the error
                // message.
                var Data = JsonConvert.DeserializeObject<DataSet>(Datos);

                DataTable dt = (DataTable)Data.Tables[0];
                DataTable dt2 = (DataTable)Data.Tables[1];
                DataTable dt3 = (DataTable)Data.Tables[2];

                // An empty first table clears the grid and skips the relations, leaving the grid
                // with no bands.
                if (dt.Rows.Count == 0 )
                {
                    gTrabajos.DataSource = null;
                    return;
                }

                // Links each task type in the first table to its status rows in the second. By
                // default this also creates constraints, so duplicate type ids in the parent or
                // orphan ids in the child throw and reach the catch.
                Data.Relations.Add("TipoTarea", new DataColumn[] { dt.Columns["Id_Cnsc_TipoTarea"] }, new DataColumn[] { dt2.Columns["Id_Cnsc_TipoTarea"] });

                // Two-column key: a task row in the third table belongs to the status row with the
                // same type id and the same status id. This gives the grid three nested bands:
                // type, then status, then individual task.
                Data.Relations.Add("Trabajo", new DataColumn[] { dt2.Columns["Id_Cnsc_TipoTarea"], dt2.Columns["Id_TareaStat"] },
                                              new DataColumn[] { dt3.Columns["Id_Cnsc_TipoTarea"], dt3.Columns["Id_TareaStat"] });


                // Marks every loaded row as unchanged, so the bound data starts with no pending
                // edits.
                Data.AcceptChanges();

                // Each call binds a brand-new DataSet, so the relations are never added twice to
                // the same set.
                gTrabajos.DataSource = Data;

            }
            catch (Exception ex)
            {
                // Any service, parsing or relation error is shown to the user and the grid keeps
                // whatever it showed before.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_Trabajos_Load(object sender, EventArgs e)
        {
            // Copies the form caption into the header label so both show the same title.
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false; //AL FALSE PARA QUE EL LOGO DE LA EMPRESA NO SE VEA RARO
            CargaGrid();
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the service data with the same steps used on form load.
            CargaGrid();
        }

        private void gTrabajos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // When the global setting is "SI", this flag makes the origin location id column
            // visible in the task band.
            bool Ids = false;
            if (Globales.Ver_Ids == "SI")
                Ids = true;
            // Users may copy several cells at once; deleting rows is disabled and row filtering is
            // enabled for every band.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gTrabajos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gTrabajos.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            //Grupo 1
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTrabajos.DisplayLayout.Bands[0].Columns)
            {
                // Only the type description and its count stay visible in the top band; every
                // other column, such as the relation key, is hidden through the default branch.
                switch (col.Key)
                {
                    case "Desc_TipoTarea":
                        {
                            col.Header.Caption = "Tipo de Tarea";
                            col.Width = 250;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

                            break;
                        }
                    case "Tareas_por_Tipo":
                        {
                            col.Header.Caption = "Cantidad de Tareas";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    default:
                        {
                            col.Hidden = true;
                            break;
                        }
                }

            }

            //Grupo 2
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTrabajos.DisplayLayout.Bands[1].Columns)
            {
                // Second band, one row per status inside a type: only the status description and
                // count are shown.
                switch (col.Key)
                {
                    case "Desc_TareaStat":
                        {
                            col.Header.Caption = "Estatus de la Tarea";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        }
                    case "Tareas_por_Estatus":
                        {
                            col.Header.Caption = "Cantidad de Tareas";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    default:
                        {
                            col.Hidden = true;
                            break;
                        }
                }

            }

            //Grupo 3
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in gTrabajos.DisplayLayout.Bands[2].Columns)
            {
                // Task band: columns not named here stay hidden, so a new column returned by the
                // service is invisible until a case is added for it.
                switch (col.Key)
                {
                    case "Id_Tarea":
                        {
                            col.Header.Caption = "No Tarea";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                            break;
                        }
                    case "Id_Fol_Tarima":
                        {
                            col.Header.Caption = "Tarima";
                            col.Width = 100;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

                            break;
                        }
                    case "Id_LocalidadOrigen":
                        {
                            col.Header.Caption = "Id Localidad Origen";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            // Hidden unless the Ids flag computed at the top of this method is
                            // true.
                            col.Hidden = !Ids;
                            break;
                        }
                    case "Desc_LocalidadOrigen":
                        {
                            col.Header.Caption = "Localidad Origen";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    case "Id_LocalidadDestino":
                        {
                            col.Header.Caption = "Id Localidad Destino";
                            col.Width = 120;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    case "Desc_LocalidadDestino":
                        {
                            col.Header.Caption = "Localidad Destino";
                            col.Width = 150;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    case "Nom_Usuario":
                        {
                            col.Header.Caption = "Usuario";
                            col.Width = 200;
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                            break;
                        }
                    case "Fec_Movto":
                        {
                            col.Header.Caption = "Fecha Movimiento";
                            col.Width = 150;
                            // Day/month/year with a 24-hour clock, so a movement at 2:05:09 pm
                            // shows its time as 14:05:09.
                            col.Format = "dd/MM/yyyy HH:mm:ss";
                            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            break;
                        }
                    default:
                        {
                            col.Hidden = true;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns true only when this call created the named mutex, meaning no other process holds
        /// a mutex with that name. Any exception, such as lacking rights to the Global namespace,
        /// yields false.
        /// </summary>
        private static bool EsInstanciaUnica()
        {
            try
            {
                bool createdNew;
                // Requests initial ownership; the "Global\" prefix makes the name visible across
                // all sessions on the machine.
                mutex = new Mutex(true, @"Global\" + nombreApp, out createdNew);
                return createdNew;
            }
            catch
            {
                return false;
            }
        }

        private static bool ProcesoRealmenteEjecutandose()
        {
            try
            {
                // Computes the process name locally from rutaExe, so it reads the path stored by
                // the last button click.
                string nombreProceso = Path.GetFileNameWithoutExtension(rutaExe);
                Process[] procesos = Process.GetProcessesByName(nombreProceso);

                foreach (Process proc in procesos)
                {
                    // Stops at the first process that has not exited; exited handles met before it
                    // are disposed and skipped.
                    if (!proc.HasExited)
                    {
                        return true; // Hay un proceso activo
                    }
                    else
                    {
                        // Limpiar proceso zombie
                        try { proc.Dispose(); } catch { }
                    }
                }
                return false; // No hay procesos activos
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a fixed error text and shows it in a modal message box.
        /// </summary>
        private static void MostrarMensajeYaEjecutandose()
        {
            string mensaje = string.Empty;

            // Mostrar mensaje informativo
            mensaje = @"⚠️  El programa ya está en ejecución";
            mensaje += "No se puede lanzar otra instancia.";
            mensaje += "\nPresiona cualquier tecla para salir...";

            MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Starts the executable in its own folder with the given argument string and writes the
        /// outcome to the console. Exceptions are caught here, so a failed launch never reaches the
        /// caller's catch block.
        /// </summary>
        private static void EjecutarYMostrarEstado(string argumentos)
        {
            try
            {
                Console.WriteLine("🎯 Lanzando programa...\n");

                // UseShellExecute lets the shell start the program. The working directory is the
                // executable's folder, so relative paths inside the emulator resolve there.
                ProcessStartInfo ps = new ProcessStartInfo
                {
                    FileName = rutaExe,
                    Arguments = argumentos,
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Normal,
                    WorkingDirectory = Path.GetDirectoryName(rutaExe)
                };

                // Process.Start can return null without throwing, and that case is reported
                // separately below.
                Process pr = Process.Start(ps);

                if (pr != null)
                {
                    Console.WriteLine("✅ ¡Éxito!");
                    Console.WriteLine($"📋 Process ID: {pr.Id}");
                    Console.WriteLine($"📁 Directorio: {ps.WorkingDirectory}");
                    Console.WriteLine("\n💡 Información:");
                    Console.WriteLine("   • El programa se ejecuta de forma INDEPENDIENTE");
                    Console.WriteLine("   • Puedes cerrar esta ventana tranquilamente");
                    Console.WriteLine("   • El programa lanzado continuará ejecutándose");
                }
                else
                {
                    Console.WriteLine("❌ No se pudo iniciar el proceso");
                }

            }
            catch (Exception ex)
            {
                // Only the message is written; the exception goes no further.
                Console.WriteLine($"❌ Error al ejecutar:");
                Console.WriteLine($"   Mensaje: {ex.Message}");

            }

            Console.WriteLine("\n🏁 Presiona cualquier tecla para cerrar este lanzador...");
        }


        // Método para limpiar procesos zombies
        private static void LimpiarProcesosZombies()
        {
            // Disposes the local handles of matching processes that have already exited; live
            // processes are left untouched, and all errors are swallowed.
            try
            {
                Process[] procesos = Process.GetProcessesByName(nombreProceso);
                foreach (Process proc in procesos)
                {
                    try
                    {
                        if (proc.HasExited)
                        {
                            proc.Dispose(); // Liberar recursos
                        }
                    }
                    catch
                    {
                        // Ignorar errores
                    }
                }
            }
            catch
            {
                // Ignorar errores
            }
        }

        /// <summary>
        /// Verifica con más precisión si el emulador está ejecutándose
        /// </summary>
        /// <returns>True si está ejecutándose</returns>
        /// 
        private static bool EstaEjecutandose()
        {
            // Returns true if any process with the stored name has not exited. An exception from
            // any HasExited check ends the whole test with false.
            try
            {
                // Buscar por nombre del proceso (sin extensión)
                Process[] procesos = Process.GetProcessesByName(nombreProceso);

                // FILTRAR: Solo procesos que realmente estén corriendo
                bool hayProcesosActivos = procesos.Any(p =>
                    !p.HasExited
                );

                return hayProcesosActivos;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Forza el cierre de los procesos del emulador
        /// </summary>
        private static void ForzarCierreProcesos()
        {
            // Each live match is killed and waited on for up to 5000 ms. The per-process catch
            // lets a failure on one process still let the loop try the rest.
            try
            {
                Process[] procesos = Process.GetProcessesByName(nombreProceso);
                foreach (Process proc in procesos)
                {
                    try
                    {
                        if (!proc.HasExited)
                        {
                            proc.Kill();
                            // WaitForExit(5000) returns after at most five seconds even if the
                            // process is still alive; the handle is disposed either way.
                            proc.WaitForExit(5000); // Esperar hasta 5 segundos
                            proc.Dispose();
                        }
                    }
                    catch
                    {
                        // Ignorar errores al cerrar
                    }
                }
            }
            catch
            {
                // Ignorar errores
            }
        }

        /// <summary>
        /// Order matters: the config is read first so rutaExe and nombreProceso are set before the
        /// cleanup, detection and kill helpers use them. A running copy is closed before a new one
        /// starts.
        /// </summary>
        private void btnEmulador_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings file is read from the application's startup folder, not from the
                // default app.config.
                string RutaConfig = Path.Combine(Application.StartupPath, "ControlLogistico.config");
                string cad = string.Empty;

                ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
                fileMap.ExeConfigFilename = RutaConfig;
                Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

                // If the "Emulador" key is missing, valor is null and the next line throws, which
                // sends control to the catch block below.
                var valor = configuration.AppSettings.Settings["Emulador"];
                rutaExe = valor.Value.ToString();
                // For a path ending in "emu.exe" this yields "emu", the form GetProcessesByName
                // expects.
                nombreProceso = Path.GetFileNameWithoutExtension(rutaExe);

                // Verificar que el archivo existe
                if (!File.Exists(rutaExe))
                {
                    // A path that does not exist ends the click here with a message, without
                    // reaching the catch block.
                    MessageBox.Show($"❌ Error: No se encuentra el archivo:\n{rutaExe}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Five values joined by "|" in a fixed order: user, password, client license,
                // environment license and configuration. They become the launched program's
                // command-line argument string.
                cad = Globales.Usuario + "|" + Globales.Clave + "|" + Globales.Lic_Cliente + "|" + Globales.Lic_Ambiente + "|" + Globales.Configuracion;

                // LIMPIAR PROCESOS ZOMBIES PRIMERO
                LimpiarProcesosZombies();

                // VERIFICAR SI EXISTE EL EMULADOR
                if (EstaEjecutandose())
                {
                    // Any running copy is killed before launching, so at most one instance started
                    // from here stays alive.
                    ForzarCierreProcesos();
                    // Blocks the UI thread for one second after the kill before starting the new
                    // process.
                    Thread.Sleep(1000); // Dar tiempo para que se cierre completamente
                                        // Continuar con la ejecución normal
                    EjecutarYMostrarEstado(cad);
                }
                else
                {
                    EjecutarYMostrarEstado(cad);
                }

            }
            catch
            {
                // Any exception earlier in the handler, such as a missing config key, opens the
                // frmEmulador dialog modally instead of launching the external program.
                frmEmulador frmSa = new frmEmulador();
                DialogResult dialogResult = frmSa.ShowDialog();

                // The grid is reloaded only when the dialog closes with OK.
                if (dialogResult == DialogResult.OK)
                {
                    CargaGrid();
                }
            }
        }
    }
}

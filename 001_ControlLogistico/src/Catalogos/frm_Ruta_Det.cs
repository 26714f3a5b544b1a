/*
 * Edits one route and the destinations assigned to it in a modal dialog. On load, the form fills
 * two list boxes from the remote service: one holds destinations still available, the other those
 * already on the route. Four buttons move entries between the lists on the client only. Grabar
 * validates the fields, then either creates the route (when Id_Num_Ruta is 0) or updates it, and
 * in both cases sends the route's destinations again from the selected list. Each service call
 * returns a string, treated as an error when it contains "ERROR" and otherwise parsed as a JSON
 * DataSet. The private grabado flag carries a save's outcome back to the click handler, which only
 * then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Catalogos
{
    /// <summary>
    /// Callers read the outcome from DialogResult. After an OK save of a new route, the public
    /// Id_Num_Ruta holds the id the service returned. Desc_Ruta and Abrev_Ruta are not written back
    /// after a save.
    /// </summary>
    public class frm_Ruta_Det : Form
    {
        /// <summary>
        /// Zero marks a new route: the load step leaves the text boxes empty and the save step
        /// creates instead of updating. Any other value is sent to the service as the route's id.
        /// </summary>
        public int Id_Num_Ruta;
        /// <summary>
        /// Copied into txtRuta on load only when Id_Num_Ruta is not 0.
        /// </summary>
        public string Desc_Ruta;
        public string Abrev_Ruta;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRuta;
        private Infragistics.Win.Misc.UltraButton bQuitarTodos;
        private Infragistics.Win.Misc.UltraButton bQuitarUno;
        private Infragistics.Win.Misc.UltraButton bSelUno;
        private Infragistics.Win.Misc.UltraButton bSelTodos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton bSalir;
        private Infragistics.Win.Misc.UltraButton bGrabar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAbrev;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ListBox lvDisponibles;
        private System.Windows.Forms.ListBox lvSeleccionados;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        /// <summary>
        /// Reset to false by bGrabar_Click before each save. It is set to true only after the route
        /// call and every destination call in Agregar or Modificar succeeded, so any early return
        /// or exception leaves it false.
        /// </summary>
        private bool grabado;

        /// <summary>
        /// Stays null as shown here; Dispose checks for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The values are only stored here
        /// and are applied to the text boxes in frm_Ruta_Det_Load.
        /// </summary>
        public frm_Ruta_Det(int pId_Num_Ruta, string pDesc_Ruta, string pAbrev_Ruta)
        {
            InitializeComponent();

            Id_Num_Ruta = pId_Num_Ruta;
            Desc_Ruta = pDesc_Ruta;
            Abrev_Ruta = pAbrev_Ruta;
        }

        private void frm_Ruta_Det_Load(object sender, EventArgs e)
        {
            if (Id_Num_Ruta != 0)
            {
                txtRuta.Text = Desc_Ruta;
                txtAbrev.Text = Abrev_Ruta;
            }
            // The two loads are independent: if the first shows an error, the second still runs.
            Lista_Disponibles();
            Lista_Seleccionados();
        }

        /// <summary>
        /// Asks the service in mode "D" and fills lvDisponibles from the "Disponibles" column of
        /// the first table. An "ERROR" reply is shown and the list is left as is. An empty reply,
        /// or one containing "[]" anywhere, returns before Items.Clear, so the list keeps what it
        /// had. Parse failures or a missing column end in the catch.
        /// </summary>
        private void Lista_Disponibles()
        {
            // A new service client is built on each call, and the Globales values plus this.Name
            // go with every request.
            wmsProPlus.dllWMSProPlus serv = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "D", 0);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                if (strResultado.Length == 0 || strResultado.Contains("[]")) { return; }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(strResultado);
                DataTable dt = ds.Tables[0];

                lvDisponibles.Items.Clear();
                foreach (DataRow item in dt.Rows)
                {
                    lvDisponibles.Items.Add(item["Disponibles"].ToString());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as Lista_Disponibles, but mode "L" and the "Seleccionadas" column fill
        /// lvSeleccionados. Agregar and Modificar later split these entries on '-' to get
        /// destination ids, so each text must start with an integer.
        /// </summary>
        private void Lista_Seleccionados()
        {
            wmsProPlus.dllWMSProPlus serv = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "L", 0);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                if (strResultado.Length == 0 || strResultado.Contains("[]")) { return; }

                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(strResultado);
                DataTable dt = ds.Tables[0];

                lvSeleccionados.Items.Clear();
                foreach (DataRow item in dt.Rows)
                {
                    lvSeleccionados.Items.Add(item["Seleccionadas"].ToString());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it; nothing is
        /// saved.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// All entries are appended to lvSeleccionados in order, then lvDisponibles is cleared in
        /// one step, so no index shifts while looping.
        /// </summary>
        private void bSelTodos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDisponibles.Items.Count; i++)
            {
                lvSeleccionados.Items.Add(lvDisponibles.Items[i]);
            }

            lvDisponibles.Items.Clear();
        }

        private void bSelUno_Click(object sender, EventArgs e)
        {
            if (lvDisponibles.SelectedItem != null)
            {
                // The selected texts are copied into resp first because removing an item from
                // Items also changes SelectedItems, and deleting inside the first loop would skip
                // entries.
                string[] resp = new string[lvDisponibles.SelectedItems.Count];
                for (int i = 0; i < lvDisponibles.SelectedItems.Count; i++)
                {
                    lvSeleccionados.Items.Add(lvDisponibles.SelectedItems[i]);
                    resp[i] = lvDisponibles.SelectedItems[i].ToString();
                }
                for (int j = 0; j < resp.Length; j++)
                {
                    // Remove matches by value; the entries are strings, so the copied text finds
                    // the item.
                    lvDisponibles.Items.Remove(resp[j]);
                }
                // Selecting the first remaining entry lets the user press -> again without
                // clicking. An empty list is skipped, since Items[0] would throw.
                if (lvDisponibles.Items.Count != 0)
                {
                    lvDisponibles.SelectedItem = lvDisponibles.Items[0];
                }
            }
        }

        /// <summary>
        /// Mirror of bSelUno_Click, moving the selected entries from lvSeleccionados back to
        /// lvDisponibles.
        /// </summary>
        private void bQuitarUno_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.SelectedItem != null)
            {
                string[] resp = new string[lvSeleccionados.SelectedItems.Count];
                for (int i = 0; i < lvSeleccionados.SelectedItems.Count; i++)
                {
                    lvDisponibles.Items.Add(lvSeleccionados.SelectedItems[i]);
                    resp[i] = lvSeleccionados.SelectedItems[i].ToString();
                }
                for (int j = 0; j < resp.Length; j++)
                {
                    lvSeleccionados.Items.Remove(resp[j]);
                }
                if (lvSeleccionados.Items.Count != 0)
                {
                    lvSeleccionados.SelectedItem = lvSeleccionados.Items[0];
                }
            }
        }

        /// <summary>
        /// Moves every entry back, removing them one by one by value instead of clearing. Example:
        /// with "3-A" and "7-B", both are appended to lvDisponibles and then removed, leaving
        /// lvSeleccionados empty.
        /// </summary>
        private void bQuitarTodos_Click(object sender, EventArgs e)
        {
            string[] resp = new string[lvSeleccionados.Items.Count];
            for (int i = 0; i < lvSeleccionados.Items.Count; i++)
            {
                lvDisponibles.Items.Add(lvSeleccionados.Items[i]);
                resp[i] = lvSeleccionados.Items[i].ToString();
            }
            for (int j = 0; j < resp.Length; j++)
            {
                lvSeleccionados.Items.Remove(resp[j]);
            }
        }

        /// <summary>
        /// Checks, in order, the name, the abbreviation and at least one selected destination. The
        /// first failure shows a message, focuses that control and returns false, so one problem is
        /// reported per click. Text is checked only by length, so a value of spaces passes.
        /// </summary>
        private bool Validar()
        {
            if (txtRuta.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un nombre de ruta válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtRuta.Focus();
                return false;
            }

            if (txtAbrev.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar una abreviatura de ruta válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtAbrev.Focus();
                return false;
            }

            if (lvSeleccionados.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar cuando menos una tienda para la ruta.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                lvSeleccionados.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the route with mode "I" and id 0, then sends destinations the same way as
        /// Modificar. A failure at any step shows the message and returns with grabado false; calls
        /// already completed on the service stay done.
        /// </summary>
        private void Agregar()
        {
            wmsProPlus.dllWMSProPlus serv = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Ruta = txtRuta.Text;
                string Abrev = txtAbrev.Text;
                string strResultado = serv.cat_Ruta_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "I", Ruta, Abrev, 0);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // The reply is parsed only after the ERROR check. An empty table makes Rows[0]
                // throw, which the catch reports.
                DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(strResultado);
                DataTable dt = ds.Tables[0];

                // The new route's id, read from the first row the service returns, is kept in the
                // form's Id_Num_Ruta, so when a destination fails and the dialog stays open, the
                // next save updates this route instead of creating it again.
                Id_Num_Ruta = Convert.ToInt32(dt.Rows[0]["Id_Num_Ruta"]);

                // Mode "E" with destination 0 is sent once before the loop, so the per-destination
                // "I" calls always follow it, for new and existing routes alike.
                strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "E", 0);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                for (int i = 0; i < lvSeleccionados.Items.Count; i++)
                {
                    // The entry text is split on '-' and the first piece is parsed as the
                    // destination id, e.g. "15-CENTRO" gives 15. A first piece that is not an
                    // integer throws FormatException, which is caught below, and the remaining
                    // destinations are not sent.
                    string[] vec = lvSeleccionados.Items[i].ToString().Split('-');
                    int Id_Num_Destino = Convert.ToInt32(vec[0]);

                    strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "I", Id_Num_Destino);

                    if (strResultado.Contains("ERROR"))
                    {
                        System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }

                // Reached only after every destination was sent; bGrabar_Click reads this to
                // decide on OK.
                grabado = true;
                System.Windows.Forms.MessageBox.Show("Ruta generada.", "Catálogo de Rutas", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the name and abbreviation of the existing Id_Num_Ruta with mode "U", then
        /// repeats Agregar's destination steps with the same id.
        /// </summary>
        private void Modificar()
        {
            wmsProPlus.dllWMSProPlus serv = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string Ruta = txtRuta.Text;
                string Abrev = txtAbrev.Text;
                string strResultado = serv.cat_Ruta_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "U", Ruta, Abrev, Id_Num_Ruta);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "E", 0);

                if (strResultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                for (int i = 0; i < lvSeleccionados.Items.Count; i++)
                {
                    string[] vec = lvSeleccionados.Items[i].ToString().Split('-');
                    int Id_Num_Destino = Convert.ToInt32(vec[0]);

                    strResultado = serv.cat_Ruta_Destino_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, Id_Num_Ruta, "I", Id_Num_Destino);

                    if (strResultado.Contains("ERROR"))
                    {
                        System.Windows.Forms.MessageBox.Show(strResultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }

                grabado = true;
                System.Windows.Forms.MessageBox.Show("Ruta modificada.", "Catálogo de Rutas", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The form reports OK only when validation passes and the save completes. Agregar and
        /// Modificar show their own errors, and on failure the dialog stays open.
        /// </summary>
        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                // Cleared so that only the save run by this click decides the result.
                grabado = false;
                // A zero id chooses creation; any other value chooses an update of that route.
                if (Id_Num_Ruta == 0)
                {
                    Agregar();
                }
                else
                {
                    Modificar();
                }

                if (grabado)
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, and wires the four move buttons, Grabar, Regresar and
        /// the Load handler. It also loads the header image from the form's resources. txtRuta and
        /// txtAbrev force upper-case input, and lblTitulo gets no text here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Ruta_Det));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRuta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bQuitarTodos = new Infragistics.Win.Misc.UltraButton();
            this.bQuitarUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelTodos = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.bGrabar = new Infragistics.Win.Misc.UltraButton();
            this.txtAbrev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lvDisponibles = new System.Windows.Forms.ListBox();
            this.lvSeleccionados = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrev)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(37, 88);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(94, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nombre de la ruta";
            // 
            // txtRuta
            // 
            this.txtRuta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRuta.Location = new System.Drawing.Point(134, 85);
            this.txtRuta.Name = "txtRuta";
            this.txtRuta.Size = new System.Drawing.Size(377, 21);
            this.txtRuta.TabIndex = 1;
            // 
            // bQuitarTodos
            // 
            this.bQuitarTodos.Location = new System.Drawing.Point(430, 285);
            this.bQuitarTodos.Name = "bQuitarTodos";
            this.bQuitarTodos.Size = new System.Drawing.Size(75, 23);
            this.bQuitarTodos.TabIndex = 7;
            this.bQuitarTodos.Text = "<=";
            this.bQuitarTodos.Click += new System.EventHandler(this.bQuitarTodos_Click);
            // 
            // bQuitarUno
            // 
            this.bQuitarUno.Location = new System.Drawing.Point(430, 256);
            this.bQuitarUno.Name = "bQuitarUno";
            this.bQuitarUno.Size = new System.Drawing.Size(75, 23);
            this.bQuitarUno.TabIndex = 6;
            this.bQuitarUno.Text = "<-";
            this.bQuitarUno.Click += new System.EventHandler(this.bQuitarUno_Click);
            // 
            // bSelUno
            // 
            this.bSelUno.Location = new System.Drawing.Point(430, 227);
            this.bSelUno.Name = "bSelUno";
            this.bSelUno.Size = new System.Drawing.Size(75, 23);
            this.bSelUno.TabIndex = 5;
            this.bSelUno.Text = "->";
            this.bSelUno.Click += new System.EventHandler(this.bSelUno_Click);
            // 
            // bSelTodos
            // 
            this.bSelTodos.Location = new System.Drawing.Point(430, 198);
            this.bSelTodos.Name = "bSelTodos";
            this.bSelTodos.Size = new System.Drawing.Size(75, 23);
            this.bSelTodos.TabIndex = 4;
            this.bSelTodos.Text = "=>";
            this.bSelTodos.Click += new System.EventHandler(this.bSelTodos_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(517, 150);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(123, 14);
            this.ultraLabel5.TabIndex = 17;
            this.ultraLabel5.Text = "Destinos seleccionados";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 150);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 14);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "Destinos";
            // 
            // bSalir
            // 
            this.bSalir.Location = new System.Drawing.Point(469, 361);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 23);
            this.bSalir.TabIndex = 10;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bGrabar
            // 
            this.bGrabar.Location = new System.Drawing.Point(378, 361);
            this.bGrabar.Name = "bGrabar";
            this.bGrabar.Size = new System.Drawing.Size(75, 23);
            this.bGrabar.TabIndex = 9;
            this.bGrabar.Text = "Grabar";
            this.bGrabar.Click += new System.EventHandler(this.bGrabar_Click);
            // 
            // txtAbrev
            // 
            this.txtAbrev.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAbrev.Location = new System.Drawing.Point(134, 112);
            this.txtAbrev.Name = "txtAbrev";
            this.txtAbrev.Size = new System.Drawing.Size(97, 21);
            this.txtAbrev.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(69, 115);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(62, 14);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Abreviatura";
            // 
            // lvDisponibles
            // 
            this.lvDisponibles.FormattingEnabled = true;
            this.lvDisponibles.Location = new System.Drawing.Point(10, 170);
            this.lvDisponibles.Name = "lvDisponibles";
            this.lvDisponibles.Size = new System.Drawing.Size(406, 173);
            this.lvDisponibles.TabIndex = 3;
            // 
            // lvSeleccionados
            // 
            this.lvSeleccionados.FormattingEnabled = true;
            this.lvSeleccionados.Location = new System.Drawing.Point(517, 170);
            this.lvSeleccionados.Name = "lvSeleccionados";
            this.lvSeleccionados.Size = new System.Drawing.Size(406, 173);
            this.lvSeleccionados.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 69);
            this.groupBox1.TabIndex = 85;
            this.groupBox1.TabStop = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
            this.ultraPictureBox1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance1.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(749, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Ruta_Det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 393);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvSeleccionados);
            this.Controls.Add(this.lvDisponibles);
            this.Controls.Add(this.txtAbrev);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGrabar);
            this.Controls.Add(this.bQuitarTodos);
            this.Controls.Add(this.bQuitarUno);
            this.Controls.Add(this.bSelUno);
            this.Controls.Add(this.bSelTodos);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtRuta);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Ruta_Det";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frm_Ruta_Det_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbrev)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

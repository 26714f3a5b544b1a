using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Documents.Excel;
using wmsProPlus;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Control_Logistico
{
    public partial class frm_Menu : Form
    {
        public int id_menu;

        private Infragistics.Win.DataVisualization.RingSeries CreateRingSeries(int tipo)
        {
            if (tipo == 1)
            {
                Infragistics.Win.DataVisualization.RingSeries ringSeries = new Infragistics.Win.DataVisualization.RingSeries()
                {
                    DataSource = l_info_01,
                    LabelMemberPath = "Columna",
                    ValueMemberPath = "Valor",
                    ShowDefaultTooltip = true,
                    LabelsPosition = Infragistics.Win.DataVisualization.LabelsPosition.BestFit,
                    LabelExtent = 20,
                    RadiusFactor = 90,
                    StartAngle = 0,
                    LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible,
                    Legend = new Infragistics.Win.DataVisualization.UltraItemLegend()
                };
                ugGrafica01.Controls.Clear();
                return ringSeries;

            }
            else if (tipo == 2)
            {
                Infragistics.Win.DataVisualization.RingSeries ringSeries = new Infragistics.Win.DataVisualization.RingSeries()
                {
                    DataSource = l_info_02,
                    LabelMemberPath = "Columna",
                    ValueMemberPath = "Valor",
                    ShowDefaultTooltip = true,
                    LabelsPosition = Infragistics.Win.DataVisualization.LabelsPosition.BestFit,
                    LabelExtent = 20,
                    RadiusFactor = 90,
                    StartAngle = 0,
                    LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible,
                    Legend = new Infragistics.Win.DataVisualization.UltraItemLegend()
                };
                ugGrafica02.Controls.Clear();
                return ringSeries;

            }
            else if (tipo == 3)
            {
                Infragistics.Win.DataVisualization.RingSeries ringSeries = new Infragistics.Win.DataVisualization.RingSeries()
                {
                    DataSource = l_info_03,
                    LabelMemberPath = "Columna",
                    ValueMemberPath = "Valor",
                    ShowDefaultTooltip = true,
                    LabelsPosition = Infragistics.Win.DataVisualization.LabelsPosition.BestFit,
                    LabelExtent = 20,
                    RadiusFactor = 90,
                    StartAngle = 0,
                    LeaderLineVisibility = Infragistics.Portable.Components.UI.Visibility.Visible,
                    Legend = new Infragistics.Win.DataVisualization.UltraItemLegend()
                };
                ugGrafica03.Controls.Clear();
                return ringSeries;

            }

            else
                return null;
        }

        public Infragistics.Win.DataVisualization.UltraDoughnutChart CreateDoughnutChart(int tipo)
        {
            if (tipo == 1)
            {
                Infragistics.Win.DataVisualization.UltraDoughnutChart doughnutChart = new Infragistics.Win.DataVisualization.UltraDoughnutChart()
                {
                    Width = 400, // Ancho del gráfico
                    Height = 200, // Alto del gráfico
                    Dock = DockStyle.Fill,
                    BackColor = System.Drawing.Color.White,
                    AllowSliceExplosion = true,
                    InnerExtent = 40 //Grosor de la dona

                };
                return doughnutChart;

            }
            else if (tipo == 2)
            {
                Infragistics.Win.DataVisualization.UltraDoughnutChart doughnutChart = new Infragistics.Win.DataVisualization.UltraDoughnutChart()
                {
                    Width = 400, // Ancho del gráfico
                    Height = 200, // Alto del gráfico
                    Dock = DockStyle.Fill,
                    BackColor = System.Drawing.Color.White,
                    AllowSliceExplosion = true,
                    InnerExtent = 40 //Grosor de la dona

                };
                return doughnutChart;

            }
            else if (tipo == 3)
            {
                Infragistics.Win.DataVisualization.UltraDoughnutChart doughnutChart = new Infragistics.Win.DataVisualization.UltraDoughnutChart()
                {
                    Width = 400, // Ancho del gráfico
                    Height = 200, // Alto del gráfico
                    Dock = DockStyle.Fill,
                    BackColor = System.Drawing.Color.White,
                    AllowSliceExplosion = true,
                    InnerExtent = 40 //Grosor de la dona

                };
                return doughnutChart;

            }
            else return null;
        }

        // Doughnut chart control
        protected Infragistics.Win.DataVisualization.UltraDoughnutChart grafica_01 = null;
        // Ring series
        protected Infragistics.Win.DataVisualization.RingSeries series_01 = null;
        // Create data list 
        protected List<Control_Logistico.Clases.ColumnValueEntry> l_info_01 = new List<Control_Logistico.Clases.ColumnValueEntry>();

        // Doughnut chart control
        protected Infragistics.Win.DataVisualization.UltraDoughnutChart grafica_02 = null;
        // Ring series
        protected Infragistics.Win.DataVisualization.RingSeries series_02 = null;
        // Create data list 
        protected List<Control_Logistico.Clases.ColumnValuePair> l_info_02 = new List<Control_Logistico.Clases.ColumnValuePair>();

        // Doughnut chart control
        protected Infragistics.Win.DataVisualization.UltraDoughnutChart grafica_03 = null;
        // Ring series
        protected Infragistics.Win.DataVisualization.RingSeries series_03 = null;
        // Create data list 
        protected List<Control_Logistico.Clases.ColumnValueRecord> l_info_03 = new List<Control_Logistico.Clases.ColumnValueRecord>();

        public frm_Menu()
        {
            InitializeComponent();
        }

        private System.Data.DataSet Ocupacion()
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.Dashboard_OcupacionCEDIS_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }
        private System.Data.DataSet Orden_Compra()
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.Dashboard_Orden_Compra_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }
        private System.Data.DataSet Orden_Salida()
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.Dashboard_Orden_Salida_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }
        private System.Data.DataSet Inventario(int pRenglones)
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.Dashboard_CodigosMasInventario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pRenglones);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }
        private System.Data.DataSet Destinos(int pRenglones)
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.Dashboard_DestinosMasTarimas_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pRenglones);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }
        private System.Data.DataSet Renglones()
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rConsulta = ligaWMSPro.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Renglones", "", "");
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return null;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                return dataResultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
        }

        private void Datos_DashBoard()
        {
            System.Data.DataSet dsOcupacion = Ocupacion();
            System.Data.DataSet dsOrdenCompra = Orden_Compra();
            System.Data.DataSet dsOrdenSalida = Orden_Salida();
            System.Data.DataSet dsRenglones;

            l_info_01.Clear();
            l_info_02.Clear();
            l_info_03.Clear();

            if (dsOcupacion != null)
            {
                foreach (System.Data.DataRow dr in dsOcupacion.Tables[0].Rows)
                {
                    Control_Logistico.Clases.ColumnValueEntry inf = new Control_Logistico.Clases.ColumnValueEntry();
                    inf.Columna = dr["Columna"].ToString();
                    inf.Valor = Convert.ToDouble(dr["Valor"].ToString());
                    l_info_01.Add(inf);
                }
            }
            if (dsOrdenCompra != null)
            {
                foreach (System.Data.DataRow dr in dsOrdenCompra.Tables[0].Rows)
                {
                    Control_Logistico.Clases.ColumnValuePair inf = new Control_Logistico.Clases.ColumnValuePair();
                    inf.Columna = dr["Columna"].ToString();
                    inf.Valor = Convert.ToDouble(dr["Valor"].ToString());
                    l_info_02.Add(inf);
                }
            }
            if (dsOrdenSalida != null)
            {
                foreach (System.Data.DataRow dr in dsOrdenSalida.Tables[0].Rows)
                {
                    Control_Logistico.Clases.ColumnValueRecord inf = new Control_Logistico.Clases.ColumnValueRecord();
                    inf.Columna = dr["Columna"].ToString();
                    inf.Valor = Convert.ToDouble(dr["Valor"].ToString());
                    l_info_03.Add(inf);
                }
            }

            dsRenglones = Renglones();
            cbRenglonInv.DataSource = dsRenglones;
            cbRenglonDest.DataSource = dsRenglones;

            series_01 = CreateRingSeries(1);
            grafica_01 = CreateDoughnutChart(1);
            grafica_01.Series.Add(series_01);
            ugGrafica01.Controls.Add(grafica_01);

            series_02 = CreateRingSeries(2);
            grafica_02 = CreateDoughnutChart(2);
            grafica_02.Series.Add(series_02);
            ugGrafica02.Controls.Add(grafica_02);

            series_03 = CreateRingSeries(3);
            grafica_03 = CreateDoughnutChart(3);
            grafica_03.Series.Add(series_03);
            ugGrafica03.Controls.Add(grafica_03);

            cbRenglonInv.Value = 5;
            cbRenglonDest.Value = 5;
        }

        private void frm_Menu_Leave(object sender, EventArgs e)
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rConsulta = ligaWMSPro.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + rConsulta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                Application.Exit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void frm_Menu_Deactivate(object sender, EventArgs e)
        {
        }

        private void CargaMenu()
        {
            int idGrupoActual = 0;
            int idOpcionActual = 0;
            string Grupo = string.Empty;
            string descOpcion = string.Empty;
            string formaValida = string.Empty;

            uebMenu.Groups.Clear();
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string lRFC = Globales.Usuario;
                string passWord = Globales.Clave;

                string rConsulta = ligaWMSPro.ConsultaMenuAplicacion_pUP_v2(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show(rConsulta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    rConsulta = ligaWMSPro.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                    if (rConsulta.Contains("ERROR"))
                    {
                        MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + rConsulta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    Application.Exit();
                    return;
                }
                System.Data.DataSet dataResultado = JsonConvert.DeserializeObject<System.Data.DataSet>(rConsulta);
                System.Data.DataTable dt = dataResultado.Tables[0];
                System.Data.DataTable tbMenu = dataResultado.Tables[1];

                id_menu = Convert.ToInt32(dt.Rows[0]["Id_Num_Menu"]);

                foreach (System.Data.DataRow FilaMenu in tbMenu.Rows)
                {
                    if (Convert.ToInt32(FilaMenu["Id_Num_Grupo"]) != idGrupoActual)
                    {
                        idGrupoActual = Convert.ToInt32(FilaMenu["Id_Num_Grupo"]);
                        Grupo = FilaMenu["Desc_Grupo"].ToString();

                        Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup uebMenuGrupo = uebMenu.Groups.Add(Grupo, Grupo);
                    }
                    if (Convert.ToInt32(FilaMenu["Id_Num_Opcion"]) != idOpcionActual)
                    {
                        idOpcionActual = Convert.ToInt32(FilaMenu["Id_Num_Opcion"]);
                        descOpcion = FilaMenu["Desc_Opcion"].ToString();
                        formaValida = FilaMenu["Forma_Base"].ToString();

                        Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem eBarItemMenu = uebMenu.Groups[Grupo].Items.Add();
                        eBarItemMenu.Key = idOpcionActual.ToString();
                        eBarItemMenu.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
                        eBarItemMenu.Tag = formaValida;
                        eBarItemMenu.Text = descOpcion;
                    }
                }
                if (id_menu == 1)
                {
                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup uebMenuGrupoDash = uebMenu.Groups.Add("Dashborad", "Dashborad");
                    Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem eBarItemMenuDash = uebMenu.Groups["Dashborad"].Items.Add();
                    eBarItemMenuDash.Key = "Dashborad";
                    eBarItemMenuDash.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
                    eBarItemMenuDash.Tag = "";
                    eBarItemMenuDash.Text = "Dashborad";
                }

                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup uebMenuGrupo2 = uebMenu.Groups.Add("Sistema", "Sistema");
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem eBarItemMenu2 = uebMenu.Groups["Sistema"].Items.Add();
                eBarItemMenu2.Key = "Salir";
                eBarItemMenu2.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
                eBarItemMenu2.Tag = "";
                eBarItemMenu2.Text = "Salir";

                uebMenu.Groups.CollapseAll();
                uebMenu.Groups["Sistema"].Expanded = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void frm_Menu_Load(object sender, EventArgs e)
        {
            usbEstatus.Panels["Nombre"].Text = Globales.nombre_completo;
            usbEstatus.Panels["Ambiente"].Text = Globales.ambiente;
            usbEstatus.Panels["Login"].Text = Globales.Usuario;
            gbDashboard.Visible = false;

            CargaMenu();
            if (id_menu == 1)
            {
                this.gbDashboard.Visible = true;
                Datos_DashBoard();
            }
            else gbDashboard.Visible = false;

            ultraPictureBox1.UseAppStyling = false;
        }

        private void uebMenu_ActiveItemChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
        }

        private void frm_Menu_FormClosed(object sender, FormClosedEventArgs e)
        {
            wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string rConsulta = ligaWMSPro.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                if (rConsulta.Contains("ERROR"))
                {
                    MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + rConsulta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                Application.Exit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void uebMenu_ItemClick(object sender, ItemEventArgs e)
        {
            if (gbDashboard.Visible) { gbDashboard.Visible = false; }
            if (e.Item.Text.ToString() == "Salir")
            {
                wmsProPlus.dllWMSProPlus ligaWMSPro = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
                try
                {
                    string rConsulta = ligaWMSPro.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                    if (rConsulta.Contains("ERROR"))
                    {
                        MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + rConsulta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    Application.Exit();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

            }
            else if (e.Item.Text.ToString() == "Dashborad")
            {
                Boolean bFormaHija = false;
                foreach (Form childForm in this.MdiChildren)
                {
                    {
                        bFormaHija = true;
                    }
                }
                if (bFormaHija)
                {
                    MessageBox.Show("El Dashboard no puede ser visible cuando existen formas abiertas, favor de cerrar las formas e intentar de nuevo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    gbDashboard.Visible = true;



            }
            else if (e.Item.Tag == null)
            {
                return;
            }
            else if (e.Item.Tag.ToString().Length > 0)
            {
                try
                {
                    foreach (Form Childforma in this.MdiChildren)
                    {
                        if (Childforma.GetType().ToString() == e.Item.Tag.ToString())
                        {
                            Childforma.Show();
                            Childforma.Focus();
                            return;
                        }
                    }
                    Type dType = Type.GetType(e.Item.Tag.ToString(), true);
                    Form form = (Form)Activator.CreateInstance(dType, true);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.MdiParent = this;
                    form.WindowState = FormWindowState.Maximized;
                    form.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            Datos_DashBoard();
        }

        private void cbRenglonInv_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbRenglonInv.DisplayMember = "Descripcion";
            cbRenglonInv.ValueMember = "Id";
            foreach (UltraGridColumn columna in cbRenglonInv.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Descripcion":
                        columna.Header.Caption = "Renglones";
                        columna.Width = 150;
                        break;

                    default://No mostrar columnas no controladas
                        columna.Hidden = true;
                        break;
                }
            }

        }

        private void cbRenglonInv_ValueChanged(object sender, EventArgs e)
        {
            if (cbRenglonInv.SelectedRow != null)
            {
                int renglon = Convert.ToInt32(cbRenglonInv.Value);
                System.Data.DataSet dsInformacion = Inventario(renglon);
                gInventario.DataSource = dsInformacion;

            }
        }

        private void cbRenglonDest_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            cbRenglonDest.DisplayMember = "Descripcion";
            cbRenglonDest.ValueMember = "Id";
            foreach (UltraGridColumn columna in cbRenglonDest.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Descripcion":
                        columna.Header.Caption = "Renglones";
                        columna.Width = 150;
                        break;

                    default://No mostrar columnas no controladas
                        columna.Hidden = true;
                        break;
                }
            }

        }

        private void cbRenglonDest_ValueChanged(object sender, EventArgs e)
        {
            if (cbRenglonDest.SelectedRow != null)
            {
                int renglon = Convert.ToInt32(cbRenglonDest.Value);
                System.Data.DataSet dsInformacion = Destinos(renglon);
                gDestino.DataSource = dsInformacion;
            }
        }

        private void gInventario_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gInventario.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gInventario.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn columna in this.gInventario.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Num_Categoria":
                        columna.Header.Caption = "No Categoría";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Categoria":
                        columna.Header.Caption = "Nombre Categoría";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Num_Linea":
                        columna.Header.Caption = "No Línea";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_Linea":
                        columna.Header.Caption = "Nombre Línea";
                        columna.Width = 250;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Num_CodigoBarra":
                        columna.Header.Caption = "Código";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_Parte":
                        columna.Header.Caption = "Parte";
                        columna.Width = 100;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        columna.Header.Caption = "Descripción";
                        columna.Width = 300;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cant_Empaque":
                        columna.Header.Caption = "Inventario";
                        columna.Width = 150;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    default://No mostrar columnas no controladas
                        columna.Hidden = true;
                        break;
                }
            }
        }

        private void gDestino_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gDestino.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gDestino.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

            foreach (UltraGridColumn columna in this.gDestino.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    //Id_Num_Destino, Desc_Destino, Tarimas
                    case "Id_Num_Destino":
                        columna.Header.Caption = "No Destino";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        columna.Header.Caption = "Nombre Destino";
                        columna.Width = 300;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Tarimas":
                        columna.Header.Caption = "Tarimas";
                        columna.Width = 120;
                        columna.CellActivation = Activation.NoEdit;
                        columna.CellAppearance.TextHAlign = HAlign.Right;
                        break;

                    default://No mostrar columnas no controladas
                        columna.Hidden = true;
                        break;
                }
            }
        }
    }
}

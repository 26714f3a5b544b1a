/*
 * Lets the user pick a different environment for the account and saves it. On Load, DatosAmbiente
 * reads the user's current record into the string fields, and only if that works does
 * CargaComboAmbiente bind the environment list to cbAmbiente. cbAmbiente_InitializeLayout then
 * sets which columns show. bGuardar_Click compares the picked value with the stored current one
 * and, when they differ, sends the change and then closes the session before disposing the form.
 * Every library reply that contains "ERROR" counts as a failure and is shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Catalogos
{
    public partial class frm_Cambio_Ambiente : Form
    {
        string usuario = string.Empty, clave = string.Empty;
        /// <summary>
        /// Filled from the first row returned by DatosAmbiente; they keep String.Empty when that
        /// call fails.
        /// </summary>
        String Id_Usuario = String.Empty;
        String Nombre = String.Empty;
        String Id_Num_Destino = String.Empty;
        String Desc_Destino = String.Empty;

        public frm_Cambio_Ambiente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires when CargaComboAmbiente binds the data. ValueMember makes cbAmbiente.Value return
        /// Id_Num_Destino, which bGuardar_Click converts to an integer.
        /// </summary>
        private void cbAmbiente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.cbAmbiente.DisplayMember = "Desc_Destino";
            this.cbAmbiente.ValueMember = "Id_Num_Destino";

            // Band 0 is the first table of the bound DataSet; every column other than the two
            // named ones is hidden.
            foreach (UltraGridColumn col in cbAmbiente.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_Destino":
                        col.Header.Caption = "No Destino";
                        col.Width = 120;
                        break;
                    case "Desc_Destino":
                        col.Header.Caption = "Nombre Destino";
                        col.Width = 250;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }

            }

        }

        /// <summary>
        /// Does nothing unless a row is selected. Example: Value "12" and stored current "12" both
        /// convert to 12, so only the error message appears and no change is sent.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (cbAmbiente.SelectedRow != null)
            {
                Int32 pId_Num_Destino = Convert.ToInt32(cbAmbiente.Value);
                Int32 pId_Num_Destino_Actual = Convert.ToInt32(Id_Num_Destino);
                Int32 pId_User = Convert.ToInt32(Id_Usuario);

                if (pId_Num_Destino == pId_Num_Destino_Actual)
                {
                    MessageBox.Show("No se le hizo ningun cambio de ambiente al usuario, el ambiente seleccionado es igual al que ya tenia.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Each call builds its own library instance from Globales.Configuracion.
                    wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
                    try
                    {
                        string respuesta;

                        respuesta = dll.CambiaAmbienteUsuario_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pId_User, pId_Num_Destino);
                        // Failure is found by substring, so any reply containing "ERROR" stops
                        // here before the session is touched.
                        if (respuesta.Contains("ERROR"))
                        {
                            MessageBox.Show("No se pudo obtener el ambiente asignado al usuario : " + respuesta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("Cambio de ambiente efectuado.", "Cambio de Ambiente", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //Cerrar Sesión de Usuario
                            respuesta = dll.cnxSesion_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "F", 0, "", "", 0);
                            // After a successful change the session is closed with "F"; a failed
                            // close is only reported, and the form is still disposed.
                            if (respuesta.Contains("ERROR"))
                            {
                                MessageBox.Show("No se pudo cerrar la sesión para el usuario : " + respuesta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            this.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Closes the form without sending anything.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// DatosAmbiente must run first, because the label text and the combo preselection read the
        /// fields it fills. If either step fails, the label stays empty and nothing is preselected.
        /// </summary>
        private void frm_Cambio_Ambiente_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;

            if (DatosAmbiente(Globales.Usuario, Globales.Clave))
            {
                if (CargaComboAmbiente())
                {
                    // The "\n\r" pairs break the label into separate lines for the name and the
                    // environment.
                    lbDesc.Text = "Nombre : \n\r\n\r" + Nombre + "\n\r\n\rAmbiente : \n\r\n\r" + Desc_Destino;
                    // Selects the row whose Id_Num_Destino matches the stored current value, so
                    // the combo opens on the user's present environment.
                    cbAmbiente.Value = Id_Num_Destino;
                    gbCambio.Visible = true;
                    gbCambio.Location = new Point(1, 3);
                    cbAmbiente.Focus();
                }
            }

        }

        /// <summary>
        /// Returns true only when the reply is non-empty, has no "ERROR", and parses as a JSON
        /// DataSet. The values come from row 0 of table 0. A missing table, row or column throws,
        /// and the catch shows it and returns false.
        /// </summary>
        private bool DatosAmbiente(string pUsuario, string pClave)
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string respuesta;
                respuesta = dll.DatosAmbiente_pUP(Globales.id_usuario, Globales.Id_Ambiente, pUsuario, pClave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name);

                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show("No se pudo obtener el ambiente asignado al usuario : " + respuesta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // An empty reply is its own failure case; the message then ends right after
                    // the colon.
                    if (respuesta.Length == 0)
                    {
                        MessageBox.Show("No se pudo obtener el ambiente asignado al usuario : " + respuesta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {

                        DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(respuesta);
                        DataTable dt = ds.Tables[0];

                        Id_Usuario = dt.Rows[0]["Id_Usuario"].ToString();
                        Nombre = dt.Rows[0]["Nombre"].ToString();
                        Id_Num_Destino = dt.Rows[0]["Id_Num_Destino"].ToString();
                        Desc_Destino = dt.Rows[0]["Desc_Destino"].ToString();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// "Ambiente" selects which list CargaCombo returns. The whole DataSet is bound, so the
        /// combo's band 0 is its first table. Returns false when the reply contains "ERROR" or
        /// cannot be parsed.
        /// </summary>
        private bool CargaComboAmbiente()
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string respuesta;
                respuesta = dll.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, "Ambiente", "", "");

                if (respuesta.Contains("ERROR"))
                {
                    MessageBox.Show(respuesta.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    // A reply that is not valid JSON for a DataSet throws here and is reported by
                    // the catch below.
                    DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(respuesta);
                    DataTable dtc = ds.Tables[0];

                    cbAmbiente.DataSource = ds;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}

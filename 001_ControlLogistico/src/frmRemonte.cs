/*
 * Runs a two-mode dialog that moves stock between pallets, where the caller's option number picks
 * the total (1) or partial (2) group box. Each mode is a chain of key-driven editors: Enter checks
 * the current value and then enables and focuses the next editor, and Escape disables it and steps
 * back, or closes the form from the first editor. Origin checks call the dllWMSProPlus emulator
 * with flag "O", and the final move calls it with "T". In partial mode the origin reply is kept in
 * informacion_remonte, the barcode lookup takes SKU and Empaques from it, and the final call sends
 * that SKU. The form disposes itself once the final call returns no error text.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico
{
    public partial class frmRemonte : Form
    {

        //Si es remonte total = 1
        //Si es remonte parcial = 2
        public string nombre_opcion;
        /// <summary>
        /// 1 shows the total group box and 2 the partial one; any other value leaves both hidden,
        /// as the designer creates them with Visible false.
        /// </summary>
        public int num_opcion;
        /// <summary>
        /// Set only by Valida_Tarima_Origen_Parcial. Validar_Codigo reads its first table, which
        /// works because the code editor stays disabled until that origin check has succeeded.
        /// </summary>
        public DataSet informacion_remonte;
        /// <summary>
        /// SKU and Empaques stay zero until Validar_Codigo fills them from the matched row.
        /// Remontar_Parcial sends SKU, and the quantity handler rejects amounts above Empaques.
        /// </summary>
        public int SKU;
        public int Empaques;

        /// <summary>
        /// Only stores the option text, later used as the group box caption, and the option number;
        /// the choice of group box is applied in Load.
        /// </summary>
        public frmRemonte(string pOpcion, int pNumOpcion)
        {
            InitializeComponent();
            nombre_opcion = pOpcion;
            num_opcion = pNumOpcion;
        }

        /// <summary>
        /// Moves the chosen group box to the top-left corner. The designer places the partial box
        /// at x 401, past the 388-pixel client width, so without the move it would be off-screen.
        /// </summary>
        private void frmRemonte_Load(object sender, EventArgs e)
        {
            if (num_opcion == 1)
            {
                this.gbRemonteTotal.Visible = true;
                this.gbRemonteParcial.Visible = false;
                this.gbRemonteTotal.Location = new System.Drawing.Point(1, 3);
                this.gbRemonteTotal.Text = nombre_opcion;
            }
            if (num_opcion == 2)
            {
                this.gbRemonteTotal.Visible = false;
                this.gbRemonteParcial.Visible = true;
                this.gbRemonteParcial.Location = new System.Drawing.Point(1, 3);
                this.gbRemonteParcial.Text = nombre_opcion;
            }

        }


        /// <summary>
        /// Calls emu_RemonteTotal_pUP with flag "O", the origin pallet and 0 as destination. The
        /// reply is otherwise discarded, so true only means no error text and no exception;
        /// exceptions are shown under "Error de Disponibilidad".
        /// </summary>
        private bool Validar_Tarima_Origen(int pTarima)
        {
            //Hay que llamar al emulador
            //Pasar la tarima oriden y la opcion o si es inicio o fin

            dllWMSProPlus LlamadaEmulador = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string informacion = LlamadaEmulador.emu_RemonteTotal_pUP
                    (Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "O", pTarima, 0);

                // Failure is detected by a case-sensitive substring test, so a reply containing
                // "ERROR" anywhere counts as rejected.
                if (informacion.Contains("ERROR"))
                {
                    MessageBox.Show(informacion.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same call as the origin check but with flag "T" and the real destination; a true result
        /// makes the destination handler dispose the form.
        /// </summary>
        private bool Remontar_Total(int pTarimaOrigen, int pTarimaDestino)
        {
            //Hay que llamar al emulador
            //Pasar la tarima oriden y la opcion o si es inicio o fin

            dllWMSProPlus LlamadaEmulador = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string informacion = LlamadaEmulador.emu_RemonteTotal_pUP
                    (Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "T", pTarimaOrigen, pTarimaDestino);

                if (informacion.Contains("ERROR"))
                {
                    MessageBox.Show(informacion.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Every handler first builds a SoloNumeros from the editor and the key event, then checks
        /// the keys. Here Escape disposes the whole form, and Enter enables the destination editor
        /// only after the emulator accepts the origin.
        /// </summary>
        private void txt_RT_Tarima_Origen_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
                this.Dispose();

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RT_Tarima_Origen.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int tarimaOrigen = Convert.ToInt32(this.txt_RT_Tarima_Origen.Text);
                    if (Validar_Tarima_Origen(tarimaOrigen))
                    {
                        this.txt_RT_Tarima_Destino.Enabled = true;
                        this.txt_RT_Tarima_Destino.Focus();
                    }
                        
                    
                }
            }
        }

        /// <summary>
        /// Escape disables this editor and refocuses the origin, so the origin must be confirmed
        /// again with Enter before the destination can be reached.
        /// </summary>
        private void txt_RT_Tarima_Destino_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_RT_Tarima_Destino.Enabled = false;
                this.txt_RT_Tarima_Origen.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RT_Tarima_Destino.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Both pallets are read from the editors at the moment Enter is pressed, not
                    // from values kept during validation.
                    int tarimaOrigen = Convert.ToInt32(this.txt_RT_Tarima_Origen.Text);
                    int tarimaDestino = Convert.ToInt32(this.txt_RT_Tarima_Destino.Text);

                    if(Remontar_Total(tarimaOrigen, tarimaDestino))
                        this.Dispose();
                }
            }
        }

        /// <summary>
        /// Calls emu_RemonteParcial_pUP with flag "O", the origin, and zeros for SKU, quantity and
        /// destination. A reply without error text is parsed as JSON into a DataSet whose first
        /// table holds the pallet's barcode rows. A parse error or a missing table throws into the
        /// catch before the assignment, so informacion_remonte keeps its previous value.
        /// </summary>
        private bool Valida_Tarima_Origen_Parcial(int pTarimaOrigen)
        {
            //Hay que llamar al emulador
            //Pasar la tarima oriden y la opcion o si es inicio o fin

            dllWMSProPlus LlamadaEmulador = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string informacion = LlamadaEmulador.emu_RemonteParcial_pUP
                    (Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "O", pTarimaOrigen, 0, 0, 0);

                if (informacion.Contains("ERROR"))
                {
                    MessageBox.Show(informacion.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                DataSet pInformacion = JsonConvert.DeserializeObject<DataSet>(informacion);
                DataTable dTableInformacion = pInformacion.Tables[0];

                this.informacion_remonte = pInformacion;

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Looks the barcode up with a DataTable.Select expression. For example, code 7501234
        /// builds "Num_CodigoBarra = 7501234", and no match shows a message and returns false.
        /// </summary>
        private bool Validar_Codigo(decimal pCodigo)
        {
            var resultres = this.informacion_remonte.Tables[0].Select("Num_CodigoBarra = " + pCodigo.ToString());

            if (resultres.Length == 0)
            {
                MessageBox.Show("El código de barras no es parte de la tarima", "Validando código", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // With several matching rows each one overwrites the previous, so the description,
                // SKU and pack count come from the last row.
                foreach (DataRow row in resultres)
                {
                    this.txt_RP_Descripcion.Text = row["Desc_Codigo"].ToString();
                    SKU = Convert.ToInt32(row["Id_Num_SKU"]);
                    Empaques = Convert.ToInt32(row["Cant_Empaque"]);
                }
            }

            return true;
        }

        /// <summary>
        /// Uses flag "T" and passes the SKU stored by the last successful Validar_Codigo, not a
        /// value read from an editor.
        /// </summary>
        private bool Remontar_Parcial(int pTarimaOrigen, int pCantidad, int pTarimaDestino)
        {
            //Hay que llamar al emulador
            //Pasar la tarima oriden y la opcion o si es inicio o fin

            dllWMSProPlus LlamadaEmulador = new dllWMSProPlus(Control_Logistico.Globales.Configuracion);

            try
            {
                string informacion = LlamadaEmulador.emu_RemonteParcial_pUP
                    (Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario,
                    Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "T", pTarimaOrigen, SKU, pCantidad, pTarimaDestino);

                if (informacion.Contains("ERROR"))
                {
                    MessageBox.Show(informacion.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Mirrors the total-mode origin handler: Escape closes the form, and a successful origin
        /// check enables the barcode editor.
        /// </summary>
        private void txt_RP_Tarima_Origen_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
                this.Dispose();

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RP_Tarima_Origen.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int tarimaOrigenParcial = Convert.ToInt32(this.txt_RP_Tarima_Origen.Text);
                    if (Valida_Tarima_Origen_Parcial(tarimaOrigenParcial))
                    {
                        this.txt_RP_Codigo.Enabled = true;
                        this.txt_RP_Codigo.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Escape disables the barcode editor and refocuses the origin. Enter runs the lookup
        /// against the stored rows without calling the emulator.
        /// </summary>
        private void txt_RP_Codigo_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_RP_Codigo.Enabled = false;
                this.txt_RP_Tarima_Origen.Focus();
            }
                

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RP_Codigo.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar un código válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Parsed as decimal, which holds more digits than int's ten, so longer
                    // barcodes such as 13-digit ones still convert.
                    decimal codigo = Convert.ToDecimal(this.txt_RP_Codigo.Text);
                    if (Validar_Codigo(codigo))
                    {
                        this.txt_RP_Cantidad.Enabled = true;
                        this.txt_RP_Cantidad.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Only an upper bound is checked. With Empaques 12, entering 12 enables the destination
        /// editor, while 13 shows the message and keeps focus here.
        /// </summary>
        private void txt_RP_Cantidad_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_RP_Cantidad.Enabled = false;
                this.txt_RP_Codigo.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RP_Cantidad.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una cantidad válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int cantidad = Convert.ToInt32(this.txt_RP_Cantidad.Text);
                    if (cantidad <= Empaques)
                    {
                        this.txt_RP_Tarima_Destino.Enabled = true;
                        this.txt_RP_Tarima_Destino.Focus();
                    }
                    else
                    {
                        MessageBox.Show("No puede captura más de los bultos que tiene la tarima", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                        

                }
            }
        }

        /// <summary>
        /// The final step reads origin, quantity and destination from the editors and takes SKU
        /// from the field. The form closes only when Remontar_Parcial returns true; otherwise it
        /// stays open on this editor.
        /// </summary>
        private void txt_RP_Tarima_Destino_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraTextEditor textBox = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Clases.SoloNumeros(ref textBox, e);

            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.txt_RP_Tarima_Destino.Enabled = false;
                this.txt_RP_Cantidad.Focus();
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (this.txt_RP_Tarima_Destino.Text.Length == 0)
                {
                    MessageBox.Show("Debe de capturar una tarima válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    int tarimaOrigen = Convert.ToInt32(this.txt_RP_Tarima_Origen.Text);
                    int cantidad = Convert.ToInt32(this.txt_RP_Cantidad.Text);
                    int tarimaDestino = Convert.ToInt32(this.txt_RP_Tarima_Destino.Text);

                    if(Remontar_Parcial(tarimaOrigen, cantidad, tarimaDestino))
                        this.Dispose();
                }
            }
        }
    }
}

/*
 * Builds a parcel-carrier shipment from a provider, an arrival folio, a route and an ordered list
 * of that route's destinations. On load, three combos are filled through CargaCombo, whose text
 * reply is deserialized into a DataSet and bound. Each combo's InitializeLayout handler then picks
 * its display and value columns and hides the rest. Choosing a route clears both list boxes and
 * refills the left one. The user moves destinations into the right list and orders them, and
 * bGenerar_Click sends that order, numbered from 1, to CrearEmbarque_pUP together with the dock
 * value from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Embarque
{
    public partial class frm_Embarque_Crear_Paqueteria : Form
    {
 
        /// <summary>
        /// The dock value is kept so bGenerar_Click can pass it as the Localidad_Anden argument of
        /// CrearEmbarque_pUP.
        /// </summary>
        public frm_Embarque_Crear_Paqueteria(int pLocalidad_Anden)
        {
            this.InitializeComponent();

            this.Localidad_Anden = pLocalidad_Anden;
        }

        /// <summary>
        /// Public and initialised to 0, but the constructor always overwrites it before the form is
        /// shown.
        /// </summary>
        public int Localidad_Anden = 0;  // - Andén 

        //********************************************************
        #region CARGAR DATOS
        //********************************************************
             
        private void CargaCombosProvPaq()
        {
            // A new service object is built on every call from the shared configuration; none is
            // kept on the form.
            wmsProPlus.dllWMSProPlus Conexion_Base = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Requests the "Proveedor_Paqueteria" list with both filter arguments empty.
                string rst = Conexion_Base.CargaCombo(
                    Globales.id_usuario,
                    Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    //Datos de Carga del Combo
                    "Proveedor_Paqueteria", "", ""
                );

                // Errors are detected only by the substring "ERROR" in the reply; such a reply is
                // shown as is and the combo keeps its previous data source.
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the first table is used; a reply that holds no table, or is not valid JSON,
                // throws and ends in the catch below.
                System.Data.DataSet Origenes = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                System.Data.DataTable Tabla = Origenes.Tables[0];

                // Binding raises cbProvPaq_InitializeLayout, which sets the display and value
                // members that bGenerar_Click later reads.
                cbProvPaq.DataSource = Tabla;
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

     
        /// <summary>
        /// Same pattern as CargaCombosProvPaq, for the "CEDIS_Arribo_Interno" list bound to
        /// cbFolio.
        /// </summary>
        private void CargaComboArribo()
        {
            wmsProPlus.dllWMSProPlus Conexion_Base = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rst = Conexion_Base.CargaCombo(
                    Globales.id_usuario,
                    Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    //Datos de Carga del Combo
                    "CEDIS_Arribo_Interno", "", ""
                );

                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                System.Data.DataSet Origenes = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                System.Data.DataTable Tabla = Origenes.Tables[0];

                cbFolio.DataSource = Tabla;
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern again, for the "Ruta" list bound to cbRuta.
        /// </summary>
        private void CargaCombosRuta()
        {
            wmsProPlus.dllWMSProPlus Conexion_Base = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rst = Conexion_Base.CargaCombo(
                    Globales.id_usuario,
                    Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    //Datos de Carga del Combo
                    "Ruta", "", ""
                );

                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                System.Data.DataSet Origenes = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                System.Data.DataTable Tabla = Origenes.Tables[0];

                cbRuta.DataSource = Tabla;
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Fills lvDisponibles with the Descripcion text of each destination of route pRuta, which
        /// goes as the third CargaCombo argument. bGenerar_Click takes the text before the first
        /// '-' of each item as the destination id, so this text format matters.
        /// </summary>
        private void Lista_Disponibles(int pRuta)
        {
            wmsProPlus.dllWMSProPlus Conexion_Base = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                string rst = Conexion_Base.CargaCombo(
                    Globales.id_usuario,
                    Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    //Datos de Carga del Combo
                    "Ruta_Destino", "", pRuta.ToString()
                );
               

                // Unlike the combo loaders, there is no "ERROR" check. Any reply that is empty or
                // contains "[]" anywhere returns early, leaving the list as cbRuta_ValueChanged
                // left it: cleared.
                if (rst.Length == 0 || rst.Contains("[]"))
                {
                    return;
                }

                System.Data.DataSet Origenes = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(rst);
                System.Data.DataTable Tabla = Origenes.Tables[0];

                // Cleared here too, so a direct call never appends to old entries.
                lvDisponibles.Items.Clear();
                foreach (System.Data.DataRow Fila in Tabla.Rows)
                {
                    // Items are plain strings; the move and swap handlers below rely on that when
                    // they compare and rewrite them.
                    lvDisponibles.Items.Add(Fila["Descripcion"].ToString());
                }
            }

            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        //********************************************************
         
       
        //********************************************************
        #region CLICKS laterales
        //********************************************************
         
        private void bSalir_Click(object sender, EventArgs e)
        {
            // When the form is shown as a dialog, setting DialogResult closes it and the caller
            // receives Cancel.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
        //********************************************************

        //********************************************************
        #region Control de la Pantalla
        //********************************************************

        private void frm_Embarque_Crear_Paqueteria_Load(object sender, EventArgs e)
        {
            // The header label repeats the window title.
            this.lblTitulo.Text = this.Text;

            // Turns off application styling for the logo picture, so the form-wide styling is not
            // applied to it.
            ultraPictureBox1.UseAppStyling = false;

         
            //Cargamos los combos
            CargaCombosProvPaq();
            // Each loader catches its own errors, so a failure in one still lets the following
            // combos load.
            CargaComboArribo();
            CargaCombosRuta();
        }

        #endregion
        //********************************************************


        //********************************************************
        #region GRIDS
        //********************************************************

        private void cbRuta_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Desc_Ruta is displayed; Id_Num_Ruta is the value converted to int in
            // cbRuta_ValueChanged and bGenerar_Click.
            cbRuta.DisplayMember = "Desc_Ruta";
            cbRuta.ValueMember = "Id_Num_Ruta";

            // Every column except Desc_Ruta is hidden, so the dropdown shows a single 350-pixel
            // column.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Columna in cbRuta.DisplayLayout.Bands[0].Columns)
            {
                switch (Columna.Key)
                {   
                    case "Desc_Ruta":
                        Columna.Header.Caption = "Ruta";
                        Columna.Width = 350;
                        break;
                 
                    default:
                        Columna.Hidden = true;
                        break;
                }
            }
        }
        #endregion
        //********************************************************

        //********************************************************
        #region GRIDS
        //********************************************************

        private void cbFolio_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Unidad is displayed; Id_Cnsc_Arribo is the value that bGenerar_Click converts to the
            // int Folio.
            cbFolio.DisplayMember = "Unidad";
            cbFolio.ValueMember = "Id_Cnsc_Arribo";

            // Only Unidad stays visible; all other columns are hidden.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Columna in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                switch (Columna.Key)
                {
                    case "Unidad":
                        Columna.Header.Caption = "Datos del arribo";
                        Columna.Width = 550;
                        break;

                    default:
                        Columna.Hidden = true;
                        break;
                }
            }
        }
        #endregion
        //********************************************************

      
        //********************************************************
        #region Botones
        //********************************************************

        private void cbRuta_ValueChanged(object sender, EventArgs e)
        {
            // SelectedRow is null when the typed text matches no row; in that case both lists keep
            // their current contents.
            if (cbRuta.SelectedRow != null)
            {
                // Both lists are emptied, so destinations picked for the previous route never
                // carry over to the new one.
                lvDisponibles.Items.Clear();
                lvSeleccionados.Items.Clear();
                int Ruta = Convert.ToInt32(cbRuta.Value);
                Lista_Disponibles(Ruta);
            }
        }

      

        /// <summary>
        /// Appends every available item to the end of the selected list in its current order, then
        /// empties the available list.
        /// </summary>
        private void bSelTodos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDisponibles.Items.Count; i++)
            {
                lvSeleccionados.Items.Add(lvDisponibles.Items[i]);
            }

            lvDisponibles.Items.Clear();
        }

        /// <summary>
        /// Moves the highlighted available items to the end of the selected list.
        /// </summary>
        private void bSelUno_Click(object sender, EventArgs e)
        {
            if (lvDisponibles.SelectedItem != null)
            {
                // The texts are copied first and removed in a second pass, because removing items
                // while walking SelectedItems would change that collection mid-loop. Remove by
                // value drops the first item with equal text.
                String[] Cadena = new String[lvDisponibles.SelectedItems.Count];
                for (int i = 0; i < lvDisponibles.SelectedItems.Count; i++)
                {
                    lvSeleccionados.Items.Add(lvDisponibles.SelectedItems[i]);
                    Cadena[i] = lvDisponibles.SelectedItems[i].ToString();
                }

                for (int i = 0; i < Cadena.Length; i++)
                {
                    lvDisponibles.Items.Remove(Cadena[i]);
                }

                // Selects the first remaining item, so repeated clicks keep moving items without
                // clicking the list again.
                if (lvDisponibles.Items.Count != 0)
                {
                    lvDisponibles.SelectedItem = lvDisponibles.Items[0];
                }
            }
        }

        /// <summary>
        /// Mirror of bSelUno_Click: returns the highlighted selected items to the end of the
        /// available list.
        /// </summary>
        private void bQuitarUno_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.SelectedItem != null)
            {
                String[] Cadena = new String[lvSeleccionados.SelectedItems.Count];
                for (int i = 0; i < lvSeleccionados.SelectedItems.Count; i++)
                {
                    lvDisponibles.Items.Add(lvSeleccionados.SelectedItems[i]);
                    Cadena[i] = lvSeleccionados.SelectedItems[i].ToString();
                }

                for (int i = 0; i < Cadena.Length; i++)
                {
                    lvSeleccionados.Items.Remove(Cadena[i]);
                }

                if (lvSeleccionados.Items.Count != 0)
                {
                    lvSeleccionados.SelectedItem = lvSeleccionados.Items[0];
                }
            }
        }

        /// <summary>
        /// Returns every selected item to the end of the available list, using the same
        /// copy-then-remove passes; with an empty list it does nothing.
        /// </summary>
        private void bQuitarTodos_Click(object sender, EventArgs e)
        {
            String[] Cadena = new String[lvSeleccionados.Items.Count];
            for (int i = 0; i < lvSeleccionados.Items.Count; i++)
            {
                lvDisponibles.Items.Add(lvSeleccionados.Items[i]);
                Cadena[i] = lvSeleccionados.Items[i].ToString();
            }

            for (int i = 0; i < Cadena.Length; i++)
            {
                lvSeleccionados.Items.Remove(Cadena[i]);
            }
        }

        /// <summary>
        /// Swaps the highlighted item with the one above it. With [A,B,C] and index 2 selected,
        /// I1=2 and I2=1, the list becomes [A,C,B], and the selection follows C to index 1.
        /// </summary>
        private void bSubir_Click(object sender, EventArgs e)
        {

            if (lvSeleccionados.Items.Count == 0)
                return;
            // Covers both the top item (0) and no selection (-1).
            if (lvSeleccionados.SelectedIndex <= 0)
                return;
            int I1 = lvSeleccionados.SelectedIndex;//primer índice
            int I2 = I1 - 1; //segundo índice

            String Str1 = lvSeleccionados.Items[I1].ToString(); //primer elemento
            String Str2 = lvSeleccionados.Items[I2].ToString(); //segundo elemento
            lvSeleccionados.Items[I1] = Str2; //primero pasa a ser segundo
            lvSeleccionados.Items[I2] = Str1; //...y el segundo primero



            lvSeleccionados.SelectedIndex = I2;

        }

        /// <summary>
        /// Swaps the highlighted item with the one below it. With [A,B,C] and index 0 selected, the
        /// list becomes [B,A,C], and the selection moves to index 1.
        /// </summary>
        private void bBajar_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.Items.Count == 0)
                return;
            int UltimoItem = lvSeleccionados.Items.Count-1;
            // Stops at the last item, or when nothing is selected (-1).
            if (lvSeleccionados.SelectedIndex == UltimoItem || lvSeleccionados.SelectedIndex < 0)
                return;
            int I1 = lvSeleccionados.SelectedIndex;//primer índice
            int I2 = I1 + 1; //segundo índice

            String Str1 = lvSeleccionados.Items[I1].ToString(); //primer elemento
            String Str2 = lvSeleccionados.Items[I2].ToString(); //segundo elemento

            lvSeleccionados.Items[I1] = Str2; //primero pasa a ser segundo
            lvSeleccionados.Items[I2] = Str1; //...y el segundo primero
            lvSeleccionados.SelectedIndex = I2;
        }

        #endregion
        //********************************************************

        //********************************************************
        #region Generacion de rutas
        //********************************************************
        private void bGenerar_Click(object sender, EventArgs e)
        {
            // Checks run in order: provider, folio, route, at least one destination. The first
            // failure shows a message, focuses that control and stops.
            if (cbProvPaq.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un transportista válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbProvPaq.Select();
                return;
            }

            if (cbFolio.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un folio de arribo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbFolio.Select();
                return;
            }

            if (cbRuta.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar una ruta válida", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbRuta.Select();
                return;
            }


            if (lvSeleccionados.Items.Count==0)
            {
                MessageBox.Show("No hay Destinos seleccionados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lvSeleccionados.Select();
                return;
            }



            // The provider value is sent as text (the Id_Cve_ProvPaq column), while folio and
            // route are converted to int.
            string Provedor_Paq = cbProvPaq.Value.ToString();
            int Folio = Convert.ToInt32(cbFolio.Value); 
            int Ruta = Convert.ToInt32(cbRuta.Value);

            
            // Table "Sel" holds one row per selected destination; both columns are untyped, so the
            // values are stored as strings.
            System.Data.DataSet Series;
            Series = new System.Data.DataSet();
            Series.Tables.Add("Sel");
            Series.Tables["Sel"].Columns.Add("Id_Num_Destino");
            Series.Tables["Sel"].Columns.Add("Num_Secuencia");

            for (int i = 0; i < lvSeleccionados.Items.Count; i++)
            {
                // With no '-' in the text, Vector[0] is the whole text. For "12-Norte" at position
                // 0, the row gets Id_Num_Destino "12" and Num_Secuencia "1".
                string[] Vector = lvSeleccionados.Items[i].ToString().Split('-');

                string Destino = Vector[0];
                System.Data.DataRow newRow = Series.Tables["Sel"].NewRow();

                newRow["Id_Num_Destino"] = Destino;
                // The sequence is the 1-based position in lvSeleccionados, so the order set with
                // Subir and Bajar is the order sent.
                newRow["Num_Secuencia"] = (i+1).ToString();
                Series.Tables[0].Rows.Add(newRow);
            }


            wmsProPlus.dllWMSProPlus Conexion_Base = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);

            try
            {
                // Sends route, folio, the literal "__", provider, dock, the literal 0 and the
                // destination table, in that order.
                string rst = Conexion_Base.CrearEmbarque_pUP(
                    Globales.id_usuario,
                    Globales.Id_Ambiente, Globales.Usuario, Globales.Clave,
                    Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    Ruta,
                    Folio,
                    "__",
                    Provedor_Paq, 
                    Localidad_Anden, 
                    0,
                    Series
                );

                // An "ERROR" reply is shown and the form stays open, so the user can change the
                // data and try again.
                if (rst.Contains("ERROR"))
                {
                    MessageBox.Show(rst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only a reply without "ERROR" closes the form with OK.
                this.DialogResult = DialogResult.OK;
                return;
            }

            catch (Exception exc)
            {
                // Exceptions from the service call are shown, and the form stays open with its
                // current selections.
                MessageBox.Show(exc.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        //********************************************************

        private void cbProvPaq_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Nom_Comercial is displayed; Id_Cve_ProvPaq is the value that bGenerar_Click sends as
            // the provider.
            cbProvPaq.DisplayMember = "Nom_Comercial";
            cbProvPaq.ValueMember = "Id_Cve_ProvPaq";

            // Columns keyed "Id_Cve_Prov" and "Nom_Comercial" get captions and widths; every other
            // column, including the value column if it has a different key, is hidden.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn Columna in cbProvPaq.DisplayLayout.Bands[0].Columns)
            {
                switch (Columna.Key)
                {
                    case "Id_Cve_Prov":
                        Columna.Header.Caption = "Clave";
                        Columna.Width = 120;
                        break;

                    case "Nom_Comercial":
                        Columna.Header.Caption = "Proveedor Paqueteria";
                        Columna.Width = 350;
                        break;

                    default:
                        Columna.Hidden = true;
                        break;
                }
            }
        }
    }

}

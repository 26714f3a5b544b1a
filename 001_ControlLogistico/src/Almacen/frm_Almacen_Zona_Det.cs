/*
 * Runs a modal dialog that creates or edits one warehouse zone. The caller passes an identifier, a
 * description, an abbreviation and six 0/1 type flags, and an identifier of 0 means a new zone. On
 * load the form copies those values into the controls. Grabar validates the input, then calls
 * Agregar or Modificar, which read the six option items, turn them into booleans and send them to
 * Catalogo_Zonas with operation "I" or "U". The Grabado flag carries success back to the click
 * handler, which only then sets DialogResult to OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Control_Logistico.Almacen
{
    public partial class frm_Almacen_Zona_Det : Form
    {
        /// <summary>
        /// Zero selects insert mode in both the Load handler and bGrabar_Click; any other value is
        /// sent as the key of the zone to update.
        /// </summary>
        public int Id_Num_Localidad;
        /// <summary>
        /// These values come from the constructor and are only read, in Load. The text and checks
        /// the user edits are never copied back into these public fields.
        /// </summary>
        public string Desc_Zona;
        public string Abrev_Zona;
        /// <summary>
        /// Each Ind_ flag matches one option item by position: 0 Recibo, 1 Surtido, 2 Calidad, 3
        /// Producción, 4 Traslado, 5 Reverse Virtual. Load treats only the value 1 as checked.
        /// </summary>
        public int Ind_ZonaRecibo;
        public int Ind_ZonaSurtido;
        public int Ind_ZonaCalidad;
        public int Ind_ZonaProduccion;
        public int Ind_ZonaTraslado;
        public int Ind_ZonaReverseVirtual;
        /// <summary>
        /// Agregar and Modificar set this to true only after the service reply passes the "ERROR"
        /// check. bGrabar_Click resets it before each attempt and reads it afterward.
        /// </summary>
        private bool Grabado;

        public frm_Almacen_Zona_Det(int pId_Num_Localidad, string pDesc_Zona, string pAbrev_Zona,int pInd_ZonaRecibo,int pInd_ZonaSurtido,
            int pInd_ZonaCalidad,int pInd_ZonaProduccion,int pInd_ZonaTraslado,int pInd_ZonaReverseVirtual)
        {
            // The controls must exist before Load runs, because Load writes the field values into
            // them.
            InitializeComponent();

            this.Id_Num_Localidad = pId_Num_Localidad;
            this.Desc_Zona = pDesc_Zona;
            this.Abrev_Zona = pAbrev_Zona;
            this.Ind_ZonaRecibo = pInd_ZonaRecibo;
            this.Ind_ZonaSurtido = pInd_ZonaSurtido;
            this.Ind_ZonaCalidad = pInd_ZonaCalidad;
            this.Ind_ZonaProduccion = pInd_ZonaProduccion;
            this.Ind_ZonaTraslado = pInd_ZonaTraslado;
            this.Ind_ZonaReverseVirtual = pInd_ZonaReverseVirtual;
        }
        /// <summary>
        /// Returns false at the first failing rule and moves focus to that control, so the user
        /// sees one message at a time: description first, then abbreviation, then zone type.
        /// </summary>
        bool Validar()
        {
            // Only an empty string fails here; text made of spaces has a nonzero Length and
            // passes.
            if (this.txtDescZona.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una descripción de la zona.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                this.txtDescZona.Focus();
                return false;
            }
            else if (this.txtAbrevZona.Text.Length == 0)
            {
                MessageBox.Show("Debe de capturar una abreviación de la zona.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtAbrevZona.Focus();
                return false;
            }
            else
            {
                // Reads CheckState, not CheckedIndex. The ValueChanged handler and Load keep these
                // states in step with the visible selection.
                var _TipoZonaRecibo = this.uosTipoZona.Items[0].CheckState;
                var _TipoZonaSurtido = this.uosTipoZona.Items[1].CheckState;
                var _TipoZonaCalidad = this.uosTipoZona.Items[2].CheckState;
                var _TipoZonaProduccion = this.uosTipoZona.Items[3].CheckState;
                var _TipoZonaTraslado = this.uosTipoZona.Items[4].CheckState;
                var _TipoZonaReverseVirtual = this.uosTipoZona.Items[5].CheckState;

                // Fails only when all six items are Unchecked. One Checked item, or one in the
                // Indeterminate state, lets validation pass.
                if (_TipoZonaRecibo == System.Windows.Forms.CheckState.Unchecked && _TipoZonaSurtido == System.Windows.Forms.CheckState.Unchecked &&
                    _TipoZonaCalidad == System.Windows.Forms.CheckState.Unchecked && _TipoZonaProduccion == System.Windows.Forms.CheckState.Unchecked &&
                    _TipoZonaTraslado == System.Windows.Forms.CheckState.Unchecked && _TipoZonaReverseVirtual == System.Windows.Forms.CheckState.Unchecked)
                {
                    MessageBox.Show("Debe de seleccionar un tipo de la zona.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.uosTipoZona.Focus();
                    return false;;
                }
                else
                    return true;
            }

        }
        /// <summary>
        /// Builds the insert request from the current controls. On success it shows a confirmation
        /// and sets Grabado. On an error reply or an exception it shows the message and leaves
        /// Grabado false, so the dialog stays open.
        /// </summary>
        void Agregar()
        {
            // The service object is created before the try block, so an exception from its
            // constructor is not caught here and leaves the click handler.
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _Descripcion = this.txtDescZona.Text;
                string _Abreviacion = this.txtAbrevZona.Text;
                var _TipoZonaRecibo = this.uosTipoZona.Items[0].CheckState;
                var _TipoZonaSurtido = this.uosTipoZona.Items[1].CheckState;
                var _TipoZonaCalidad = this.uosTipoZona.Items[2].CheckState;
                var _TipoZonaProduccion = this.uosTipoZona.Items[3].CheckState;
                var _TipoZonaTraslado = this.uosTipoZona.Items[4].CheckState;
                var _TipoZonaReverseVirtual = this.uosTipoZona.Items[5].CheckState;

                bool _TipoZonaRecibo1 = false;
                bool _TipoZonaSurtido1 = false;
                bool _TipoZonaCalidad1 = false;
                bool _TipoZonaProduccion1 = false;
                bool _TipoZonaTraslado1 = false;
                bool _TipoZonaReverseVirtual1 = false;

                // Only Checked maps to true, so an Indeterminate item is sent as false.
                if (_TipoZonaRecibo == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaRecibo1 = true;
                if (_TipoZonaSurtido == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaSurtido1 = true;
                if (_TipoZonaCalidad == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaCalidad1 = true;
                if (_TipoZonaProduccion == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaProduccion1 = true;
                if (_TipoZonaTraslado == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaTraslado1 = true;
                if (_TipoZonaReverseVirtual == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaReverseVirtual1 = true;              
     
                // "I" with a final argument of 0 requests an insert. The session values from
                // Globales and this form's Name are passed with every call.
                string _Resultado = dll.Catalogo_Zonas(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "I",_Descripcion,_Abreviacion,_TipoZonaRecibo1, _TipoZonaSurtido1,_TipoZonaCalidad1,_TipoZonaProduccion1,_TipoZonaTraslado1,
                     _TipoZonaReverseVirtual1,0);

                // The check is case-sensitive and looks for "ERROR" anywhere in the reply. Any
                // other string, including an empty one, is treated as success.
                if (_Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Zona generada.", "Catálogo de Zonas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Grabado = true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Mirrors Agregar but sends operation "U" with Id_Num_Localidad as the key. Success, error
        /// and exception handling work the same way as in Agregar.
        /// </summary>
        void Modificar()
        {
            wmsProPlus.dllWMSProPlus dll = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string _Descripcion = this.txtDescZona.Text;
                string _Abreviacion = this.txtAbrevZona.Text;
                var _TipoZonaRecibo = this.uosTipoZona.Items[0].CheckState;
                var _TipoZonaSurtido = this.uosTipoZona.Items[1].CheckState;
                var _TipoZonaCalidad = this.uosTipoZona.Items[2].CheckState;
                var _TipoZonaProduccion = this.uosTipoZona.Items[3].CheckState;
                var _TipoZonaTraslado = this.uosTipoZona.Items[4].CheckState;
                var _TipoZonaReverseVirtual = this.uosTipoZona.Items[5].CheckState;

                bool _TipoZonaRecibo1 = false;
                bool _TipoZonaSurtido1 = false;
                bool _TipoZonaCalidad1 = false;
                bool _TipoZonaProduccion1 = false;
                bool _TipoZonaTraslado1 = false;
                bool _TipoZonaReverseVirtual1 = false;

                if (_TipoZonaRecibo == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaRecibo1 = true;
                if (_TipoZonaSurtido == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaSurtido1 = true;
                if (_TipoZonaCalidad == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaCalidad1 = true;
                if (_TipoZonaProduccion == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaProduccion1 = true;
                if (_TipoZonaTraslado == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaTraslado1 = true;
                if (_TipoZonaReverseVirtual == System.Windows.Forms.CheckState.Checked)
                    _TipoZonaReverseVirtual1 = true;

                // The final argument is the zone identifier given to the constructor, which is
                // nonzero whenever this method is reached from bGrabar_Click.
                string _Resultado = dll.Catalogo_Zonas(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo,
                    Globales.Sesion, this.Name, "U",_Descripcion,_Abreviacion,_TipoZonaRecibo1, _TipoZonaSurtido1,_TipoZonaCalidad1,_TipoZonaProduccion1,
                    _TipoZonaTraslado1,_TipoZonaReverseVirtual1, this.Id_Num_Localidad);

                if (_Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(_Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Grabado is set only after the confirmation box closes. The dialog is dismissed
                // afterward by bGrabar_Click.
                MessageBox.Show("Zona modificada.", "Catálogo de Zonas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Grabado = true;

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Flow is Validar, then insert or update chosen by Id_Num_Localidad, then close. For
        /// example, with an identifier of 0 and a valid form, Agregar runs. If its reply has no
        /// "ERROR", Grabado becomes true and DialogResult OK closes the modal form.
        /// </summary>
        private void bGrabar_Click(object sender, EventArgs e)
        {
            if (this.Validar())
            {
                // Clears any earlier result so that a failed attempt cannot close the dialog on a
                // stale true.
                this.Grabado = false;
                if (this.Id_Num_Localidad == 0)
                    Agregar();
                else
                    Modificar();

                // On failure DialogResult is left unchanged and the form stays open for another
                // try.
                if (this.Grabado)
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Setting DialogResult closes a modal form and tells the caller that nothing was saved
        /// from this button.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// All six items are unchecked first so that insert mode starts with no type chosen and
        /// Validar rejects the form until one is picked.
        /// </summary>
        private void frm_Almacen_Zona_Det_Load(object sender, EventArgs e)
        {
            this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;

            // In insert mode the text boxes keep their designer defaults, and the constructor's
            // description and abbreviation are ignored.
            if (this.Id_Num_Localidad != 0)
            {
                this.txtDescZona.Text = this.Desc_Zona;
                this.txtAbrevZona.Text = this.Abrev_Zona;

                // Each flag is compared with exactly 1. For example, Ind_ZonaCalidad = 1 checks
                // item 2, while a value of 0 or 2 leaves it unchecked.
                if (this.Ind_ZonaRecibo == 1)
                    this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
                if (this.Ind_ZonaSurtido == 1)
                    this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Checked;
                if (this.Ind_ZonaCalidad == 1)
                    this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Checked;
                if (this.Ind_ZonaProduccion == 1)
                    this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Checked;
                if (this.Ind_ZonaTraslado == 1)
                    this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Checked;
                if (this.Ind_ZonaReverseVirtual == 1)
                    this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Checked;
            }
        }

        /// <summary>
        /// Makes the item at CheckedIndex the only Checked one, so the per-item CheckState values
        /// read by Validar, Agregar and Modificar match the single visible choice. For example,
        /// clicking "Zona de Calidad" gives CheckedIndex 2, which checks item 2 and unchecks the
        /// rest, so Agregar sends Calidad true and the other five false. When CheckedIndex is -1,
        /// no block matches and the states stay as they are.
        /// </summary>
        private void uosTipoZona_ValueChanged(object sender, EventArgs e)
        {
            if (this.uosTipoZona.CheckedIndex == 0)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (this.uosTipoZona.CheckedIndex == 1)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (this.uosTipoZona.CheckedIndex == 2)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (this.uosTipoZona.CheckedIndex == 3)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (this.uosTipoZona.CheckedIndex == 4)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Checked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            // Each block rewrites all six states. The six if statements are checked one after
            // another, and only the one whose index matches the current selection changes
            // anything.
            if (this.uosTipoZona.CheckedIndex == 5)
            {
                this.uosTipoZona.Items[0].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[1].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[2].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[3].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[4].CheckState = System.Windows.Forms.CheckState.Unchecked;
                this.uosTipoZona.Items[5].CheckState = System.Windows.Forms.CheckState.Checked;
            }
        }
    }
}

/*
 * Shows the rows the wmsProPlus service returns for one appointment (Cita) and lets the user add,
 * edit or cancel them. The constructor stores the appointment number and supplier name, and Load
 * shows both read-only before CargaGrid fetches the rows as a JSON DataSet and binds its first
 * table to gDoc. Binding raises gDoc_InitializeLayout, which hides unknown columns and turns
 * Eliminar and Modificar into button columns. Clicks on those buttons go through
 * gDoc_ClickCellButton to Eliminar or Modificar, and each successful add, edit or cancel calls
 * CargaGrid again so the grid matches the service.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Recibo
{
    public partial class frm_Doc_Documento : Form
    {
        /// <summary>
        /// Cita and Proveedor are set in the constructor, before Load reads them, and Cita is sent
        /// with every service call made from this form.
        /// </summary>
        public int Cita;
        public string Proveedor;
        public frm_Doc_Documento(int pCita, string pProveedor)
        {
            InitializeComponent();
            Cita = pCita;
            Proveedor = pProveedor;

        }

        /// <summary>
        /// Queries the service with "C", the appointment number and 0. A reply that contains the
        /// text "ERROR" anywhere is shown as an error. Any other reply must be JSON for a DataSet,
        /// and only its first table is shown. On an error reply the grid keeps its previous data
        /// source.
        /// </summary>
        private void CargaGrid()
        {
            wmsProPlus.dllWMSProPlus miobjeto = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string objeto = miobjeto.ConsultaDocumento(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name.ToString(), "C", Cita , 0);
                if (objeto.ToString().Contains("ERROR"))
                {
                    MessageBox.Show(objeto.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // A reply with no tables, or one that deserializes to null, throws here, and
                    // the catch below reports it in a message box instead of letting the exception
                    // escape the form.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(objeto);
                    DataTable Result = ds.Tables[0];
                    gDoc.DataSource = Result;

                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The title label copies the form caption, and the header fields are filled before the
        /// grid is loaded.
        /// </summary>
        private void frm_Doc_Documento_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            this.txtCita.Text = Cita.ToString();
            this.txtProveedor.Text = Proveedor;
            // Both fields only display the values passed to the constructor, so they are disabled
            // to stop edits.
            this.txtCita.Enabled = false;
            this.txtProveedor.Enabled = false;

            CargaGrid();
        }

        /// <summary>
        /// Opens the add dialog with 0 as its second argument, where Modificar passes an existing
        /// Id_Cnsc_Cita. The grid reloads only when that dialog returns OK.
        /// </summary>
        private void bAgregar_Click(object sender, EventArgs e)
        {
            frm_Doc_Agregar form = new frm_Doc_Agregar(Cita, 0);
            DialogResult Result = form.ShowDialog();
            if (Result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and the caller's ShowDialog receives OK.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
           this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs each time CargaGrid binds a new table. Only the columns named in the switch stay
        /// visible, so a new column from the service is hidden until a case is added for it. Users
        /// may copy cells and filter rows but may not delete them, and every visible column is
        /// NoEdit.
        /// </summary>
        private void gDoc_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            gDoc.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            gDoc.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            foreach (UltraGridColumn columna in this.gDoc.DisplayLayout.Bands[0].Columns)
            {
                switch (columna.Key)
                {
                    case "Id_Cnsc_Cita":
                        {
                            columna.Header.Caption = "Documento";
                            columna.Width = 80;
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        }
                        break;
                    case "Cve_Documento":
                        {
                            columna.Header.Caption = "Clave Documento";
                            columna.Width = 80;
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                        }
                        break;
                    case "Fecha_Cita":
                        {
                            columna.Header.Caption = "Fecha Documento";
                            columna.Width = 250;
                            columna.Format = "dd/MM/yyyy HH:mm:ss";
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        }
                        break;
                   
                    case "Cant_Ped":
                        {
                            columna.Header.Caption = "Cantidad OC";
                            columna.Width = 120;
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        }
                        break;

                    // The Eliminar and Modificar columns draw their buttons only while the pointer
                    // is over the cell. Clicks on those buttons raise ClickCellButton rather than
                    // editing the cell.
                    case "Eliminar":
                        {
                            columna.Header.Caption = "";
                            columna.Width = 100;
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            columna.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            columna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            columna.ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                        }
                        break;

                    case "Modificar":
                        {
                            columna.Header.Caption = "";
                            columna.Width = 100;
                            columna.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                            columna.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                            columna.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                            columna.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                            columna.ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                        }
                        break;

                    default:
                        {
                            columna.Hidden = true;
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Sends the appointment and the row's Id_Cnsc_Cita to Cancelar_Documento. Success is
        /// judged as in CargaGrid, by the absence of "ERROR" in the reply, and the grid is then
        /// reloaded from the service.
        /// </summary>
        private void Eliminar(int Id_Cnsc_Cita)
        {

            wmsProPlus.dllWMSProPlus miobjeto = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string objeto = miobjeto.Cancelar_Documento(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name.ToString(), Cita, Id_Cnsc_Cita);
                if (objeto.ToString().Contains("ERROR"))
                {
                    MessageBox.Show(objeto.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {

                    MessageBox.Show("Se cancelo la cita.", "Cancelación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CargaGrid();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message.ToString(), "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reuses the add dialog by passing the row's key instead of 0, and reloads the grid only
        /// when the dialog returns OK.
        /// </summary>
        private void Modificar(int Id_Cnsc_Cita)
        {
            frm_Doc_Agregar form = new frm_Doc_Agregar(Cita, Id_Cnsc_Cita);
            DialogResult Result = form.ShowDialog();
            if (Result == DialogResult.OK)
            {
                CargaGrid();
            }
        }

        /// <summary>
        /// Both button columns raise this event, and the clicked column's Key decides the action.
        /// The key and the document code are read from the row of the clicked cell.
        /// </summary>
        private void gDoc_ClickCellButton(object sender, CellEventArgs e)
        {
            if (this.gDoc.ActiveRow.Index == -1)
            {
                MessageBox.Show("Debe de seleccionar un documento válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int Documento = Convert.ToInt32(e.Cell.Row.Cells["Id_Cnsc_Cita"].Value);
                string ClvDocumento = e.Cell.Row.Cells["Cve_Documento"].Value.ToString();
                if (e.Cell.Column.Key == "Eliminar")
                {
                    // The cancellation runs only after the user answers Yes, and No leaves the row
                    // unchanged.
                    DialogResult Result = MessageBox.Show("Desea cancelar el documento " + ClvDocumento.ToString() + "?", "Confirmar cancelación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Result == DialogResult.Yes)
                    {
                        Eliminar(Documento);
                    }
                }
                if (e.Cell.Column.Key == "Modificar")
                {
                    Modificar(Documento);
                }

            }

        }
    }
}

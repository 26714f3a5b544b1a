/*
 * Queries purchase orders for one date and shows them as a three-level read-only grid.
 * bBuscar_Click turns the date editor's value into a yyyyMMdd string and hands it to CargaGrid.
 * CargaGrid calls the WMS library, reads the JSON reply into a DataSet of three tables, links them
 * with two relations and binds the DataSet to the grid. Binding raises gConsulta_InitializeLayout,
 * which captions, sizes and locks the listed columns of each band and hides the rest.
 * cbExportar_Click writes whatever the grid currently shows to an Excel file.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wmsProPlus.Bases;

namespace Control_Logistico.Consultas
{
    public partial class frm_Orden_Compra : Form
    {
        /// <summary>
        /// Created in InitializeComponent and owned by the components container, so it is disposed
        /// with the form.
        /// </summary>
        Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter exportar;
        public frm_Orden_Compra()
        {
            InitializeComponent();
        }
        /// <summary>
        /// pFecha is expected in the yyyyMMdd form built by bBuscar_Click; it is passed to the
        /// service unchanged.
        /// </summary>
        private void CargaGrid(string pFecha)
        {
            var DLLConsulta = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Besides the session values from Globales, the form's Name goes to the service;
                // the reply is either an error text or a JSON DataSet.
                string ordenCompra = DLLConsulta.ConsultaOrdenCompra_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name, pFecha);

                // Any reply containing "ERROR" anywhere counts as a failure, and the raw reply
                // becomes the message text.
                if (ordenCompra.Contains("ERROR"))
                {
                    MessageBox.Show(ordenCompra, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.gConsulta.DataSource = null;
                    return;
                }

                // The code assumes at least three tables; with fewer, the indexing below throws
                // and the catch block reports it.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(ordenCompra);

                DataTable dt = ds.Tables[0];
                DataTable origen = ds.Tables[1];
                DataTable destino = ds.Tables[2];

                // An empty order table leaves the grid empty with no message, and the relations
                // are never added.
                if (dt.Rows.Count == 0)
                {
                    this.gConsulta.DataSource = null;
                    return;
                }

                // Citas links each order to its item rows by Id_Fol_OC, and Destino links each
                // item row to its destination rows by order plus barcode. ADO.NET adds a unique
                // constraint on the parent columns and a foreign key on the child columns. So a
                // repeated parent key, or a child row with no parent, throws an ArgumentException,
                // which the catch block shows.
                ds.Relations.Add("Citas", new DataColumn[] { dt.Columns["Id_Fol_OC"] }, new DataColumn[] { origen.Columns["Id_Fol_OC"] });
                ds.Relations.Add("Destino", new DataColumn[] { origen.Columns["Id_Fol_OC"], origen.Columns["Num_CodigoBarra"] }, new DataColumn[] { destino.Columns["Id_Fol_OC"], destino.Columns["Num_CodigoBarra"] });
                // Marks every loaded row as unchanged, so the bound grid starts with no pending
                // edits.
                ds.AcceptChanges();

                // Binding the whole DataSet makes the grid follow the relations: orders become
                // band 0, items band 1 and destinations band 2, which is the layout
                // gConsulta_InitializeLayout expects.
                this.gConsulta.DataSource = ds;
            }
            catch (Exception ex)
            {
                // The grid was cleared before this call, so after any failure it stays empty
                // instead of showing the previous search.
                MessageBox.Show(ex.Message, "Error de Disponibilidad",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The title label repeats the form caption. The picture box opts out of application
        /// styling.
        /// </summary>
        private void frm_Orden_Compra_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            // The unboxing cast needs the editor to hold a date, and it runs outside CargaGrid's
            // try block.
            DateTime fecha = (DateTime)dtFecha.Value;
            int year = fecha.Year;
            int month = fecha.Month;
            int day = fecha.Day;
            string cadena = string.Empty;
            cadena = year.ToString();

            // Month and day are zero-padded to two digits each. For example, month 3 and day 7
            // give the year followed by "0307".
            if (month < 10)
                cadena = cadena + "0" + month.ToString();
            else
                cadena = cadena + month.ToString();

            if (day < 10)
                cadena = cadena + "0" + day.ToString();
            else
                cadena = cadena + day.ToString();
            // Clears the grid before loading, so a failed or empty search never leaves stale rows
            // on screen.
            this.gConsulta.DataSource = null;
            CargaGrid(cadena);

        }

        /// <summary>
        /// Runs when the grid is bound. Bands 0, 1 and 2 are the order, item and destination tables
        /// linked in CargaGrid.
        /// </summary>
        private void gConsulta_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Copying cells is allowed, while deleting rows is blocked and filtering is enabled.
            // Together with NoEdit on each shown column, the grid works only as a view.
            e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            this.gConsulta.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gConsulta.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;



            // Each band uses a whitelist: only the keys in the switch are shown, and any other
            // column, including new ones from the service, falls to default and is hidden.
            foreach (UltraGridColumn col in this.gConsulta.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_Prov":
                        col.Header.Caption = "No. Proveedor"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Nom_Comercial":
                        col.Header.Caption = "Nombre Proveedor"; col.Width = 250; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Id_Fol_OC":
                        col.Header.Caption = "Orden Compra"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Id_Cve_OC":
                        col.Header.Caption = "OC Original"; col.Width = 120; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Desc_OCStat":
                        col.Header.Caption = "Estatus"; col.Width = 120; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Fec_OC":
                        col.Header.Caption = "Fecha OC"; col.Width = 120; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_IniOC":
                        col.Header.Caption = "Inicio Vigencia"; col.Width = 120; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Fec_FinOC":
                        col.Header.Caption = "Fin Vigencia"; col.Width = 120; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }

            // Id_Fol_OC is not in this list, so it is hidden here, where the parent order row
            // already shows it.
            foreach (UltraGridColumn col in this.gConsulta.DisplayLayout.Bands[1].Columns)
            {
                switch (col.Key)
                {
                    case "Num_CodigoBarra":
                        col.Header.Caption = "Codigo"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cve_Parte":
                        col.Header.Caption = "Parte"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Desc_Codigo":
                        col.Header.Caption = "Descripcion"; col.Width = 350; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cantidad_Pedida":
                        col.Header.Caption = "Pedido"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Documentada":
                        col.Header.Caption = "Documentado"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Recibida":
                        col.Header.Caption = "Recibida"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Capacidad_Empaque":
                        col.Header.Caption = "Cap. Emp."; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cve_UnidadMedida":
                        col.Header.Caption = "Unidad"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
            // The quantity columns reuse band 1's captions and widths, so destination rows line up
            // visually with their item row.
            foreach (UltraGridColumn col in this.gConsulta.DisplayLayout.Bands[2].Columns)
            {
                switch (col.Key)
                {
                    case "Id_Num_Destino":
                        col.Header.Caption = "Destino"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Destino":
                        col.Header.Caption = "Nombre Destino"; col.Width = 250; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cantidad_Pedida":
                        col.Header.Caption = "Pedido"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Documentada":
                        col.Header.Caption = "Documentado"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Recibida":
                        col.Header.Caption = "Recibida"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Capacidad_Empaque":
                        col.Header.Caption = "Cap. Emp."; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cve_UnidadMedida":
                        col.Header.Caption = "Unidad"; col.Width = 100; col.CellActivation = Activation.NoEdit; col.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }

        }

        private void cbExportar_Click(object sender, EventArgs e)
        {
            string archivoSalida = string.Empty;
            SaveFileDialog dialogo = new SaveFileDialog();
            // The filter offers two extensions, but the export format is chosen later from the
            // file name, not from the selected filter index.
            dialogo.Filter = "XLS |*.xls|XLSX|*.xlsx";
            dialogo.FileName = "Consulta Orden Compra";
            DialogResult accion = dialogo.ShowDialog();
            if(accion == DialogResult.OK)
            {
                archivoSalida = dialogo.FileName.ToString();
                try
                {
                    // A name ending in ".xlsx", in any letter case, is written as an Excel 2007
                    // workbook, and any other name as Excel 97-2003.
                    exportar.Export(this.gConsulta, archivoSalida, archivoSalida.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? WorkbookFormat.Excel2007 : WorkbookFormat.Excel97To2003);
                }
                catch (Exception ex)
                {
                    // Export errors are reported in a message box, and the form stays open.
                    MessageBox.Show(ex.Message, "Error",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}

/*
 * Dialog that records a receiving document for an appointment, showing its header, four amounts
 * and a grid of per-item captured quantities. Load first asks the service for the PedirImportes
 * parameter, then fills the form either from an existing document (Buscar, when Documento is
 * nonzero) or from just the item lines (BuscaCaptura). Both paths bind the grid to the first table
 * of a DataSet deserialized from the service's JSON, and that same DataSet is later sent back by
 * bGrabar_Click. Saving runs Validar, converts the amounts and date, and calls Genera_Documento;
 * the dialog closes with OK only when the service reply has no ERROR text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Control_Logistico.Clases;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;

namespace Control_Logistico.Recibo
{
    public partial class frm_Doc_Agregar : Form
    {
        /// <summary>
        /// Codes compared both against typed characters in solo_numeros and against key values in
        /// solo_numeros_KeyDown; any code in this list is let through by both filters.
        /// </summary>
        public List<int> valores_permitidos = new List<int>(new int[] { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 });
        /// <summary>
        /// Set once by the constructor and read by Load, Buscar, BuscaCaptura and bGrabar_Click;
        /// Documento also picks the loading path, where zero means no existing document to read.
        /// </summary>
        public int Cita;
        public int Documento;

        /// <summary>
        /// KeyPress filter: a character is accepted when it is a digit, in valores_permitidos or
        /// one of two control characters; other keys fall to the separator, Enter or reject
        /// branches.
        /// </summary>
        public void solo_numeros(ref UltraTextEditor textbox, System.Windows.Forms.KeyPressEventArgs e)
        {
            char separador = '.';
            if (System.Char.IsNumber(e.KeyChar) | valores_permitidos.Contains(e.KeyChar) | e.KeyChar == (char)27 | e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == separador)
            {
                // A separator is refused as the first character or when the text already holds
                // one, so "12" accepts it but "" and "1.5" do not.
                if ((textbox.Text.Length == 0) | (textbox.Text.LastIndexOf(separador) >= 0))
                {
                    e.Handled = true;
                }
                else
                {
                    // The accepted separator is swapped for the current culture's currency decimal
                    // separator, so the text matches what Convert.ToDecimal expects on this
                    // machine.
                    e.KeyChar = Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == 13)
            {
                e.Handled = true;
                // Enter is swallowed and turned into a Tab so focus moves to the next control.
                SendKeys.Send("{TAB}");
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// KeyDown counterpart: suppresses every key whose value is not listed, except Ctrl+C,
        /// Ctrl+V and Ctrl+X so clipboard shortcuts still reach the editor.
        /// </summary>
        public void solo_numeros_KeyDown(ref UltraTextEditor textbox, KeyEventArgs e)
        {
            if (valores_permitidos.Contains(e.KeyValue) | (e.KeyCode == Keys.C & e.Control) | (e.KeyCode == Keys.V & e.Control) | (e.KeyCode == Keys.X & e.Control))
                e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// InitializeComponent must run before the fields are set; nothing reads Cita or Documento
        /// until Load.
        /// </summary>
        public frm_Doc_Agregar(int pCita, int pDocumento)
        {
            InitializeComponent();
            Cita = pCita;
            Documento = pDocumento;
        }
        /// <summary>
        /// Loads an existing document in two service calls: the "E" query fills the header controls
        /// from its first row, and the "D" query supplies the line table bound to the grid.
        /// </summary>
        private void Buscar()
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.ConsultaDocumento
                (
                     Globales.id_usuario
                    , Globales.Id_Ambiente
                    , Globales.Usuario
                    , Globales.Clave
                    , Globales.Aplicacion
                    , Globales.Equipo
                    , Globales.Sesion
                    , this.Name
                    , "E"
                    , this.Cita
                    , this.Documento
                );
                // The service reports failures as text containing ERROR rather than throwing, so
                // the reply is checked before it is parsed as JSON.
                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                System.Data.DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resultado);
                // This local string hides the Documento field inside this method; the second query
                // below uses this.Documento, so it still sends the numeric id, not the key text.
                string Documento = ds.Tables[0].Rows[0]["Cve_Documento"].ToString();
                // Only the first row is read; an empty table or a missing column throws and lands
                // in the catch, leaving the remaining controls as Load set them.
                DateTime Fecha = Convert.ToDateTime(ds.Tables[0].Rows[0]["Fecha_Cita"]);
                bool CumpleFiscal = Convert.ToBoolean(ds.Tables[0].Rows[0]["Bit_CumpleFiscales"]);
                string Subtotal = ds.Tables[0].Rows[0]["SubTot"].ToString();
                string IEPS = ds.Tables[0].Rows[0]["IEPS"].ToString();
                string IVA = ds.Tables[0].Rows[0]["IVA"].ToString();
                string Total = ds.Tables[0].Rows[0]["Total"].ToString();

                txt_Cve_Documento.Text = Documento;
                // Replaces the current-date default that Load wrote just before calling this
                // method.
                dt_Fecha_Cita.Value = Fecha;
                ck_Bit_CumpleFiscales.Checked = CumpleFiscal;
                txtSubtotal.Text = Subtotal;
                txtIEPS.Text = IEPS;
                txtIVA.Text = IVA;
                txtTotal.Text = Total;

                resultado = wms.ConsultaDocumento
                (
                     Globales.id_usuario
                    , Globales.Id_Ambiente
                    , Globales.Usuario
                    , Globales.Clave
                    , Globales.Aplicacion
                    , Globales.Equipo
                    , Globales.Sesion
                    , this.Name
                    , "D"
                    , this.Cita
                    , this.Documento
                );
                ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resultado);

                System.Data.DataTable captura = ds.Tables[0];
                // Binding replaces any rows already in the grid and triggers
                // gCaptura_InitializeLayout to set captions, widths and edit rights.
                this.gCaptura.DataSource = captura;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending control; the
        /// amount checks test only for empty text, and numeric parsing happens later in
        /// bGrabar_Click.
        /// </summary>
        private bool Validar()
        {
            if (txt_Cve_Documento.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar una clave de documento válida.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txt_Cve_Documento.Focus();
                return false;
            }
            if (txtSubtotal.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un subtotal válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtSubtotal.Focus();
                return false;
            }
            if (txtIEPS.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un IEPS válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtIEPS.Focus();
                return false;
            }
            if (txtIVA.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un IVA válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtIVA.Focus();
                return false;
            }
            if (txtTotal.Text.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar un Total válido.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                txtTotal.Focus();
                return false;
            }
            
            // Saving requires at least one row with a quantity above zero.
            bool hayCantidad = false;
            // A cell whose value prints as empty is skipped; for quantities "", "0" and "3" the
            // third row sets hayCantidad, while all-empty or all-zero rows fail the check.
            foreach (UltraGridRow row in this.gCaptura.Rows)
            {
                string Cantidad = row.Cells["Cantidad_Capturada"].Value.ToString();
                if (Cantidad.Length != 0)
                {
                    if (Convert.ToDecimal(Cantidad) > 0)
                    {
                        hayCantidad = true;
                    }
                }
            }
            if (!hayCantidad)
            {
                System.Windows.Forms.MessageBox.Show("Debe de capturar cantidades válidas en el documento.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.gCaptura.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// New-document path of Load: fetches only the "D" line table so the user can type
        /// quantities, leaving the header fields blank or at their defaults.
        /// </summary>
        private void BuscaCaptura()
        {
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.ConsultaDocumento
                (
                     Globales.id_usuario
                    , Globales.Id_Ambiente
                    , Globales.Usuario
                    , Globales.Clave
                    , Globales.Aplicacion
                    , Globales.Equipo
                    , Globales.Sesion
                    , this.Name
                    , "D"
                    , this.Cita
                    , this.Documento
                );
                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                System.Data.DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resultado);

                System.Data.DataTable captura = ds.Tables[0];
                this.gCaptura.DataSource = captura;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region Botones

        private void bGrabar_Click(object sender, EventArgs e)
        {
            // Commits the cell still in edit mode to the bound DataTable, so Validar and the table
            // sent to the service include the quantity typed last.
            this.gCaptura.UpdateData();
            if (Validar())
            {
                wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
                try
                {
                    string ClaveDocumento = txt_Cve_Documento.Text;
                    // The cast assumes the date editor holds a value; Load always puts one there
                    // before the user can press Grabar.
                    DateTime FechaDocumento = (DateTime)dt_Fecha_Cita.Value;
                    bool CumpleFiscal = ck_Bit_CumpleFiscales.Checked;
                    // Money amounts are decimal, so 12345678.91 reaches the service as typed.
                    // Convert.ToDecimal parses with the current culture, and text it cannot parse
                    // throws into the catch below.
                    decimal Subtotal = Convert.ToDecimal(txtSubtotal.Text);
                    decimal IEPS = Convert.ToDecimal(txtIEPS.Text);
                    decimal IVA = Convert.ToDecimal(txtIVA.Text);
                    decimal Total = Convert.ToDecimal(txtTotal.Text);
                    // The grid's DataSource is the DataTable assigned by Buscar or BuscaCaptura,
                    // and its parent DataSet is what Genera_Documento receives.
                    DataTable capturaSeriesDataTable = (System.Data.DataTable)this.gCaptura.DataSource;

                    int Year = FechaDocumento.Year;
                    int Mes = FechaDocumento.Month;
                    int Dia = FechaDocumento.Day;
                    string XML_Fecha = String.Empty;

                    // Builds an eight-character yyyyMMdd string by zero-padding month and day;
                    // month 3 and day 7 append 03 and 07 after the year.
                    XML_Fecha = Year.ToString();
                    if (Mes < 10)
                        XML_Fecha += "0" + Mes.ToString();
                    else
                        XML_Fecha += Mes.ToString();
                    if (Dia < 10)
                        XML_Fecha += "0" + Dia.ToString();
                    else
                        XML_Fecha += Dia.ToString();

                    // All header values and the whole line DataSet are sent in one call; the
                    // user's edits to Cantidad_Capturada travel inside that DataSet.
                    string resultado = wms.Genera_Documento(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    this.Cita, ClaveDocumento, XML_Fecha, CumpleFiscal, Subtotal, IEPS, IVA, Total, capturaSeriesDataTable.DataSet);

                    // On an ERROR reply the dialog stays open with the user's input intact so it
                    // can be corrected and saved again.
                    if (resultado.Contains("ERROR"))
                    {
                        System.Windows.Forms.MessageBox.Show(resultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    System.Windows.Forms.MessageBox.Show("Documento generado.", "Agregar Documento", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // Setting DialogResult on a modally shown form closes it and returns OK to the
                    // caller.
                    this.DialogResult = DialogResult.OK;

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without calling the service, discarding any edits.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Reads the PedirImportes parameter before loading data; a reply with ERROR or an empty
        /// table shows a message and returns, so the id boxes, date and grid are left unfilled.
        /// </summary>
        private void frm_Doc_Agregar_Load(object sender, EventArgs e)
        {
            this.lblTitulo.Text = this.Text;
            this.ultraPictureBox1.UseAppStyling = false;
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                string resultado = wms.ConsultaParametro_pUP
                (
                     Globales.id_usuario
                    , Globales.Id_Ambiente
                    , Globales.Usuario
                    , Globales.Clave
                    , Globales.Aplicacion
                    , Globales.Equipo
                    , Globales.Sesion
                    , this.Name
                    , "PedirImportes"
                    , 1
                );
                if (resultado.Contains("ERROR"))
                {
                    System.Windows.Forms.MessageBox.Show(resultado, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                System.Data.DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resultado);
                System.Data.DataTable captura = ds.Tables[0];
                if (captura.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("El parámetro PEDIRIMPORTES no tiene valor", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                // A Valor of 0 means the amounts are not asked for; any other value leaves the
                // amounts group visible and editable.
                int Valor = Convert.ToInt32(captura.Rows[0]["Valor"]);
                if (Valor == 0)
                {
                    // Placeholder amounts fill the hidden boxes so Validar's non-empty checks pass
                    // and bGrabar_Click can still parse four decimals.
                    txtSubtotal.Text = "1";
                    txtIEPS.Text = "0";
                    txtIVA.Text = "0";
                    txtTotal.Text = "1";
                    gValores.Visible = false;
                    // With the amounts group hidden, the grid is moved up and resized to take its
                    // place.
                    gCaptura.Location = new System.Drawing.Point(12, 267);
                    gCaptura.Size = new System.Drawing.Size(988, 296);
                }
                this.txt_Id_Num_Cita.Text = Cita.ToString();
                this.txt_Id_Cnsc_Cita.Text = Documento.ToString();
                // Default date for a new document; Buscar, called after this line, overwrites it
                // for an existing one.
                this.dt_Fecha_Cita.Value = DateTime.Now;

                // Nonzero Documento reads header and lines; zero reads lines only.
                if (Documento != 0)
                {
                    Buscar();
                }
                else
                {
                    BuscaCaptura();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error de Disponibilidad", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs each time the grid is bound; it configures columns by key so layout does not depend
        /// on the column order the service returns.
        /// </summary>
        private void gCaptura_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Multi-cell copy is allowed but row deletion is not, so the bound table keeps every
            // line the service sent.
            e.Layout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.gCaptura.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gCaptura.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            
            // Only Cantidad_Capturada lacks NoEdit, making it the single editable column; every
            // key not named below is hidden by the default branch, so new columns from the service
            // stay out of view.
            foreach (UltraGridColumn oColumn in this.gCaptura.DisplayLayout.Bands[0].Columns)
            {
                switch (oColumn.Key)
                {
                    case "Id_Fol_OC":
                        oColumn.Header.Caption = "Orden Compra";
                        oColumn.Width = 100;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Id_Cnsc_Cita":
                        oColumn.Header.Caption = "Id_Cnsc_Cita";
                        oColumn.Width = 80;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Left;
                        oColumn.Hidden = true;
                        break;
                    case "Id_Num_SKU":
                        oColumn.Header.Caption = "Id_Num_SKU";
                        oColumn.Width = 250;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        oColumn.Hidden = true;
                        break;
                    case "Num_CodigoBarra":
                        oColumn.Header.Caption = "Código";
                        oColumn.Width = 120;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Desc_Codigo":
                        oColumn.Header.Caption = "Descripción";
                        oColumn.Width = 200;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Left;
                        break;
                    case "Cve_UnidadMedida":
                        oColumn.Header.Caption = "Unidad";
                        oColumn.Width = 50;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Capacidad_Empaque":
                        oColumn.Header.Caption = "Cap Emp";
                        oColumn.Width = 100;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Center;
                        break;
                    case "Cantidad_Pedida":
                        oColumn.Header.Caption = "Cantidad OC";
                        oColumn.Width = 120;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Documentada":
                        oColumn.Header.Caption = "Cantidad Documentada";
                        oColumn.Width = 120;
                        oColumn.CellActivation = Activation.NoEdit;
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "Cantidad_Capturada":
                        oColumn.Header.Caption = "Cantidad Capturada";
                        oColumn.Width = 120;
                        // The input mask restricts what can be typed into the quantity cell, which
                        // is the value Validar converts with Convert.ToDecimal.
                        oColumn.MaskInput = "nnnnn";
                        oColumn.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    default:
                        oColumn.Hidden = true;
                        break;
                }
            }
        }

        private void gValores_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each amount box filters keys through SoloNumeros and moves focus on Enter, forming the
        /// chain Subtotal, IEPS, IVA, Total, then the grid.
        /// </summary>
        private void txtSubtotal_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor textbox = (UltraTextEditor)sender;
            // The four amounts are read with Convert.ToDecimal, so the period is let through.
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref textbox, e, true);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                this.txtIEPS.Focus();
            }
        }

        private void txtIEPS_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor textbox = (UltraTextEditor)sender;
            // Passing true lets a decimal point through, matching the decimal amounts
            // bGrabar_Click sends.
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref textbox, e, true);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                this.txtIVA.Focus();
            }
        }

        private void txtIVA_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor textbox = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref textbox, e, true);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Enter in IVA advances to Total, the last amount before the grid.
                this.txtTotal.Focus();
            }
        }

        private void txtTotal_KeyDown(object sender, KeyEventArgs e)
        {
            UltraTextEditor textbox = (UltraTextEditor)sender;
            Control_Logistico.Clases.SoloNumeros soloNumeros = new Control_Logistico.Clases.SoloNumeros(ref textbox, e, true);
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Enter in the last amount box hands focus to the grid for quantity entry.
                this.gCaptura.Focus();
            }
        }

        /// <summary>
        /// Makes Enter move down one row in the same column and reopen it for editing, so a column
        /// of quantities can be typed without the mouse.
        /// </summary>
        private void gCaptura_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGridCell oActiveCell;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The active cell is saved first because the navigation actions below change
                    // it, and its column is needed to land in the same place on the next row.
                    oActiveCell = this.gCaptura.ActiveCell;
                    if (oActiveCell == null)
                        break;

                    // BelowCell moves to the next row and FirstCellInRow resets the position in
                    // that row; the cell from the saved column is then made active, so editing
                    // Cantidad_Capturada in one row opens Cantidad_Capturada in the row below.
                    this.gCaptura.PerformAction(UltraGridAction.BelowCell, false, false);
                    this.gCaptura.PerformAction(UltraGridAction.FirstCellInRow, false, false);
                    this.gCaptura.ActiveCell = this.gCaptura.ActiveRow.Cells[oActiveCell.Column];

                    // Marking the key handled keeps the grid's own Enter behaviour from running
                    // after this custom move.
                    e.Handled = true;
                    this.gCaptura.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    break;
                default:
                    break;
            }
        }
    }
}

/*
 * Shows a catalog of label printers in an Infragistics grid and lets the user add, edit or delete
 * entries. CargaGrid fills the grid: it calls cat_Impresora_pUP with action "L", reads the JSON
 * reply into a DataSet and binds its first table. It runs on load and again after each successful
 * change. Add and edit open frm_Impresora_Det modally and reload only when that dialog returns OK.
 * Delete calls the same service with action "D" and the printer id. The grid's Modificar and
 * Eliminar button cells both lead to gCatalogo_ClickCellButton, which reads the id and path from
 * the clicked row.
 */
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;
using wmsProPlus;

namespace Control_Logistico.Catalogos;

public class frm_Impresora : Form
{
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.Misc.UltraButton bAdd;
    private Infragistics.Win.UltraWinGrid.UltraGrid gCatalogo;
    private System.Windows.Forms.GroupBox groupBox1;
    private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
    private Infragistics.Win.Misc.UltraLabel lblTitulo;
    private System.ComponentModel.IContainer components = null;

    public frm_Impresora()
    {
        InitializeComponent();
    }

    private void CargaGrid()
    {
        // The service object is created outside the try, so an exception while constructing it is
        // not caught by the handler below.
        dllWMSProPlus objbusAlma = new dllWMSProPlus(Globales.Configuracion);
        try
        {
            var cadena = objbusAlma.cat_Impresora_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "L", "", 0);
            // A reply containing "ERROR" is shown as it stands, and the grid keeps whatever it was
            // already bound to.
            if (cadena.Contains("ERROR"))
            {
                MessageBox.Show(cadena, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // An empty reply, or one containing "[]" anywhere, unbinds the grid so it shows no
                // rows.
                if (cadena.Length == 0 || cadena.Contains("[]"))
                {
                    gCatalogo.DataSource = null;
                    return;
                }
                else
                {
                    // Newtonsoft reads a DataSet from a JSON object whose properties are arrays of
                    // rows, one per table. Only the first table is bound.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(cadena);
                    var dtTarima = ds.Tables[0];
                    gCatalogo.DataSource = dtTarima;
                    return;
                }
            }

        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void frm_Impresora_Load(object sender, EventArgs e)
    {
        // The header label copies the form caption set in InitializeComponent, "Catálogo de
        // Etiquetadoras".
        lblTitulo.Text = Text;
        ultraPictureBox1.UseAppStyling = false;

        CargaGrid();
    }

    private void bAdd_Click(object sender, EventArgs e)
    {
        // Id 0 and an empty path are what this form passes for a new printer; Modificar passes the
        // row's own id and path instead.
        frm_Impresora_Det frm = new frm_Impresora_Det(0, "");

        var resultadoDet = frm.ShowDialog();

        if (resultadoDet == DialogResult.OK)
        {
            CargaGrid();
        }
    }

    /// <summary>
    /// Runs when data is bound and sets up every column. Any column other than the four named keys
    /// is hidden. Id_Num_Impresora is hidden too, so it stays in the row for the click handler
    /// without being shown. The two button columns appear only if the service reply includes
    /// columns named Modificar and Eliminar.
    /// </summary>
    private void gCatalogo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        // Permitir realizar operaciones con multiples registros
        e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
        gCatalogo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;

        gCatalogo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;

        // Recorrer todas las columnas
        foreach (var col in gCatalogo.DisplayLayout.Bands[0].Columns)
        {

            switch (col.Key)
            {
                case "Id_Num_Impresora":
                    col.Header.Caption = "No Etiquetadora";
                    col.Width = 80;
                    col.CellActivation = Activation.NoEdit;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    col.Hidden = true;
                    break;
                case "Path_Impresora":
                    col.Header.Caption = "Ruta";
                    col.Width = 200;
                    col.CellActivation = Activation.NoEdit;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    break;
                case "Modificar":
                    col.Header.Caption = "";
                    col.Width = 100;
                    col.CellActivation = Activation.NoEdit;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                    col.Style = ColumnStyle.Button;
                    col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    break;
                case "Eliminar":
                    col.Header.Caption = "";
                    col.Width = 100;
                    col.CellActivation = Activation.NoEdit;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    col.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
                    col.Style = ColumnStyle.Button;
                    col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    break;
                default:
                    col.Hidden = true;
                    break;
            }

        }
    }

    /// <summary>
    /// Sends action "D" with the printer id and an empty path. On success it shows a confirmation
    /// and reloads the grid; an "ERROR" reply is shown and the grid is not reloaded.
    /// </summary>
    private void Eliminar(int Id_Num_Impresora)
    {
        dllWMSProPlus objbusAlma = new dllWMSProPlus(Globales.Configuracion);
        try
        {
            var cadena = objbusAlma.cat_Impresora_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "D", "", Id_Num_Impresora);
            if (cadena.Contains("ERROR"))
            {
                MessageBox.Show(cadena, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                
                MessageBox.Show("Se elimino la etiquetadora.", "Eliminación", MessageBoxButtons.OK, MessageBoxIcon.Information);

                CargaGrid();
                return;
            }

        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void Modificar(int Id_Num_Impresora, string Path_Impresora)
    {

        frm_Impresora_Det frm = new frm_Impresora_Det(Id_Num_Impresora, Path_Impresora);

        var resultadoDet = frm.ShowDialog();

        if (resultadoDet == DialogResult.OK)
        {
            CargaGrid();
        }
    }

    /// <summary>
    /// The id and path come from the row of the clicked cell, not from ActiveRow. The first only
    /// gates the handler. Each cell belongs to one column, so at most one of the two key checks
    /// below runs. Delete asks for Yes before calling Eliminar.
    /// </summary>
    private void gCatalogo_ClickCellButton(object sender, CellEventArgs e)
    {
        if (gCatalogo.ActiveRow.Index == -1)
        {
            MessageBox.Show("Debe de seleccionar una etiquetadora válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        else
        {
            // Convert.ToInt32 requires the cell to hold a number; the value is shown in the delete
            // prompt and sent to the service.
            var Id_Num_Impresora = Convert.ToInt32(e.Cell.Row.Cells["Id_Num_Impresora"].Value);
            var Path_Impresora = e.Cell.Row.Cells["Path_Impresora"].Value.ToString();

            if (e.Cell.Column.Key == "Eliminar")
            {
                DialogResult result = MessageBox.Show("Desea eliminar la etiquetadora " + Id_Num_Impresora.ToString() + "?", "Confirmar eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    Eliminar(Id_Num_Impresora);
                }

            }

            if (e.Cell.Column.Key == "Modificar")
            {
                Modificar(Id_Num_Impresora, Path_Impresora);
            }
        }

    }

    /// <summary>
    /// Releases the designer's component container, if one was created, before the base form cleans
    /// up its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a top panel with the title group and add button, and a grid panel filling
    /// the rest. It also wires the Load, Click, InitializeLayout and ClickCellButton handlers that
    /// drive the form.
    /// </summary>
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Impresora));
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
        bAdd = new Infragistics.Win.Misc.UltraButton();
        ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
        gCatalogo = new Infragistics.Win.UltraWinGrid.UltraGrid();
        groupBox1 = new System.Windows.Forms.GroupBox();
        ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
        lblTitulo = new Infragistics.Win.Misc.UltraLabel();
        ultraPanel1.ClientArea.SuspendLayout();
        ultraPanel1.SuspendLayout();
        ultraPanel2.ClientArea.SuspendLayout();
        ultraPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gCatalogo).BeginInit();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // ultraPanel1
        // 
        ultraPanel1.ClientArea.Controls.Add(groupBox1);
        ultraPanel1.ClientArea.Controls.Add(bAdd);
        ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        ultraPanel1.Location = new System.Drawing.Point(0, 0);
        ultraPanel1.Name = "ultraPanel1";
        ultraPanel1.Size = new System.Drawing.Size(807, 119);
        ultraPanel1.TabIndex = 5;
        // 
        // bAdd
        // 
        bAdd.Location = new System.Drawing.Point(3, 90);
        bAdd.Name = "bAdd";
        bAdd.Size = new System.Drawing.Size(170, 23);
        bAdd.TabIndex = 4;
        bAdd.Text = "Agregar nueva etiquetadora";
        bAdd.Click += new System.EventHandler(bAdd_Click);
        // 
        // ultraPanel2
        // 
        ultraPanel2.ClientArea.Controls.Add(gCatalogo);
        ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        ultraPanel2.Location = new System.Drawing.Point(0, 119);
        ultraPanel2.Name = "ultraPanel2";
        ultraPanel2.Size = new System.Drawing.Size(807, 323);
        ultraPanel2.TabIndex = 6;
        // 
        // gCatalogo
        // 
        appearance1.BackColor = System.Drawing.SystemColors.Window;
        appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        gCatalogo.DisplayLayout.Appearance = appearance1;
        gCatalogo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        gCatalogo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance2.BorderColor = System.Drawing.SystemColors.Window;
        gCatalogo.DisplayLayout.GroupByBox.Appearance = appearance2;
        appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
        gCatalogo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
        gCatalogo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        gCatalogo.DisplayLayout.GroupByBox.Hidden = true;
        appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance4.BackColor2 = System.Drawing.SystemColors.Control;
        appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
        gCatalogo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
        gCatalogo.DisplayLayout.MaxColScrollRegions = 1;
        gCatalogo.DisplayLayout.MaxRowScrollRegions = 1;
        appearance5.BackColor = System.Drawing.SystemColors.Window;
        appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
        gCatalogo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
        appearance6.BackColor = System.Drawing.SystemColors.Highlight;
        appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
        gCatalogo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
        gCatalogo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        gCatalogo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance7.BackColor = System.Drawing.SystemColors.Window;
        gCatalogo.DisplayLayout.Override.CardAreaAppearance = appearance7;
        appearance8.BorderColor = System.Drawing.Color.Silver;
        appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        gCatalogo.DisplayLayout.Override.CellAppearance = appearance8;
        gCatalogo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        gCatalogo.DisplayLayout.Override.CellPadding = 0;
        appearance9.BackColor = System.Drawing.SystemColors.Control;
        appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance9.BorderColor = System.Drawing.SystemColors.Window;
        gCatalogo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
        appearance10.TextHAlignAsString = "Left";
        gCatalogo.DisplayLayout.Override.HeaderAppearance = appearance10;
        gCatalogo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        gCatalogo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance11.BackColor = System.Drawing.SystemColors.Window;
        appearance11.BorderColor = System.Drawing.Color.Silver;
        gCatalogo.DisplayLayout.Override.RowAppearance = appearance11;
        gCatalogo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
        gCatalogo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
        gCatalogo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        gCatalogo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        gCatalogo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        gCatalogo.Dock = System.Windows.Forms.DockStyle.Fill;
        gCatalogo.Location = new System.Drawing.Point(0, 0);
        gCatalogo.Name = "gCatalogo";
        gCatalogo.Size = new System.Drawing.Size(807, 323);
        gCatalogo.TabIndex = 5;
        gCatalogo.Text = "ultraGrid1";
        gCatalogo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(gCatalogo_InitializeLayout);
        gCatalogo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(gCatalogo_ClickCellButton);
        // 
        // groupBox1
        // 
        groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        groupBox1.Controls.Add(ultraPictureBox1);
        groupBox1.Controls.Add(lblTitulo);
        groupBox1.Location = new System.Drawing.Point(10, 12);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(785, 69);
        groupBox1.TabIndex = 53;
        groupBox1.TabStop = false;
        // 
        // ultraPictureBox1
        // 
        ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
        ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
        ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
        ultraPictureBox1.Name = "ultraPictureBox1";
        ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
        ultraPictureBox1.TabIndex = 2;
        // 
        // lblTitulo
        // 
        appearance13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
        appearance13.TextVAlignAsString = "Middle";
        lblTitulo.Appearance = appearance13;
        lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblTitulo.Location = new System.Drawing.Point(162, 13);
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Size = new System.Drawing.Size(617, 50);
        lblTitulo.TabIndex = 1;
        // 
        // frm_Impresora
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(807, 442);
        Controls.Add(ultraPanel2);
        Controls.Add(ultraPanel1);
        MinimumSize = new System.Drawing.Size(823, 481);
        Name = "frm_Impresora";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Catálogo de Etiquetadoras";
        Load += new System.EventHandler(frm_Impresora_Load);
        ultraPanel1.ClientArea.ResumeLayout(false);
        ultraPanel1.ResumeLayout(false);
        ultraPanel2.ClientArea.ResumeLayout(false);
        ultraPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gCatalogo).EndInit();
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
    }
}

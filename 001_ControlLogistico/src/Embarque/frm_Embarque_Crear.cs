/*
 * Collects a carrier, an arrival folio for that carrier, a route and an ordered subset of that
 * route's destinations, then asks the WMS service to create a shipment from them. On load the
 * carrier and route combos are filled from the service. Choosing a carrier reloads the folio
 * combo, and choosing a route refills the available-destinations list and empties the selected
 * one. The move buttons shift description strings between the two list boxes, and up/down reorder
 * the selected list, whose order becomes each destination's sequence number. Generar validates
 * every choice, builds a "Sel" table, calls the service with the constructor's two values, and
 * closes with OK unless the reply contains "ERROR".
 */
using Infragistics.Win.UltraWinEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Control_Logistico.Embarque
{
    /// <summary>
    /// Pantalla para definir un embarque
    /// </summary>
    public class frm_Embarque_Crear : Form
    {
        /// <summary>
        /// Taken from the constructor and passed unchanged as an argument to CrearEmbarque_pUP when
        /// the shipment is generated.
        /// </summary>
        public int Localidad_Anden;
        /// <summary>
        /// Turned into 1 or 0 in bGenerar_Click before it is sent to the service.
        /// </summary>
        public bool Es_Reverse;

        /// <summary>
        /// InitializeComponent must run first so the controls exist; no service call happens here,
        /// because the combos are only loaded in the Load handler.
        /// </summary>
        public frm_Embarque_Crear(int pLocalidad_Anden, bool pEs_Reverse)
        {
            InitializeComponent();
            Localidad_Anden = pLocalidad_Anden;
            Es_Reverse = pEs_Reverse;
        }

        /// <summary>
        /// Disposing components also releases the image list created in that container.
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
        /// Besides layout, this wires every handler the form relies on: InitializeLayout on all
        /// three combos, ValueChanged on the carrier and route combos only, Click on each button,
        /// and the form's Load event. Changing the folio therefore triggers no code until Generar
        /// reads it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Embarque_Crear));
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            this.bSubir = new Infragistics.Win.Misc.UltraButton();
            this.iconos = new System.Windows.Forms.ImageList(this.components);
            this.bBajar = new Infragistics.Win.Misc.UltraButton();
            this.bGenerar = new Infragistics.Win.Misc.UltraButton();
            this.bSalir = new Infragistics.Win.Misc.UltraButton();
            this.lvSeleccionados = new System.Windows.Forms.ListBox();
            this.lvDisponibles = new System.Windows.Forms.ListBox();
            this.bQuitarTodos = new Infragistics.Win.Misc.UltraButton();
            this.bQuitarUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelUno = new Infragistics.Win.Misc.UltraButton();
            this.bSelTodos = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cbTpta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbFolio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cbRuta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cbTpta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuta)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(44, 91);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Transportista";
            // 
            // cbTpta
            // 
            this.cbTpta.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbTpta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbTpta.DisplayLayout.Appearance = appearance8;
            this.cbTpta.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbTpta.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cbTpta.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbTpta.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.cbTpta.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbTpta.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.cbTpta.DisplayLayout.MaxColScrollRegions = 1;
            this.cbTpta.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbTpta.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbTpta.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.cbTpta.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbTpta.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.cbTpta.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbTpta.DisplayLayout.Override.CellAppearance = appearance18;
            this.cbTpta.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cbTpta.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.cbTpta.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.cbTpta.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.cbTpta.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbTpta.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.cbTpta.DisplayLayout.Override.RowAppearance = appearance21;
            this.cbTpta.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbTpta.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.cbTpta.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbTpta.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbTpta.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbTpta.Location = new System.Drawing.Point(119, 88);
            this.cbTpta.Name = "cbTpta";
            this.cbTpta.Size = new System.Drawing.Size(404, 22);
            this.cbTpta.TabIndex = 1;
            this.cbTpta.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbTpta_InitializeLayout);
            this.cbTpta.ValueChanged += new System.EventHandler(this.cbTpta_ValueChanged);
            // 
            // cbFolio
            // 
            this.cbFolio.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbFolio.DisplayLayout.Appearance = appearance23;
            this.cbFolio.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbFolio.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.cbFolio.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbFolio.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.cbFolio.DisplayLayout.MaxColScrollRegions = 1;
            this.cbFolio.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFolio.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbFolio.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.cbFolio.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbFolio.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbFolio.DisplayLayout.Override.CellAppearance = appearance35;
            this.cbFolio.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cbFolio.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.cbFolio.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.cbFolio.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.cbFolio.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbFolio.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.cbFolio.DisplayLayout.Override.RowAppearance = appearance38;
            this.cbFolio.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbFolio.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.cbFolio.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbFolio.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbFolio.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbFolio.Location = new System.Drawing.Point(119, 116);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(404, 22);
            this.cbFolio.TabIndex = 2;
            this.cbFolio.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbFolio_InitializeLayout);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(37, 119);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 14);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Folio de Arribo";
            // 
            // cbRuta
            // 
            this.cbRuta.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cbRuta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cbRuta.DisplayLayout.Appearance = appearance47;
            this.cbRuta.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbRuta.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.GroupByBox.Appearance = appearance;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRuta.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.cbRuta.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRuta.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.cbRuta.DisplayLayout.MaxColScrollRegions = 1;
            this.cbRuta.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbRuta.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cbRuta.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.cbRuta.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cbRuta.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cbRuta.DisplayLayout.Override.CellAppearance = appearance7;
            this.cbRuta.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.cbRuta.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.cbRuta.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.cbRuta.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.cbRuta.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cbRuta.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.cbRuta.DisplayLayout.Override.RowAppearance = appearance15;
            this.cbRuta.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbRuta.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.cbRuta.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cbRuta.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cbRuta.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cbRuta.Location = new System.Drawing.Point(119, 144);
            this.cbRuta.Name = "cbRuta";
            this.cbRuta.Size = new System.Drawing.Size(404, 22);
            this.cbRuta.TabIndex = 3;
            this.cbRuta.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbRuta_InitializeLayout);
            this.cbRuta.ValueChanged += new System.EventHandler(this.cbRuta_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(85, 148);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(28, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Ruta";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(51, 191);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(98, 14);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Destinos de la ruta";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(307, 191);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(123, 14);
            this.ultraLabel5.TabIndex = 7;
            this.ultraLabel5.Text = "Destinos seleccionados";
            // 
            // bSubir
            // 
            appearance46.Image = "uparrow_arriba_1538.png";
            appearance46.TextHAlignAsString = "Center";
            this.bSubir.Appearance = appearance46;
            this.bSubir.Location = new System.Drawing.Point(482, 252);
            this.bSubir.Name = "bSubir";
            this.bSubir.Size = new System.Drawing.Size(91, 27);
            this.bSubir.TabIndex = 10;
            this.bSubir.Text = "Subir";
            this.bSubir.Click += new System.EventHandler(this.bSubir_Click);
            // 
            // iconos
            // 
            this.iconos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconos.ImageStream")));
            this.iconos.TransparentColor = System.Drawing.Color.Transparent;
            this.iconos.Images.SetKeyName(0, "1486348813-music-forward-front-next-arrow-blue_80474.png");
            this.iconos.Images.SetKeyName(1, "1486348816-arrow-back-backwards-repeat-previous-blue_80479.png");
            this.iconos.Images.SetKeyName(2, "1486348818-forward-arrows-arrow-front-go-blue_80478.png");
            this.iconos.Images.SetKeyName(3, "1486348819-back-backwards-repeat-arrows-arrow-blue_80473.png");
            this.iconos.Images.SetKeyName(4, "arrowdown_flech_1539.png");
            this.iconos.Images.SetKeyName(5, "arrows_left_40380.png");
            this.iconos.Images.SetKeyName(6, "arrows_right_40376.png");
            this.iconos.Images.SetKeyName(7, "cancellationbutton_exitneartheaction_botondecancelacion_salida_6335.png");
            this.iconos.Images.SetKeyName(8, "gonext_103393.png");
            this.iconos.Images.SetKeyName(9, "goprevious_103394.png");
            this.iconos.Images.SetKeyName(10, "printer-orange256_24944.png");
            this.iconos.Images.SetKeyName(11, "refresh_arrows_14418.png");
            this.iconos.Images.SetKeyName(12, "Save_37110.png");
            this.iconos.Images.SetKeyName(13, "solicit_accept_check_ok_theaction_6340.png");
            this.iconos.Images.SetKeyName(14, "uparrow_arriba_1538.png");
            // 
            // bBajar
            // 
            appearance48.Image = "arrowdown_flech_1539.png";
            appearance48.TextHAlignAsString = "Center";
            this.bBajar.Appearance = appearance48;
            this.bBajar.Location = new System.Drawing.Point(482, 298);
            this.bBajar.Name = "bBajar";
            this.bBajar.Size = new System.Drawing.Size(91, 27);
            this.bBajar.TabIndex = 11;
            this.bBajar.Text = "Bajar";
            this.bBajar.Click += new System.EventHandler(this.bBajar_Click);
            // 
            // bGenerar
            // 
            appearance49.Image = "solicit_accept_check_ok_theaction_6340.png";
            this.bGenerar.Appearance = appearance49;
            this.bGenerar.ImageSize = new System.Drawing.Size(32, 32);
            this.bGenerar.Location = new System.Drawing.Point(354, 390);
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.Size = new System.Drawing.Size(106, 27);
            this.bGenerar.TabIndex = 12;
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler(this.bGenerar_Click);
            // 
            // bSalir
            // 
            appearance50.Image = "cancellationbutton_exitneartheaction_botondecancelacion_salida_6335.png";
            this.bSalir.Appearance = appearance50;
            this.bSalir.Location = new System.Drawing.Point(466, 390);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(91, 27);
            this.bSalir.TabIndex = 13;
            this.bSalir.Text = "Regresar";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // lvSeleccionados
            // 
            this.lvSeleccionados.FormattingEnabled = true;
            this.lvSeleccionados.Location = new System.Drawing.Point(307, 211);
            this.lvSeleccionados.Name = "lvSeleccionados";
            this.lvSeleccionados.Size = new System.Drawing.Size(165, 173);
            this.lvSeleccionados.TabIndex = 9;
            // 
            // lvDisponibles
            // 
            this.lvDisponibles.FormattingEnabled = true;
            this.lvDisponibles.Location = new System.Drawing.Point(43, 211);
            this.lvDisponibles.Name = "lvDisponibles";
            this.lvDisponibles.Size = new System.Drawing.Size(165, 173);
            this.lvDisponibles.TabIndex = 4;
            // 
            // bQuitarTodos
            // 
            appearance51.Image = "1486348819-back-backwards-repeat-arrows-arrow-blue_80473.png";
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarTodos.Appearance = appearance51;
            this.bQuitarTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarTodos.Location = new System.Drawing.Point(214, 331);
            this.bQuitarTodos.Name = "bQuitarTodos";
            this.bQuitarTodos.Size = new System.Drawing.Size(87, 27);
            this.bQuitarTodos.TabIndex = 8;
            this.bQuitarTodos.Text = "Quitar todos";
            this.bQuitarTodos.Click += new System.EventHandler(this.bQuitarTodos_Click);
            // 
            // bQuitarUno
            // 
            appearance52.Image = "1486348816-arrow-back-backwards-repeat-previous-blue_80479.png";
            appearance52.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bQuitarUno.Appearance = appearance52;
            this.bQuitarUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bQuitarUno.Location = new System.Drawing.Point(214, 298);
            this.bQuitarUno.Name = "bQuitarUno";
            this.bQuitarUno.Size = new System.Drawing.Size(87, 27);
            this.bQuitarUno.TabIndex = 7;
            this.bQuitarUno.Text = "Quitar uno";
            this.bQuitarUno.Click += new System.EventHandler(this.bQuitarUno_Click);
            // 
            // bSelUno
            // 
            appearance53.Image = "1486348813-music-forward-front-next-arrow-blue_80474.png";
            appearance53.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelUno.Appearance = appearance53;
            this.bSelUno.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelUno.Location = new System.Drawing.Point(214, 264);
            this.bSelUno.Name = "bSelUno";
            this.bSelUno.Size = new System.Drawing.Size(87, 27);
            this.bSelUno.TabIndex = 6;
            this.bSelUno.Text = "Pasar uno";
            this.bSelUno.Click += new System.EventHandler(this.bSelUno_Click);
            // 
            // bSelTodos
            // 
            appearance54.Image = "1486348818-forward-arrows-arrow-front-go-blue_80478.png";
            appearance54.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.bSelTodos.Appearance = appearance54;
            this.bSelTodos.ImageSize = new System.Drawing.Size(32, 32);
            this.bSelTodos.Location = new System.Drawing.Point(214, 231);
            this.bSelTodos.Name = "bSelTodos";
            this.bSelTodos.Size = new System.Drawing.Size(87, 27);
            this.bSelTodos.TabIndex = 5;
            this.bSelTodos.Text = "Pasar Todos";
            this.bSelTodos.Click += new System.EventHandler(this.bSelTodos_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.lblTitulo);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(565, 69);
            this.groupBox1.TabIndex = 52;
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
            appearance55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            appearance55.TextVAlignAsString = "Middle";
            this.lblTitulo.Appearance = appearance55;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(162, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(397, 50);
            this.lblTitulo.TabIndex = 1;
            // 
            // frm_Embarque_Crear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 430);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bQuitarTodos);
            this.Controls.Add(this.bQuitarUno);
            this.Controls.Add(this.bSelUno);
            this.Controls.Add(this.bSelTodos);
            this.Controls.Add(this.lvSeleccionados);
            this.Controls.Add(this.lvDisponibles);
            this.Controls.Add(this.bSalir);
            this.Controls.Add(this.bGenerar);
            this.Controls.Add(this.bBajar);
            this.Controls.Add(this.bSubir);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.cbRuta);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.cbFolio);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cbTpta);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(601, 469);
            this.Name = "frm_Embarque_Crear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definir embarque";
            this.Load += new System.EventHandler(this.frm_Embarque_Crear_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbTpta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbTpta;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbFolio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbRuta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton bSubir;
        private Infragistics.Win.Misc.UltraButton bBajar;
        private Infragistics.Win.Misc.UltraButton bGenerar;
        private Infragistics.Win.Misc.UltraButton bSalir;
        /// <summary>
        /// The order of its items is the delivery sequence sent to the service: item 0 becomes
        /// sequence 1.
        /// </summary>
        private System.Windows.Forms.ListBox lvSeleccionados;
        /// <summary>
        /// Holds the plain "Descripcion" strings of the current route's destinations that have not
        /// yet been chosen.
        /// </summary>
        private System.Windows.Forms.ListBox lvDisponibles;
        private Infragistics.Win.Misc.UltraButton bQuitarTodos;
        private Infragistics.Win.Misc.UltraButton bQuitarUno;
        private Infragistics.Win.Misc.UltraButton bSelUno;
        private Infragistics.Win.Misc.UltraButton bSelTodos;
        private System.Windows.Forms.ImageList iconos;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Método para cargar el combo de transportistas
        /// </summary>
        private void CargaCombosTpta()
        {
            // Each loader creates its own service client from the shared configuration and passes
            // the same session values from Globales.
            wmsProPlus.dllWMSProPlus ws = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Catalog "Transportista" with no filters; the reply is a string, and any reply
                // containing "ERROR" is shown as-is instead of being parsed.
                string Resultado = ws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                "Transportista", "", "");
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The JSON reply is read as a DataSet and its first table is bound; binding
                    // raises cbTpta_InitializeLayout, which sets the display and value columns.
                    DataSet reader = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = reader.Tables[0];
                    cbTpta.DataSource = dt;
                }
            }
            catch (Exception e)
            {
                // A failed call, a bad JSON reply or a reply with no tables ends here, and the
                // combo keeps whatever source it had before.
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método para cargar los folios de arribo del transportista seleccionado
        /// </summary>
        private void CargaComboArribo(string pCveTpta)
        {
            wmsProPlus.dllWMSProPlus ws = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The carrier key is the third filter argument; the caller has already cleared
                // cbFolio, so on any failure the folio combo stays empty.
                string Resultado = ws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                "CEDIS_Arribo", "", pCveTpta);
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DataSet reader = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = reader.Tables[0];
                    cbFolio.DataSource = dt;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método para cargar el combo de rutas
        /// </summary>
        private void CargaCombosRuta()
        {
            wmsProPlus.dllWMSProPlus ws = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // Catalog "Ruta" with no filters; the bound table's Id_Num_Ruta column becomes the
                // combo value.
                string Resultado = ws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                "Ruta", "", "");
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DataSet reader = JsonConvert.DeserializeObject<DataSet>(Resultado);
                    DataTable dt = reader.Tables[0];
                    cbRuta.DataSource = dt;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Método para cargar los destinos de la ruta seleccionada
        /// </summary>
        private void Lista_Disponibles(int pRuta)
        {
            string vPlaza;

            wmsProPlus.dllWMSProPlus ws = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The route number is sent as text in the filter argument of catalog
                // "Ruta_Destino".
                vPlaza = ws.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                    "Ruta_Destino", "", pRuta.ToString());
                // An empty reply, or one containing "[]", returns quietly and leaves both lists as
                // cbRuta_ValueChanged cleared them. There is no separate "ERROR" check here, so an
                // error text goes to the deserializer and, if it fails, to the catch below.
                if (vPlaza.Length == 0 || vPlaza.Contains("[]"))
                {
                    return;
                }
                DataSet reader = JsonConvert.DeserializeObject<DataSet>(vPlaza);

                DataTable dt = reader.Tables[0];
                lvDisponibles.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    // Only the description text is kept. bGenerar_Click later takes the part
                    // before the first '-' as the destination id, so for example "15-Centro"
                    // yields "15".
                    lvDisponibles.Items.Add(row["Descripcion"].ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// El evento cierra la pantalla sin generar el embarque
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it, and the caller receives
            // Cancel.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// El evento carga el formulario, asignando el título y cargando los combos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Embarque_Crear_Load(object sender, EventArgs e)
        {
            // The header label repeats the window caption, "Definir embarque".
            this.lblTitulo.Text = this.Text;
            ultraPictureBox1.UseAppStyling = false;
            // Carriers and routes load at once, but folios depend on a chosen carrier and are
            // loaded later, in cbTpta_ValueChanged.
            CargaCombosTpta();
            CargaCombosRuta();
        }
        /// <summary>
        /// Método para definir las columnas del combo de transportistas
        /// </summary>
        private void cbTpta_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Value becomes Id_Cve_Tpta, which is the key that cbTpta_ValueChanged and
            // bGenerar_Click read via ToString.
            cbTpta.DisplayMember = "Nom_Comercial";
            cbTpta.ValueMember = "Id_Cve_Tpta";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in cbTpta.DisplayLayout.Bands[0].Columns)
            {
                // Only the Id_Cve_Prov and Nom_Comercial columns are shown. Every other column,
                // including the value column Id_Cve_Tpta, is hidden but still bound.
                switch (col.Key)
                {
                    case "Id_Cve_Prov":
                        col.Header.Caption = "Clave";
                        col.Width = 100;
                        break;
                    case "Nom_Comercial":
                        col.Header.Caption = "Transportista";
                        col.Width = 350;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Método para definir las columnas del combo de rutas
        /// </summary>
        private void cbRuta_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Value becomes Id_Num_Ruta, which the route and generate handlers convert with
            // Convert.ToInt32.
            cbRuta.DisplayMember = "Desc_Ruta";
            cbRuta.ValueMember = "Id_Num_Ruta";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in cbRuta.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Desc_Ruta":
                        col.Header.Caption = "Ruta";
                        col.Width = 350;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        private void cbTpta_ValueChanged(object sender, EventArgs e)
        {
            // Reloading happens only when the value matches a row; otherwise the folio combo keeps
            // its previous contents.
            if (cbTpta.SelectedRow != null)
            {
                // Source, text and value are all cleared, so a folio belonging to the previous
                // carrier cannot survive into Generar.
                cbFolio.DataSource = null;
                cbFolio.Text = "";
                cbFolio.Value = null;
                string vCveTpta = cbTpta.Value.ToString();
                CargaComboArribo(vCveTpta);
            }
        }
        /// <summary>
        /// Método para definir las columnas del combo de folios de arribo
        /// </summary>
        private void cbFolio_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Value becomes Id_Cnsc_Arribo, which bGenerar_Click converts to int as the arrival
            // folio.
            cbFolio.DisplayMember = "Unidad";
            cbFolio.ValueMember = "Id_Cnsc_Arribo";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in cbFolio.DisplayLayout.Bands[0].Columns)
            {
                switch (col.Key)
                {
                    case "Unidad":
                        col.Header.Caption = "Datos del arribo";
                        col.Width = 550;
                        break;
                    default:
                        col.Hidden = true;
                        break;
                }
            }
        }
        private void cbRuta_ValueChanged(object sender, EventArgs e)
        {
            if (cbRuta.SelectedRow != null)
            {
                // Both lists are emptied, so changing the route discards any destinations already
                // chosen and their order.
                lvDisponibles.Items.Clear();
                lvSeleccionados.Items.Clear();
                int vRuta = Convert.ToInt32(cbRuta.Value);
                Lista_Disponibles(vRuta);
            }
        }
        private void bSelTodos_Click(object sender, EventArgs e)
        {
            // Items are appended in their current order after any already selected, and the source
            // list is cleared afterwards rather than during the loop.
            for (int i = 0; i < this.lvDisponibles.Items.Count; i++)
            {
                this.lvSeleccionados.Items.Add(this.lvDisponibles.Items[i]);
            }
            this.lvDisponibles.Items.Clear();
        }
        private void bSelUno_Click(object sender, EventArgs e)
        {
            if (lvDisponibles.SelectedItem != null)
            {
                // The texts are gathered first and removed in a second loop, because removing
                // items while looping over SelectedItems would change that collection under the
                // loop. Remove matches by value, so with duplicate descriptions the first equal
                // string is removed.
                string[] Texto = new string[lvDisponibles.SelectedItems.Count];

                for (int j = 0; j < lvDisponibles.SelectedItems.Count; j++)
                {
                    lvSeleccionados.Items.Add(lvDisponibles.SelectedItems[j]);
                    Texto[j] = lvDisponibles.SelectedItems[j].ToString();
                }
                for (int m = 0; m < Texto.Length; m++)
                {
                    lvDisponibles.Items.Remove(Texto[m]);
                }
                // Reselecting the first remaining item lets repeated clicks keep moving
                // destinations without clicking the list again.
                if (lvDisponibles.Items.Count != 0)
                {
                    lvDisponibles.SelectedItem = lvDisponibles.Items[0];
                }
            }
        }
        private void bQuitarUno_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.SelectedItem != null)
            {
                // Mirrors bSelUno_Click in the other direction: returned items go to the end of
                // the available list, not back to their original place.
                string[] Texto = new string[lvSeleccionados.SelectedItems.Count];
                for (int j = 0; j < lvSeleccionados.SelectedItems.Count; j++)
                {
                    lvDisponibles.Items.Add(lvSeleccionados.SelectedItems[j]);
                    Texto[j] = lvSeleccionados.SelectedItems[j].ToString();
                }
                for (int m = 0; m < Texto.Length; m++)
                {
                    lvSeleccionados.Items.Remove(Texto[m]);
                }
                if (lvSeleccionados.Items.Count != 0)
                {
                    lvSeleccionados.SelectedItem = lvSeleccionados.Items[0];
                }
            }
        }
        private void bQuitarTodos_Click(object sender, EventArgs e)
        {
            // Every selected destination returns to the end of the available list, so the
            // available order may differ from the order the route originally gave.
            string[] Texto = new string[lvSeleccionados.Items.Count];
            for (int j = 0; j < lvSeleccionados.Items.Count; j++)
            {
                lvDisponibles.Items.Add(lvSeleccionados.Items[j]);
                Texto[j] = lvSeleccionados.Items[j].ToString();
            }
            for (int m = 0; m < Texto.Length; m++)
            {
                lvSeleccionados.Items.Remove(Texto[m]);
            }
        }
        /// <summary>
        /// Sube una posición el destino seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSubir_Click(object sender, EventArgs e)
        {
            // Nothing to move when the list is empty.
            if (lvSeleccionados.Items.Count == 0)
                return;

            // An index of -1 (no selection) or 0 (already at the top) cannot move up.
            if (lvSeleccionados.SelectedIndex <= 0)
                return;

            // Swap with the item above by overwriting both slots. For example, with selection 2
            // the strings at 1 and 2 trade places and the selection follows to 1.
            int selectedIndex = lvSeleccionados.SelectedIndex;
            int newIndex = selectedIndex - 1;
            /////////Primero el elemento seleccionado
            string cad = lvSeleccionados.Items[selectedIndex].ToString();
            string cad2 = lvSeleccionados.Items[newIndex].ToString();
            //Insercion
            lvSeleccionados.Items[selectedIndex] = cad2;
            lvSeleccionados.Items[newIndex] = cad;
            lvSeleccionados.SelectedIndex = newIndex;
        }
        /// <summary>
        /// Baja una posición el destino seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBajar_Click(object sender, EventArgs e)
        {
            if (lvSeleccionados.Items.Count == 0)
                return;

            // The last valid index; with 3 items it is 2, and an item at 2 cannot move down.
            int dimension = lvSeleccionados.Items.Count - 1;

            if (lvSeleccionados.SelectedIndex < 0 || lvSeleccionados.SelectedIndex == dimension)
                return;

            // Same swap as bSubir_Click toward the end: selection 0 trades with 1 and the
            // selection moves to 1.
            int selectedIndex = lvSeleccionados.SelectedIndex;
            int newIndex = selectedIndex + 1;
            /////////Primero el elemento seleccionado
            string cad = lvSeleccionados.Items[selectedIndex].ToString();
            string cad2 = lvSeleccionados.Items[newIndex].ToString();
            //Insercion
            lvSeleccionados.Items[selectedIndex] = cad2;
            lvSeleccionados.Items[newIndex] = cad;
            lvSeleccionados.SelectedIndex = newIndex;
        }

        private void bGenerar_Click(object sender, EventArgs e)
        {
            // Checks run in the order carrier, folio, route, destinations; the first failure
            // focuses the offending control and stops the method.
            if (cbTpta.SelectedRow == null)
            {
                MessageBox.Show("Debe de seleccionar un transportista válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbTpta.Select();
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
            if (lvSeleccionados.Items.Count == 0)
            {
                MessageBox.Show("No hay Destinos seleccionados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lvSeleccionados.Select();
                return;
            }
            // The combo values are the hidden key columns set in the InitializeLayout handlers.
            string vCveTpta = cbTpta.Value.ToString();
            int vFolioArribo = Convert.ToInt32(cbFolio.Value);
            int vRuta = Convert.ToInt32(cbRuta.Value);

            // Columns added by name only are string-typed, so both the id and the sequence number
            // are stored as text.
            DataSet DsEntrada = new DataSet();
            DsEntrada.Tables.Add("Sel");
            DsEntrada.Tables["Sel"].Columns.Add("Id_Num_Destino");
            DsEntrada.Tables["Sel"].Columns.Add("Num_Secuencia");
            for (int j = 0; j < lvSeleccionados.Items.Count; j++)
            {
                string descripcion = lvSeleccionados.Items[j].ToString();
                // partes[0] is the text before the first '-', or the whole description if it has
                // none: "15-Centro" gives "15".
                string[] partes = descripcion.Split('-');
                var vDestino = partes[0];

                DataRow row = DsEntrada.Tables["Sel"].NewRow();
                row["Id_Num_Destino"] = vDestino;
                // Sequence numbers are 1-based list positions; three items give "1", "2" and "3"
                // in their on-screen order.
                row["Num_Secuencia"] = (j + 1).ToString();
                DsEntrada.Tables[0].Rows.Add(row);
            }
            // The service takes the reverse flag as an int, 1 for true and 0 for false.
            int vEsReverse = 0;
            if (Es_Reverse)
                vEsReverse = 1;
            wmsProPlus.dllWMSProPlus wms = new wmsProPlus.dllWMSProPlus(Globales.Configuracion);
            try
            {
                // The arguments are the route, the folio, the carrier key, an empty string,
                // Localidad_Anden, the reverse flag and the destination table.
                string Resultado = wms.CrearEmbarque_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, this.Name,
                                                     vRuta, vFolioArribo, vCveTpta, "", Localidad_Anden, vEsReverse, DsEntrada);
                // An error reply is shown and the form stays open, so the user can correct the
                // choices and try again.
                if (Resultado.Contains("ERROR"))
                {
                    MessageBox.Show(Resultado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // OK closes the modal form and tells the caller that the shipment was created.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A failed call leaves the form open with every selection intact.
                MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

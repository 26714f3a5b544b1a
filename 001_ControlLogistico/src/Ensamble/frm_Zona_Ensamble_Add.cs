using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Control_Logistico.Ensamble
{
	/// <summary>
	/// Adds an assembly zone when built with id 0, or edits the zone with that id.
	/// </summary>
	public class frm_Zona_Ensamble_Add : Form
	{
		public int Id_Num_ZonaEnsamble;

		public string Descripcion;

		public string Abreviacion;

		private UltraLabel ultraLabel1;

		private UltraTextEditor txtDescripcion;

		private UltraButton bGuardar;

		private UltraButton bRegresar;

		private UltraTextEditor txtAbrev;

		private UltraLabel ultraLabel2;

		private GroupBox groupBox1;

		private UltraPictureBox ultraPictureBox1;

		private UltraLabel lblTitulo;

		private IContainer components = null;

		/// <summary>
		/// The description and abbreviation are only shown when the id is not 0.
		/// </summary>
		public frm_Zona_Ensamble_Add(int pId_Num_ZonaEnsamble, string pDescripcion, string pAbreviacion)
		{
			InitializeComponent();
			Id_Num_ZonaEnsamble = pId_Num_ZonaEnsamble;
			Descripcion = pDescripcion;
			Abreviacion = pAbreviacion;
		}

		private bool Validar()
		{
			bool result;
			// Only empty text fails; text of just spaces passes. Description is checked first, so
			// focus goes to the first empty box.
			if (string.IsNullOrEmpty(txtDescripcion.Text))
			{
				MessageBox.Show("Debe de capturar una Descripción para la zona de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtDescripcion.Focus();
				result = false;
			}
			else if (string.IsNullOrEmpty(txtAbrev.Text))
			{
				MessageBox.Show("Debe de capturar una Abreviación para la zona de ensamble.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtAbrev.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		private void Agregar()
		{
			wmsProPlus.dllWMSProPlus dllWMSProPlus = new(Globales.Configuracion);
			try
			{
				// These locals hide the public fields, so Descripcion and Abreviacion keep the
				// values passed to the constructor.
				string Descripcion = txtDescripcion.Text;
				string Abreviacion = txtAbrev.Text;
				// "I" inserts with id 0; Modificar sends "U" with the current id.
				string strVal = dllWMSProPlus.cat_ebZonaEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "I", Descripcion, Abreviacion, 0);
				if (strVal.Contains("ERROR"))
				{
					MessageBox.Show(strVal, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("Zona de Ensamble generada.", "Catálogo de Zonas de Ensamble", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Modificar()
		{
			wmsProPlus.dllWMSProPlus dllWMSProPlus = new(Globales.Configuracion);
			try
			{
				string Descripcion = txtDescripcion.Text;
				string Abreviacion = txtAbrev.Text;
				string strVal = dllWMSProPlus.cat_ebZonaEnsamble_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "U", Descripcion, Abreviacion, Id_Num_ZonaEnsamble);
				if (strVal.Contains("ERROR"))
				{
					MessageBox.Show(strVal, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("Zona de Ensamble modificada.", "Catálogo de Zonas de Ensamble", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void frm_Zona_Ensamble_Add_Load(object sender, EventArgs e)
		{
			// With id 0 the boxes start empty for a new zone.
			if (Id_Num_ZonaEnsamble != 0)
			{
				txtDescripcion.Text = Descripcion;
				txtAbrev.Text = Abreviacion;
			}
		}

		private void bGuardar_Click(object sender, EventArgs e)
		{
			if (Validar())
			{
				// Id 0 decides between insert and update, the same rule used on load.
				if (Id_Num_ZonaEnsamble == 0)
				{
					Agregar();
				}
				else
				{
					Modificar();
				}
				DialogResult = DialogResult.OK;
			}
		}

		private void bRegresar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_Zona_Ensamble_Add));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			ultraLabel1 = new UltraLabel();
			txtDescripcion = new UltraTextEditor();
			bGuardar = new UltraButton();
			bRegresar = new UltraButton();
			txtAbrev = new UltraTextEditor();
			ultraLabel2 = new UltraLabel();
			groupBox1 = new GroupBox();
			ultraPictureBox1 = new UltraPictureBox();
			lblTitulo = new UltraLabel();
			((ISupportInitialize)txtDescripcion).BeginInit();
			((ISupportInitialize)txtAbrev).BeginInit();
			groupBox1.SuspendLayout();
			SuspendLayout();
			ultraLabel1.AutoSize = true;
			ultraLabel1.Location = new Point(47, 84);
			ultraLabel1.Name = "ultraLabel1";
			ultraLabel1.Size = new Size(63, 14);
			ultraLabel1.TabIndex = 0;
			ultraLabel1.Text = "Descripción";
			txtDescripcion.CharacterCasing = CharacterCasing.Upper;
			txtDescripcion.Location = new Point(114, 81);
			txtDescripcion.Name = "txtDescripcion";
			txtDescripcion.Size = new Size(264, 21);
			txtDescripcion.TabIndex = 0;
			bGuardar.Location = new Point(222, 145);
			bGuardar.Name = "bGuardar";
			bGuardar.Size = new Size(75, 23);
			bGuardar.TabIndex = 2;
			bGuardar.Text = "Guardar";
			bGuardar.Click += new EventHandler(bGuardar_Click);
			bRegresar.Location = new Point(303, 145);
			bRegresar.Name = "bRegresar";
			bRegresar.Size = new Size(75, 23);
			bRegresar.TabIndex = 3;
			bRegresar.Text = "Regresar";
			bRegresar.Click += new EventHandler(bRegresar_Click);
			txtAbrev.CharacterCasing = CharacterCasing.Upper;
			txtAbrev.Location = new Point(114, 108);
			txtAbrev.Name = "txtAbrev";
			txtAbrev.Size = new Size(62, 21);
			txtAbrev.TabIndex = 1;
			ultraLabel2.AutoSize = true;
			ultraLabel2.Location = new Point(47, 112);
			ultraLabel2.Name = "ultraLabel2";
			ultraLabel2.Size = new Size(63, 14);
			ultraLabel2.TabIndex = 4;
			ultraLabel2.Text = "Abreviación";
			groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			groupBox1.Controls.Add(ultraPictureBox1);
			groupBox1.Controls.Add(lblTitulo);
			groupBox1.Location = new Point(5, 5);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(417, 69);
			groupBox1.TabIndex = 86;
			groupBox1.TabStop = false;
			ultraPictureBox1.BorderShadowColor = Color.Empty;
			ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
			ultraPictureBox1.Location = new Point(6, 13);
			ultraPictureBox1.Name = "ultraPictureBox1";
			ultraPictureBox1.Size = new Size(150, 50);
			ultraPictureBox1.TabIndex = 2;
			appearance.ForeColor = Color.FromArgb(0, 0, 192);
			appearance.TextVAlignAsString = "Middle";
			lblTitulo.Appearance = appearance;
			lblTitulo.Font = new Font("Calibri", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblTitulo.Location = new Point(162, 13);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.Size = new Size(249, 50);
			lblTitulo.TabIndex = 1;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(429, 180);
			base.Controls.Add(groupBox1);
			base.Controls.Add(txtAbrev);
			base.Controls.Add(ultraLabel2);
			base.Controls.Add(bRegresar);
			base.Controls.Add(bGuardar);
			base.Controls.Add(txtDescripcion);
			base.Controls.Add(ultraLabel1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frm_Zona_Ensamble_Add";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Zona de Ensamble";
			base.Load += new EventHandler(frm_Zona_Ensamble_Add_Load);
			((ISupportInitialize)txtDescripcion).EndInit();
			((ISupportInitialize)txtAbrev).EndInit();
			groupBox1.ResumeLayout(performLayout: false);
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}

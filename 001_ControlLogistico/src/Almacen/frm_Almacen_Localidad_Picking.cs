/*
 * Form for giving a product code (SKU) one picking location, changing its minimum and maximum pack
 * quantities, or removing that location, all through calls to the dllWMSProPlus service. On load
 * it fills the code and warehouse combos. Picking a code looks up any existing location and
 * rebuilds the warehouse, aisle and side combos plus the location grid around it. Otherwise the
 * user walks warehouse, then aisle, then side by hand, and each step clears and reloads the levels
 * below it. A double-click marks one free "Fondo" cell in coordenada_seleccionada; Guardar or
 * Eliminar then send the change. Id_Num_Localidad and coordenada_seleccionada are the shared state
 * that decides which actions are allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Control_Logistico;
using Control_Logistico.Clases;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using wmsProPlus;

namespace Control_Logistico.Almacen
{
	public class frm_Almacen_Localidad_Picking : Form
	{
		/// <summary>
		/// Location id matrix from table 5 of the CargaGrid result. Its rows and column names line
		/// up with the grid, and it is read by BuscarLocalidad and BuscaLocalidadXCoordenada.
		/// </summary>
		public DataTable dLocalidades;

		/// <summary>
		/// Table 6 of the CargaGrid result.
		/// </summary>
		public DataTable dHabilitadas;

		/// <summary>
		/// Table 7 of the CargaGrid result, the same table bound to gLocalidad.
		/// </summary>
		public DataTable dPicking;

		/// <summary>
		/// Location already assigned to the chosen code, or 0 for none. A non-zero value puts
		/// Guardar into update mode, lets Eliminar run and blocks double-click selection.
		/// </summary>
		public int Id_Num_Localidad;

		/// <summary>
		/// Cell the user picked, as "row|column", or "" when nothing is picked.
		/// </summary>
		public string coordenada_seleccionada;

		private UltraPanel ultraPanel1;

		private UltraButton bEliminar;

		private UltraButton bGuardar;

		private UltraTextEditor txtMaximo;

		private UltraTextEditor txtMinimo;

		private UltraLabel ultraLabel6;

		private UltraLabel ultraLabel5;

		private UltraCombo cbCodigo;

		private UltraLabel ultraLabel4;

		private UltraCombo cbLado;

		private UltraLabel ultraLabel3;

		private UltraCombo cbPasillo;

		private UltraLabel ultraLabel2;

		private UltraCombo cbAlm;

		private UltraLabel ultraLabel1;

		private UltraPanel ultraPanel2;

		private UltraGrid gLocalidad;

		private GroupBox groupBox1;

		private UltraPictureBox ultraPictureBox1;

		private UltraLabel lblTitulo;

		/// <summary>
		/// Extra character or key codes let through by solo_numeros and solo_numeros_KeyDown.
		/// </summary>
		public List<int> valores_permitidos = new List<int>
		{
			8, 13, 37, 38, 39, 40, 48, 49, 50, 51,
			52, 53, 54, 55, 56, 57, 46
		};

		private IContainer components = null;

		/// <summary>
		/// Disposes the designer's component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public frm_Almacen_Localidad_Picking()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Filters key presses: setting Handled to true discards the character, false lets it into
		/// the editor.
		/// </summary>
		public void solo_numeros(ref UltraTextEditor textbox, KeyPressEventArgs e)
		{
			char c = '.';
			// Digits and any code in valores_permitidos are accepted here, before the later
			// branches are tried.
			if (char.IsNumber(e.KeyChar) || this.valores_permitidos.Contains((int)e.KeyChar) || e.KeyChar == '\u001b' || e.KeyChar == '\b')
			{
				e.Handled = false;
				return;
			}
			if (e.KeyChar == c)
			{
				if (textbox.Text.Length == 0 || textbox.Text.LastIndexOf(c) >= 0)
				{
					e.Handled = true;
					return;
				}
				e.KeyChar = Convert.ToChar(NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
				e.Handled = false;
				return;
			}
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
				return;
			}
			// Any character not matched above is discarded.
			e.Handled = true;
		}

		/// <summary>
		/// KeyDown counterpart: keys whose KeyValue is in valores_permitidos pass, and so do
		/// Ctrl+C, Ctrl+V and Ctrl+X for clipboard use. Every other key is suppressed.
		/// </summary>
		public void solo_numeros_KeyDown(ref UltraTextEditor textbox, KeyEventArgs e)
		{
			bool permitirTecla;
			if (!this.valores_permitidos.Contains(e.KeyValue))
			{
				permitirTecla = (e.KeyCode == Keys.C && e.Control) || (e.KeyCode == Keys.V && e.Control) || (e.KeyCode == Keys.X && e.Control);
			}
			else
			{
				permitirTecla = true;
			}
			if (permitirTecla)
			{
				e.SuppressKeyPress = false;
				return;
			}
			e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Loads the code's current picking setup and restores the form to it. Both shared fields
		/// are reset first, so a code with no row leaves the form in "no assignment" mode and
		/// Guardar will create a new one.
		/// </summary>
		private void BuscaLocalidadPicking(int pSKU)
		{
			Id_Num_Localidad = 0;
			coordenada_seleccionada = "";
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				string respuesta = dllWMSProPlus.BuscaLocalidadPicking_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, pSKU);
				// The service reports failure as text containing "ERROR" rather than by exception.
				// The same check is used after every service call in this form.
				if (!respuesta.Contains("ERROR"))
				{
					DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
					DataTable dataTable = dataSet.Tables[0];
					if (dataTable.Rows.Count != 0)
					{
						txtMinimo.Text = dataTable.Rows[0]["Cant_MinEmpaque"].ToString();
						txtMaximo.Text = dataTable.Rows[0]["Cant_MaxEmpaque"].ToString();
						// Only the first row is read, so a code is treated as having at most one
						// picking location.
						int idAlmacen = Convert.ToInt32(dataTable.Rows[0]["Id_Cnsc_Alm"]);
						int idPasillo = Convert.ToInt32(dataTable.Rows[0]["Id_Num_Pasillo"]);
						int idLado = Convert.ToInt32(dataTable.Rows[0]["Id_Cnsc_Lado"]);
						Id_Num_Localidad = Convert.ToInt32(dataTable.Rows[0]["Id_Num_Localidad"]);
						cbAlm.Value = idAlmacen;
						cbAlm.Text = dataTable.Rows[0]["Desc_Alm"].ToString();
						// The grid stays hidden while combos and grid are rebuilt. It is shown
						// again at the end and also in the catch block, so an exception does not
						// leave it hidden.
						gLocalidad.Visible = false;
						// Each list is loaded before its combo's Value is set, so the id has a row
						// to match: aisles for the warehouse first, then sides for the aisle.
						CargaCombos(1, idAlmacen, 0);
						CargaCombos(2, idAlmacen, idPasillo);
						cbPasillo.Value = idPasillo;
						cbPasillo.Text = dataTable.Rows[0]["Cve_Pas"].ToString();
						cbLado.Value = idLado;
						cbLado.Text = dataTable.Rows[0]["Cve_Lado"].ToString();
						// The grid must be loaded before BuscarLocalidad, which reads dLocalidades
						// filled by CargaGrid.
						CargaGrid(idLado);
						BuscarLocalidad(Id_Num_Localidad);
						gLocalidad.Visible = true;
					}
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				gLocalidad.Visible = true;
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Fills the code combo from the "Codigo" list of the generic CargaCombo service.
		/// </summary>
		private void CargaComboCodigo()
		{
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				string respuesta = dllWMSProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Codigo", "", "-2");
				if (!respuesta.Contains("ERROR"))
				{
					DataTable table = JsonConvert.DeserializeObject<DataSet>(respuesta).Tables[0];
					cbCodigo.DataSource = table;
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Fills one level of the cascade. A pTipo of 0 loads warehouses, 1 loads the aisles of
		/// Almacen, and 2 loads the sides of Pasillo. Any other value does nothing. The parameter a
		/// level does not use is ignored, so callers pass 0.
		/// </summary>
		private void CargaCombos(int pTipo, int Almacen, int Pasillo)
		{
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				if (pTipo == 0)
				{
					string respuestaAlmacen = dllWMSProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Alm", "", "");
					if (!respuestaAlmacen.Contains("ERROR"))
					{
						DataTable table = JsonConvert.DeserializeObject<DataSet>(respuestaAlmacen).Tables[0];
						cbAlm.DataSource = table;
					}
					else
					{
						MessageBox.Show(respuestaAlmacen, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				if (pTipo == 1)
				{
					string respuestaPasillo = dllWMSProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Pasillo", "", Almacen.ToString());
					if (!respuestaPasillo.Contains("ERROR"))
					{
						DataTable table2 = JsonConvert.DeserializeObject<DataSet>(respuestaPasillo).Tables[0];
						cbPasillo.DataSource = table2;
					}
					else
					{
						MessageBox.Show(respuestaPasillo, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// Levels 0 and 1 stop here; only pTipo 2 goes on to load sides.
				if (pTipo != 2)
				{
					return;
				}
				string respuestaLado = dllWMSProPlus.CargaCombo(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "Lado", "", Pasillo.ToString());
				if (!respuestaLado.Contains("ERROR"))
				{
					DataTable table3 = JsonConvert.DeserializeObject<DataSet>(respuestaLado).Tables[0];
					cbLado.DataSource = table3;
				}
				else
				{
					MessageBox.Show(respuestaLado, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Loads the location grid for one side. The response must carry at least eight tables.
		/// Fewer makes the Tables[] indexing throw, and the catch block shows that as a message.
		/// </summary>
		private void CargaGrid(int Lado)
		{
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				string respuesta = dllWMSProPlus.ConsultarLocalidad_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, Lado);
				if (!respuesta.Contains("ERROR"))
				{
					// Clearing first means the grid stays empty when table 0 has no rows.
					gLocalidad.DataSource = null;
					DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(respuesta);
					DataTable dataTable = dataSet.Tables[0];
					DataTable dataTable2 = dataSet.Tables[1];
					DataTable dataTable3 = dataSet.Tables[2];
					DataTable dataTable4 = dataSet.Tables[3];
					DataTable dataTable5 = dataSet.Tables[4];
					DataTable dataTable6 = dataSet.Tables[5];
					DataTable dataTable7 = dataSet.Tables[6];
					DataTable dataTable8 = dataSet.Tables[7];
					if (dataTable.Rows.Count != 0)
					{
						gLocalidad.DataSource = dataSet.Tables[7];
						dLocalidades = dataSet.Tables[5];
						dHabilitadas = dataSet.Tables[6];
						dPicking = dataSet.Tables[7];
						// Painting has to follow binding, because MarcarGrid walks the grid rows
						// just created.
						MarcarGrid();
					}
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Paints red and locks every cell past the third column whose value is 1. The red
		/// BackColor is the "occupied" flag that gLocalidad_DoubleClickCell checks before allowing
		/// a selection.
		/// </summary>
		public void MarcarGrid()
		{
			foreach (UltraGridRow row in gLocalidad.Rows)
			{
				foreach (UltraGridCell cell in row.Cells)
				{
					if (cell.Column.Index > 2 && Convert.ToInt32(cell.Value) == 1)
					{
						cell.Selected = true;
						cell.Appearance.BackColor = Color.Red;
						cell.Appearance.ForeColor = Color.Red;
						cell.Appearance.ForeColorDisabled = Color.Red;
						cell.Activation = Activation.NoEdit;
					}
				}
			}
		}

		/// <summary>
		/// Paints the code's current location green. Renglon is an index into gLocalidad.Rows, and
		/// Nombre_Columna is a cell key.
		/// </summary>
		private void PintaCoordenadaOcupada(int Renglon, string Nombre_Columna)
		{
			gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Selected = true;
			gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.BackColor = Color.Green;
			gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.ForeColor = Color.Green;
			gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Appearance.ForeColorDisabled = Color.Green;
			gLocalidad.Rows[Renglon].Cells[Nombre_Columna].Activation = Activation.NoEdit;
		}

		/// <summary>
		/// Reverses the yellow marking of the previous selection. It needs a non-empty
		/// coordenada_seleccionada. GetRowWithListIndex turns the stored 1-based data row back into
		/// the grid row, even if the grid has been sorted or filtered. Activation goes back to
		/// Disabled, the default set in gLocalidad_InitializeLayout.
		/// </summary>
		private void DespintaCoordenada()
		{
			string[] partes = coordenada_seleccionada.Split('|');
			string renglon = partes[0];
			string columna = partes[1];
			int indiceFila = gLocalidad.Rows.GetRowWithListIndex(Convert.ToInt32(renglon) - 1).Index;
			gLocalidad.Rows[indiceFila].Cells[columna].Selected = false;
			gLocalidad.Rows[indiceFila].Cells[columna].Appearance.BackColor = Control.DefaultBackColor;
			gLocalidad.Rows[indiceFila].Cells[columna].Appearance.ForeColor = Control.DefaultForeColor;
			gLocalidad.Rows[indiceFila].Cells[columna].Appearance.ForeColorDisabled = Control.DefaultForeColor;
			gLocalidad.Rows[indiceFila].Cells[columna].Activation = Activation.Disabled;
		}

		/// <summary>
		/// Finds every "Fondo" cell of dLocalidades whose value equals pLocalidad and paints it
		/// green. The row number of each cell is used directly as a grid row index, so grid and
		/// table must keep the same row order.
		/// </summary>
		private void BuscarLocalidad(int pLocalidad)
		{
			int filas = dLocalidades.Rows.Count;
			int columnas = dLocalidades.Columns.Count;
			int celdas = filas * columnas;
			// Flattens the table into "row|column|value" strings with 1-based rows. For example,
			// row 2, column X, value 57 becomes "2|X|57". Column names and values must not contain
			// '|', or the Split below misreads them. A null value becomes an empty third part.
			string[] coordenadas = new string[celdas];
			int indice = 0;
			int numeroRenglon = 1;
			foreach (DataRow row in dLocalidades.Rows)
			{
				int numeroColumna = 1;
				foreach (DataColumn column in dLocalidades.Columns)
				{
					coordenadas[indice] = numeroRenglon + "|" + column.ColumnName + "|" + row[numeroColumna - 1];
					numeroColumna++;
					indice++;
				}
				numeroRenglon++;
			}
			for (int i = 0; i < coordenadas.Length; i++)
			{
				string[] partes = coordenadas[i].Split('|');
				string renglon = partes[0];
				string columna = partes[1];
				string localidad = partes[2];
				// Only columns whose name contains "Fondo" can be picking locations. More than one
				// match would all be painted.
				if (!columna.Contains("Fondo") || !(localidad == pLocalidad.ToString()))
				{
					continue;
				}
				int indiceFila = Convert.ToInt32(renglon) - 1;
				PintaCoordenadaOcupada(indiceFila, columna);
			}
		}

		/// <summary>
		/// The title label copies the form caption. The two lists with no parent level are loaded
		/// once here; the others load on demand.
		/// </summary>
		private void frm_Almacen_Localidad_Picking_Load(object sender, EventArgs e)
		{
			lblTitulo.Text = Text;
			ultraPictureBox1.UseAppStyling = false;
			CargaComboCodigo();
			CargaCombos(0, 0, 0);
		}

		/// <summary>
		/// Value returns Id_Cnsc_Alm, which cbAlm_ValueChanged converts to int. Every column except
		/// Desc_Alm is hidden. The explicit enumerator with try/finally disposal does what a
		/// foreach loop would.
		/// </summary>
		private void cbAlm_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			cbAlm.DisplayMember = "Desc_Alm";
			cbAlm.ValueMember = "Id_Cnsc_Alm";
			ColumnEnumerator enumerator = cbAlm.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ultraGridColumn = enumerator.Current;
					string key = ultraGridColumn.Key;
					if (key == "Desc_Alm")
					{
						ultraGridColumn.Header.Caption = "Almacén";
						ultraGridColumn.Width = 350;
					}
					else
					{
						ultraGridColumn.Hidden = true;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Same pattern as the warehouse combo: Value is Id_Num_Pasillo, and only Cve_Pas is shown.
		/// </summary>
		private void cbPasillo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			cbPasillo.DisplayMember = "Cve_Pas";
			cbPasillo.ValueMember = "Id_Num_Pasillo";
			ColumnEnumerator enumerator = cbPasillo.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ultraGridColumn = enumerator.Current;
					string key = ultraGridColumn.Key;
					if (key == "Cve_Pas")
					{
						ultraGridColumn.Header.Caption = "Pasillo";
						ultraGridColumn.Width = 350;
					}
					else
					{
						ultraGridColumn.Hidden = true;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Same pattern: Value is Id_Cnsc_Lado, and only Cve_Lado is shown.
		/// </summary>
		private void cbLado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			cbLado.DisplayMember = "Cve_Lado";
			cbLado.ValueMember = "Id_Cnsc_Lado";
			ColumnEnumerator enumerator = cbLado.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ultraGridColumn = enumerator.Current;
					string key = ultraGridColumn.Key;
					if (key == "Cve_Lado")
					{
						ultraGridColumn.Header.Caption = "Lado";
						ultraGridColumn.Width = 350;
					}
					else
					{
						ultraGridColumn.Hidden = true;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Value is Id_Num_SKU, passed to BuscaLocalidadPicking. Two columns stay visible, the
		/// description and the part key, and the rest are hidden.
		/// </summary>
		private void cbCodigo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			cbCodigo.DisplayMember = "Desc_Codigo";
			cbCodigo.ValueMember = "Id_Num_SKU";
			ColumnEnumerator enumerator = cbCodigo.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ultraGridColumn = enumerator.Current;
					switch (ultraGridColumn.Key)
					{
					case "Desc_Codigo":
						ultraGridColumn.Header.Caption = "Código";
						ultraGridColumn.Width = 450;
						break;
					case "Id_Cve_Parte":
						ultraGridColumn.Header.Caption = "Clave";
						ultraGridColumn.Width = 120;
						break;
					default:
						ultraGridColumn.Hidden = true;
						break;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// SelectedRow is null when the value was cleared by code, so clearing the combo elsewhere
		/// does not start a reload. A new warehouse invalidates aisle, side and grid, so they are
		/// emptied before the aisle list is fetched.
		/// </summary>
		private void cbAlm_ValueChanged(object sender, EventArgs e)
		{
			if (cbAlm.SelectedRow != null)
			{
				int pAlm = Convert.ToInt32(cbAlm.Value);
				cbPasillo.Value = null;
				cbPasillo.Text = "";
				cbPasillo.DataSource = null;
				cbLado.Value = null;
				cbLado.Text = "";
				cbLado.DataSource = null;
				gLocalidad.DataSource = null;
				CargaCombos(1, pAlm, 0);
			}
		}

		/// <summary>
		/// A new aisle empties side and grid, then loads that aisle's sides.
		/// </summary>
		private void cbPasillo_ValueChanged(object sender, EventArgs e)
		{
			if (cbPasillo.SelectedRow != null)
			{
				int pasillo = Convert.ToInt32(cbPasillo.Value);
				cbLado.Value = null;
				cbLado.Text = "";
				cbLado.DataSource = null;
				gLocalidad.DataSource = null;
				CargaCombos(2, 0, pasillo);
			}
		}

		/// <summary>
		/// The old selection is dropped because the grid is rebuilt and the stored coordinate would
		/// point into the previous side's layout.
		/// </summary>
		private void cbLado_ValueChanged(object sender, EventArgs e)
		{
			if (cbLado.SelectedRow != null)
			{
				int pLado = Convert.ToInt32(cbLado.Value);
				gLocalidad.DataSource = null;
				coordenada_seleccionada = "";
				CargaGrid(pLado);
			}
		}

		/// <summary>
		/// A new code clears quantities, the whole cascade and the grid, then BuscaLocalidadPicking
		/// rebuilds them from the code's saved location, if it has one.
		/// </summary>
		private void cbCodigo_ValueChanged(object sender, EventArgs e)
		{
			if (cbCodigo.SelectedRow != null)
			{
				int pSKU = Convert.ToInt32(cbCodigo.Value);
				txtMinimo.Value = null;
				txtMaximo.Value = null;
				cbAlm.Value = null;
				cbAlm.Text = "";
				cbPasillo.Value = null;
				cbPasillo.Text = "";
				cbPasillo.DataSource = null;
				cbLado.DataSource = null;
				cbLado.Value = null;
				cbLado.Text = "";
				gLocalidad.DataSource = null;
				BuscaLocalidadPicking(pSKU);
			}
		}

		/// <summary>
		/// Grid cells default to Disabled so they cannot be edited. Copy is the only multi-cell
		/// operation allowed, and rows cannot be deleted. No_Tabla and Bit_Picking are hidden, and
		/// "No Nivel" is styled as a black label column.
		/// </summary>
		private void gLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
			gLocalidad.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			gLocalidad.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
			ColumnEnumerator enumerator = gLocalidad.DisplayLayout.Bands[0].Columns.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					UltraGridColumn ultraGridColumn = enumerator.Current;
					switch (ultraGridColumn.Key)
					{
					case "No_Tabla":
					case "Bit_Picking":
						ultraGridColumn.Hidden = true;
						break;
					case "No Nivel":
						ultraGridColumn.Width = 100;
						ultraGridColumn.CellAppearance.BackColor = Color.Black;
						ultraGridColumn.CellAppearance.ForeColor = Color.White;
						ultraGridColumn.CellActivation = Activation.Disabled;
						ultraGridColumn.CellAppearance.TextHAlign = HAlign.Center;
						break;
					default:
						ultraGridColumn.Width = 100;
						ultraGridColumn.CellActivation = Activation.Disabled;
						ultraGridColumn.CellAppearance.TextHAlign = HAlign.Center;
						break;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Picks the target cell for a new assignment. The checks run in order: no existing
		/// assignment, a selected code, a "Fondo" column, a cell not painted red. The column text
		/// is later used as a Cells key and matched against dLocalidades column names, so both must
		/// agree.
		/// </summary>
		private void gLocalidad_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			if (Id_Num_Localidad != 0)
			{
				MessageBox.Show("El código ya tiene localidad de picking asignada. Para cambiar la localidad de picking debe de eliminar primero la que tiene y después asignar una nueva.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (cbCodigo.SelectedRow == null)
			{
				MessageBox.Show("Favor de seleccionar un código válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			string renglon = (e.Cell.Row.ListIndex + 1).ToString();
			string columna = e.Cell.Column.ToString();
			if (!columna.Contains("Fondo"))
			{
				MessageBox.Show("Favor de seleccionar un fondo válido.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (e.Cell.Appearance.BackColor == Color.Red)
			{
				MessageBox.Show("La localidad seleccionada ya esta ocupada con otro código.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Only one cell may be picked at a time. If the user agrees, the earlier cell is
			// unpainted before the new one is stored.
			if (coordenada_seleccionada.Length != 0)
			{
				DialogResult dialogResult = MessageBox.Show("Ya existe otra localidad seleccionada, ¿quiere eliminar la anterior? ", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dialogResult == DialogResult.No)
				{
					return;
				}
				DespintaCoordenada();
			}
			// The format is "1-based row|column". For example, a double-click on data row index 0
			// gives "1|<column>". DespintaCoordenada subtracts 1 to get back the data row index. An
			// empty string means nothing is chosen.
			coordenada_seleccionada = renglon + "|" + columna;
			// Yellow marks the pending choice, separate from red (occupied) and green (current).
			e.Cell.Selected = true;
			e.Cell.Appearance.BackColor = Color.Yellow;
			e.Cell.Appearance.ForeColor = Color.Yellow;
			e.Cell.Appearance.ForeColorDisabled = Color.Yellow;
			e.Cell.Activation = Activation.NoEdit;
		}

		/// <summary>
		/// Sends action "D" for the code's current location, with zero quantities. On success the
		/// form's inputs are cleared.
		/// </summary>
		private void EliminaPicking()
		{
			int sKU = Convert.ToInt32(cbCodigo.Value);
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				string respuesta = dllWMSProPlus.GenerarLocalidadPicking_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "D", sKU, Id_Num_Localidad, 0, 0);
				if (!respuesta.Contains("ERROR"))
				{
					cbCodigo.Value = null;
					txtMinimo.Value = null;
					txtMaximo.Value = null;
					cbAlm.Value = null;
					cbPasillo.DataSource = null;
					cbLado.DataSource = null;
					gLocalidad.DataSource = null;
					MessageBox.Show("Se elimino el picking", "Localidades de Picking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Sends action "I" with the existing Id_Num_Localidad and the new quantities, so only the
		/// minimum and maximum change. Non-numeric text makes Convert throw inside the try, and the
		/// error is shown as a message.
		/// </summary>
		private void ActualizarParametrosPicking()
		{
			int sKU = Convert.ToInt32(cbCodigo.Value);
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				int cantMinEmpaque = Convert.ToInt32(txtMinimo.Text);
				int cantMaxEmpaque = Convert.ToInt32(txtMaximo.Text);
				string respuesta = dllWMSProPlus.GenerarLocalidadPicking_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "I", sKU, Id_Num_Localidad, cantMinEmpaque, cantMaxEmpaque);
				if (!respuesta.Contains("ERROR"))
				{
					cbCodigo.Value = null;
					txtMinimo.Value = null;
					txtMaximo.Value = null;
					cbAlm.Value = null;
					cbPasillo.Value = null;
					cbLado.Value = null;
					cbPasillo.DataSource = null;
					cbLado.DataSource = null;
					gLocalidad.DataSource = null;
					MessageBox.Show("Se actualizo el picking", "Localidades de Picking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Maps a picked "row|column" back to the location id held in dLocalidades, using the same
		/// flattening as BuscarLocalidad. It returns the first matching "Fondo" cell, or 0 when
		/// none matches. For example, "3" and column X, where row 3 column X holds 120, returns
		/// 120.
		/// </summary>
		private int BuscaLocalidadXCoordenada(string nombre_renglon, string nombre_columna)
		{
			int filas = dLocalidades.Rows.Count;
			int columnas = dLocalidades.Columns.Count;
			int celdas = filas * columnas;
			string[] coordenadas = new string[celdas];
			int indice = 0;
			int numeroRenglon = 1;
			foreach (DataRow row in dLocalidades.Rows)
			{
				int numeroColumna = 1;
				foreach (DataColumn column in dLocalidades.Columns)
				{
					coordenadas[indice] = numeroRenglon + "|" + column.ColumnName + "|" + row[numeroColumna - 1];
					numeroColumna++;
					indice++;
				}
				numeroRenglon++;
			}
			for (int i = 0; i < coordenadas.Length; i++)
			{
				string[] partes = coordenadas[i].Split('|');
				string renglon = partes[0];
				string columna = partes[1];
				string localidad = partes[2];
				if (columna.Contains("Fondo") && nombre_renglon == renglon && nombre_columna == columna)
				{
					return Convert.ToInt32(localidad);
				}
			}
			return 0;
		}

		/// <summary>
		/// Turns the pending selection into a location id and sends action "I" with the typed
		/// quantities. A result of 0 stops before any service call.
		/// </summary>
		private void AsignaPicking()
		{
			int sKU = Convert.ToInt32(cbCodigo.Value);
			string[] partes = coordenada_seleccionada.Split('|');
			string nombre_renglon = partes[0];
			string nombre_columna = partes[1];
			int idLocalidad = BuscaLocalidadXCoordenada(nombre_renglon, nombre_columna);
			if (idLocalidad == 0)
			{
				MessageBox.Show("No se encontro la localidad", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			dllWMSProPlus dllWMSProPlus = new dllWMSProPlus(Globales.Configuracion);
			try
			{
				int cantMinEmpaque = Convert.ToInt32(txtMinimo.Text);
				int cantMaxEmpaque = Convert.ToInt32(txtMaximo.Text);
				string respuesta = dllWMSProPlus.GenerarLocalidadPicking_pUP(Globales.id_usuario, Globales.Id_Ambiente, Globales.Usuario, Globales.Clave, Globales.Aplicacion, Globales.Equipo, Globales.Sesion, Name, "I", sKU, idLocalidad, cantMinEmpaque, cantMaxEmpaque);
				if (!respuesta.Contains("ERROR"))
				{
					cbCodigo.Value = null;
					cbPasillo.Value = null;
					cbLado.Value = null;
					txtMinimo.Value = null;
					txtMaximo.Value = null;
					cbAlm.Value = null;
					cbPasillo.DataSource = null;
					cbLado.DataSource = null;
					gLocalidad.DataSource = null;
					MessageBox.Show("Se genero el picking", "Localidades de Picking", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show(respuesta, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error de Disponibilidad", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Two paths. With no existing assignment it needs a pending cell (it returns silently
		/// without one), a confirmation and both quantities, then assigns. With an existing
		/// assignment it only checks the quantities and updates them, with no confirmation.
		/// </summary>
		private void bGuardar_Click(object sender, EventArgs e)
		{
			if (Id_Num_Localidad == 0)
			{
				if (coordenada_seleccionada.Length == 0)
				{
					return;
				}
				DialogResult dialogResult = MessageBox.Show("Desea asignar la localidad de picking al código? ", "Confirmar asignación del picking", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
				if (txtMinimo.Text.Length == 0)
				{
					MessageBox.Show("Favor de capturar un valor mínimo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtMinimo.Focus();
				}
				else if (txtMaximo.Text.Length == 0)
				{
					MessageBox.Show("Favor de capturar un valor máximo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					txtMaximo.Focus();
				}
				else
				{
					AsignaPicking();
				}
			}
			else if (txtMinimo.Text.Length == 0)
			{
				MessageBox.Show("Favor de capturar un valor mínimo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtMinimo.Focus();
			}
			else if (txtMaximo.Text.Length == 0)
			{
				MessageBox.Show("Favor de capturar un valor máximo válido", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtMaximo.Focus();
			}
			else
			{
				ActualizarParametrosPicking();
			}
		}

		/// <summary>
		/// Acts only when the code already has a location, after the user confirms.
		/// </summary>
		private void bEliminar_Click(object sender, EventArgs e)
		{
			if (Id_Num_Localidad != 0)
			{
				DialogResult dialogResult = MessageBox.Show("Desea eliminar la localidad de picking del código? ", "Confirmar eliminación del picking", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dialogResult == DialogResult.Yes)
				{
					EliminaPicking();
				}
			}
		}

		/// <summary>
		/// Key filtering goes through SoloNumeros; Enter moves focus on to the maximum field.
		/// </summary>
		private void txtMinimo_KeyDown(object sender, KeyEventArgs e)
		{
			UltraTextEditor pTxtControl = (UltraTextEditor)sender;
			new SoloNumeros(ref pTxtControl, e);
			if (e.KeyCode.Equals(Keys.Return))
			{
				txtMaximo.Focus();
			}
		}

		/// <summary>
		/// Same filtering as the minimum field; Enter moves focus to the warehouse combo, the next
		/// step in the cascade.
		/// </summary>
		private void txtMaximo_KeyDown(object sender, KeyEventArgs e)
		{
			UltraTextEditor pTxtControl = (UltraTextEditor)sender;
			new SoloNumeros(ref pTxtControl, e);
			if (e.KeyCode.Equals(Keys.Return))
			{
				cbAlm.Focus();
			}
		}

		/// <summary>
		/// Designer layout: a top panel holds the code, warehouse, aisle and side combos, the
		/// quantity editors and the buttons, and a filling panel holds the grid. The minimum editor
		/// allows 4 characters and the maximum 5. It also wires every event handler above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Almacen_Localidad_Picking));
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
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
			this.bEliminar = new Infragistics.Win.Misc.UltraButton();
			this.bGuardar = new Infragistics.Win.Misc.UltraButton();
			this.txtMaximo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtMinimo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cbCodigo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cbLado = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cbPasillo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cbAlm = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.gLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCodigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPasillo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAlm)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gLocalidad)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.groupBox1);
			this.ultraPanel1.ClientArea.Controls.Add(this.bEliminar);
			this.ultraPanel1.ClientArea.Controls.Add(this.bGuardar);
			this.ultraPanel1.ClientArea.Controls.Add(this.txtMaximo);
			this.ultraPanel1.ClientArea.Controls.Add(this.txtMinimo);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel1.ClientArea.Controls.Add(this.cbCodigo);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
			this.ultraPanel1.ClientArea.Controls.Add(this.cbLado);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
			this.ultraPanel1.ClientArea.Controls.Add(this.cbPasillo);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.cbAlm);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(779, 278);
			this.ultraPanel1.TabIndex = 31;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.ultraPictureBox1);
			this.groupBox1.Controls.Add(this.lblTitulo);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(755, 69);
			this.groupBox1.TabIndex = 45;
			this.groupBox1.TabStop = false;
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
			this.ultraPictureBox1.Location = new System.Drawing.Point(6, 13);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(150, 50);
			this.ultraPictureBox1.TabIndex = 2;
			// 
			// lblTitulo
			// 
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			appearance1.TextVAlignAsString = "Middle";
			this.lblTitulo.Appearance = appearance1;
			this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Location = new System.Drawing.Point(162, 13);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(587, 50);
			this.lblTitulo.TabIndex = 1;
			// 
			// bEliminar
			// 
			this.bEliminar.Location = new System.Drawing.Point(657, 113);
			this.bEliminar.Name = "bEliminar";
			this.bEliminar.Size = new System.Drawing.Size(75, 23);
			this.bEliminar.TabIndex = 38;
			this.bEliminar.Text = "Eliminar";
			this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
			// 
			// bGuardar
			// 
			this.bGuardar.Location = new System.Drawing.Point(576, 112);
			this.bGuardar.Name = "bGuardar";
			this.bGuardar.Size = new System.Drawing.Size(75, 23);
			this.bGuardar.TabIndex = 37;
			this.bGuardar.Text = "Guardar";
			this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
			// 
			// txtMaximo
			// 
			this.txtMaximo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMaximo.Location = new System.Drawing.Point(317, 147);
			this.txtMaximo.MaxLength = 5;
			this.txtMaximo.Name = "txtMaximo";
			this.txtMaximo.Size = new System.Drawing.Size(100, 21);
			this.txtMaximo.TabIndex = 33;
			this.txtMaximo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMaximo_KeyDown);
			// 
			// txtMinimo
			// 
			this.txtMinimo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMinimo.Location = new System.Drawing.Point(114, 147);
			this.txtMinimo.MaxLength = 4;
			this.txtMinimo.Name = "txtMinimo";
			this.txtMinimo.Size = new System.Drawing.Size(100, 21);
			this.txtMinimo.TabIndex = 32;
			this.txtMinimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMinimo_KeyDown);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.AutoSize = true;
			this.ultraLabel6.Location = new System.Drawing.Point(221, 150);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(92, 14);
			this.ultraLabel6.TabIndex = 44;
			this.ultraLabel6.Text = "Cantidad Máxima";
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AutoSize = true;
			this.ultraLabel5.Location = new System.Drawing.Point(21, 150);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(89, 14);
			this.ultraLabel5.TabIndex = 43;
			this.ultraLabel5.Text = "Cantidad Mínima";
			// 
			// cbCodigo
			// 
			this.cbCodigo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cbCodigo.DisplayLayout.Appearance = appearance2;
			this.cbCodigo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cbCodigo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.cbCodigo.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbCodigo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.cbCodigo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbCodigo.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.cbCodigo.DisplayLayout.MaxColScrollRegions = 1;
			this.cbCodigo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbCodigo.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cbCodigo.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.cbCodigo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cbCodigo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.cbCodigo.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cbCodigo.DisplayLayout.Override.CellAppearance = appearance9;
			this.cbCodigo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cbCodigo.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.cbCodigo.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			appearance11.TextHAlignAsString = "Left";
			this.cbCodigo.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.cbCodigo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cbCodigo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.cbCodigo.DisplayLayout.Override.RowAppearance = appearance12;
			this.cbCodigo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cbCodigo.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.cbCodigo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cbCodigo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cbCodigo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cbCodigo.Location = new System.Drawing.Point(53, 109);
			this.cbCodigo.Name = "cbCodigo";
			this.cbCodigo.Size = new System.Drawing.Size(429, 22);
			this.cbCodigo.TabIndex = 31;
			this.cbCodigo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbCodigo_InitializeLayout);
			this.cbCodigo.ValueChanged += new System.EventHandler(this.cbCodigo_ValueChanged);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AutoSize = true;
			this.ultraLabel4.Location = new System.Drawing.Point(9, 113);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(40, 14);
			this.ultraLabel4.TabIndex = 42;
			this.ultraLabel4.Text = "Código";
			// 
			// cbLado
			// 
			this.cbLado.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbLado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cbLado.DisplayLayout.Appearance = appearance14;
			this.cbLado.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cbLado.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.cbLado.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbLado.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.cbLado.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbLado.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.cbLado.DisplayLayout.MaxColScrollRegions = 1;
			this.cbLado.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbLado.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cbLado.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.cbLado.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cbLado.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.cbLado.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cbLado.DisplayLayout.Override.CellAppearance = appearance21;
			this.cbLado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cbLado.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.cbLado.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			appearance23.TextHAlignAsString = "Left";
			this.cbLado.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.cbLado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cbLado.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.cbLado.DisplayLayout.Override.RowAppearance = appearance24;
			this.cbLado.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cbLado.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.cbLado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cbLado.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cbLado.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cbLado.Location = new System.Drawing.Point(53, 238);
			this.cbLado.Name = "cbLado";
			this.cbLado.Size = new System.Drawing.Size(429, 22);
			this.cbLado.TabIndex = 36;
			this.cbLado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbLado_InitializeLayout);
			this.cbLado.ValueChanged += new System.EventHandler(this.cbLado_ValueChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(21, 242);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(29, 14);
			this.ultraLabel3.TabIndex = 41;
			this.ultraLabel3.Text = "Lado";
			// 
			// cbPasillo
			// 
			this.cbPasillo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbPasillo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cbPasillo.DisplayLayout.Appearance = appearance26;
			this.cbPasillo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cbPasillo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance27.BorderColor = System.Drawing.SystemColors.Window;
			this.cbPasillo.DisplayLayout.GroupByBox.Appearance = appearance27;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbPasillo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
			this.cbPasillo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance29.BackColor2 = System.Drawing.SystemColors.Control;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbPasillo.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
			this.cbPasillo.DisplayLayout.MaxColScrollRegions = 1;
			this.cbPasillo.DisplayLayout.MaxRowScrollRegions = 1;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbPasillo.DisplayLayout.Override.ActiveCellAppearance = appearance30;
			appearance31.BackColor = System.Drawing.SystemColors.Highlight;
			appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cbPasillo.DisplayLayout.Override.ActiveRowAppearance = appearance31;
			this.cbPasillo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cbPasillo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance32.BackColor = System.Drawing.SystemColors.Window;
			this.cbPasillo.DisplayLayout.Override.CardAreaAppearance = appearance32;
			appearance33.BorderColor = System.Drawing.Color.Silver;
			appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cbPasillo.DisplayLayout.Override.CellAppearance = appearance33;
			this.cbPasillo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cbPasillo.DisplayLayout.Override.CellPadding = 0;
			appearance34.BackColor = System.Drawing.SystemColors.Control;
			appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance34.BorderColor = System.Drawing.SystemColors.Window;
			this.cbPasillo.DisplayLayout.Override.GroupByRowAppearance = appearance34;
			appearance35.TextHAlignAsString = "Left";
			this.cbPasillo.DisplayLayout.Override.HeaderAppearance = appearance35;
			this.cbPasillo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cbPasillo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance36.BackColor = System.Drawing.SystemColors.Window;
			appearance36.BorderColor = System.Drawing.Color.Silver;
			this.cbPasillo.DisplayLayout.Override.RowAppearance = appearance36;
			this.cbPasillo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cbPasillo.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
			this.cbPasillo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cbPasillo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cbPasillo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cbPasillo.Location = new System.Drawing.Point(53, 208);
			this.cbPasillo.Name = "cbPasillo";
			this.cbPasillo.Size = new System.Drawing.Size(429, 22);
			this.cbPasillo.TabIndex = 35;
			this.cbPasillo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbPasillo_InitializeLayout);
			this.cbPasillo.ValueChanged += new System.EventHandler(this.cbPasillo_ValueChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(12, 211);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(38, 14);
			this.ultraLabel2.TabIndex = 40;
			this.ultraLabel2.Text = "Pasillo";
			// 
			// cbAlm
			// 
			this.cbAlm.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cbAlm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			appearance38.BackColor = System.Drawing.SystemColors.Window;
			appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cbAlm.DisplayLayout.Appearance = appearance38;
			this.cbAlm.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cbAlm.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.BorderColor = System.Drawing.SystemColors.Window;
			this.cbAlm.DisplayLayout.GroupByBox.Appearance = appearance39;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbAlm.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
			this.cbAlm.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance41.BackColor2 = System.Drawing.SystemColors.Control;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cbAlm.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
			this.cbAlm.DisplayLayout.MaxColScrollRegions = 1;
			this.cbAlm.DisplayLayout.MaxRowScrollRegions = 1;
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cbAlm.DisplayLayout.Override.ActiveCellAppearance = appearance42;
			appearance43.BackColor = System.Drawing.SystemColors.Highlight;
			appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cbAlm.DisplayLayout.Override.ActiveRowAppearance = appearance43;
			this.cbAlm.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cbAlm.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance44.BackColor = System.Drawing.SystemColors.Window;
			this.cbAlm.DisplayLayout.Override.CardAreaAppearance = appearance44;
			appearance45.BorderColor = System.Drawing.Color.Silver;
			appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cbAlm.DisplayLayout.Override.CellAppearance = appearance45;
			this.cbAlm.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cbAlm.DisplayLayout.Override.CellPadding = 0;
			appearance46.BackColor = System.Drawing.SystemColors.Control;
			appearance46.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance46.BorderColor = System.Drawing.SystemColors.Window;
			this.cbAlm.DisplayLayout.Override.GroupByRowAppearance = appearance46;
			appearance47.TextHAlignAsString = "Left";
			this.cbAlm.DisplayLayout.Override.HeaderAppearance = appearance47;
			this.cbAlm.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cbAlm.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance48.BackColor = System.Drawing.SystemColors.Window;
			appearance48.BorderColor = System.Drawing.Color.Silver;
			this.cbAlm.DisplayLayout.Override.RowAppearance = appearance48;
			this.cbAlm.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance49.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cbAlm.DisplayLayout.Override.TemplateAddRowAppearance = appearance49;
			this.cbAlm.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cbAlm.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cbAlm.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cbAlm.Location = new System.Drawing.Point(53, 180);
			this.cbAlm.Name = "cbAlm";
			this.cbAlm.Size = new System.Drawing.Size(429, 22);
			this.cbAlm.TabIndex = 34;
			this.cbAlm.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cbAlm_InitializeLayout);
			this.cbAlm.ValueChanged += new System.EventHandler(this.cbAlm_ValueChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(2, 183);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(48, 14);
			this.ultraLabel1.TabIndex = 39;
			this.ultraLabel1.Text = "Almacén";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.gLocalidad);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 278);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(779, 345);
			this.ultraPanel2.TabIndex = 32;
			// 
			// gLocalidad
			// 
			appearance50.BackColor = System.Drawing.SystemColors.Window;
			appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gLocalidad.DisplayLayout.Appearance = appearance50;
			this.gLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance51.BorderColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.GroupByBox.Appearance = appearance51;
			appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
			this.gLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gLocalidad.DisplayLayout.GroupByBox.Hidden = true;
			appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance53.BackColor2 = System.Drawing.SystemColors.Control;
			appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
			this.gLocalidad.DisplayLayout.MaxColScrollRegions = 1;
			this.gLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
			appearance54.BackColor = System.Drawing.SystemColors.Window;
			appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance54;
			appearance55.BackColor = System.Drawing.SystemColors.Highlight;
			appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance55;
			this.gLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance56.BackColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance56;
			appearance57.BorderColor = System.Drawing.Color.Silver;
			appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gLocalidad.DisplayLayout.Override.CellAppearance = appearance57;
			this.gLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gLocalidad.DisplayLayout.Override.CellPadding = 0;
			appearance58.BackColor = System.Drawing.SystemColors.Control;
			appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance58.BorderColor = System.Drawing.SystemColors.Window;
			this.gLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance58;
			appearance59.TextHAlignAsString = "Left";
			this.gLocalidad.DisplayLayout.Override.HeaderAppearance = appearance59;
			this.gLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance60.BackColor = System.Drawing.SystemColors.Window;
			appearance60.BorderColor = System.Drawing.Color.Silver;
			this.gLocalidad.DisplayLayout.Override.RowAppearance = appearance60;
			this.gLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
			this.gLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gLocalidad.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gLocalidad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gLocalidad.Location = new System.Drawing.Point(0, 0);
			this.gLocalidad.Name = "gLocalidad";
			this.gLocalidad.Size = new System.Drawing.Size(779, 345);
			this.gLocalidad.TabIndex = 10;
			this.gLocalidad.Text = "ultraGrid1";
			this.gLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gLocalidad_InitializeLayout);
			this.gLocalidad.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gLocalidad_DoubleClickCell);
			// 
			// frm_Almacen_Localidad_Picking
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 623);
			this.Controls.Add(this.ultraPanel2);
			this.Controls.Add(this.ultraPanel1);
			this.MinimumSize = new System.Drawing.Size(795, 662);
			this.Name = "frm_Almacen_Localidad_Picking";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Definir Localidades de Picking";
			this.Load += new System.EventHandler(this.frm_Almacen_Localidad_Picking_Load);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ClientArea.PerformLayout();
			this.ultraPanel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCodigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbLado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPasillo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAlm)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gLocalidad)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

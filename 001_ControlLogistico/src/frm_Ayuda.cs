/*
 * Shows a PDF help document in a window, reading it from a local file and fetching it by FTP only
 * when that file is missing. The constructor builds the form, adds a docked PDF viewer and stores
 * the paths and FTP credentials. On Load the folders for the local path are created, then the
 * local copy is loaded, or downloaded first and then loaded. Pressing Escape, closing the form or
 * leaving it disposes the viewer and clears the field, so later code must allow for a null viewer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace Control_Logistico
{
    public class frm_Ayuda : Form
    {

        private PdfiumViewer.PdfViewer VisorAyuda;

        /// <summary>
        /// Ruta_FTP must be an ftp URI, since CopiarFTP casts the created request to FtpWebRequest;
        /// Ruta_Local is a backslash-separated path that ends in the file name.
        /// </summary>
        private string Ruta_FTP;
        private string Ruta_Local;
        private string Usuario_FTP;
        private string Clave_FTP;

        #region Visor Pdf

        private void InicializarPdfViewer()
        {
            // Added in code after InitializeComponent, so it sits on top of the form and fills it.
            VisorAyuda = new PdfiumViewer.PdfViewer();
            VisorAyuda.Dock = DockStyle.Fill;
            VisorAyuda.Location = new System.Drawing.Point(0, 0);
            VisorAyuda.Name = "VisorAyuda";
            VisorAyuda.Size = new System.Drawing.Size(800, 600);
            VisorAyuda.TabIndex = 0;
            this.Controls.Add(VisorAyuda);
            VisorAyuda.BringToFront();
        }
        #endregion
        public frm_Ayuda(string pRuta_FTP,string pRuta_Local, string pUsuario_FTP, string pClave_FTP)

        {
            InitializeComponent();
            InicializarPdfViewer();

            Ruta_FTP = pRuta_FTP;
            Ruta_Local = pRuta_Local;
            Usuario_FTP = pUsuario_FTP;
            Clave_FTP = pClave_FTP;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Ayuda));
            this.SuspendLayout();
            // 
            // frm_Ayuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 609);
            this.MinimumSize = new System.Drawing.Size(816, 648);
            this.Name = "frm_Ayuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayuda";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Ayuda_FormClosed);
            this.Load += new System.EventHandler(this.frm_Ayuda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Ayuda_KeyDown);
            this.Leave += new System.EventHandler(this.frm_Ayuda_Leave);
            this.ResumeLayout(false);

        }

        private void frm_Ayuda_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally, after the viewer has
            // been released.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                VisorAyuda?.Dispose();
                VisorAyuda = null;
                DialogResult = DialogResult.Cancel;
            }
        }
        private void ExisteRutaArchivosAyuda()
        {
            string patron = "\\";

            char[] delimitador = patron.ToCharArray();

            // For "C:\Ayuda\Docs\manual.pdf" the parts are "C:", "Ayuda", "Docs" and "manual.pdf".
            string[] RutaLocal = Ruta_Local.Split(delimitador);

            string Path = RutaLocal[0];

            // The loop skips the first part, which is the drive, and the last part, which is the
            // file name; in the example it creates "C:\Ayuda" and then "C:\Ayuda\Docs".
            for (int i = 1; i <= RutaLocal.Length - 2; i++)
            {

                Path = Path + "\\" + RutaLocal[i];

                if (Directory.Exists(Path) == false)

                    Directory.CreateDirectory(Path);
            }
        }
        private void CopiarFTP()
        {
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(Ruta_FTP);
                request.Credentials = new NetworkCredential(Usuario_FTP, Clave_FTP);
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                using (Stream responseStream = request.GetResponse().GetResponseStream())
                {
                    // File.Create overwrites any file at the local path, and
                    // ExisteRutaArchivosAyuda must already have created its folders.
                    using (Stream fileStream = File.Create(Ruta_Local))
                    {
                        // The file is copied in chunks of 1,024,000 bytes until Read returns 0 at
                        // the end of the stream.
                        byte[] buffer = new byte[1024 * 1000];
                        int bytesRead;
                        while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fileStream.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Removing a partly written file stops the caller's File.Exists check from
                    // loading an incomplete PDF, and stops later openings from treating it as a
                    // good cached copy.
                    File.Delete(Ruta_Local);
                }
                catch
                {
                }
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CargarPDF(string ruta)
        {
            // The previous document is disposed before it is replaced, so its resources are
            // released.
            VisorAyuda.Document?.Dispose();
            VisorAyuda.Document = PdfiumViewer.PdfDocument.Load(ruta);
            VisorAyuda.ZoomMode = PdfiumViewer.PdfViewerZoomMode.FitWidth;
        }
        private void frm_Ayuda_Load(object sender, EventArgs e)
        {

            // This runs first because CopiarFTP cannot create the file in a folder that does not
            // exist.
            ExisteRutaArchivosAyuda();

              

            // An existing local file is used as it is and is never checked against the FTP copy.
            if (File.Exists(Ruta_Local))
            {
                try
                {
                    CargarPDF(Ruta_Local);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
               
            }
            else
            {
                CopiarFTP();

                // CopiarFTP returns no result, so the file being present afterwards is the only
                // sign that the download worked.
                if (File.Exists(Ruta_Local))
                {
                    try
                    {
                        CargarPDF(Ruta_Local);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        private void frm_Ayuda_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null-conditional call allows for the viewer having already been disposed by
            // Escape or Leave.
            VisorAyuda?.Dispose();
            VisorAyuda = null;
            DialogResult = DialogResult.OK;
        }

        private void frm_Ayuda_Leave(object sender, EventArgs e)
        {
            VisorAyuda?.Dispose();
            VisorAyuda = null;
            DialogResult = DialogResult.OK;
        }

        private void VisorAyuda_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            VisorAyuda?.Dispose();
            VisorAyuda = null;
            DialogResult = DialogResult.OK;
        }
    }
}

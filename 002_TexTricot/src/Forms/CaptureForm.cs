using System;
using System.Drawing;
using System.Windows.Forms;

using TexTricot.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// Shows the pictures the print page uses: the front and back design snapshots that
    /// ChainlinkDesignForm saves in the working folder, and the picture the simulation writes.
    /// </summary>
    public partial class CaptureForm : Form
    {
        public CaptureForm()
        {
            InitializeComponent();
            UpdateComponentAll();
        }

        public void UpdateComponentAll()
        {
            frontPictureBox.Image = LoadImage("renderpanel_front.bmp");
            backPictureBox.Image = LoadImage("renderpanel_back.bmp");
            simulationPictureBox.Image = LoadImage(FileManager.SIM_IMAGE_PATH);
        }

        /// <summary>
        /// Returns a copy of the picture, so the file is not held open while the design form
        /// saves a new snapshot over it. A missing or unreadable file shows nothing, as on the
        /// print page.
        /// </summary>
        private Image LoadImage(string path)
        {
            try
            {
                using (Image image = Image.FromFile(path))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        private void CaptureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Picture boxes do not dispose their images, so the copies are released here.
            DisposeImage(frontPictureBox);
            DisposeImage(backPictureBox);
            DisposeImage(simulationPictureBox);
        }

        private void DisposeImage(PictureBox pictureBox)
        {
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
            }
        }
    }
}

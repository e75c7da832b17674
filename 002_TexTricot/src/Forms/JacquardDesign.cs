/*
 * Loads a picture into a zoomed editor box and a thumbnail, fills a palette panel from the
 * picture's colors, and converts between images and a jacquard file that stores two bits per
 * pixel. Load fills the four course colors, and Export and Import both map pixels through them, so
 * those handlers need the form to have loaded first. Export writes a 13-byte name, the width and
 * height as 2-byte values, and then rows of paired bytes. Import reads that layout back, builds a
 * bitmap from the course colors and passes it to the same palette scan that image loading uses.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using TexTricotControls.Forms;

namespace TexTricot.Forms
{
    public partial class JacquardDesign : MainDockContent
    {
        /// <summary>
        /// Each code is the bit pair a pixel gets: the first digit is its bit in the first byte of
        /// a group's pair, the second digit its bit in the second byte. Course_Max is the count, 4,
        /// and sizes the color array.
        /// </summary>
        public enum E_Course
        {
            Course_00,
            Course_01,
            Course_10,
            Course_11,
            Course_Max
        };

        /// <summary>
        /// Course colors indexed by E_Course; it stays null until Load runs.
        /// </summary>
        private Color[] m_arrCourseColor;

        public JacquardDesign()
        {
            InitializeComponent();
        }

        private void JacquardDesign_Load(object sender, EventArgs e)
        {
            panel1.Width = 212;
            // The panel takes the form's full height here, but ClientSizeChanged later pins it at
            // 709.
            panel1.Height = this.Height;

            imageBox1.Location = new Point(panel1.Width, 0);
            imageBox1.Width = this.Width - panel1.Width;
            imageBox1.Height = this.Height;

            imageBox2.Location = new Point(panel1.Location.X + 3, imageBox2.Location.Y);
            imageBox2.Width = panel1.Width - 5;
            imageBox2.Height = 200;

            palettePanel1.InitializeComponentAll();

            // Export matches pixels against these exact ARGB values, and Import paints decoded
            // pixels with them.
            m_arrCourseColor = new Color[(int)E_Course.Course_Max];
            m_arrCourseColor[(int)E_Course.Course_00] = Color.FromArgb(255, 190, 0, 0);
            m_arrCourseColor[(int)E_Course.Course_01] = Color.FromArgb(255, 0, 128, 0);
            m_arrCourseColor[(int)E_Course.Course_10] = Color.FromArgb(255, 255, 255, 255);
            m_arrCourseColor[(int)E_Course.Course_11] = Color.FromArgb(255, 53, 53, 255);
        }

        private void JacquardDesign_ClientSizeChanged(object sender, EventArgs e)
        {
            panel1.Width = 212;
            panel1.Height = 709;

            // Only the panel and the main box follow a resize; imageBox2 keeps the size Load gave
            // it.
            imageBox1.Location = new Point(panel1.Width, 0);
            imageBox1.Width = this.Width - panel1.Width;
            imageBox1.Height = this.Height;
        }

        private void Button_Load_Click(object sender, EventArgs e)
        {
            //  - 7월 11일 그림 파일을 불러오는 기능을 누를 때 마다 이미지의 팔레트를 Scan하여 
            //             팔레트제어로 표시하도록 한다. 
            openFileDialog1.DefaultExt = "jpg";
            openFileDialog1.Filter = "Images Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The image shown before is let go, with the file it holds open.
            imageBox1.Image?.Dispose();
            imageBox1.Image = Image.FromFile(openFileDialog1.FileName);
            // The scan works on a separate Bitmap copy, which is disposed afterwards, while the
            // displayed Image stays alive.
            Bitmap bitmap = new Bitmap(imageBox1.Image);
            // Both boxes share one Image object, so the dispose on the next load also releases the
            // thumbnail's image.
            imageBox2.Image = imageBox1.Image;
            Scan_ImageColor(bitmap);
            bitmap.Dispose();
        }

        /// <summary>
        /// Lists colors in row-major order of first appearance and hands the list to the palette
        /// panel.
        /// </summary>
        private void Scan_ImageColor(Bitmap bmp)
        {
            int nWidth = bmp.Width;
            int nHeight = bmp.Height;
            bool[] bCheckR = new bool[256];
            bool[] bCheckG = new bool[256];
            bool[] bCheckB = new bool[256];

            LinkedList<Color> colorTable = new LinkedList<Color>();

            for (int y = 0; y < nHeight; y++)
            {
                for (int x = 0; x < nWidth; x++)
                {
                    Color color = bmp.GetPixel(x, y);
                    // A color is listed only if at least one of its R, G or B values is new among
                    // the listed colors. For example, after (0,0,0), (5,0,0) and (0,5,0) are
                    // listed, (5,5,0) is skipped. Each listed color sets at least one new flag, so
                    // the list holds at most 768 entries.
                    if (false == bCheckR[color.R] || false == bCheckG[color.G] || false == bCheckB[color.B])
                    {
                        bCheckR[color.R] = true;
                        bCheckG[color.G] = true;
                        bCheckB[color.B] = true;
                        colorTable.AddLast(color);
                    }
                }
            }

            palettePanel1.SetPalette(colorTable);
        }

        private void JacquardDesign_SizeChanged(object sender, EventArgs e)
        {

        }

        private void Button_Setting_Click(object sender, EventArgs e)
        {

        }

        private void Button_Export_Click(object sender, EventArgs e)
        {
            // Nothing to export before an image is loaded.
            if (imageBox1.Image == null)
                return;
            Bitmap bmp = new Bitmap(imageBox1.Image);

            int nWidth = bmp.Width;
            int nHeight = bmp.Height;
            // Counts whole 8-pixel groups; the step below rounds this up for a partial group.
            int nWidthBitSize = nWidth / 8;

            // Each row holds two bytes for every group of 8 pixels, a partial group included.
            int nLine_BitSize = (nWidth + 7) / 8 * 2;

            // The name is padded with spaces to 13 characters, and since the text is ASCII, UTF-8
            // gives exactly the 13 bytes written below.
            string strDeviceName = "Test Machine".PadRight(13);
            byte[] nDeviceName = System.Text.Encoding.UTF8.GetBytes(strDeviceName);
            ushort nImageWidth = (ushort)bmp.Width;
            ushort nImageHeight = (ushort)bmp.Height;

            byte[] bMainData = new byte[nLine_BitSize * nHeight];

            using FileStream fs = new System.IO.FileStream("j_test.jq", FileMode.Create);
            fs.Write(nDeviceName, 0, 13);

            // BitConverter uses the machine's byte order, and Import reads the values back with
            // BitConverter as well.
            byte[] appendData = BitConverter.GetBytes(nImageWidth);
            fs.Write(appendData, 0, 2);
            appendData = BitConverter.GetBytes(nImageHeight);
            fs.Write(appendData, 0, 2);

            // Example: width 10 gives 1 group plus 1 for the remainder, so each row is 4 bytes and
            // the second group fills only its top two bits.
            if (nWidth % 8 != 0)
                nWidthBitSize += 1;

            int nX = 0;
            int nY = 0;

            int mainIndex = 0;

            int nByte = 128;

            for (int h = 0; h < nHeight; h++)
            {
                nX = 0;
                mainIndex = nLine_BitSize * h;

                for (int w = 0; w < nWidthBitSize; w++)
                {
                    // nByte walks through 128, 64, ..., 1, so the group's leftmost pixel lands in
                    // the high bit.
                    nByte = 128;
                    int nCurMainIndex1 = mainIndex + (2 * w);
                    int nCurMainIndex2 = nCurMainIndex1 + 1;

                    for (int i = 0; i < 8; i++)
                    {
                        // Stops the last partial group at the right edge, which leaves its low
                        // bits zero.
                        if (nX >= nWidth) break;

                        Color color = bmp.GetPixel(nX, nY);
                        // Matching uses the full ARGB value, so a color that differs only in alpha
                        // does not match. Course 00 and unmatched colors both leave both bits
                        // zero.
                        if (color.ToArgb() != m_arrCourseColor[(int)E_Course.Course_00].ToArgb())
                        {
                            if (color.ToArgb() == m_arrCourseColor[(int)E_Course.Course_10].ToArgb())
                                bMainData[nCurMainIndex1] += (byte)nByte;
                            else if (color.ToArgb() == m_arrCourseColor[(int)E_Course.Course_11].ToArgb())
                            {
                                // Example: a course-11 pixel at x = 9 falls in group 1 with nByte
                                // 64, so row bytes 2 and 3 each gain 64. Each bit is added once,
                                // so += works like a bitwise or.
                                bMainData[nCurMainIndex1] += (byte)nByte;
                                bMainData[nCurMainIndex2] += (byte)nByte;
                            }
                            else if (color.ToArgb() == m_arrCourseColor[(int)E_Course.Course_01].ToArgb())
                                bMainData[nCurMainIndex2] += (byte)nByte;
                        }

                        nByte >>= 1;
                        nX++;
                    }
                }
                nY++;
            }
            // The rows follow the 17 header bytes. FileMode.Create replaces j_test.jq in the
            // working directory on every export.
            fs.Write(bMainData, 0, bMainData.Length);
            fs.Close();
        }

        private void Button_Import_Click(object sender, EventArgs e)
        {
            openFileDialog2.DefaultExt = "jq";
            openFileDialog2.Filter = "Jacquard Data(*.jc)|*.jq";
            if (openFileDialog2.ShowDialog() != DialogResult.OK)
                return;

            FileStream fs = File.Open(openFileDialog2.FileName, FileMode.Open);
            // Skips the 13-byte name without reading it.
            fs.Position = 13;
            // Width and height follow the name, then the rows as Export lays them out.
            byte[] appendData = new byte[4];
            fs.Read(appendData, 0, 4);
            int nWidth = BitConverter.ToUInt16(appendData, 0);
            int nHeight = BitConverter.ToUInt16(appendData, 2);
            int nLine_BitSize = (nWidth + 7) / 8 * 2;
            byte[] bMainData = new byte[nLine_BitSize * nHeight];
            fs.Read(bMainData, 0, bMainData.Length);
            fs.Close();
            Bitmap bmp = new Bitmap(nWidth, nHeight);
            imageBox1.Image?.Dispose();

            for (int h = 0; h < nHeight; h++)
            {
                for (int x = 0; x < nWidth; x++)
                {
                    // Each group of 8 pixels has two bytes, the first pixel in the high bit.
                    int nCurMainIndex1 = nLine_BitSize * h + (x / 8) * 2;
                    // Example: x = 9 uses row bytes (9/8)*2 = 2 and 3, with mask 128 >> 1 = 64.
                    int nByte = 128 >> (x % 8);
                    bool bFirst = (bMainData[nCurMainIndex1] & nByte) != 0;
                    bool bSecond = (bMainData[nCurMainIndex1 + 1] & nByte) != 0;
                    // Decoded pixels take only the four course colors, so any color that Export
                    // did not match comes back as course 00.
                    E_Course eCourse = bFirst ? (bSecond ? E_Course.Course_11 : E_Course.Course_10)
                                              : (bSecond ? E_Course.Course_01 : E_Course.Course_00);
                    bmp.SetPixel(x, h, m_arrCourseColor[(int)eCourse]);
                }
            }
            // The bitmap is not disposed here; imageBox1 keeps it, and the next load or import
            // disposes it.
            imageBox1.Image = bmp;
            imageBox2.Image = imageBox1.Image;
            // Because the bitmap holds only course colors, the palette gets at most four entries.
            Scan_ImageColor(bmp);
        }

        private void Set_Course(E_Course eCourse, Color inColor)
        {
            // Later exports and imports map this code through the new color. Export compares
            // colors only by their ToArgb value.
            m_arrCourseColor[(int)eCourse] = Color.FromArgb(inColor.A, inColor.R, inColor.G, inColor.B);
        }
    }
}

/*
 * Renders a fabric specification sheet for printing, in portrait or landscape, by drawing one form
 * panel into a bitmap for each printed page. The constructor picks the layout from the mode number
 * (2 means landscape), selects the matching tab and sets the document's orientation. Each panel's
 * Paint handler fills its label boxes from a section of a resource file. The portrait handler also
 * reads the current project through ProjectManager.Inst and writes per-bar yarn, capacity, course
 * and threading lines, using MakeGBCourse and MakeArrayGB to append one line per bar. On load the
 * form hides itself and runs the print dialog, then the preview dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    public partial class PreviewForm : Form
    {
        /// <summary>
        /// Layout selector read by PrintPage; 2 selects the landscape panel and any other value the
        /// portrait panel.
        /// </summary>
        int mPreviewMode;
        /// <summary>
        /// Set only in the constructor, where it is copied into the print document's default page
        /// orientation.
        /// </summary>
        bool switchLandscape; //false for portrait, true for landsacpe

        /// <summary>
        /// Holds designer components so Dispose can release them; it may be null when none were
        /// created.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shown by button1 with the shared document attached, and shown again after the print
        /// dialog is confirmed on load.
        /// </summary>
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        /// <summary>
        /// The one document shared by both buttons and the print handler; each page it prints is
        /// the bitmap of one panel.
        /// </summary>
        private PrintDocument printDocument;
        /// <summary>
        /// Zoomed by the mouse wheel handler; entering it can switch the form's cursor to a hand.
        /// </summary>
        private PrintPreviewControl printPreviewControl1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Portrait sheet on the first tab; its bitmap becomes the printed page whenever the mode
        /// is not 2.
        /// </summary>
        private Panel panelSimple;
        private TextBox txtBoxName;
        private TextBox txtBoxDate;
        private TextBox txtBoxCode;
        private TextBox txtBoxMACHINE;
        private TextBox txtBoxQUOTA;
        private TextBox txtBoxWeight;
        private TextBox txtBoxWidth;
        private TextBox txtBoxCPI;
        private TextBox txtBoxWPI;
        private TextBox txtBoxFabric;
        private TextBox textBoxUse;
        private TextBox txtBoxBEAM;
        private TextBox textBoxYarnCode;
        private TextBox txtBoxTOTAL;
        private TextBox txtBoxmmRack;
        private TextBox txtBoxPercent;
        private TextBox txtBoxSPEC;
        private TextBox txtBoxMaker;
        private TextBox txtBoxIDX;
        private TextBox txtBoxBar;
        private TextBox txtBoxZoom;
        private TextBox txtBoxNote;
        private TextBox txtBoxDesign;
        private TextBox txtBoxArrGB;
        private TextBox txtBoxArray;
        private TextBox txtBoxGBCourse;
        private TextBox txtBoxTitle;
        private TextBox txtBoxRAW;
        private TextBox txtBoxSIMULATED;
        private TabPage tabPage2;
        /// <summary>
        /// Landscape sheet on the second tab; its bitmap is printed when the mode is 2.
        /// </summary>
        private Panel panelLandscape;
        private TextBox landscapeTitletxtBox;
        private TextBox landscapeDailyProdtxtBox;
        private TextBox landscapeNumWeavingtxtBox;
        private TextBox landscapeEfficiencytxtBox;
        private TextBox landscapeWeavingTimetxtBox;
        private TextBox landscapeCourseDensity_1txtBox;
        private TextBox landscapeRPM_1txtBox;
        private TextBox landscapeDailytxtBox;
        private TextBox landscapeRequiretxtBox;
        private TextBox landscapeHorntxtBox;
        private TextBox landscapeBARbyWeighttxtBox;
        private TextBox landscapeDENIERtxtBox;
        private TextBox landscapeTotalLinetxtBox;
        private TextBox landscapeRACKtxtBox;
        private TextBox landscapeCourseDentxtBox;
        private TextBox landscapeBAR_1txtBox;
        private TextBox landscapeBarRatiotxtBox;
        private TextBox landscapeMemotxtBox;
        private TextBox landscapeGrouptxtBox;
        private TextBox landscapeArrangetxtBox;
        private TextBox landscapeLOTNOtxtBox;
        private TextBox landscapeDresstxtBox;
        private TextBox landscapeNumLinetxtBox;
        private TextBox landscapeYarntxtBox;
        private TextBox landscapeBARtxtBox;
        private TextBox landscapeWeavingtxtBox;
        private TextBox landscapeTotalWeighttxtBox;
        private TextBox landscapeCutYardtxtBox;
        private TextBox landscapeWeight_1txtBox;
        private TextBox landscapeDensitytxtBox;
        private TextBox landscapeRPMtxtBox;
        private TextBox landscapeGreyWidthtxtBox;
        private TextBox landscapeMachinetxtBox;
        private TextBox landscapeSpecifictxtBox;
        private TextBox landscapeGreytxtBox;
        private TextBox landscapeAxistxtBox;
        private TextBox landscapeCoursetxtBox;
        private TextBox landscapeWeighttxtBox;
        private TextBox landscapeGaugetxtBox;
        private TextBox landscapeWidthtxtBox;
        private TextBox landscapeProcesstxtBox;
        private TextBox landscapePiecetxtBox;
        private TextBox landscapeSpecimentxtBox;
        private TextBox landscapeTesttxtBox;
        private TextBox landscapeProducttxtBox;
        private TextBox textBox_6_1;
        private TextBox textBox_2_8;
        private TextBox textBox_3_6;
        private TextBox textBox_3_5;
        private TextBox textBox_3__7;
        private TextBox textBox_3_4;
        private TextBox textBox_2_2;
        private TextBox textBox_2_1;
        private TextBox textBox_24_8;
        private TextBox textBox_24_7;
        private TextBox textBox_23_8;
        private TextBox textBox_23_7;
        private TextBox textBox_22_8;
        private TextBox textBox_22_7;
        private TextBox textBox_21_8;
        private TextBox textBox_21_7;
        private TextBox textBox_20_8;
        private TextBox textBox_20_7;
        private TextBox textBox_19_8;
        private TextBox textBox_19_7;
        private TextBox textBox_18_8;
        private TextBox textBox_18_7;
        private TextBox textBox_15_1;
        private TextBox textBox_14_7;
        private TextBox textBox_13_7;
        private TextBox textBox_12_7;
        private TextBox textBox_24_6;
        private TextBox textBox_11_7;
        private TextBox textBox_23_6;
        private TextBox textBox_10_7;
        private TextBox textBox_25_6;
        private TextBox textBox_22_6;
        private TextBox textBox_9_7;
        private TextBox textBox_21_6;
        private TextBox textBox_7_8;
        private TextBox textBox_20_6;
        private TextBox textBox_7_7;
        private TextBox textBox_19_6;
        private TextBox textBox_6_8;
        private TextBox textBox_18_6;
        private TextBox textBox_14_6;
        private TextBox textBox_23_5;
        private TextBox textBox_25_5;
        private TextBox textBox_13_6;
        private TextBox textBox_22_5;
        private TextBox textBox_12_6;
        private TextBox textBox_21_5;
        private TextBox textBox_11_6;
        private TextBox textBox_20_5;
        private TextBox textBox_10_6;
        private TextBox textBox_19_5;
        private TextBox textBox_9_6;
        private TextBox textBox_18_5;
        private TextBox textBox_7_6;
        private TextBox textBox_14_5;
        private TextBox textBox_13_5;
        private TextBox textBox_23_4;
        private TextBox textBox_25_4;
        private TextBox textBox_12_5;
        private TextBox textBox_22_4;
        private TextBox textBox_11_5;
        private TextBox textBox_21_4;
        private TextBox textBox_10_5;
        private TextBox textBox_20_4;
        private TextBox textBox_9_5;
        private TextBox textBox_19_4;
        private TextBox textBox_6_7;
        private TextBox textBox_18_4;
        private TextBox textBox_23_3;
        private TextBox textBox_25_3;
        private TextBox textBox_7_5;
        private TextBox textBox_22_3;
        private TextBox textBox_14_4;
        private TextBox textBox_21_3;
        private TextBox textBox_13_4;
        private TextBox textBox_20_3;
        private TextBox textBox_12_4;
        private TextBox textBox_19_3;
        private TextBox textBox_11_4;
        private TextBox textBox_18_3;
        private TextBox textBox_10_4;
        private TextBox textBox_14_3;
        private TextBox textBox_23_2;
        private TextBox textBox_25_2;
        private TextBox textBox_9_4;
        private TextBox textBox_22_2;
        private TextBox textBox_13_3;
        private TextBox textBox_21_2;
        private TextBox textBox_6_6;
        private TextBox textBox_20_2;
        private TextBox textBox_12_3;
        private TextBox textBox_19_2;
        private TextBox textBox_7_4;
        private TextBox textBox_18_2;
        private TextBox textBox_11_3;
        private TextBox textBox_14_2;
        private TextBox textBox_10_3;
        private TextBox textBox_23_1;
        private TextBox textBox_25_1;
        private TextBox textBox_13_2;
        private TextBox textBox_22_1;
        private TextBox textBox_9_3;
        private TextBox textBox_21_1;
        private TextBox textBox_12_2;
        private TextBox textBox_20_1;
        private TextBox textBox_6_5;
        private TextBox textBox_19_1;
        private TextBox textBox_11_2;
        private TextBox textBox_18_1;
        private TextBox textBox_7_3;
        private TextBox textBox_14_1;
        private TextBox textBox_10_2;
        private TextBox textBox_13_1;
        private TextBox textBox_9_2;
        private TextBox textBox_12_1;
        private TextBox textBox_6_4;
        private TextBox textBox_11_1;
        private TextBox textBox_7_2;
        private TextBox textBox_10_1;
        private TextBox textBox_9_1;
        private TextBox textBox_6_3;
        private TextBox textBox_7_1;
        private TextBox textBox_6_2;
        private TextBox textBox_2_6;
        private TextBox textBox_2_5;
        private TextBox textBox_2_7;
        private TextBox textBox_2_4;
        private TextBox textBox_24_5;
        private TextBox yarnBarValueTextBox;
        private TextBox yarnTotalValueTextBox;
        private TextBox yarnBeamValueTextBox;
        private TextBox yarnmmRACKValueTextBox;
        private TextBox yarnPercentValueTextBox;
        private TextBox yarnCodeValueTextBox;
        private TextBox yarnSpecValueTextBox;
        private TextBox yarnMakerValueTextBox;
        private TextBox yarnIDXValueTextBox;
        private TextBox fabricSimWeightValueTextBox;
        private TextBox fabricRawWeightValueTextBox;
        private TextBox fabricSimWidthValueTextBox;
        private TextBox fabricRawWidthValueTextBox;
        private TextBox fabricSimCPIValueTextBox;
        private TextBox machineNameValueTextBox;
        private TextBox quotaDayValueTextBox;
        private TextBox fabricSimWPIValueTextBox;
        private TextBox fabricRawCPIValueTextBox;
        private TextBox fabricRawWPIValueTextBox;
        private TextBox textBox21;
        private TextBox yarnUseValueTextBox;
        private TextBox dateValueTextBox;
        private TextBox codeValueTextBox;
        private TextBox nameValueTextBox;

        /// <summary>
        /// Changing the mode after construction only changes which panel PrintPage draws; the
        /// selected tab and the page orientation stay as the constructor set them.
        /// </summary>
        public int previewMode {
            get
            {
                return mPreviewMode;
            }
            set {
                mPreviewMode = value;
            }
        }

        public PreviewForm(int previewMode)
        {
            // Stored before InitializeComponent runs, so the mode is already known when the
            // designer-created controls exist.
            this.mPreviewMode = previewMode;
            switchLandscape = false;
            // Must come before InitializeData and the tab selection, since both touch controls
            // that InitializeComponent creates.
            InitializeComponent();
            InitializeData();
            tabControl1.SelectedTab = tabPage1;
            // Mode 2 switches to the landscape tab and turns on landscape; every other value,
            // including 0 or a negative number, keeps the portrait tab selected above.
            // PerformLayout lays out the chosen panel before it is drawn.
            if (previewMode == 2)
            {
                switchLandscape = true;
                tabControl1.SelectedTab = tabPage2;
                this.panelLandscape.PerformLayout();
            }
            else
            {
                this.panelSimple.PerformLayout();

            }
            // Applied once here: mode 2 gives a landscape page and mode 1 a portrait one.
            this.printDocument.DefaultPageSettings.Landscape = switchLandscape;
            //It should be supported zoom by Mouse wheel
            this.MouseWheel += new MouseEventHandler(PreviewForm_MouseWheel);
        }

        /// <summary>
        /// Attaches the shared document before opening the preview, so the dialog shows the panel
        /// drawn by the PrintPage handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.printPreviewDialog1.Document = this.printDocument;
            this.printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Attaches the shared document so the dialog works on that document's printer settings.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.printDialog1.Document = this.printDocument;
            this.printDialog1.ShowDialog();
        }

        /// <summary>
        /// When the form loads it hides itself, and the preview dialog opens only if the user
        /// confirms the print dialog with OK; cancelling leaves nothing shown.
        /// </summary>
        public void PreviewForm_Load(object sender, EventArgs e)
        {
            this.Hide();

            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.printPreviewDialog1.ShowDialog();
            }
        }

        private void simplePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each branch renders its panel into a bitmap of the panel's own size and paints it
            // unscaled at the page's top-left corner. The using declaration disposes the bitmap
            // when the branch ends, after DrawImage has copied it onto the page.
            if (previewMode == 2)
            {
                using Bitmap img = new Bitmap(panelLandscape.Width, panelLandscape.Height);
                panelLandscape.DrawToBitmap(img, new Rectangle(0, 0, img.Width, img.Height));
                e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);
            }
            else
            {
                using Bitmap img = new Bitmap(panelSimple.Width, panelSimple.Height);
                panelSimple.DrawToBitmap(img, new Rectangle(0, 0, img.Width, img.Height));
                e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);

            }

            this.Controls.Remove(tabControl1);
        }
        /// <summary>
        /// Each wheel step shifts the preview zoom by Delta/1000, with a floor of 0.1. For a
        /// standard notch of 120, a zoom of 1.0 becomes 1.12 scrolling up, while 0.15 scrolling
        /// down gives 0.03, which is raised to 0.1.
        /// </summary>
        private void PreviewForm_MouseWheel(object sender, MouseEventArgs e)
        {
            double value = this.printPreviewControl1.Zoom;
            value = value + (float)(e.Delta)/1000;
            // The floor keeps the zoom above zero, which the preview control's Zoom property
            // requires.
            if (value <= 0.1f)
            {
                this.printPreviewControl1.Zoom = 0.1f;
            }
            else
            {
                this.printPreviewControl1.Zoom = value;
            }
        }

        /// <summary>
        /// On entry, the form's cursor becomes a hand when the pointer lies strictly inside the
        /// preview control's rectangle in form client coordinates; a point exactly on an edge
        /// leaves the cursor unchanged.
        /// </summary>
        private void printPreviewControl1_MouseEnter(object sender, EventArgs e)
        {
            Point LeftTopLocation = new Point(this.printPreviewControl1.Location.X, this.printPreviewControl1.Location.Y);
            Point RightBottomLocation = new Point(LeftTopLocation.X + this.printPreviewControl1.Size.Width
                                                , LeftTopLocation.Y + this.printPreviewControl1.Size.Height);
            //When the mouse cursor in the printPreviewControl1
            Point mousePosition = PointToClient(MousePosition);
            if (mousePosition.X > LeftTopLocation.X && mousePosition.X < RightBottomLocation.X)
            {
                if (mousePosition.Y > LeftTopLocation.Y && mousePosition.Y < RightBottomLocation.Y)
                {
                    this.Cursor = Cursors.Hand;
                }
            }


        }

        /// <summary>
        /// Refills the portrait sheet on every paint: first its label boxes from the English
        /// resource file, then its value boxes from the current project. The path is relative, so
        /// it resolves against the process's working directory, and StreamReader throws if the file
        /// is missing.
        /// </summary>
        private void panelSimple_Paint(object sender, PaintEventArgs e)
        {
            //Read from the resource file
            string FilePath = "English";

            using StreamReader st = new StreamReader(@"../../Resources/" + FilePath + ".TDW", System.Text.Encoding.Default);
            // Slot j receives entry j of the section, and a null slot means that entry is read and
            // thrown away. The slots must therefore stay in file order, and the array must hold
            // the 29 items the loop below reads.
            TextBox[] TBArray = { txtBoxTitle,//0
                            txtBoxIDX,//1
                            txtBoxSPEC,//2
                            txtBoxPercent,//3
                            txtBoxTOTAL,//4
                            txtBoxmmRack,//5
                            textBoxUse,//6
                            txtBoxBEAM,//7
                            txtBoxWPI,//8
                            txtBoxCPI,//9
                            txtBoxWidth,//10
                            null,//11
                            txtBoxWeight,//12
                            txtBoxRAW,//13
                            txtBoxSIMULATED,//14
                            txtBoxQUOTA,//15
                            txtBoxMACHINE,//16 
                            txtBoxArray,//17
                            txtBoxDesign,//18
                            txtBoxZoom,//19
                            txtBoxNote,//20
                            txtBoxMaker,//21
                            textBoxYarnCode,//22
                            txtBoxFabric,//23
                            txtBoxName,//24
                            txtBoxCode,//25
                            txtBoxDate,//26
                            txtBoxBar,//27
							null
      };
            // Skips every line up to and including the section header. If the header is absent,
            // the reader reaches the end of the file, later reads return nothing and the boxes end
            // up empty.
            string sectionLine;
            while ((sectionLine = st.ReadLine()) != null && sectionLine != "[HiddenPrintData]") ;
            // Discards the line right after the header, so the entries start on the second line of
            // the section.
            st.ReadLine();
            //data 작성
            for (uint j = 0; j < 29; ++j)
            {
                // Each entry begins with a fixed-width prefix that is skipped one character at a
                // time, and the rest of the line is the text. The prefix is two characters for
                // entries 0 through 9 and three from entry 10 on; at j = 12, for example, three
                // characters are skipped and the remainder goes to txtBoxWeight.
                st.Read();
                st.Read();
                if (j > 9)
                {
                    st.Read();
                }
                if (TBArray[j] != null)
                {
                    TBArray[j].Text = st.ReadLine();
                }
                else
                    st.ReadLine();
            }
            // Closed explicitly here; the using declaration disposes it again at the end of the
            // method, which a StreamReader permits.
            st.Close();

            //Logic

            TCProject projectObj = ProjectManager.Inst.Project;

            // All of these objects come from whatever project ProjectManager.Inst holds at paint
            // time, so each repaint shows that project's current values.
            TCEnvironment projectEnvironment = projectObj.Environment;

            TCSimEnvironment simEnvironment = projectObj.SimEnvironment;

            TCGuideBars guideBars = projectObj.GuideBars;

            // Reused by all three bar loops for the bar currently being listed.
            TCTricotBar currentBar = null;

            TCYarns yarns = projectObj.Yarns;

            TCYarn currentYarn = null;

            TCProduction production = projectObj.Production;

            TCFabric fabricInfo = production.FabricInfo;

            TCMachineInfo machineInfo = production.MachineInfo;

            TCPaymentInfo paymentinfo = production.PaymentInfo;

            // Name, code and date come straight from the production's fabric info.
            nameValueTextBox.Text = fabricInfo.Name;
            codeValueTextBox.Text = fabricInfo.Code;
            dateValueTextBox.Text = fabricInfo.Date;            

            // One builder per column of the yarn table, and each line in a column belongs to one
            // bar: 0 label, 1 name, 2 maker, 3 spec, 4 code, 7 use, 8 beam, 9 total use. No loop
            // appends to 5 or 6, so the percent and mm-rack boxes are set to empty text.
            StringBuilder[] stringBuilders = new StringBuilder[10];
            for (int index = 0; index < 10; index++)
            {
                stringBuilders[index] = new StringBuilder();
            }
            int nTotalBar = guideBars.TotalBarCount;
            int nBarCountOnFront = guideBars.FrontBarCount;
            // Only half of the pile bar count is listed, using integer division: 4 pile bars give
            // 2 rows and 3 give 1.
            int nBarCountOnPile = guideBars.PileBarCount / 2;
            int nBarCountOnBack = guideBars.BackBarCount;
            // Running bar number shared by all three loops, so numbering continues across faces: 2
            // front, 1 pile and 1 back bar are labelled GB1(F), GB2(F), GB3(P) and GB4(B).
            int nGBCount = 0;
            // Stays 0, so each front bar's yarn details come from its first thread info only.
            int nThreadInfoIndex = 0; // Every Bar has 2 thread infos, but User will be able to change.
            // MakeGBCourse and MakeArrayGB append a line per bar, so both boxes start empty on
            // every paint.
            txtBoxGBCourse.Text = "";
            txtBoxArrGB.Text = "";
            // Only front bars add name, maker, spec and code lines, so those four columns hold one
            // line per front bar, while the label and capacity columns hold one line for every
            // listed bar.
            for (int i = 0; i < nBarCountOnFront; i++)
            {
                nGBCount++;
                stringBuilders[0].AppendLine("GB" + nGBCount.ToString() + "(F)");
                currentBar = guideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, i);
                // The yarn is looked up through the yarn index stored on thread info 0 of this
                // bar.
                currentYarn = yarns.GetYarn(currentBar.GetThreadInfo(nThreadInfoIndex).YarnIndex);

                stringBuilders[1].AppendLine(currentYarn.Name);
                stringBuilders[2].AppendLine(currentYarn.Maker);
                // The spec line is the material text, a space, then thickness and filament count
                // joined by a slash, for example 75/36 for thickness 75 and 36 filaments.
                stringBuilders[3].AppendLine(currentYarn.Material.ToString() + " " + currentYarn.YarnInfo.Thickness + "/" + currentYarn.YarnInfo.Filaments);
                stringBuilders[4].AppendLine(currentYarn.Code);
                stringBuilders[7].AppendLine(currentBar.CapacityInfo.USE.ToString());
                stringBuilders[8].AppendLine(currentBar.CapacityInfo.Beam.ToString());
                stringBuilders[9].AppendLine(currentBar.CapacityInfo.TotalUSE.ToString());

                // Both helpers append one line per bar to their boxes, in the same bar order as
                // the yarn table.
                MakeGBCourse(currentBar, TCBarFace.Front, nGBCount, projectObj, projectEnvironment);
                MakeArrayGB(currentBar, TCBarFace.Front, nGBCount);
            }
            // Pile bars are fetched by their face-local index i, which starts at 0, not by the
            // running GB number.
            for (int i = 0; i < nBarCountOnPile; i++)
            {
                nGBCount++;
                stringBuilders[0].AppendLine("GB" + nGBCount.ToString() + "(P)");
                currentBar = guideBars.GetBarAs<TCTricotBar>(TCBarFace.Pile, i);

                stringBuilders[7].AppendLine(currentBar.CapacityInfo.USE.ToString());
                stringBuilders[8].AppendLine(currentBar.CapacityInfo.Beam.ToString());
                stringBuilders[9].AppendLine(currentBar.CapacityInfo.TotalUSE.ToString());

                MakeGBCourse(currentBar, TCBarFace.Pile, nGBCount, projectObj, projectEnvironment);
                MakeArrayGB(currentBar, TCBarFace.Pile, nGBCount);
            }
            // Back bars are numbered after all front and pile bars.
            for (int i = 0; i < nBarCountOnBack; i++)
            {
                nGBCount++;
                stringBuilders[0].AppendLine("GB" + nGBCount.ToString() + "(B)");
                currentBar = guideBars.GetBarAs<TCTricotBar>(TCBarFace.Back, i);


                stringBuilders[7].AppendLine(currentBar.CapacityInfo.USE.ToString());
                stringBuilders[8].AppendLine(currentBar.CapacityInfo.Beam.ToString());
                stringBuilders[9].AppendLine(currentBar.CapacityInfo.TotalUSE.ToString());

                MakeGBCourse(currentBar, TCBarFace.Back, nGBCount, projectObj, projectEnvironment);
                MakeArrayGB(currentBar, TCBarFace.Back, nGBCount);
            }
            //Set UIs
            yarnBarValueTextBox.Text = stringBuilders[0].ToString();
            // Each column is written as one multi-line string; AppendLine leaves a trailing line
            // break after the last bar.
            yarnIDXValueTextBox.Text = stringBuilders[1].ToString();
            yarnMakerValueTextBox.Text = stringBuilders[2].ToString();
            yarnSpecValueTextBox.Text = stringBuilders[3].ToString();
            yarnCodeValueTextBox.Text = stringBuilders[4].ToString();
            yarnPercentValueTextBox.Text = stringBuilders[5].ToString();
            yarnmmRACKValueTextBox.Text = stringBuilders[6].ToString();
            yarnUseValueTextBox.Text = stringBuilders[7].ToString();
            yarnBeamValueTextBox.Text = stringBuilders[8].ToString();
            yarnTotalValueTextBox.Text = stringBuilders[9].ToString();



            //Raw
            fabricRawWPIValueTextBox.Text = projectEnvironment.WPI.ToString();
            // The raw CPI box shows the environment's CPC value.
            fabricRawCPIValueTextBox.Text = projectEnvironment.CPC.ToString();
            fabricRawWidthValueTextBox.Text = projectEnvironment.Width.ToString();
            //Simulated
            fabricSimWPIValueTextBox.Text = "";
            // Simulated CPC and width come from the sim environment's getter methods, while the
            // simulated WPI and weight boxes are written as empty.
            fabricSimCPIValueTextBox.Text = simEnvironment.GetCPC().ToString();
            fabricSimWidthValueTextBox.Text = simEnvironment.GetWidth().ToString();
            fabricSimWeightValueTextBox.Text = "";
            //Quota
            quotaDayValueTextBox.Text = "";
            //Machineinfo
            machineNameValueTextBox.Text = machineInfo.Name;
        }
        /// <summary>
        /// Appends one line per bar to the course box: the GB label, then each course's lapping as
        /// X1 followed directly by X2 and a space, then an equals sign and the environment's course
        /// value with COS. For lappings (1,0) and (1,2) and a course value of 2, the line reads
        /// GB1(F)10 12 = 2 COS.
        /// </summary>
        private void MakeGBCourse(TCTricotBar bar, TCBarFace face, int nGBCount, TCProject project, TCEnvironment environment)
        {
            // Face letter F, P or B; any other face value keeps the F default.
            string faceCode = "F";
            switch (face)
            {
                case TCBarFace.Front:
                    faceCode = "F";
                    break;
                case TCBarFace.Pile:
                    faceCode = "P";
                    break;
                case TCBarFace.Back:
                    faceCode = "B";
                    break;
                default:
                    break;
            }

            StringBuilder gbCourseString = new StringBuilder();
            gbCourseString.Append($"GB{nGBCount}({faceCode})");
            // The chain link is fetched from the project by the bar's own index. A chain link with
            // no courses yields only the label and the closing COS part.
            TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);
            for (int courseIndex = 0; courseIndex < chainlink.CourseCount; courseIndex++)
            {
                TCCourseLapping lapping = chainlink.GetLapping(courseIndex);
                // The two values are joined without a separator, so X1 = 1, X2 = 10 and X1 = 11,
                // X2 = 0 both print as 110.
                gbCourseString.Append(lapping.X1.ToString() + lapping.X2.ToString() + " ");
            }
            // The course number printed is the environment's value, not the chain link's own
            // course count.
            gbCourseString.AppendLine("= " + environment.Course.ToString() + " COS");
            // Appends to the box, so each call adds one line; the box is emptied by InitializeData
            // and at the start of each paint.
            this.txtBoxGBCourse.Text += gbCourseString.ToString();
        }
        /// <summary>
        /// Appends one threading line per bar: the GB label, then Full for a bar with exactly one
        /// thread info, or otherwise each thread info's count followed by its yarn string if
        /// threaded or X if not, and finally the start point. Thread infos of 3 threaded and 2
        /// empty give the label, 3 joined to the yarn string, 2X, then START = and the start point.
        /// </summary>
        private void MakeArrayGB(TCTricotBar bar, TCBarFace face, int nGBCount)
        {
            string faceCode = "F";
            switch (face)
            {
                case TCBarFace.Front:
                    faceCode = "F";
                    break;
                case TCBarFace.Pile:
                    faceCode = "P";
                    break;
                case TCBarFace.Back:
                    faceCode = "B";
                    break;
                default:
                    break;
            }
            StringBuilder arrayString = new StringBuilder();
            arrayString.Append($"GB{nGBCount}({faceCode}) ");
            // A single thread info counts as full threading, so its count and yarn are not
            // printed; a bar with zero thread infos takes the else branch and prints nothing
            // between the label and the start point.
            if (bar.ThreadInfoCounts == 1)
            {
                arrayString.Append("Full ");
            }
            else
            {
                for (int nInfos = 0; nInfos < bar.ThreadInfoCounts; nInfos++)
                {
                    TCTricotThread threadInfo = bar.GetThreadInfo(nInfos);
                    arrayString.Append(threadInfo.Count.ToString());
                    if (threadInfo.IsThreadIn)
                    {
                        arrayString.Append(TCHelper.GetStringOfYarnIndex(threadInfo.YarnIndex) + " ");
                    }
                    else
                    {
                        arrayString.Append("X ");
                    }
                }
            }
            // Every line ends with the bar's start point.
            arrayString.AppendLine("START = " + bar.StartPoint.ToString());
            // Appends to the box, so each call adds one line; the box is emptied by InitializeData
            // and at the start of each paint.
            this.txtBoxArrGB.Text += arrayString.ToString();
        }

        /// <summary>
        /// Fills only the landscape sheet's label boxes, from the Print_landscape section of the
        /// Korean resource file, with the same prefix-skipping read as the portrait sheet; no
        /// project values are written here.
        /// </summary>
        private void panelLandscape_Paint(object sender, PaintEventArgs e)
        {
            string FilePath = "Korean";
            using StreamReader st = new StreamReader(@"../../Resources/" + FilePath + ".TDW", System.Text.Encoding.Default); //set default 
            // Entry j of the section goes to slot j; the loop below reads 45 entries, one for each
            // of the 45 boxes listed.
            TextBox[] TBArray = { landscapeTitletxtBox,//0
                            landscapeProducttxtBox,//1
                            landscapeTesttxtBox,//2
                            landscapeSpecimentxtBox,//3
                            landscapePiecetxtBox,//4
                            landscapeWidthtxtBox,//5
                            landscapeGaugetxtBox,//6
                            landscapeWeighttxtBox,//7
                            landscapeCoursetxtBox,//8
                            landscapeAxistxtBox,//9
                            landscapeProcesstxtBox,//10
                            landscapeGreytxtBox,//11
                            landscapeSpecifictxtBox,//12 
                            landscapeMachinetxtBox,//13
                            landscapeGreyWidthtxtBox,//14
                            landscapeRPMtxtBox,//15
                            landscapeDensitytxtBox,//16
                            landscapeWeight_1txtBox,//17
                            landscapeCutYardtxtBox,//18
                            landscapeTotalWeighttxtBox,//19
                            landscapeWeavingtxtBox,//20
                            landscapeBARtxtBox,//21
                            landscapeYarntxtBox,//22
                            landscapeNumLinetxtBox,//23
                            landscapeDresstxtBox,//24
                            landscapeLOTNOtxtBox,//25
                            landscapeArrangetxtBox,//26
                            landscapeGrouptxtBox,//27
                            landscapeMemotxtBox,//28
                            landscapeBarRatiotxtBox,//29
                            landscapeBAR_1txtBox,//30
                            landscapeCourseDentxtBox,//31
                            landscapeRACKtxtBox,//32
                            landscapeTotalLinetxtBox,//33
                            landscapeDENIERtxtBox,//34
                            landscapeBARbyWeighttxtBox,//35
                            landscapeHorntxtBox,//36
                            landscapeRequiretxtBox,//37
                            landscapeDailytxtBox,//38
                            landscapeRPM_1txtBox,//39
                            landscapeCourseDensity_1txtBox,//40
                            landscapeWeavingTimetxtBox,//41
                            landscapeEfficiencytxtBox,
                            landscapeNumWeavingtxtBox,
                            landscapeDailyProdtxtBox
                          };

            string sectionLine;
            while ((sectionLine = st.ReadLine()) != null && sectionLine != "[Print_landscape]") ;
            // Discards the line after the header, as the portrait reader does.
            st.ReadLine();
            for (uint j = 0; j < 45; ++j)
            {
                // Skips two prefix characters for entries 0 to 9 and three from entry 10 on; this
                // array has no null slots, so every entry is shown.
                st.Read();
                st.Read();
                if (j > 9)
                {
                    st.Read();
                }
                if (TBArray[j] != null)
                {
                    TBArray[j].Text = st.ReadLine();
                }
                else
                    st.ReadLine();
            }
            st.Close();

        }

        /// <summary>
        /// Blanks each value box of the portrait sheet at construction, so nothing shows before the
        /// first paint; the raw weight box is cleared here but never written by the paint handler.
        /// </summary>
        private void InitializeData() {
            nameValueTextBox.Text = "";
            codeValueTextBox.Text = "";
            dateValueTextBox.Text = "";
            yarnBarValueTextBox.Text = "";
            yarnIDXValueTextBox.Text = "";
            yarnMakerValueTextBox.Text = "";
            yarnSpecValueTextBox.Text = "";
            yarnCodeValueTextBox.Text = "";
            yarnPercentValueTextBox.Text = "";
            yarnmmRACKValueTextBox.Text = "";
            yarnUseValueTextBox.Text = "";
            yarnBeamValueTextBox.Text = "";
            yarnTotalValueTextBox.Text = "";
            fabricRawWPIValueTextBox.Text = "";
            fabricRawCPIValueTextBox.Text = "";
            fabricRawWidthValueTextBox.Text = "";
            fabricRawWeightValueTextBox.Text = "";
            fabricSimWPIValueTextBox.Text = "";
            fabricSimCPIValueTextBox.Text = "";
            fabricSimWidthValueTextBox.Text = "";
            fabricSimWeightValueTextBox.Text = "";
            quotaDayValueTextBox.Text = "";
            machineNameValueTextBox.Text = "";
            txtBoxGBCourse.Text = "";
            txtBoxArrGB.Text = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose; the base call then
            // disposes the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

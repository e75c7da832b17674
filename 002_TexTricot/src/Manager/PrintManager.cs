/*
 * Draws a summary of the current project's design on the page of a print event. The page holds a
 * title and fabric header, a table of guide bars with their yarn and capacity figures, a fabric
 * table, each bar's lapping pattern and threading, and any preview and simulation images that can
 * be loaded from disk. SimplePrint is the entry point: it first refreshes a snapshot of the
 * project through InitMemeberVariable. It then lays the blocks out top to bottom with a running y
 * coordinate that the drawing helpers advance by reference.
 */
using System;
using System.Collections.Generic;
using TCClr.Data;
using TCClr.Manager;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace TexTricot.Manager
{
    class PrintManager
    {
        static private PrintManager sInstance = new PrintManager();
        public static PrintManager Inst
        {
            get
            {
                return sInstance;
            }
        }

        /// <summary>
        /// Bars in print order: front, then pile, then back. The bar at index i is labelled L(i+1)
        /// in every block.
        /// </summary>
        private List<TCTricotBar> barList = new List<TCTricotBar>();
        /// <summary>
        /// These three lookups are keyed by the bar object itself and filled together with barList,
        /// one entry per bar.
        /// </summary>
        private Dictionary<TCTricotBar, List<TCTricotThread>> threadInfos = new Dictionary<TCTricotBar, List<TCTricotThread>>();
        private Dictionary<TCTricotBar, TCChainlink> chainInfos = new Dictionary<TCTricotBar, TCChainlink>();
        private Dictionary<TCTricotBar, TCCapacityInfo> capacityInfos = new Dictionary<TCTricotBar, TCCapacityInfo>();

        private TCProject project;
        private TCEnvironment environment;
        private TCSimEnvironment simEnvironment;
        private TCProduction production;
        private TCYarns yarnList;
        private TCFabric fabricInfo;
        private TCMachineInfo machineInfo;
        private TCGuideBars bars;
        private TCChainlinks chains;
        private int totalBarCount;
        private int frontBarCount;
        private int pileBarCount;
        private int backBarCount;

        // 여백 정보
        int leftMargin = 10;
        int rightMargin = 10;
        int topMargin = 10;
        /// <summary>
        /// Vertical gaps in page units: bigSpace separates blocks, and smallSpace separates lines
        /// within a block.
        /// </summary>
        int bigSpace = 5;
        int smallSpace = 2;

        // 글자 부가 정보
        Font titleFont = new Font(SystemFonts.DefaultFont.FontFamily, 18, FontStyle.Bold);
        Font normalFont = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);
        StringFormat centerAligmentFormat = new StringFormat() { Alignment = StringAlignment.Center };
        StringFormat farAlighmentFormat = new StringFormat() { Alignment = StringAlignment.Far };
        /// <summary>
        /// Only LineAlignment is set here, so horizontal alignment stays at the default Near and
        /// text starts at the left edge.
        /// </summary>
        StringFormat nearAlighmentFormat = new StringFormat() { LineAlignment = StringAlignment.Near };

        private PrintManager()
        {

        }

        private void InitMemeberVariable()
        {
            // 기본 정보 초기화

            project = ProjectManager.Inst.Project;

            environment = project.Environment;
            simEnvironment = project.SimEnvironment;
            production = project.Production;
            yarnList = project.Yarns;
            fabricInfo = production.FabricInfo;
            machineInfo = production.MachineInfo;
            bars = project.GuideBars;
            chains = project.Chainlinks;

            totalBarCount = bars.TotalBarCount;
            frontBarCount = bars.FrontBarCount;
            // Only half of PileBarCount is collected, using integer division, so a count of 3
            // gives 1.
            pileBarCount = bars.PileBarCount / 2;
            backBarCount = bars.BackBarCount;

            // 리스트 초기화

            barList.Clear();
            // All four collections are emptied before refilling so each print starts fresh.
            // Otherwise the Add calls below would throw on bars already present from an earlier
            // print.
            threadInfos.Clear();
            chainInfos.Clear();
            capacityInfos.Clear();

            for (int i = 0; i < frontBarCount; ++i)
            {
                TCTricotBar bar = bars.GetBarAs<TCTricotBar>(TCBarFace.FRONT, i);
                barList.Add(bar);

                List<TCTricotThread> threads = new List<TCTricotThread>();
                for (int j = 0; j < bar.ThreadInfoCounts; j++)
                {
                    threads.Add(bar.GetThreadInfo(j));

                }
                threadInfos.Add(bar, threads);

                // Each bar's lapping pattern is fetched from the project's chain links by the
                // index stored on the bar.
                chainInfos.Add(bar, chains.GetChainlink(bar.ChainlinkIndex));

                capacityInfos.Add(bar, bar.CapacityInfo);
            }

            // Pile bars follow the front bars, and back bars come after them in the loop below.
            for (int i = 0; i < pileBarCount; ++i)
            {
                TCTricotBar bar = bars.GetBarAs<TCTricotBar>(TCBarFace.PILE, i);
                barList.Add(bar);

                List<TCTricotThread> threads = new List<TCTricotThread>();
                for (int j = 0; j < bar.ThreadInfoCounts; j++)
                {
                    threads.Add(bar.GetThreadInfo(j));

                }
                threadInfos.Add(bar, threads);

                chainInfos.Add(bar, chains.GetChainlink(bar.ChainlinkIndex));

                capacityInfos.Add(bar, bar.CapacityInfo);
            }

            for (int i = 0; i < backBarCount; ++i)
            {
                TCTricotBar bar = bars.GetBarAs<TCTricotBar>(TCBarFace.BACK, i);
                barList.Add(bar);

                List<TCTricotThread> threads = new List<TCTricotThread>();
                for (int j = 0; j < bar.ThreadInfoCounts; j++)
                {
                    threads.Add(bar.GetThreadInfo(j));

                }
                threadInfos.Add(bar, threads);

                chainInfos.Add(bar, chains.GetChainlink(bar.ChainlinkIndex));

                capacityInfos.Add(bar, bar.CapacityInfo);
            }

        }

        /// <summary>
        /// 인쇄 이벤트에 대한 메서드
        /// </summary>
        /// <param name="e"></param>
        public void SimplePrint(PrintPageEventArgs e)
        {
            // The snapshot is rebuilt at the start of every page event before anything is drawn.
            InitMemeberVariable();

            // Running y coordinate in page units. Each block draws at it and then moves it down.
            int line = 0;

            #region 라인별 그리기 명령

            line += topMargin;

            // With centre alignment at x = half the page width, the title sits centred on the
            // sheet.
            e.Graphics.DrawString("Tricot Design Data", titleFont, Brushes.Black, e.PageBounds.Width / 2, line, centerAligmentFormat);
            line += titleFont.Height + bigSpace;

            e.Graphics.DrawString("NAME : " + fabricInfo.Name, normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), nearAlighmentFormat);
            // The same row rectangle is drawn twice, with near and far alignment, so the name sits
            // at the left edge and the department at the right.
            e.Graphics.DrawString(fabricInfo.Department, normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), farAlighmentFormat);
            line += normalFont.Height + smallSpace;

            e.Graphics.DrawString("CODE : " + fabricInfo.Code, normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), nearAlighmentFormat);
            e.Graphics.DrawString("DATE : " + fabricInfo.Date, normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), farAlighmentFormat);
            line += normalFont.Height + bigSpace;

            // 가이드바 정보

            int[] guideBarX = new int[10];
            // Column x positions are cumulative widths from the left margin: 10, 60, 110, 210,
            // 330, 450, 530, 630, 680, 730.
            int[] guideBarWidth = new int[10] { 50, 50, 100, 120, 120, 80, 100, 50, 50, 50 };
            guideBarX[0] = leftMargin;
            for (int i = 1; i < guideBarX.Length; i++)
            {
                guideBarX[i] = guideBarX[i - 1] + guideBarWidth[i - 1];
            }

            string[][] guideBarContents = new string[barList.Count + 1][];
            // Row 0 is the header, and row i describes barList[i - 1], so the table has one row
            // more than there are bars.
            guideBarContents[0] = new string[] { "BAR", "IDX", "MAKER", "SPEC.", "CODE", "%", "mm/RACK", "USE", "BEAM", "TOTAL" };

            for (int i = 1; i < guideBarContents.Length; i++)
            {
                TCTricotBar tricotBar = barList[i - 1];
                // Yarn details come from the bar's first thread, so every bar needs at least one
                // thread.
                TCYarn yarn = yarnList.GetYarn(threadInfos[tricotBar][0].YarnIndex);
                TCCapacityInfo capacity = capacityInfos[tricotBar];
                TCChainlink chainlink = chainInfos[tricotBar];
                guideBarContents[i] = new string[] {
                    "L" + i,
                    TCHelper.GetStringOfYarnIndex(threadInfos[tricotBar][0].YarnIndex),
                    yarn.Maker,
                    yarn.Name,
                    yarn.Code,
                    capacity.Percent.ToString("N2"),
                    capacity.MMPerRack.ToString(),
                    capacity.USE.ToString(),
                    capacity.Beam.ToString(),
                    capacity.TotalUSE.ToString()
                };
            }

            DrawTable(guideBarX, guideBarWidth, guideBarContents, ref line, e);
            // This gap comes on top of the bigSpace that DrawTable already adds after its last
            // row.
            line += bigSpace;

            // 섬유 정보

            int[] fabricWidth = new int[5] { 80, 80, 80, 80, 130 };
            // Columns step by a fixed 100 units; all are 80 wide except the last, which is 130.
            int[] fabricX = new int[5] { leftMargin, leftMargin + 100, leftMargin + 200, leftMargin + 300, leftMargin + 400 };
            // The RAW row comes from the project environment and the SIMULATED row from the
            // simulation environment; "-" fills cells that have no value.
            string[][] fabricContents = new string[][] {
                new string[5] { "Fabirc", "WPI", "CPI", "Width", "Weight/Width" },
                new string[5] { "RAW", environment.WPI.ToString(), environment.CPC.ToString(), environment.Width.ToString(), "-" },
                new string[5] { "SIMULATED", "-", simEnvironment.GetCPC().ToString(), simEnvironment.GetWidth().ToString(), "-" }
            };

            DrawTable(fabricX, fabricWidth, fabricContents, ref line, e);
            line += bigSpace;

            // 가이드바 패턴

            e.Graphics.DrawString("MACHINE NAME : " + machineInfo.Name, normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), nearAlighmentFormat);
            line += normalFont.Height + bigSpace;

            DrawGuideBarPattern(ref line, e);
            line += bigSpace;

            // 사종 정보

            DrawInOutData(ref line, e);
            // Threading for every bar is drawn just above this line by DrawInOutData.
            line += bigSpace;

            // 프리뷰

            e.Graphics.DrawString("FRONT DESIGNE", normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), nearAlighmentFormat);
            // Both captions share one row, left and right, above the two images side by side.
            e.Graphics.DrawString("BACK DESIGNE", normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), farAlighmentFormat);
            line += normalFont.Height + smallSpace;

            // imageBottom starts at the caption row, so if both images fail the simulation block
            // starts directly below the captions.
            int imageBottom = line;
            try
            {
                using Image frontImage = Image.FromFile("renderpanel_front.bmp");
                // The image fills half the content width and keeps its aspect ratio using integer
                // arithmetic. With a content width of 830 and an 800×600 image, the size is 415 ×
                // (415 × 600 / 800) = 415 × 311.
                RectangleF frontRectangle = new RectangleF(leftMargin, line, PageContentWidth(e) / 2, PageContentWidth(e) / 2 * frontImage.Height / frontImage.Width);
                e.Graphics.DrawImage(frontImage, frontRectangle);
                imageBottom = line + (int)frontRectangle.Height + bigSpace;
            }
            catch (Exception ex)
            {
                //Front DrawString은 여기서 해주면 이미지 사이즈가 작을 때 쓸모없는 여백이 생기게 된다.
            }

            // The line moves below the taller of the two images that loaded.
            try
            {
                using Image backImage = Image.FromFile("renderpanel_back.bmp");
                // The back image takes the right half, starting at the same y as the front image.
                RectangleF backRectangle = new RectangleF(leftMargin + PageContentWidth(e) / 2, line, PageContentWidth(e) / 2, PageContentWidth(e) / 2 * backImage.Height / backImage.Width);
                e.Graphics.DrawImage(backImage, backRectangle);
                imageBottom = Math.Max(imageBottom, line + (int)backRectangle.Height + bigSpace);
            }
            catch (Exception ex)
            {
                //Back DrawString은 여기서 해주면 이미지 사이즈가 작을 때 쓸모없는 여백이 생기게 된다.(의미 없는 위치일 수 있다.)
            }
            // The page continues below the lower edge of whichever image reached further down.
            line = imageBottom;

            e.Graphics.DrawString("SIMULATION", normalFont, Brushes.Black, new RectangleF(leftMargin, line, PageContentWidth(e), normalFont.Height), nearAlighmentFormat);
            line += normalFont.Height + smallSpace;

            try
            {
                using Image simImage = Image.FromFile(FileManager.SIM_IMAGE_PATH);
                // Scaled to half the content width like the previews; a file that cannot be loaded
                // is skipped without moving the line.
                RectangleF rectangle = new RectangleF(leftMargin, line, PageContentWidth(e) / 2, PageContentWidth(e) / 2 * simImage.Height / simImage.Width);
                e.Graphics.DrawImage(simImage, rectangle);
                line += (int)rectangle.Height + bigSpace;
            }
            catch (Exception ex)
            {
            }


            #endregion
        }

        /// <summary>
        /// x and width are parallel arrays whose length gives the column count, and every row must
        /// hold at least that many strings. Each row is one line high and advances line by
        /// normalFont.Height + smallSpace. A header plus three bars therefore moves line down by 4
        /// × (Height + 2) + 5.
        /// </summary>
        void DrawTable(int[] x, int[] width, string[][] contents, ref int line, PrintPageEventArgs e)
        {
            int columnCount = x.Length;
            int rowCount = contents.Length;

            for (int row = 0; row < rowCount; row++)
            {
                for (int col = 0; col < columnCount; col++)
                {
                    RectangleF rectangle = new RectangleF(x[col], line, width[col], normalFont.Height);
                    e.Graphics.DrawString(contents[row][col], normalFont, Brushes.Black, rectangle, nearAlighmentFormat);
                }
                line += normalFont.Height + smallSpace;
            }
            line += bigSpace;
        }

        void DrawGuideBarPattern(ref int line, PrintPageEventArgs e)
        {
            // Expects barList to hold at least totalBarCount bars, since rows are indexed
            // directly.
            for (int i = 0; i < totalBarCount; i++)
            {
                e.Graphics.DrawString("L" + (i + 1), normalFont, Brushes.Black, new RectangleF(leftMargin, line, 50, normalFont.Height), nearAlighmentFormat);

                TCTricotBar bar = barList[i];
                TCChainlink chainlink = chainInfos[bar];
                StringBuilder sb = new StringBuilder();
                for (int j = 0; j < chainlink.CourseCount; j++)
                {
                    TCCourseLapping lapping = chainlink.GetLapping(j);
                    // string.Empty makes the + join X1 and X2 as text rather than add them when
                    // they are numbers. For example, X1 = 1 and X2 = 0 append "10 ".
                    sb.Append(lapping.X1 + string.Empty + lapping.X2 + " ");
                }
                // The same course count from the environment ends every bar's row.
                sb.Append("= " + environment.Course + " COS");

                // Text starts 50 units right of the margin, after the L label column.
                RectangleF rect = new RectangleF(leftMargin + 50, line, PageContentWidth(e) - 50, normalFont.Height);
                e.Graphics.DrawString(sb.ToString(), normalFont, Brushes.Black, rect, nearAlighmentFormat);
                line += normalFont.Height + smallSpace;
            }
            line += bigSpace;
        }

        void DrawInOutData(ref int line, PrintPageEventArgs e)
        {
            for (int i = 0; i < totalBarCount; i++)
            {
                e.Graphics.DrawString("L" + (i + 1), normalFont, Brushes.Black, new RectangleF(leftMargin, line, 50, normalFont.Height), nearAlighmentFormat);
                TCTricotBar bar = barList[i];
                List<TCTricotThread> threads = threadInfos[bar];
                StringBuilder sb = new StringBuilder();
                // A bar with a single thread entry prints FULL instead of a per-thread breakdown.
                if (threads.Count == 1)
                {
                    sb.Append("FULL ");
                }
                else
                {
                    for (int j = 0; j < threads.Count; j++)
                    {
                        TCTricotThread thread = threads[j];
                        // Each thread adds its count, then either its yarn label or X when the
                        // thread is not in. Counts 2 (in) and 1 (out) give "2", the label and a
                        // space, then "1X ".
                        sb.Append(thread.Count);
                        if (thread.IsThreadIn)
                        {
                            sb.Append(TCHelper.GetStringOfYarnIndex(thread.YarnIndex) + " ");
                        }
                        else
                        {
                            sb.Append("X ");
                        }
                    }
                }
                sb.Append("START = " + bar.StartPoint);

                RectangleF rect = new RectangleF(leftMargin + 50, line, PageContentWidth(e) - 50, normalFont.Height);
                e.Graphics.DrawString(sb.ToString(), normalFont, Brushes.Black, rect, nearAlighmentFormat);
                line += normalFont.Height + smallSpace;
            }
            line += bigSpace;
        }


        private int PageContentWidth(PrintPageEventArgs e)
        {
            // Uses the whole sheet width from PageBounds minus both margins: a page 850 wide
            // leaves 830.
            return e.PageBounds.Width - leftMargin - rightMargin;
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricotControls.Forms;
using Xunit;

namespace TexTricotControls.Tests
{
    // ProjectManager is one instance for the whole program, so these tests share one class and run
    // in turn. WinForms under Mono needs a display: run with xvfb-run.
    public class ChainlinkDesignPanelTests
    {
        /// <summary>
        /// The panel tracks the pointer through its own MouseMove.
        /// </summary>
        private class Panel : ChainlinkDesignPanel
        {
            public void MoveMouse(int x, int y) => OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        }

        private readonly Panel mPanel;
        private int mViewChanged;

        // A new chain-link project: 8 courses over 28 x 42 = 1176 wales. The panel shows
        // 400 / 20 = 20 needles and 100 / 20 = 5 courses at zoom 1.
        public ChainlinkDesignPanelTests()
        {
            ProjectManager.Inst.CreateNewProject(TCProjectType.Chainlink);
            mPanel = new Panel { Size = new Size(400, 100), ZoomMin = 0.5f, ZoomMax = 4f };
            mPanel.SetProject(ProjectManager.Inst.Project);
            mPanel.ViewChanged += () => mViewChanged++;
        }

        [Fact]
        public void ClickedCellShowsItsLapInTheYarnColour()
        {
            ProjectManager manager = ProjectManager.Inst;
            AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single).DoAction(manager);
            AYarnChange.TCAAddYarn().DoAction(manager);
            TCYarnColor color = new TCYarnColor();
            color.SetColorWithRGB(Color.FromArgb(200, 30, 60));
            AYarnChange.TCASetColor(0, color).DoAction(manager);
            ATricotChange.TCAChangeStart(TCBarFace.Front, 0, 2).DoAction(manager);
            TCTricotBar bar = manager.Project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 0);
            mPanel.AddVisibleList(new TCBarEntry(TCBarFace.Front, 0));
            mPanel.SetViewFocusByMin(new PointF(3, 1));

            // As ChainlinkDesignForm's click does: the cell under the mouse gets the lap (x, x + 1)
            // relative to the bar's start point.
            mPanel.MoveMouse(400 - 5 * 20 - 10, 100 - 2 * 20 - 10);
            Point cell = mPanel.GetMouseFocus(PointF.Empty);
            Assert.Equal(new Point(8, 3), cell);
            using (TCChainlink chainlink = manager.Project.Chainlinks.GetChainlink(bar.ChainlinkIndex))
            {
                TCCourseLapping lapping = chainlink.GetLapping(cell.Y);
                lapping.X1 = cell.X - bar.StartPoint;
                lapping.X2 = cell.X - bar.StartPoint + 1;
                AChainlinkChange.TCASetLapping(bar.ChainlinkIndex, lapping).DoAction(manager);
            }
            mPanel.RefreshChainlink();

            using (Bitmap bitmap = new Bitmap(400, 100))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    mPanel.Redraw(g);
                }
                // Cell (8, 3) is the 6th needle from the right and the 3rd course from the bottom.
                Assert.Equal(Color.FromArgb(200, 30, 60).ToArgb(), bitmap.GetPixel(400 - 110, 100 - 50).ToArgb());
                // The cells beside it keep their needle dots: odd needle 9 and even needle 10.
                Assert.Equal(mPanel.CanvasOddGridColor.ToArgb(), bitmap.GetPixel(400 - 130, 100 - 50).ToArgb());
                Assert.Equal(mPanel.CanvasEvenGridColor.ToArgb(), bitmap.GetPixel(400 - 150, 100 - 50).ToArgb());
            }
        }

        // X grows to the left and Y upward from the bottom-right corner; a cell is 20 px x zoom.
        // The view starts at needle 10, course 2.
        [Theory]
        [InlineData(1f, 365, 55, 11, 4, 12)]
        [InlineData(1f, 375, 95, 11, 2, 11)]
        [InlineData(2f, 365, 55, 10, 3, 11)]
        [InlineData(2f, 399, 99, 10, 2, 10)]
        public void ScreenPointGivesGridCellAndNearestEdge(float zoom, int x, int y, int cellX, int cellY, int edgeX)
        {
            mPanel.Zoom = zoom;
            mPanel.SetViewFocusByMin(new PointF(10, 2));
            mPanel.MoveMouse(x, y);

            Assert.Equal(new Point(cellX, cellY), mPanel.GetMouseFocus(PointF.Empty));
            Assert.Equal(new Point(edgeX, cellY), mPanel.GridEdgeMousePoint);
        }

        [Fact]
        public void ShiftDragRangeFollowsTheMouseUntilUpdate()
        {
            mPanel.MoveMouse(390, 90);
            mPanel.MouseState = ChainlinkDesignPanel.MouseRectState.EXISTRANGE_DRAG;
            mPanel.MoveMouse(330, 30);
            mPanel.RefreshMouseRect();
            Assert.Equal(new Point(0, 0), mPanel.GridCellAreaBegin);
            Assert.Equal(new Point(3, 3), mPanel.GridCellAreaEnd);

            mPanel.MouseState = ChainlinkDesignPanel.MouseRectState.UPDATE;
            mPanel.MoveMouse(10, 10);
            mPanel.RefreshMouseRect();
            Assert.Equal(new Point(3, 3), mPanel.GridCellAreaEnd);
        }

        [Fact]
        public void ZoomStopsExactlyAtItsLimits()
        {
            // The design form's Ctrl+wheel: 0.12 a notch while the zoom differs from the limit.
            int notches = 0;
            for (; notches < 10 && mPanel.Zoom != mPanel.ZoomMin; notches++)
            {
                mPanel.Zoom += -120 * 0.001f;
            }
            Assert.Equal(5, notches);
            Assert.Equal(5, mViewChanged);

            mPanel.Zoom = 10f;
            Assert.Equal(4f, mPanel.Zoom);
            mPanel.Zoom = 4f;
            Assert.Equal(6, mViewChanged);
        }

        [Fact]
        public void ViewFocusMovesAndStaysInsideTheGrid()
        {
            Assert.Equal(new SizeF(1176, 8), mPanel.ViewRangeGridMax);

            mPanel.SetViewFocusByMin(new PointF(30, 1.5f));
            Assert.Equal(new PointF(30, 1.5f), mPanel.ViewFocusGridMin);
            Assert.Equal(new PointF(50, 6.5f), mPanel.ViewFocusGridMax);

            // One wheel notch scrolls 12 courses; the view stops where the last course shows.
            mPanel.ScrollViewFocus(new PointF(0, 12));
            Assert.Equal(new PointF(30, 3), mPanel.ViewFocusGridMin);
            mPanel.ScrollViewFocus(new PointF(-40, -12));
            Assert.Equal(new PointF(0, 0), mPanel.ViewFocusGridMin);
            Assert.Equal(3, mViewChanged);

            // Zooming out keeps the corner but pulls the view back inside the grid.
            mPanel.SetViewFocusByMin(new PointF(1156, 3));
            mPanel.Zoom = 0.5f;
            Assert.Equal(new PointF(1136, 0), mPanel.ViewFocusGridMin);
        }
    }
}

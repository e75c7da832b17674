/*
 * Checks the manager singletons without opening a window. The tests cover undo of grouped actions,
 * InputManager's key filters, and the page drawing of PrintManager and PreviewForm. The
 * constructor binds ActionManager to ProjectManager and starts each test on a new Chainlink
 * project, so each test starts from that project's initial values. Drawing tests render onto an
 * A4-sized bitmap at 100 dpi, 827 × 1169 pixels. HasInk then looks for dark pixels in a band of
 * rows.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Forms;
using TexTricot.Manager;
using Xunit;

namespace TexTricot.Tests
{
    public class ManagerTests
    {
        public ManagerTests()
        {
            ActionManager.Inst.SetProjectManager(ProjectManager.Inst);
            ProjectManager.Inst.CreateNewProject(TCProjectType.Chainlink);
        }

        private static TCEnvironment Env => ProjectManager.Inst.Project.Environment;

        [Fact]
        public void Undo_takes_back_a_transaction_as_one_step()
        {
            // The WPI and CPC changes form one undo step. The width change after EndTransaction is
            // a separate step.
            ActionManager.Inst.StartTransaction();
            ActionManager.Inst.DoAction(AEnvChange.TCAChangeWPI(30));
            ActionManager.Inst.DoAction(AEnvChange.TCAChangeCPC(20f));
            ActionManager.Inst.EndTransaction();
            ActionManager.Inst.DoAction(AEnvChange.TCAChangeWidth(50f));

            // The first undo takes back only the width, restoring 42, and leaves WPI 30 and CPC
            // 20.
            Assert.True(ActionManager.Inst.UnDoAction());
            Assert.Equal(new object[] { 30, 20f, 42f }, new object[] { Env.WPI, Env.CPC, Env.Width });
            // The second undo takes back the whole transaction, restoring 28 and 28.
            Assert.True(ActionManager.Inst.UnDoAction());
            Assert.Equal(new object[] { 28, 28f }, new object[] { Env.WPI, Env.CPC });
        }

        [Fact]
        public void A_failed_undo_redoes_what_it_undid_and_keeps_the_group()
        {
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single));
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single));
            ActionManager.Inst.StartTransaction();
            ActionManager.Inst.DoAction(AChainlinkChange.TCASetLapping(1, new TCCourseLapping { X1 = 2, X2 = 1 }));
            ActionManager.Inst.DoAction(AEnvChange.TCAChangeWPI(30));
            ActionManager.Inst.EndTransaction();
            // The lap's chain link goes away, so that action can no longer be undone.
            ProjectManager.Inst.Project.Chainlinks.RemoveChainlink(1);

            // The WPI change is undone as part of the group, then redone when the lap undo fails,
            // so WPI reads 30 again.
            Assert.False(ActionManager.Inst.UnDoAction());
            Assert.Equal(30, Env.WPI);
            // The group stays on the stack, and a second try fails the same way and leaves WPI
            // unchanged.
            Assert.False(ActionManager.Inst.UnDoAction());
            Assert.Equal(30, Env.WPI);
        }

        /// <summary>
        /// Digits, arrows and Back pass both filters, and OemPeriod passes only the float one. The
        /// keypad Decimal, minus and letters pass neither.
        /// </summary>
        [Theory]
        [InlineData(Keys.D7, true, true)]
        [InlineData(Keys.Left, true, true)]
        [InlineData(Keys.Back, true, true)]
        [InlineData(Keys.OemPeriod, false, true)]
        [InlineData(Keys.Decimal, false, false)]
        [InlineData(Keys.OemMinus, false, false)]
        [InlineData(Keys.A, false, false)]
        public void Number_boxes_accept_only_their_keys(Keys key, bool unsigned, bool floating)
        {
            Assert.Equal(unsigned, InputManager.IsUnsignedInput(key));
            Assert.Equal(floating, InputManager.IsFloatInput(key));
        }

        [Fact]
        public void SimplePrint_draws_a_new_project_on_a_page()
        {
            // A project as the new-project dialog makes it: bars added, the yarn is the project's own.
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single));
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single));

            // White is cleared first, so any pixel with red below 128 is drawn ink.
            using (Bitmap page = new Bitmap(827, 1169))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                // The margin rectangle is the page inset by 40 pixels on each side. No page
                // settings are passed.
                PrintManager.Inst.SimplePrint(new PrintPageEventArgs(graphics, new Rectangle(40, 40, 747, 1089), new Rectangle(0, 0, 827, 1169), null));

                // The title, and below it the bar table.
                Assert.True(HasInk(page, 10, 40));
                Assert.True(HasInk(page, 90, 200));
            }
        }

        [Fact]
        public void The_preview_sheet_reads_every_label_and_lists_each_bar_once()
        {
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single));
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single));
            // One label file with the landscape section before the sheet's own, read as the
            // program reads it from bin/Debug: ../../Resources/English.TDW.
            string dir = Path.Combine(Path.GetTempPath(), "textricot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "bin", "Debug"));
            Directory.CreateDirectory(Path.Combine(dir, "Resources"));
            // The 45 landscape labels come first. "Label 24" rather than "Landscape 24" below
            // shows the sheet reads its own section.
            StringBuilder labels = new StringBuilder("[Print_landscape]\nCount=45\n");
            for (int i = 0; i < 45; ++i)
            {
                labels.Append(i + "=Landscape " + i + "\n");
            }
            labels.Append("[HiddenPrintData]\nCount=29\n");
            for (int i = 0; i < 29; ++i)
            {
                labels.Append(i + "=Label " + i + "\n");
            }
            File.WriteAllText(Path.Combine(dir, "Resources", "English.TDW"), labels.ToString());
            string workDir = Environment.CurrentDirectory;
            // From dir/bin/Debug, the relative path ../../Resources resolves to the folder written
            // above.
            Environment.CurrentDirectory = Path.Combine(dir, "bin", "Debug");
            try
            {
                using (PreviewForm form = new PreviewForm(1))
                using (Bitmap page = new Bitmap(827, 1169))
                using (Graphics graphics = Graphics.FromImage(page))
                {
                    // Previewed, then printed: the sheet is drawn twice.
                    MethodInfo printPage = typeof(PreviewForm).GetMethod("simplePrintDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
                    for (int n = 0; n < 2; ++n)
                    {
                        // The sender is null, and the handler is reached by reflection as it is
                        // private.
                        printPage.Invoke(form, new object[] { null, new PrintPageEventArgs(graphics, new Rectangle(40, 40, 747, 1089), new Rectangle(0, 0, 827, 1169), null) });
                    }

                    Func<string, string> text = name => ((TextBox)typeof(PreviewForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
                    // Name, date and bar boxes take labels 24, 26 and 27 of the HiddenPrintData
                    // section.
                    Assert.Equal(new[] { "Label 24", "Label 26", "Label 27" }, new[] { text("txtBoxName"), text("txtBoxDate"), text("txtBoxBar") });
                    // Two bars give two matches even after two passes, so the second drawing does
                    // not append the bars again.
                    Assert.Equal(2, Regex.Matches(text("txtBoxGBCourse"), "COS").Count);
                    Assert.Equal(2, Regex.Matches(text("txtBoxArrGB"), "START").Count);
                }
            }
            finally
            {
                // The working directory is restored before the delete, since it lies inside the
                // tree being removed.
                Environment.CurrentDirectory = workDir;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Scans rows top up to, but not including, bottom, and returns on the first pixel whose
        /// red channel is below 128. Only red is tested.
        /// </summary>
        private static bool HasInk(Bitmap page, int top, int bottom)
        {
            for (int y = top; y < bottom; ++y)
            {
                for (int x = 0; x < page.Width; ++x)
                {
                    if (page.GetPixel(x, y).R < 128)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}

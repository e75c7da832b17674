/*
 * Checks the tool windows by building each one with its parameterless constructor and driving its
 * private handlers and fields through reflection. It then reads the result back from the project
 * held by the ProjectManager and ActionManager singletons. xUnit makes a new instance for each
 * test, so the constructor starts each test on a fresh Chainlink project with front bars 0 and 1.
 * Open, or a direct assignment, must set mForm before Field, Call, Enter or EditCell run. Dispose
 * dereferences mForm, so every test has to set it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Forms;
using TexTricot.Manager;
using TexTricotControls.Forms;
using Xunit;

namespace TexTricot.Tests
{
    /// <summary>
    /// The tool windows as FormManager builds them, driven through their own handlers the way a
    /// key press or a cell edit reaches them (needs a display).
    /// </summary>
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// Public is included as well, so one lookup finds a member whether the form declares it
        /// public or private.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private Form mForm;

        public FormsTests()
        {
            ActionManager.Inst.SetProjectManager(ProjectManager.Inst);
            ProjectManager.Inst.CreateNewProject(TCProjectType.Chainlink);
            Assert.True(ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single)));
            Assert.True(ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single)));
        }

        /// <summary>
        /// As closing the window does: its listeners go (CompositionForm has none), then the window.
        /// </summary>
        public void Dispose()
        {
            // GetMethod returns null when the form has no ReleaseListener, and the
            // null-conditional then skips the call.
            mForm.GetType().GetMethod("ReleaseListener", Private)?.Invoke(mForm, null);
            mForm.Dispose();
        }

        private static TCProject Project => ProjectManager.Inst.Project;

        /// <summary>
        /// Records the new form so the reflection helpers and Dispose all act on it.
        /// </summary>
        private T Open<T>() where T : Form, new()
        {
            T form = new T();
            mForm = form;
            return form;
        }

        private T Field<T>(string name)
        {
            // A missing field makes GetField return null and throws here. A field of another type
            // fails the cast.
            return (T)mForm.GetType().GetField(name, Private).GetValue(mForm);
        }

        private void Call(string method, params object[] args)
        {
            // Exceptions thrown inside the handler arrive wrapped in a TargetInvocationException.
            mForm.GetType().GetMethod(method, Private).Invoke(mForm, args);
        }

        /// <summary>
        /// Types the text into a box and presses Return, through the box's own handler.
        /// </summary>
        private void Enter(string box, string text, string handler = null)
        {
            TextBox textBox = Field<TextBox>(box);
            textBox.Text = text;
            // By default the handler name is derived from the box, as lappingTextBox gives
            // lappingTextBox_KeyDown. Boxes that share one handler pass it explicitly.
            Call(handler ?? box + "_KeyDown", textBox, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Writes the cell of a grid and ends its edit, through the grid's own handler.
        /// </summary>
        private void EditCell(string grid, int column, int row, object value)
        {
            DataGridView view = Field<DataGridView>(grid);
            view[column, row].Value = value;
            Call(grid + "_CellEndEdit", view, new DataGridViewCellEventArgs(column, row));
        }

        private TCChainlink SelectedChainlink()
        {
            // Front bar 1 is the bar the tests select, and its ChainlinkIndex finds its chain
            // link.
            return Project.Chainlinks.GetChainlink(Project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).ChainlinkIndex);
        }

        [Fact]
        public void ChainlinkText_applies_the_notation_to_the_selected_bar()
        {
            Assert.True(ActionManager.Inst.DoAction(AContextChange.TCASelectBar(TCBarFace.Front, 1)));
            Open<ChainlinkTextForm>();

            // The notation gives lap 0 as 1-0 and lap 1 as 2-3, and the text is kept as the chain
            // link's string.
            Enter("lappingTextBox", "1-0/2-3//");

            using (TCChainlink chainlink = SelectedChainlink())
            {
                Assert.Equal(new[] { 1, 0, 2, 3 }, new[] { chainlink.GetLapping(0).X1, chainlink.GetLapping(0).X2, chainlink.GetLapping(1).X1, chainlink.GetLapping(1).X2 });
                Assert.True(chainlink.UseELString);
                Assert.Equal("1-0/2-3//", chainlink.ELString);
            }
            // After applying, the box still shows the notation as typed.
            Assert.Equal("1-0/2-3//", Field<TextBox>("lappingTextBox").Text);
        }

        [Fact]
        public void ChainlinkCourse_sets_a_course_setting_and_undo_restores_it()
        {
            Assert.True(ActionManager.Inst.DoAction(AContextChange.TCASelectBar(TCBarFace.Front, 1)));
            Open<ChainlinkCourseForm>();
            int before;
            using (TCChainlink chainlink = SelectedChainlink())
            {
                // Captured before the edit so the undo can be checked against it.
                before = chainlink.GetSetting(1).MMRack;
            }

            // Column 2 is MMRack; the grid hands the edited text to CellEndEdit.
            EditCell("courseGridView", 2, 1, "1250");

            using (TCChainlink chainlink = SelectedChainlink())
            {
                Assert.Equal(1250, chainlink.GetSetting(1).MMRack);
            }
            // The cell edit is the last action done, so one undo takes it back.
            Assert.True(ActionManager.Inst.UnDoAction());
            using (TCChainlink chainlink = SelectedChainlink())
            {
                Assert.Equal(before, chainlink.GetSetting(1).MMRack);
            }
        }

        [Theory]
        [InlineData("7", true)]
        [InlineData("-3", false)]
        public void Environment_course_box_applies_only_non_negative_counts(string text, bool applied)
        {
            int before = Project.Environment.Course;
            Open<EnvironmentForm>();

            Enter("courseTextBox", text);

            // With "7" the course becomes 7. With "-3" it stays at the value read before the form
            // opened.
            Assert.Equal(applied ? int.Parse(text) : before, Project.Environment.Course);
        }

        /// <summary>
        /// Runs the action under a culture whose decimal separator is a comma; the number boxes
        /// still take '.'.
        /// </summary>
        internal static void UnderCommaCulture(Action action)
        {
            // The culture is saved and restored in finally, so it comes back even when the action
            // throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as decimal separator, so the boxes are shown to parse "12.5" with
            // a point regardless.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Treatment_box_sets_the_payment_info()
        {
            Open<TreatmentForm>();

            UnderCommaCulture(() => Enter("treatmentCostTextBox", "12.5", "textBox_KeyDown"));

            Assert.Equal(12.5, Project.Production.PaymentInfo.treatmentcost);
        }

        [Theory]
        [InlineData("2.5", 2.5)]
        [InlineData("-", 7.0)]
        public void Payments_value_box_sets_a_point_number_and_keeps_the_value_for_other_text(string text, double value)
        {
            // Setting capa to 7 through an action gives a known value for the rejected text to
            // leave in place.
            TCPaymentInfo payment = Project.Production.PaymentInfo;
            payment.capa = 7;
            Assert.True(ActionManager.Inst.DoAction(AProductionChange.TCASetPayment(payment)));
            Open<PaymentsForm>();

            UnderCommaCulture(() => Enter("capaTextBox", text, "textBox_KeyDown"));

            Assert.Equal(value, Project.Production.PaymentInfo.capa);
            // The box is rewritten with invariant formatting: "2.5" for the accepted text, "7" for
            // "-".
            Assert.Equal(value.ToString(CultureInfo.InvariantCulture), Field<TextBox>("capaTextBox").Text);
        }

        [Fact]
        public void Composition_use_and_beam_make_the_total_use()
        {
            Open<CompositionForm>();

            // Row 1 is front bar 1; columns 2 and 3 are Use and Beam.
            EditCell("barInfoDataGridView", 2, 1, "120");
            EditCell("barInfoDataGridView", 3, 1, "4");

            TCCapacityInfo capacity = Project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.Front, 1).CapacityInfo;
            // The total is Use times Beam: 120 × 4 = 480.
            Assert.Equal(new[] { 120, 4, 480 }, new[] { capacity.USE, capacity.Beam, capacity.TotalUSE });
        }

        [Fact]
        public void YarnList_name_cell_renames_the_yarn()
        {
            Open<YarnListForm>();
            DataGridView grid = Field<DataGridView>("infoGridView");

            // The column is found by name, so its position in the grid does not matter.
            EditCell("infoGridView", grid.Columns["ColName"].Index, 0, "Nylon 40");

            Assert.Equal("Nylon 40", Project.Yarns.GetYarn(0).Name);
        }

        [Fact]
        public void YarnList_shows_the_yarns_of_an_opened_project()
        {
            string path = Path.Combine(Path.GetTempPath(), "textricot-yarns.xml");
            // The saved file holds "Polyester 75". The rename to "Nylon 40" afterwards is what the
            // grid shows before the load.
            Assert.True(ActionManager.Inst.DoAction(AYarnChange.TCASetName(0, "Polyester 75")));
            FileManager.Inst.SaveXML(path);
            Assert.True(ActionManager.Inst.DoAction(AYarnChange.TCASetName(0, "Nylon 40")));
            Open<YarnListForm>();

            // The form is already open when the project loads, so it has to refresh from the
            // loaded file.
            FileManager.Inst.LoadXML(path);

            DataGridView grid = Field<DataGridView>("infoGridView");
            Assert.Equal("Polyester 75", grid[grid.Columns["ColName"].Index, 0].Value);
        }

        [Fact]
        public void FabricInfo_name_box_sets_the_fabric_name()
        {
            Open<FabricInfoForm>();

            Enter("commonNameTextBox", "Mesh");

            Assert.Equal("Mesh", Project.Production.FabricInfo.Name);
        }
    

        [Theory]
        [InlineData(TCProjectType.Doubleraschel)]
        [InlineData(TCProjectType.Chainlink)]
        public void EraseAll_removes_every_bar_with_its_chain_link(TCProjectType type)
        {
            // This replaces the project the constructor made.
            ProjectManager.Inst.CreateNewProject(type);
            foreach (TCBarFace face in new[] { TCBarFace.Front, TCBarFace.Pile, TCBarFace.Back })
            {
                // Only a Doubleraschel project gets Pile and Back bars. A Chainlink project gets 3
                // front bars only.
                if (face == TCBarFace.Front || type == TCProjectType.Doubleraschel)
                {
                    Assert.True(ActionManager.Inst.DoAction(AGuideChange.TCASetBarCountTo(face, 3, TCBarType.Single)));
                }
            }
            // EraseAll is static and needs no tool window, but Dispose still needs a form to
            // dispose.
            mForm = new Form();

            InitiativeForm.EraseAll(Project);

            // Bar counts of all three faces and the chain link count must all be zero.
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { Project.GuideBars.FrontBarCount, Project.GuideBars.PileBarCount, Project.GuideBars.BackBarCount, Project.Chainlinks.ChainlinkCount });
        }

        [Fact]
        public void Jacquard_export_writes_the_two_bytes_of_each_8_pixels_side_by_side()
        {
            JacquardDesign form = Open<JacquardDesign>();
            // The load handler runs before m_arrCourseColor is read below.
            Call("JacquardDesign_Load", form, EventArgs.Empty);
            // Before an image is loaded there is nothing to export.
            Call("Button_Export_Click", form, EventArgs.Empty);
            Color[] course = Field<Color[]>("m_arrCourseColor");   // 00, 01, 10, 11
            Bitmap image = new Bitmap(20, 2);
            for (int x = 0; x < 20; x++)
            {
                image.SetPixel(x, 0, course[0]);
                image.SetPixel(x, 1, course[3]);
            }
            // Row 0 is code 00 except x=0 (10), x=9 (01) and x=18 (11). Row 1 is all 11.
            image.SetPixel(0, 0, course[2]);
            image.SetPixel(9, 0, course[1]);
            image.SetPixel(18, 0, course[3]);
            // The export reads the pixels from this image box.
            Field<ImageBox>("imageBox1").Image = image;

            // The export writes j_test.jq in the working directory, and the first 13 bytes are
            // skipped below.
            Call("Button_Export_Click", form, EventArgs.Empty);

            // Width, height, then rows of two bytes for each of the 3 groups of 8 pixels.
            Assert.Equal(new byte[] { 20, 0, 2, 0, 0x80, 0, 0, 0x40, 0x20, 0x20, 0xFF, 0xFF, 0xFF, 0xFF, 0xF0, 0xF0 },
                File.ReadAllBytes("j_test.jq").Skip(13));
        }
    }
}

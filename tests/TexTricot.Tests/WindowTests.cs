/*
 * Drives the main window and the new-project dialog through their private handlers and checks what
 * the project and FormManager hold afterwards. The xUnit class fixture makes one MainForm for all
 * tests in the class, so it and the singletons keep their state from test to test. Each test that
 * builds a project therefore first closes the design windows and destroys the current project.
 * Projects are made through InitiativeForm as a user would fill it in. When a project already
 * exists, creating another raises a modal prompt, which AnswerNoToTheNextPrompt dismisses with No.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Forms;
using TexTricot.Manager;
using Xunit;

namespace TexTricot.Tests
{
    /// <summary>
    /// The main window as the program starts it, shared by the window tests (needs a display).
    /// </summary>
    public class MainWindowFixture : IDisposable
    {
        /// <summary>
        /// Shared by every test of WindowTests. The fixture's Dispose closes it after the last one.
        /// </summary>
        public readonly MainForm Form;

        public MainWindowFixture()
        {
            ProjectManager.Inst.CreateNewProject(TCProjectType.Chainlink);
            Form = new MainForm();
            Form.Show();
            // Pending messages are processed so the shown window is set up before any test runs.
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the design windows a new project opens (they hold the project they show).
        /// </summary>
        public static void CloseDesignWindows()
        {
            // Closes the design windows keyed by bar 0 of the Front and Back faces.
            foreach (TCBarFace face in new[] { TCBarFace.Front, TCBarFace.Back })
            {
                FormManager.Inst.CloseForm<ChainlinkDesignForm>(new FormManager.FormSelectionArgs { entry = new TCBarEntry(face, 0) });
            }
        }

        public void Dispose()
        {
            CloseDesignWindows();
            Form.Close();
            Form.Dispose();
        }
    }

    public class WindowTests : IClassFixture<MainWindowFixture>
    {
        /// <summary>
        /// Unlike the flags in FormsTests, Public is not included, so only non-public instance
        /// members are found.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainForm mMain;

        public WindowTests(MainWindowFixture fixture)
        {
            mMain = fixture.Form;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        private static object Call(object form, string method, params object[] args)
        {
            // Returns the handler's result, which the dialog tests read as a bool from
            // isValidateCreateButtonClick.
            return form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Types the text into a box of the main window and presses Return.
        /// </summary>
        private void Enter(string box, string text)
        {
            TextBox textBox = Field<TextBox>(mMain, box);
            textBox.Text = text;
            Call(mMain, box + "_KeyDown", textBox, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void The_settings_boxes_change_the_project()
        {
            Enter("courseTextBox", "6");
            Enter("wpiTextBox", "30");
            // CPC is typed with a point under a comma culture and must still read as 22.5.
            FormsTests.UnderCommaCulture(() => Enter("cpcTextBox", "22.5"));
            Enter("widthTextBox", "50");
            Enter("frontbarTextBox", "3");
            Enter("pilebarTextBox", "1");
            Enter("backbarTextBox", "2");

            TCProject project = ProjectManager.Inst.Project;
            // Course 6, WPI 30, CPC 22.5 and width 50 come straight from the boxes above.
            Assert.Equal(new object[] { 6, 30, 22.5f, 50f }, new object[] { project.Environment.Course, project.Environment.WPI, project.Environment.CPC, project.Environment.Width });
            Assert.Equal(new[] { 3, 2, 2 }, new[] { project.GuideBars.FrontBarCount, project.GuideBars.PileBarCount, project.GuideBars.BackBarCount });
            Assert.Equal("6", Field<TextBox>(mMain, "totalbarTextBox").Text);
        }

        /// <summary>
        /// Each row gives the type button, the front, pile and back text, then the expected type
        /// and counts. DBRaschel with 1, 2, 1 typed expects 1, 4, 1.
        /// </summary>
        [Theory]
        [InlineData("Button_Tricot", "2", "", "", TCProjectType.Chainlink, 2, 0, 0)]
        [InlineData("Button_DBRaschel", "1", "2", "1", TCProjectType.Doubleraschel, 1, 4, 1)]
        [InlineData("Button_Jacquard", "", "1", "2", TCProjectType.Doubleraschel, 0, 2, 2)]
        public void The_new_project_dialog_creates_the_bars_of_its_type(string typeButton, string front, string pile, string back,
            TCProjectType type, int frontBars, int pileBars, int backBars)
        {
            // As the dialog does for an open project that is not saved: its design windows close
            // and the project goes.
            MainWindowFixture.CloseDesignWindows();
            ProjectManager.Inst.DestroyProject();
            InitiativeForm dialog = new InitiativeForm();

            // Creation is refused before a type is chosen, still refused with the counts empty,
            // and allowed once they are filled.
            Assert.False((bool)Call(dialog, "isValidateCreateButtonClick"));
            Call(dialog, "Button_Click", Field<Button>(dialog, typeButton), EventArgs.Empty);
            Assert.False((bool)Call(dialog, "isValidateCreateButtonClick"));
            Field<TextBox>(dialog, "textBox_Front").Text = front;
            Field<TextBox>(dialog, "textBox_Pile").Text = pile;
            Field<TextBox>(dialog, "textBox_Back").Text = back;
            Assert.True((bool)Call(dialog, "isValidateCreateButtonClick"));
            Call(dialog, "Create_Button_Click", dialog, EventArgs.Empty);

            TCProject project = ProjectManager.Inst.Project;
            Assert.Equal(type, project.Environment.ProjectType);
            Assert.Equal(new[] { frontBars, pileBars, backBars }, new[] { project.GuideBars.FrontBarCount, project.GuideBars.PileBarCount, project.GuideBars.BackBarCount });
            dialog.Dispose();
        }
    

        [Fact]
        public void A_new_project_closes_the_design_window_of_every_bar()
        {
            MainWindowFixture.CloseDesignWindows();
            ProjectManager.Inst.DestroyProject();
            // The first project is made with no project open, so no prompt appears.
            NewTricotProject();
            // GB2 selected in the tree, then the Main Menu design button opens its window.
            Assert.True(ActionManager.Inst.DoAction(AContextChange.TCASelectBar(TCBarFace.Front, 1)));
            // With front bar 1 selected, the menu button opens that bar's design window.
            Call(mMain, "chainlinkDesignButton_Click", mMain, EventArgs.Empty);
            var second = new FormManager.FormSelectionArgs { entry = new TCBarEntry(TCBarFace.Front, 1) };
            Assert.True(FormManager.Inst.IsFormOpen<ChainlinkDesignForm>(second));

            // The timer is armed before the call, because the prompt's modal loop blocks until
            // answered. The timer's ticks run inside that loop.
            AnswerNoToTheNextPrompt();
            NewTricotProject();

            // Answering No still replaces the project and closes bar 1's window. The new project
            // again has 2 front bars.
            Assert.False(FormManager.Inst.IsFormOpen<ChainlinkDesignForm>(second));
            Assert.Equal(2, ProjectManager.Inst.Project.GuideBars.FrontBarCount);
        }

        [Fact]
        public void A_new_jacquard_project_replacing_one_opens_its_jacquard_window_again()
        {
            MainWindowFixture.CloseDesignWindows();
            // A leftover jacquard window from earlier tests is closed so the first check reflects
            // only this project.
            FormManager.Inst.CloseForm<JacquardDesign>();
            ProjectManager.Inst.DestroyProject();
            NewJacquardProject();
            Assert.True(FormManager.Inst.IsFormOpen<JacquardDesign>());

            AnswerNoToTheNextPrompt();
            NewJacquardProject();

            // The replacing project opens the jacquard window once more.
            Assert.True(FormManager.Inst.IsFormOpen<JacquardDesign>());
        }

        [Fact]
        public void Selecting_a_bar_in_the_tree_brings_its_design_window_forward()
        {
            MainWindowFixture.CloseDesignWindows();
            ProjectManager.Inst.DestroyProject();
            InitiativeForm dialog = new InitiativeForm();
            Call(dialog, "Button_Click", Field<Button>(dialog, "Button_DBRaschel"), EventArgs.Empty);
            Field<TextBox>(dialog, "textBox_Front").Text = "1";
            Field<TextBox>(dialog, "textBox_Pile").Text = "1";
            Field<TextBox>(dialog, "textBox_Back").Text = "1";
            Call(dialog, "Create_Button_Click", dialog, EventArgs.Empty);
            dialog.Dispose();
            // Creating a Doubleraschel project opens a design window per face, found among the
            // open forms.
            var windows = Application.OpenForms.OfType<ChainlinkDesignForm>().ToList();
            ChainlinkDesignForm front = windows.Single(form => form.BarFace == TCBarFace.Front);
            ChainlinkDesignForm back = windows.Single(form => form.BarFace == TCBarFace.Back);
            // Right after creation, the Back window is the active content of its pane.
            Assert.Same(back, back.Pane.ActiveContent);

            // GB1 Front, as the user clicks it in the tree.
            TreeView tree = Field<TreeView>(mMain, "guidebarTreeView");
            // Walks the group nodes' children and takes the first node whose Tag has a face field
            // equal to Front. Nodes without a Tag are skipped.
            TreeNode gb1 = tree.Nodes.Cast<TreeNode>().SelectMany(group => group.Nodes.Cast<TreeNode>())
                .First(node => node.Tag != null && Equals(node.Tag.GetType().GetField("face").GetValue(node.Tag), TCBarFace.Front));
            Call(mMain, "guidebarTreeView_AfterSelect", tree, new TreeViewEventArgs(gb1));

            Assert.Same(front, front.Pane.ActiveContent);
            // The Back window keeps its own bar.
            Assert.Equal(TCBarFace.Back, Field<TCBarEntry>(back, "mSelectEntry").Face);
        }

        [Fact]
        public void Double_clicking_the_tree_opens_the_design_window_of_the_selected_bar()
        {
            MainWindowFixture.CloseDesignWindows();
            ProjectManager.Inst.DestroyProject();
            NewTricotProject();
            TreeView tree = Field<TreeView>(mMain, "guidebarTreeView");
            // OnMouseDoubleClick is protected on Control, so NonPublic flags reach it and it
            // raises the tree's double-click without a real mouse.
            MethodInfo doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", Private);
            var second = new FormManager.FormSelectionArgs { entry = new TCBarEntry(TCBarFace.Front, 1) };
            Assert.True(ActionManager.Inst.DoAction(AContextChange.TCASelectBar(TCBarFace.Front, 1)));
            // Selecting the bar alone does not open its window.
            Assert.False(FormManager.Inst.IsFormOpen<ChainlinkDesignForm>(second));

            doubleClick.Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
            Assert.True(FormManager.Inst.IsFormOpen<ChainlinkDesignForm>(second));

            // A new jacquard project has no front bar 0 for its selection.
            AnswerNoToTheNextPrompt();
            NewJacquardProject();
            // The double-click must complete without throwing, with the selection pointing at a
            // front bar 0 the jacquard project lacks.
            doubleClick.Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        /// <summary>
        /// The next prompt is answered No, as the user does.
        /// </summary>
        private static void AnswerNoToTheNextPrompt()
        {
            // This is the Windows Forms timer, so its ticks run on the UI thread every 50 ms.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                // The first modal form open is taken as the prompt. Ticks with no modal form open
                // do nothing.
                Form prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                if (prompt != null)
                {
                    // Stopping first makes the timer answer only one prompt. Setting DialogResult
                    // on a modal form closes it.
                    answer.Stop();
                    prompt.DialogResult = DialogResult.No;
                }
            };
            answer.Start();
        }

        private static void NewJacquardProject()
        {
            // Jacquard is chosen with front left empty and one pile and one back bar.
            InitiativeForm dialog = new InitiativeForm();
            Call(dialog, "Button_Click", Field<Button>(dialog, "Button_Jacquard"), EventArgs.Empty);
            Field<TextBox>(dialog, "textBox_Pile").Text = "1";
            Field<TextBox>(dialog, "textBox_Back").Text = "1";
            Call(dialog, "Create_Button_Click", dialog, EventArgs.Empty);
            dialog.Dispose();
        }

        private static void NewTricotProject()
        {
            // Tricot is chosen with 2 front bars and the other boxes left as they are.
            InitiativeForm dialog = new InitiativeForm();
            Call(dialog, "Button_Click", Field<Button>(dialog, "Button_Tricot"), EventArgs.Empty);
            Field<TextBox>(dialog, "textBox_Front").Text = "2";
            Call(dialog, "Create_Button_Click", dialog, EventArgs.Empty);
            dialog.Dispose();
        }
    }
}

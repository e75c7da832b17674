/*
 * Main application window. The constructor hands its status labels, progress bar and dock panel to
 * singleton managers, subscribes to three kinds of ActionManager events, and fills the right-hand
 * panel from ProjectManager.Inst.Project. Typed settings and bar counts are turned into actions
 * sent to ActionManager.Inst.DoAction. When ActionManager raises an event, the matching listener
 * redraws the panel from the project, so the text boxes are refreshed from the model rather than
 * left as typed. Menu items and buttons open or toggle docked forms through FormManager.Inst.
 * Ctrl+Z on the form calls undo.
 */
#region

using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Manager;

#endregion

namespace TexTricot.Forms {
    public partial class MainForm : Form {
        /// <summary>
        /// Handles returned by AddEventListener are kept so that ReleaseListener can remove exactly
        /// these subscriptions when the form closes.
        /// </summary>
        private ActionEvent<AContextChange> mContextListener;
        private ActionEvent<AEnvChange> mEnvListener;
        private ActionEvent<AGuideChange> mGuideListener;

        //Simulation Program
        private Process simulationProgram;
        
        /// <summary>
        /// The order matters. InitializeComponent must run first because the managers are given
        /// references to its controls. Managers are wired before InitializeData so its DoAction
        /// calls run after ActionManager has its project manager. UpdateComponentAll then shows the
        /// final state.
        /// </summary>
        public MainForm() {
            InitializeComponent();

            InitializeManager();
            InitializeListener();
            InitializeData();
            UpdateComponentAll();

            FormManager.Inst.SetMainForm(this);
        }

        #region Initializer

        private void InitializeManager() {
            // The dock panel is handed over together with this form's Ctrl+Z key handler.
            FormManager.Inst.SetMainDockPanel(mainDockPanel, MainForm_KeyDown);
            ProgressLogManager.Inst.SetLogLabels(actionNameStatusLabel, actionStatusStatusLabel);
            ProgressLogManager.Inst.SetProgressBar(toolStripProgressBar1);
            InputManager.Inst.Initialize();
            ActionManager.Inst.SetProjectManager(ProjectManager.Inst);
        }

        /// <summary>
        /// Does nothing when no project is loaded. Otherwise it adds two Single front bars at
        /// indexes 0 and 1 and one default yarn. The listeners are already registered at this
        /// point, so the bar actions reach OnGuideBarChange if ActionManager raises them.
        /// </summary>
        private void InitializeData() {
            if (ProjectManager.Inst.Project == null) {
                return;
            }
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 0, TCBarType.Single));
            ActionManager.Inst.DoAction(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single));


            //default yarn is added into the yarn list.
            ProjectManager.Inst.Project.Yarns.AddYarn();
        }

        private void InitializeListener() {
            mContextListener = ActionManager.Inst.AddEventListener<AContextChange>(OnProjectContextChange);
            mEnvListener = ActionManager.Inst.AddEventListener<AEnvChange>(OnProjectEnvironmentChange);
            mGuideListener = ActionManager.Inst.AddEventListener<AGuideChange>(OnGuideBarChange);
        }

        /// <summary>
        /// Unsubscribing on close stops ActionManager from calling handlers on a form that is going
        /// away.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            ReleaseListener();
        }

        private void ReleaseListener() {
            ActionManager.Inst.RemoveEventListener(mContextListener);
            ActionManager.Inst.RemoveEventListener(mEnvListener);
            ActionManager.Inst.RemoveEventListener(mGuideListener);
        }

        #endregion

        #region Event

        private void MainForm_Resize(object sender, EventArgs e) {
            // Stretches the guide bar group to fill the panel below the settings group, with a
            // 14-pixel margin. With the designer sizes (panel 788, settings group 163) this gives
            // 788 - 163 - 14 = 611.
            barGroupBox.Height = rightSidePanel.Height - primarySettingGroupBox.Height - 14;
        }

        // MenuItem event function
        private void printToolStripMenuItem_Click(object sender, EventArgs e) {
            // The preview dialog is bound to printDocument1, whose PrintPage handler passes each
            // page to PrintManager.
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// The XML is saved on every click, but the external program starts only when no process is
        /// tracked. A click while the simulation is still running just refreshes the property file.
        /// SaveXML runs outside the try block.
        /// </summary>
        private void simulationToolStripMenuItem_Click(object sender, EventArgs e) {
            FileManager.Inst.SaveXML(FileManager.SIM_PROPERTY_PATH);
            var info = new ProcessStartInfo {FileName = FileManager.SIM_PROGRAM_PATH};
            try {
                if (simulationProgram == null) {
                    simulationProgram = new Process();
                    simulationProgram.StartInfo = info;
                    // Without EnableRaisingEvents the Exited event is not raised, so the field
                    // would never be cleared and later clicks would never start the program again.
                    simulationProgram.EnableRaisingEvents = true;
                    simulationProgram.Exited += SimulationProgram_Exited;
                    simulationProgram.Start();
                }
            }
            catch (Exception excp) {
                // A process that did not start is let go, so the next click tries again.
                simulationProgram.Dispose();
                simulationProgram = null;
                MessageBox.Show(excp.Message);
            }
        }

        /// <summary>
        /// Unsubscribes, disposes and clears the field, so the next Simulation click starts a new
        /// process.
        /// </summary>
        private void SimulationProgram_Exited(object sender, EventArgs e) {
            simulationProgram.Exited -= SimulationProgram_Exited;
            simulationProgram.Dispose();
            simulationProgram = null;
        }

        /// <summary>
        /// Each of these one-line handlers toggles a single form type through FormManager. The
        /// Treatment menu item and the treatment button both toggle the same form.
        /// </summary>
        private void yarnListToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<YarnListForm>();
        }

        private void guideBarToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<ChainlinkGuideBarForm>();
        }

        private void courseSettingToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<ChainlinkCourseForm>();
        }

        private void treatmentToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<TreatmentForm>();
        }

        private void captureImageToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<CaptureForm>();
        }

        private void propertyToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<FabricInfoForm>();
        }

        private void compositionToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<CompositionForm>();
        }

        private void totalCostToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<PaymentsForm>();
        }

        private void opToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<EnvironmentForm>();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<ProgramAboutDialog>();
        }

        #endregion

        #region Project Setting Event

        /// <summary>
        /// Keys that IsUnsignedInput accepts turn the text red, marking a value not yet applied;
        /// all other keys are suppressed. The Enter check runs whatever the filter decided. Only a
        /// parse that succeeds and is not negative applies the value, turns the text black again
        /// and moves focus to WPI.
        /// </summary>
        private void courseTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsUnsignedInput(e.KeyData)) {
                courseTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.Return) {
                var course = 0;
                if (!int.TryParse(courseTextBox.Text, out course)) {
                    return;
                }

                // int.TryParse accepts a leading minus sign, for example from pasted text, so
                // negatives are rejected here and the text stays red.
                if (course < 0) {
                    return;
                }

                courseTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AEnvChange.TCAChangeCourse(course));
                wpiTextBox.Focus();
            }
        }

        /// <summary>
        /// Same pattern as the course box. A valid Enter sends TCAChangeWPI and moves focus to CPC.
        /// </summary>
        private void wpiTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsUnsignedInput(e.KeyCode)) {
                wpiTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.Return) {
                var wpi = 0;
                if (!int.TryParse(wpiTextBox.Text, out wpi)) {
                    return;
                }

                if (wpi < 0) {
                    return;
                }

                wpiTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AEnvChange.TCAChangeWPI(wpi));
                cpcTextBox.Focus();
            }
        }

        private void cpcTextBox_KeyDown(object sender, KeyEventArgs e) {
            // CPC and width take float input, with '.' as the decimal point whatever the culture;
            // course and WPI take unsigned input.
            if (InputManager.IsFloatInput(e.KeyData)) {
                cpcTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return) {
                var cpc = 0f;
                // The invariant culture matches the ToString(CultureInfo.InvariantCulture) used
                // when the box is refilled, so a value such as 2.5 reads back as 2.5 in either
                // direction.
                if (!float.TryParse(cpcTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out cpc)) {
                    return;
                }

                if (cpc < 0) {
                    return;
                }

                cpcTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AEnvChange.TCAChangeCPC(cpc));
                widthTextBox.Focus();
            }
        }

        /// <summary>
        /// Width is the last field in the Enter chain, so a valid value is applied without moving
        /// focus.
        /// </summary>
        private void widthTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsFloatInput(e.KeyData)) {
                widthTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return) {
                var wi = 0f;
                if (!float.TryParse(widthTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out wi)) {
                    return;
                }

                if (wi < 0) {
                    return;
                }

                widthTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AEnvChange.TCAChangeWidth(wi));
            }
        }

        #endregion Project Setting Event

        #region Guide Bar Setting Event

        /// <summary>
        /// Sets the front bar count to the typed number, all as Single bars. A valid Enter moves
        /// focus to the pile box.
        /// </summary>
        private void frontbarTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsUnsignedInput(e.KeyCode)) {
                frontbarTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return) {
                var fc = 0;
                if (!int.TryParse(frontbarTextBox.Text, out fc)) {
                    return;
                }

                if (fc < 0) {
                    return;
                }

                frontbarTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AGuideChange.TCASetBarCountTo(TCBarFace.Front, fc, TCBarType.Single));
                pilebarTextBox.Focus();
            }
        }

        /// <summary>
        /// The box is filled with PileBarCount / 2, but the typed value is passed to
        /// TCASetBarCountTo as it stands.
        /// </summary>
        private void pilebarTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsUnsignedInput(e.KeyCode)) {
                pilebarTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.KeyData == Keys.Return) {
                var pc = 0;
                if (!int.TryParse(pilebarTextBox.Text, out pc)) {
                    return;
                }

                if (pc < 0) {
                    return;
                }

                pilebarTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AGuideChange.TCASetBarCountTo(TCBarFace.Pile, pc, TCBarType.Single));
                backbarTextBox.Focus();
            }
        }

        /// <summary>
        /// The last box in the bar chain: sets the back bar count without moving focus.
        /// </summary>
        private void backbarTextBox_KeyDown(object sender, KeyEventArgs e) {
            if (InputManager.IsUnsignedInput(e.KeyCode)) {
                backbarTextBox.ForeColor = Color.Red;
            }
            else {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return) {
                var bc = 0;
                if (!int.TryParse(backbarTextBox.Text, out bc)) {
                    return;
                }

                if (bc < 0) {
                    return;
                }

                backbarTextBox.ForeColor = Color.Black;
                ActionManager.Inst.DoAction(AGuideChange.TCASetBarCountTo(TCBarFace.Back, bc, TCBarType.Single));
            }
        }


        //
        //GuideBar Tree Event
        //

        private void guidebarTreeView_AfterSelect(object sender, TreeViewEventArgs e) {
            // Group headers and pile name nodes carry no Tag, so selecting them does nothing.
            if (e.Node.Tag == null) {
                return;
            }
            var gt = e.Node.Tag as GuideBarNodeTag;

            AContextChange action = null;
            if (gt == null) {
                // A tag of another type selects front index -1.
                action = AContextChange.TCASelectBar(TCBarFace.Front, -1);
            }
            else {
                action = AContextChange.TCASelectBar(gt.face, gt.index);
            }
            ActionManager.Inst.DoAction(action);

            var selectArgs = new FormManager.FormSelectionArgs();
            selectArgs.entry.Face = gt.face;
            // Pile sub-nodes are tagged with index i*2 for Front and i*2+1 for Back, so the parity
            // gives the face. For example, the Back node of pile entry 1 has index 3, which is
            // odd, so the Back face is used. The design form always opens at entry index 0 of that
            // face.
            if (gt.face == TCBarFace.Pile) {
                if (gt.index % 2 == 0) {
                    selectArgs.entry.Face = TCBarFace.Front;
                }
                else {
                    selectArgs.entry.Face = TCBarFace.Back;
                }
            }
            selectArgs.entry.Index = 0;
            FormManager.Inst.OpenForm<ChainlinkDesignForm>(selectArgs);
        }

        private void OnProjectContextChange(AContextChange action) {
            UpdateComponentGuideBarSetting();
        }

        private void OnProjectEnvironmentChange(AEnvChange action) {
            UpdateComponentProjectSetting();
        }

        private void OnGuideBarChange(AGuideChange action) {
            UpdateComponentGuideBarSetting();
            UpdateComponentGuideBarTree();
            // A disabled simulation button is taken as the sign that all seven buttons are
            // disabled. All seven are turned on once bars change. Menu items are left to
            // UpdateComponentProjectSetting.
            if (!simulationButton.Enabled) {
                chainlinkDesignButton.Enabled = true;
                guideBarButton.Enabled = true;
                simulationButton.Enabled = true;
                treatmentButton.Enabled = true;
                fileManagerButton.Enabled = true;
                printButton.Enabled = true;
                JacquardButton.Enabled = true;
            }
        }

        #endregion Guide Bar Setting Event

        /// <summary>
        /// Wired to the tree's MouseDoubleClick. The design form opens only when the selected
        /// bar is Single; a selection that names no bar (a new jacquard project has no front
        /// bar 0) opens nothing.
        /// </summary>
        private void guidebarTreeView_MouseDoubleClick(object sender, MouseEventArgs e) {
            TCProject prj = ProjectManager.Inst.Project;
            TCContext ctx = ProjectManager.Inst.Context;

            if (ctx.GetSelectedBar(prj)?.BType == TCBarType.Single) {
                var selectArgs = new FormManager.FormSelectionArgs();
                selectArgs.entry = ctx.SelectedEntry;
                FormManager.Inst.OpenForm<ChainlinkDesignForm>(selectArgs);
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e) {
            // Modifiers must equal Control exactly, so Ctrl+Shift+Z does not undo. KeyPreview is
            // on, so this runs even when a child control has focus.
            if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control) {
                ActionManager.Inst.UnDoAction();
            }
        }

        #region UpdateComponent

        /// <summary>
        /// Refreshes all three areas of the side panel. The constructor and the Open handler call
        /// it.
        /// </summary>
        private void UpdateComponentAll() {
            UpdateComponentProjectSetting();
            UpdateComponentGuideBarSetting();
            UpdateComponentGuideBarTree();
        }

        private void UpdateComponentProjectSetting() {
            var prj = ProjectManager.Inst.Project;
            // With no project, buttons and menu items are disabled and three Window items are
            // hidden. The settings text boxes keep whatever text they had.
            if (prj == null) {
                chainlinkDesignButton.Enabled = false;
                guideBarButton.Enabled = false;
                simulationButton.Enabled = false;
                treatmentButton.Enabled = false;
                fileManagerButton.Enabled = false;
                printButton.Enabled = false;
                JacquardButton.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                printToolStripMenuItem.Enabled = false;
                simulationToolStripMenuItem.Enabled = false;
                designToolStripMenuItem.Enabled = false;
                guideBarToolStripMenuItem1.Enabled = false;
                yarnListToolStripMenuItem1.Enabled = false;
                yarnMakerToolStripMenuItem1.Visible = false;
                treatmentToolStripMenuItem.Visible = false;
                captureImageToolStripMenuItem.Visible = false;
                propertyToolStripMenuItem.Enabled = false;
                compositionToolStripMenuItem.Enabled = false;
                totalCostToolStripMenuItem.Enabled = false;
            }
            else {
                chainlinkDesignButton.Enabled = true; //설계화면 들어가기 버튼
                guideBarButton.Enabled = true;        //가이드바 정보 화면 들어가기 버튼
                simulationButton.Enabled = true;      //시뮬레이션
                treatmentButton.Enabled = true;       //후공정 가공 정보 들어가기 버튼
                fileManagerButton.Enabled = true;     //파일 로드/세이브
                printButton.Enabled = true;           //프린트 들어가기 버튼
                JacquardButton.Enabled = true;        //자가드 에디터 버튼 

                saveToolStripMenuItem.Enabled = true;
                printToolStripMenuItem.Enabled = true;
                simulationToolStripMenuItem.Enabled = true;
                designToolStripMenuItem.Enabled = true;
                guideBarToolStripMenuItem1.Enabled = true;
                yarnListToolStripMenuItem1.Enabled = true;
                propertyToolStripMenuItem.Enabled = true;
                compositionToolStripMenuItem.Enabled = true;
                totalCostToolStripMenuItem.Enabled = true;


                // The text boxes are overwritten from the model, which is why the KeyDown handlers
                // do not set black text themselves until a value is accepted.
                typeTextBox.Text = prj.Environment.ProjectType.ToString();
                courseTextBox.Text = prj.Environment.Course.ToString();
                cpcTextBox.Text = prj.Environment.CPC.ToString(CultureInfo.InvariantCulture);
                wpiTextBox.Text = prj.Environment.WPI.ToString();
                widthTextBox.Text = prj.Environment.Width.ToString(CultureInfo.InvariantCulture);
            }
        }

        private void UpdateComponentGuideBarSetting() {
            var prj = ProjectManager.Inst.Project;
            if (prj == null) {
                return;
            }
            frontbarTextBox.Text = prj.GuideBars.FrontBarCount.ToString();
            // The pile count is shown halved, which matches the tree, where each pile entry stands
            // for two bars.
            pilebarTextBox.Text = (prj.GuideBars.PileBarCount / 2).ToString();
            backbarTextBox.Text = prj.GuideBars.BackBarCount.ToString();

            totalbarTextBox.Text = prj.GuideBars.TotalBarCount.ToString();
        }

        /// <summary>
        /// Rebuilds the tree from scratch. A group is added only when its count is not zero.
        /// globalIndex numbers the entries from 1 across all groups, and a pile pair counts once.
        /// For example, with 2 front, 4 pile and 1 back bar: front entries are 1 and 2, pile
        /// entries 3 and 4 (tagged 0/1 and 2/3), and the back entry is 5.
        /// </summary>
        private void UpdateComponentGuideBarTree() {
            var prj = ProjectManager.Inst.Project;
            if (prj == null) {
                return;
            }

            guidebarTreeView.Nodes.Clear();


            TreeNode tn;
            var gbs = prj.GuideBars;
            var globalIndex = 1;
            if (prj.GuideBars.FrontBarCount != 0) {
                tn = guidebarTreeView.Nodes.Add("Front Bars");
                for (var i = 0; i < gbs.FrontBarCount; i++) {
                    tn.Nodes.Add(TCHelper.GetNameOfBarWithType(prj, TCBarFace.Front, i, globalIndex)).Tag =
                        new GuideBarNodeTag(TCBarFace.Front, i);
                    ++globalIndex;
                }
            }
            if (prj.GuideBars.PileBarCount != 0) {
                tn = guidebarTreeView.Nodes.Add("Pile Bars");
                for (var i = 0; i < gbs.PileBarCount / 2; i++) {
                    var ntn = tn.Nodes.Add(TCHelper.GetNameOfBarWithType(prj, TCBarFace.Pile, i, globalIndex));
                    var ftn = ntn.Nodes.Add("Front");
                    var btn = ntn.Nodes.Add("Back");

                    ftn.Tag = new GuideBarNodeTag(TCBarFace.Pile, i * 2);
                    btn.Tag = new GuideBarNodeTag(TCBarFace.Pile, i * 2 + 1);
                    ++globalIndex;
                }
            }
            if (prj.GuideBars.BackBarCount != 0) {
                tn = guidebarTreeView.Nodes.Add("Back Bars");
                for (var i = 0; i < gbs.BackBarCount; i++) {
                    tn.Nodes.Add(TCHelper.GetNameOfBarWithType(prj, TCBarFace.Back, i, globalIndex)).Tag =
                        new GuideBarNodeTag(TCBarFace.Back, i);
                    ++globalIndex;
                }
            }

            // ShowPlusMinus and ShowRootLines are off in the designer, so the tree is kept fully
            // expanded after each rebuild.
            guidebarTreeView.ExpandAll();
        }

        #endregion UpdateComponent

        #region Helper

        /// <summary>
        /// If a hook is set and returns true, the message counts as consumed and the base WndProc
        /// never sees it. If it returns false or no hook is set, normal processing follows.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if (m_MyWndProc != null) {
                if (m_MyWndProc(ref m)) {
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// A public hook that any code holding the form can set; only one delegate is called
        /// through it.
        /// </summary>
        public MyWndProc m_MyWndProc;

        public delegate bool MyWndProc(ref Message m);

        #endregion

        #region class GuideBarNodeTag
        /// <summary>
        /// Attached to selectable tree nodes. For front and back bars it holds the bar's face and
        /// index; for pile bars it holds the Pile face and the split index i*2 or i*2+1.
        /// </summary>
        private class GuideBarNodeTag {
            public TCBarFace face;
            public int index;

            public GuideBarNodeTag(TCBarFace face, int index) {
                this.face = face;
                this.index = index;
            }
        }

        #endregion class GuideBarNodeTag
        #region 메뉴 이벤트
        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            FormManager.Inst.OpenForm<InitiativeForm>();
        }
        private void Init_Project() {

        }
        /// <summary>
        /// Shows a message box instead of saving when no project is loaded.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            TCProject prj = ProjectManager.Inst.Project;
            if (prj == null) {
                System.Windows.Forms.MessageBox.Show("Project doesn't exist");
                return;
            }
            FileManager.Inst.SaveProject(prj);
        }

        /// <summary>
        /// The Save/Load button uses this handler too. If the open leaves no project, the side
        /// panel is not refreshed.
        /// </summary>
        private void openToolStripMenuItem_Click_1(object sender, EventArgs e) {
            FileManager.Inst.OpenProject();
            TCProject prj = ProjectManager.Inst.Project;
            if (prj == null) {
                return;
            }
            // A chainlink project opens one design form at the context's selected entry. A double
            // raschel project also opens a second one at back bar 0.
            if (prj.Environment.ProjectType == TCProjectType.Chainlink) {
                TCContext ctx = ProjectManager.Inst.Context;

                var selectArgs = new FormManager.FormSelectionArgs();
                selectArgs.entry = ctx.SelectedEntry;
                FormManager.Inst.OpenForm<ChainlinkDesignForm>(selectArgs);

            }
            else if (prj.Environment.ProjectType == TCProjectType.Doubleraschel) {
                TCContext ctx = ProjectManager.Inst.Context;

                var selectArgs = new FormManager.FormSelectionArgs();
                selectArgs.entry = ctx.SelectedEntry;
                FormManager.Inst.OpenForm<ChainlinkDesignForm>(selectArgs);

                selectArgs = new FormManager.FormSelectionArgs();
                selectArgs.entry.Face = TCBarFace.Back;
                selectArgs.entry.Index = 0;
                FormManager.Inst.OpenForm<ChainlinkDesignForm>(selectArgs);
            }

            // Refreshes the panel for the new project; the project listeners cover only later
            // changes.
            UpdateComponentAll();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            // Closing through Application.Exit may not raise FormClosing on this form, so listener
            // release depends on how the framework handles it.
            Application.Exit();
        }

        #endregion



        /// <summary>
        /// Toggles the jacquard editor form; there is no project check here.
        /// </summary>
        private void Button_Jacquard_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<JacquardDesign>();
        }
        private void treatmentButton_Click(object sender, EventArgs e) {
            FormManager.Inst.ToggleForm<TreatmentForm>();
        }

        /// <summary>
        /// Unlike double-clicking the tree, this toggles the design form and does not check the bar
        /// type; it only returns early when no project is loaded.
        /// </summary>
        private void chainlinkDesignButton_Click(object sender, EventArgs e) {
            if (ProjectManager.Inst.Project == null) {
                return;
            }
            TCContext ctx = ProjectManager.Inst.Context;
            var selectArgs = new FormManager.FormSelectionArgs();
            selectArgs.entry = ctx.SelectedEntry;
            FormManager.Inst.ToggleForm<ChainlinkDesignForm>(selectArgs);
        }

        /// <summary>
        /// Drawing of each previewed or printed page is left to PrintManager.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            PrintManager.Inst.SimplePrint(e);
        }

    }
}

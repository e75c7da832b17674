using System.Windows.Forms;

using TexTricot.Manager;
using TexTricotControls.Forms;

using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// Lists the courses of the selected bar's chain link: the lap X1 and X2, and the course
    /// settings MMRack, RunIn, Raise, Force, Sharding and Looping. Only the settings are edited
    /// here, one course at a time, through AChainlinkChange.TCASetSetting.
    /// </summary>
    public partial class ChainlinkCourseForm : MainDockContent
    {
        private const int ColumnX1 = 0;
        private const int ColumnX2 = 1;
        private const int ColumnMMRack = 2;
        private const int ColumnRunIn = 3;
        private const int ColumnRaise = 4;
        private const int ColumnForce = 5;
        private const int ColumnSharding = 6;
        private const int ColumnLooping = 7;

        private ActionEvent<AContextChange> mContextListener;
        private ActionEvent<AChainlinkChange> mChainListener;
        private ActionEvent<AEnvChange> mEnvListener;
        private ActionEvent<AGuideChange> mGuideListener;

        public ChainlinkCourseForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        /// <summary>
        /// The form follows the context selection and redraws on chain link changes. Course count
        /// changes and bar insertions or removals change the rows or the bar, so they refresh too.
        /// </summary>
        public void InitializeListener()
        {
            mContextListener = ActionManager.Inst.AddEventListener<AContextChange>((AContextChange val) =>
            {
                UpdateComponentAll();
            });
            mChainListener = ActionManager.Inst.AddEventListener<AChainlinkChange>((AChainlinkChange val) =>
            {
                UpdateComponentAll();
            });
            mEnvListener = ActionManager.Inst.AddEventListener<AEnvChange>((AEnvChange val) =>
            {
                UpdateComponentAll();
            });
            mGuideListener = ActionManager.Inst.AddEventListener<AGuideChange>((AGuideChange val) =>
            {
                UpdateComponentAll();
            });
        }

        private void ChainlinkCourseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReleaseListener();
        }

        public void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AContextChange>(mContextListener);
            ActionManager.Inst.RemoveEventListener<AChainlinkChange>(mChainListener);
            ActionManager.Inst.RemoveEventListener<AEnvChange>(mEnvListener);
            ActionManager.Inst.RemoveEventListener<AGuideChange>(mGuideListener);
        }


        private void courseGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Commits a check box click at once, so CellEndEdit sends the setting without waiting
            // for the cell to lose focus.
            if (e.ColumnIndex >= ColumnRaise)
            {
                courseGridView.EndEdit();
            }
        }

        /// <summary>
        /// Sends the edited setting of one course. MMRack and RunIn take non-negative whole
        /// numbers; other text is refused and the cell shows the stored value again.
        /// </summary>
        private void courseGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            TCTricotBar bar = ProjectManager.Inst.Context.GetSelectedBar(ProjectManager.Inst.Project) as TCTricotBar;
            if (bar == null || e.RowIndex < 0 || e.ColumnIndex < ColumnMMRack)
            {
                return;
            }

            TCCourseSetting setting;
            using (TCChainlink chainlink = ProjectManager.Inst.Project.Chainlinks.GetChainlink(bar.ChainlinkIndex))
            {
                setting = chainlink.GetSetting(e.RowIndex);
            }
            object value = courseGridView[e.ColumnIndex, e.RowIndex].Value;
            switch (e.ColumnIndex)
            {
                case ColumnMMRack:
                case ColumnRunIn:
                    int number;
                    if (value == null || !int.TryParse(value.ToString(), out number) || number < 0)
                    {
                        UpdateComponentAll();
                        return;
                    }
                    if (e.ColumnIndex == ColumnMMRack)
                    {
                        setting.MMRack = number;
                    }
                    else
                    {
                        setting.RunIn = number;
                    }
                    break;
                case ColumnRaise:
                    setting.Raise = true.Equals(value);
                    break;
                case ColumnForce:
                    setting.Force = true.Equals(value);
                    break;
                case ColumnSharding:
                    setting.Sharding = true.Equals(value);
                    break;
                case ColumnLooping:
                    setting.Looping = true.Equals(value);
                    break;
            }

            // A refused action raises no event, so the cell is set back to the stored value here.
            AChainlinkChange action = AChainlinkChange.TCASetSetting(bar.ChainlinkIndex, e.RowIndex, setting);
            if (!ActionManager.Inst.DoAction(action))
            {
                UpdateComponentAll();
            }
        }

        /// <summary>
        /// One row per course, numbered from 1 like the design form's ruler. Rows are reused when
        /// the count is unchanged, so a refresh from inside a cell edit does not rebuild the grid.
        /// </summary>
        public void UpdateComponentAll()
        {
            TCProject project = ProjectManager.Inst.Project;
            TCTricotBar bar = ProjectManager.Inst.Context.GetSelectedBar(ProjectManager.Inst.Project) as TCTricotBar;
            if (bar == null)
            {
                Text = "Course Setting";
                courseGridView.Rows.Clear();
                courseGridView.ReadOnly = true;
                return;
            }

            TCBarEntry entry = ProjectManager.Inst.Context.SelectedEntry;
            Text = "Course Setting - " + TCHelper.GetNameOfBar(project, entry.Face, entry.Index);

            // Each GetChainlink call hands out a new wrapper, which is disposed after use.
            using (TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex))
            {
                int courseCount = chainlink.CourseCount;
                if (courseGridView.RowCount != courseCount)
                {
                    courseGridView.Rows.Clear();
                    if (courseCount > 0)
                    {
                        courseGridView.Rows.Add(courseCount);
                    }
                }
                courseGridView.ReadOnly = false;
                colX1.ReadOnly = true;
                colX2.ReadOnly = true;

                for (int i = 0; i < courseCount; i++)
                {
                    TCCourseLapping lapping = chainlink.GetLapping(i);
                    TCCourseSetting setting = chainlink.GetSetting(i);
                    DataGridViewRow row = courseGridView.Rows[i];
                    row.HeaderCell.Value = (i + 1).ToString();
                    row.Cells[ColumnX1].Value = lapping.X1;
                    row.Cells[ColumnX2].Value = lapping.X2;
                    row.Cells[ColumnMMRack].Value = setting.MMRack;
                    row.Cells[ColumnRunIn].Value = setting.RunIn;
                    row.Cells[ColumnRaise].Value = setting.Raise;
                    row.Cells[ColumnForce].Value = setting.Force;
                    row.Cells[ColumnSharding].Value = setting.Sharding;
                    row.Cells[ColumnLooping].Value = setting.Looping;
                }
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

using TexTricot.Manager;
using TexTricotControls.Forms;

using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// Shows the selected bar's chain link in the lapping notation "x1-x2/x1-x2//", one lap per
    /// course from course 0, and applies an edited notation through
    /// AChainlinkChange.TCASetLappingsFromText.
    /// </summary>
    public partial class ChainlinkTextForm : MainDockContent
    {
        private ActionEvent<AContextChange> mContextListener;
        private ActionEvent<AChainlinkChange> mChainListener;
        private ActionEvent<AEnvChange> mEnvListener;
        private ActionEvent<AGuideChange> mGuideListener;

        public ChainlinkTextForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        /// <summary>
        /// The text follows the context selection and the selected bar's laps, which course count
        /// changes and bar insertions or removals also change.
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

        private void ChainlinkTextForm_FormClosing(object sender, FormClosingEventArgs e)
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

        /// <summary>
        /// Any key marks the text red as an uncommitted edit; Return applies it like the Apply
        /// button.
        /// </summary>
        private void lappingTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            lappingTextBox.ForeColor = Color.Red;
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                ApplyText();
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            ApplyText();
        }

        /// <summary>
        /// Sends the text for the selected bar's chain link. A text the action refuses changes
        /// nothing and stays red; an accepted one comes back black through the listener.
        /// </summary>
        private void ApplyText()
        {
            TCTricotBar bar = ProjectManager.Inst.Context.GetSelectedBar(ProjectManager.Inst.Project) as TCTricotBar;
            if (bar == null)
            {
                return;
            }
            TCBarEntry entry = ProjectManager.Inst.Context.SelectedEntry;
            // The notation has a single form, so mode 0 is passed.
            AChainlinkChange action = AChainlinkChange.TCASetLappingsFromText(bar.ChainlinkIndex, entry.Face, lappingTextBox.Text, 0);
            ActionManager.Inst.DoAction(action);
        }

        /// <summary>
        /// Shows the text the laps were last set from while the chain link still holds it;
        /// otherwise the text is built from the laps, for example "1-0/1-2//".
        /// </summary>
        public void UpdateComponentAll()
        {
            TCProject project = ProjectManager.Inst.Project;
            TCTricotBar bar = ProjectManager.Inst.Context.GetSelectedBar(ProjectManager.Inst.Project) as TCTricotBar;
            lappingTextBox.ForeColor = Color.Black;
            if (bar == null)
            {
                Text = "Text Input";
                lappingTextBox.Text = "";
                lappingTextBox.ReadOnly = true;
                applyButton.Enabled = false;
                return;
            }

            TCBarEntry entry = ProjectManager.Inst.Context.SelectedEntry;
            Text = "Text Input - " + TCHelper.GetNameOfBar(project, entry.Face, entry.Index);
            lappingTextBox.ReadOnly = false;
            applyButton.Enabled = true;

            // Each GetChainlink call hands out a new wrapper, which is disposed after use.
            using (TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex))
            {
                if (chainlink.UseELString)
                {
                    lappingTextBox.Text = chainlink.ELString;
                    return;
                }

                string text = "";
                for (int i = 0; i < chainlink.CourseCount; i++)
                {
                    TCCourseLapping lapping = chainlink.GetLapping(i);
                    if (i > 0)
                    {
                        text += "/";
                    }
                    text += lapping.X1.ToString() + "-" + lapping.X2.ToString();
                }
                lappingTextBox.Text = text + "//";
            }
        }
    }
}

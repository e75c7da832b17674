using System.Windows.Forms;

using TexTricot.Manager;

using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// Lists the guide bars of every face with their chain link, start point and threading. The
    /// list is rebuilt whenever bars are added or removed, a bar's start point or capacity changes,
    /// or a yarn removal renumbers the threads.
    /// </summary>
    public partial class ChainlinkGuideBarForm : Form
    {
        private ActionEvent<AGuideChange> mGuideListener;
        private ActionEvent<ATricotChange> mTricotListener;
        private ActionEvent<AYarnChange> mYarnListener;

        public ChainlinkGuideBarForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        public void InitializeListener()
        {
            mGuideListener = ActionManager.Inst.AddEventListener<AGuideChange>((AGuideChange val) =>
            {
                UpdateComponentAll();
            });
            mTricotListener = ActionManager.Inst.AddEventListener<ATricotChange>((ATricotChange val) =>
            {
                UpdateComponentAll();
            });
            mYarnListener = ActionManager.Inst.AddEventListener<AYarnChange>((AYarnChange val) =>
            {
                if (val.Eventtype == YarnChangeType.TCA_YARN_REMOVE && val.IsRemoveIndex)
                {
                    UpdateComponentAll();
                }
            });
        }

        private void ChainlinkGuideBarForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReleaseListener();
        }

        public void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AGuideChange>(mGuideListener);
            ActionManager.Inst.RemoveEventListener<ATricotChange>(mTricotListener);
            ActionManager.Inst.RemoveEventListener<AYarnChange>(mYarnListener);
        }

        /// <summary>
        /// Rows run front bars, then pile sub-bars, then back bars, each face in index order.
        /// </summary>
        public void UpdateComponentAll()
        {
            TCProject project = ProjectManager.Inst.Project;
            barGridView.Rows.Clear();
            if (project == null)
            {
                return;
            }

            AddBarRows(project, TCBarFace.Front);
            AddBarRows(project, TCBarFace.Pile);
            AddBarRows(project, TCBarFace.Back);
        }

        private void AddBarRows(TCProject project, TCBarFace face)
        {
            int barCount = project.GuideBars.GetBarCount(face);
            for (int i = 0; i < barCount; i++)
            {
                TCTricotBar bar = project.GuideBars.GetBarAs<TCTricotBar>(face, i);
                if (bar == null)
                {
                    continue;
                }
                // A pile pair shares one name; its even sub-bar is the pair's front half and its
                // odd one the back half, as in the main window's tree.
                string faceName = TCHelper.GetNameOfBarFace(project, face);
                if (face == TCBarFace.Pile)
                {
                    faceName += (i % 2 == 0) ? " Front" : " Back";
                }
                barGridView.Rows.Add(
                    TCHelper.GetNameOfBar(project, face, i),
                    faceName,
                    bar.ChainlinkIndex,
                    bar.StartPoint,
                    GetThreadingText(bar));
            }
        }

        /// <summary>
        /// One word per thread info: the yarn letter and the count for threaded guides, '-' and
        /// the count for empty ones. For example, one threaded guide of yarn A, then one empty
        /// guide, reads "A1 -1".
        /// </summary>
        private string GetThreadingText(TCTricotBar bar)
        {
            string text = "";
            for (int i = 0; i < bar.ThreadInfoCounts; i++)
            {
                TCTricotThread thread = bar.GetThreadInfo(i);
                if (i > 0)
                {
                    text += " ";
                }
                if (thread.IsThreadIn)
                {
                    text += TCHelper.GetStringOfYarnIndex(thread.YarnIndex) + thread.Count.ToString();
                }
                else
                {
                    text += "-" + thread.Count.ToString();
                }
            }
            return text;
        }
    }
}

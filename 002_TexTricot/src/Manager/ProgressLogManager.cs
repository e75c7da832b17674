/*
 * Routes status text and progress counts to status-strip controls owned by the main window, so any
 * code can report through the single instance without holding those controls. The labels and the
 * progress bar are handed over by SetLogLabels and SetProgressBar, and until then every logging
 * and progress call does nothing.
 */
using System.Windows.Forms;

namespace TexTricot.Manager
{
    class ProgressLogManager
    {

        static private ProgressLogManager sInstance = new ProgressLogManager();
        public static ProgressLogManager Inst
        {
            get
            {
                return sInstance;
            }
        }


        private ToolStripStatusLabel mNameLabel;
        private ToolStripStatusLabel mStatusLabel;
        private ToolStripProgressBar mProgressBar;
        /// <summary>
        /// Current time as hour:minute:second without zero padding, so 9:05:03 reads 9:5:3.
        /// </summary>
        private string TimeStamp
        {
            get
            {
                System.DateTime dateTime = System.DateTime.Now;
                return dateTime.Hour.ToString() + ":" + dateTime.Minute.ToString() + ":" + dateTime.Second.ToString();
            }
        }

        private ProgressLogManager()
        {

        }

        ~ProgressLogManager()
        {

        }

        public void SetLogLabels(ToolStripStatusLabel name, ToolStripStatusLabel status)
        {
            mNameLabel = name;
            mStatusLabel = status;
            // Writes an initial message at once, so the labels show text as soon as they are
            // connected.
            Log("LogManager", "Initialzied");
        }

        public void SetProgressBar(ToolStripProgressBar bar)
        {
            mProgressBar = bar;
        }

        public void Log(string name, string status)
        {
            if (mNameLabel == null || mStatusLabel == null)
            {
                return;
            }

            // Each call overwrites both labels; earlier messages are not kept.
            mNameLabel.Text = name;
            mStatusLabel.Text = status;
        }

        public void DebugLog(string name, string status)
        {
        }

        public void ClearProgress()
        {
            if (mProgressBar == null)
            {
                return;
            }

            mProgressBar.Value = 0;
        }

        public void SetMaximumProgress(int max)
        {
            if (mProgressBar == null)
            {
                return;
            }

            mProgressBar.Maximum = max;
        }

        public void AddMaximumProgress(int amount)
        {
            if (mProgressBar == null)
            {
                return;
            }

            // Raises the maximum for work discovered after the progress started.
            mProgressBar.Maximum += amount;
        }

        public void AddProgress(int amount)
        {
            if (mProgressBar == null)
            {
                return;
            }

            // The result must stay within Maximum, since ToolStripProgressBar rejects a Value
            // above it with an exception.
            mProgressBar.Value += amount;
            // Reaching exactly Maximum resets the bar to 0. For example, with Maximum 10 and Value
            // 8, adding 2 gives 10 and the bar returns to empty.
            if (mProgressBar.Value == mProgressBar.Maximum)
            {
                mProgressBar.Value = 0;
            }
        }

    }
}

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using TexTricot.Manager;

using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// Edits the project's course count, WPI, CPC and width. The boxes follow the rules of the
    /// main window's primary settings: accepted keys turn the text red, Return applies a
    /// non-negative number through an AEnvChange and turns it black, anything else is refused.
    /// </summary>
    public partial class EnvironmentForm : Form
    {
        private ActionEvent<AEnvChange> mEnvListener;

        public EnvironmentForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        /// <summary>
        /// Environment changes made here or in the main window refill the boxes. FormClosing
        /// removes the listener again.
        /// </summary>
        public void InitializeListener()
        {
            mEnvListener = ActionManager.Inst.AddEventListener<AEnvChange>((AEnvChange val) =>
            {
                UpdateComponentAll();
            });
        }

        private void EnvironmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReleaseListener();
        }

        public void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AEnvChange>(mEnvListener);
        }

        private void courseTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            ApplyOnReturn(courseTextBox, e, InputManager.IsUnsignedInput(e.KeyData), wpiTextBox,
                () => int.TryParse(courseTextBox.Text, out int course) && course >= 0 ? AEnvChange.TCAChangeCourse(course) : null);
        }

        private void wpiTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            ApplyOnReturn(wpiTextBox, e, InputManager.IsUnsignedInput(e.KeyData), cpcTextBox,
                () => int.TryParse(wpiTextBox.Text, out int wpi) && wpi >= 0 ? AEnvChange.TCAChangeWPI(wpi) : null);
        }

        private void cpcTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // CPC and width take float input, with '.' as the decimal point whatever the culture;
            // course and WPI take unsigned input.
            ApplyOnReturn(cpcTextBox, e, InputManager.IsFloatInput(e.KeyData), widthTextBox,
                () => float.TryParse(cpcTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out float cpc) && cpc >= 0 ? AEnvChange.TCAChangeCPC(cpc) : null);
        }

        private void widthTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            ApplyOnReturn(widthTextBox, e, InputManager.IsFloatInput(e.KeyData), null,
                () => float.TryParse(widthTextBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out float width) && width >= 0 ? AEnvChange.TCAChangeWidth(width) : null);
        }

        /// <summary>
        /// An accepted key turns the box red and any other is refused. Return applies the box's
        /// change, turns the text black and moves on to the next box; a negative or unparsable
        /// value gives no change, so the text stays red and nothing is applied.
        /// </summary>
        private void ApplyOnReturn(TextBox box, KeyEventArgs e, bool accepted, Control next, Func<AEnvChange> change)
        {
            if (accepted)
            {
                box.ForeColor = Color.Red;
            }
            else
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            AEnvChange action = e.KeyData == Keys.Return ? change() : null;
            if (action == null)
            {
                return;
            }

            box.ForeColor = Color.Black;
            ActionManager.Inst.DoAction(action);
            next?.Focus();
        }

        /// <summary>
        /// Reloads every box from the project; a red edit not yet applied is replaced by the
        /// stored value.
        /// </summary>
        public void UpdateComponentAll()
        {
            TCProject project = ProjectManager.Inst.Project;
            if (project == null)
            {
                return;
            }

            courseTextBox.ForeColor = Color.Black;
            wpiTextBox.ForeColor = Color.Black;
            cpcTextBox.ForeColor = Color.Black;
            widthTextBox.ForeColor = Color.Black;

            courseTextBox.Text = project.Environment.Course.ToString();
            wpiTextBox.Text = project.Environment.WPI.ToString();
            cpcTextBox.Text = project.Environment.CPC.ToString(CultureInfo.InvariantCulture);
            widthTextBox.Text = project.Environment.Width.ToString(CultureInfo.InvariantCulture);
        }
    }
}

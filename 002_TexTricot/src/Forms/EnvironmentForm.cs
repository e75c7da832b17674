using System;
using System.Drawing;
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
            if (InputManager.IsUnsignedInput(e.KeyData))
            {
                courseTextBox.ForeColor = Color.Red;
            }
            else
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return)
            {
                int course = 0;
                // A negative or unparsable value leaves the text red and applies nothing.
                if (!int.TryParse(courseTextBox.Text, out course) || course < 0)
                {
                    return;
                }

                courseTextBox.ForeColor = Color.Black;
                AEnvChange action = AEnvChange.TCAChangeCourse(course);
                ActionManager.Inst.DoAction(action);
                wpiTextBox.Focus();
            }
        }

        private void wpiTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (InputManager.IsUnsignedInput(e.KeyData))
            {
                wpiTextBox.ForeColor = Color.Red;
            }
            else
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return)
            {
                int wpi = 0;
                if (!int.TryParse(wpiTextBox.Text, out wpi) || wpi < 0)
                {
                    return;
                }

                wpiTextBox.ForeColor = Color.Black;
                AEnvChange action = AEnvChange.TCAChangeWPI(wpi);
                ActionManager.Inst.DoAction(action);
                cpcTextBox.Focus();
            }
        }

        private void cpcTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // CPC and width take float input; course and WPI take unsigned input.
            if (InputManager.IsFloatInput(e.KeyData))
            {
                cpcTextBox.ForeColor = Color.Red;
            }
            else
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return)
            {
                float cpc = 0f;
                if (!float.TryParse(cpcTextBox.Text, out cpc) || cpc < 0)
                {
                    return;
                }

                cpcTextBox.ForeColor = Color.Black;
                AEnvChange action = AEnvChange.TCAChangeCPC(cpc);
                ActionManager.Inst.DoAction(action);
                widthTextBox.Focus();
            }
        }

        private void widthTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (InputManager.IsFloatInput(e.KeyData))
            {
                widthTextBox.ForeColor = Color.Red;
            }
            else
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyData == Keys.Return)
            {
                float width = 0f;
                if (!float.TryParse(widthTextBox.Text, out width) || width < 0)
                {
                    return;
                }

                widthTextBox.ForeColor = Color.Black;
                AEnvChange action = AEnvChange.TCAChangeWidth(width);
                ActionManager.Inst.DoAction(action);
            }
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
            cpcTextBox.Text = project.Environment.CPC.ToString();
            widthTextBox.Text = project.Environment.Width.ToString();
        }
    }
}

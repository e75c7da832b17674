using System;
using System.Windows.Forms;

namespace TexTricot.Forms
{
    /// <summary>
    /// Shows the program name and the versions of the program and of the TCClr library it runs
    /// on. It is opened modeless through FormManager, so OK closes it.
    /// </summary>
    public partial class ProgramAboutDialog : Form
    {
        public ProgramAboutDialog()
        {
            InitializeComponent();
            UpdateComponentAll();
        }

        public void UpdateComponentAll()
        {
            programVersionLabel.Text = "Version " + Versions.ProgramVersion.ToString();
            libraryVersionLabel.Text = "TCClr " + Versions.TCClrVersion.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

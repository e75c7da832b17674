using System.Windows.Forms;

namespace TexTricot.Forms
{
    /// <summary>
    /// Asks for one line of text. The caller places it, shows it modally, and reads InputText when
    /// DialogResult is OK; the caller also disposes it.
    /// </summary>
    public partial class SimpleTextBoxDialog : Form
    {
        public SimpleTextBoxDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text as typed; callers parse it themselves.
        /// </summary>
        public string InputText
        {
            get
            {
                return inputTextBox.Text;
            }
        }
    }
}

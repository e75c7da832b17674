/*
 * A dialog where the user picks one of three knitting machine kinds with three image buttons that
 * act as a radio group, types bar counts for the faces that kind uses, and creates a new project.
 * Button_Click records the chosen kind in m_eProjectType and enables only the matching text boxes;
 * the TextChanged handlers reject anything but digits, and Enter moves focus through the enabled
 * boxes to Create. Create_Button_Click validates the input, offers to save and then tears down any
 * open project and its windows, builds the new project by sending add-bar actions, opens its
 * design windows and closes itself. EraseAll is a static helper that strips every bar and its
 * chainlink from a given project.
 */
using System;
using System.Windows.Forms;

namespace TexTricot.Forms
{
    public partial class InitiativeForm : Form
    {
        /// <summary>
        /// The three kind buttons, stored in the same order as the E_ProjectType values 0 to 2;
        /// Button_Click identifies the clicked button by comparing against these entries.
        /// </summary>
        private Button[] m_arrRadioButton;
        
        /// <summary>
        /// The chosen machine kind; it stays NONE until a kind button is clicked, and
        /// isValidateCreateButtonClick refuses creation while it is NONE.
        /// </summary>
        private E_ProjectType m_eProjectType;
        

        /// <summary>
        /// The numeric values 0 to 2 line up with the slots of m_arrRadioButton; NONE marks
        /// "nothing chosen yet".
        /// </summary>
        private enum E_ProjectType { E_Tricot = 0, E_DoubleRaschel = 1, E_Jacquard = 2, NONE = 3}
        public InitiativeForm()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it copies the button fields that
            // InitializeComponent creates; called earlier, the array would hold nulls.
            InitializeEle();
        }

        private void InitializeEle()
        {
            int BT_SIZE = 3;
            

            m_arrRadioButton = new Button[BT_SIZE];
            

            m_arrRadioButton[0] = Button_Tricot;
            m_arrRadioButton[1] = Button_DBRaschel;
            m_arrRadioButton[2] = Button_Jacquard;


            m_eProjectType = E_ProjectType.NONE;
        }



        /// <summary>
        /// Shared click handler for all three kind buttons. It matches the sender by comparing
        /// GetHashCode values with the array entries, swaps the images so only the chosen kind
        /// shows its enabled picture, and enables the boxes that kind uses: tricot uses front only,
        /// double raschel uses all three, jacquard uses pile and back. A box that gets disabled is
        /// also emptied, so a count typed for a previous choice cannot reach Create_Button_Click.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            if (sender.GetHashCode() == m_arrRadioButton[0].GetHashCode())
            {
                Button_Tricot.Image = Properties.Resources.Tricot;
                Button_DBRaschel.Image = Properties.Resources.DoubleRaschel_Disable;
                Button_Jacquard.Image = Properties.Resources.Jacquard_Disable;
                
                m_eProjectType = E_ProjectType.E_Tricot;
                textBox_Front.Enabled = true;
                label_Front.Enabled = true;

                // Setting Text fires TextChanged; the empty string passes the digit check, so no
                // message appears.
                textBox_Pile.Text = "";
                textBox_Pile.Enabled = false;
                label_Pile.Enabled = false;

                textBox_Back.Text = "";
                textBox_Back.Enabled = false;
                label_back.Enabled = false;
            }
            else if (sender.GetHashCode() == m_arrRadioButton[1].GetHashCode())
            {
                Button_Tricot.Image = Properties.Resources.Tricot_Disable;
                Button_DBRaschel.Image = Properties.Resources.DoubleRaschel;
                Button_Jacquard.Image = Properties.Resources.Jacquard_Disable;

                m_eProjectType = E_ProjectType.E_DoubleRaschel;
                textBox_Front.Enabled = true;
                label_Front.Enabled = true;

                textBox_Pile.Enabled = true;
                label_Pile.Enabled = true;

                textBox_Back.Enabled = true;
                label_back.Enabled = true;

            }
            else if (sender.GetHashCode() == m_arrRadioButton[2].GetHashCode())
            {
                Button_Tricot.Image = Properties.Resources.Tricot_Disable;
                Button_DBRaschel.Image = Properties.Resources.DoubleRaschel_Disable;
                Button_Jacquard.Image = Properties.Resources.Jacquard;

                m_eProjectType = E_ProjectType.E_Jacquard;

                textBox_Front.Text = "";
                textBox_Front.Enabled = false;
                label_Front.Enabled = false;

                textBox_Pile.Enabled = true;
                label_Pile.Enabled = true;

                textBox_Back.Enabled = true;
                label_back.Enabled = true;
            }
        }
        
        /// <summary>
        /// Removes every guide bar together with its chainlink. A TCPT_Jacquard project loses its
        /// front, back and pile bars; a TCPT_Basic project loses only its front bars; any other
        /// project type is left unchanged.
        /// </summary>
        public static void EraseAll(TCClr.Data.TCProject project)
        {
            if (project.Environment.ProjectType == TCClr.Data.TCProjectType.TCPT_Jacquard)
            {
                // Each face is cleared from its last bar down, so the bars still to come keep
                // their indexes.
                for (int i = project.GuideBars.FrontBarCount - 1; i >= 0; --i)
                {
                    TCClr.Data.TCTricotBar bar = project.GuideBars.GetBarAs<TCClr.Data.TCTricotBar>(TCClr.Data.TCBarFace.TCBF_Front, i);
                    // The chainlink index is read from the bar, so the chainlink must be removed
                    // before the bar that holds its index.
                    project.Chainlinks.RemoveChainlink(bar.ChainlinkIndex);
                    project.GuideBars.RemoveFrontBar(i);
                }


                for (int i = project.GuideBars.BackBarCount - 1; i >= 0; --i)
                {
                    TCClr.Data.TCTricotBar bar = project.GuideBars.GetBarAs<TCClr.Data.TCTricotBar>(TCClr.Data.TCBarFace.TCBF_Back, i);
                    project.Chainlinks.RemoveChainlink(bar.ChainlinkIndex);
                    project.GuideBars.RemoveBackBar(i);
                }
        


                // Pile bars are held in pairs, so this runs PileBarCount / 2 times and handles
                // indexes 2i and 2i+1 together, 2i+1 first.
                for (int i = project.GuideBars.PileBarCount / 2 - 1; i >= 0; --i)
                {
                    // Example: with PileBarCount 4, i runs 1 then 0, handling indexes 2 and 3,
                    // then 0 and 1.
                    TCClr.Data.TCTricotBar bar = project.GuideBars.GetBarAs<TCClr.Data.TCTricotBar>(TCClr.Data.TCBarFace.TCBF_Pile, 2 * i);
                    project.Chainlinks.RemoveChainlink(bar.ChainlinkIndex);

                    bar = project.GuideBars.GetBarAs<TCClr.Data.TCTricotBar>(TCClr.Data.TCBarFace.TCBF_Pile, 2 * i + 1);
                    project.Chainlinks.RemoveChainlink(bar.ChainlinkIndex);
                        
                    // Removing 2i+1 before 2i keeps bar 2i at its index for the second removal.
                    project.GuideBars.RemovePileBar(2 * i + 1);
                    project.GuideBars.RemovePileBar(2 * i);
                }
            }
            else if (project.Environment.ProjectType == TCClr.Data.TCProjectType.TCPT_Basic)
            {
                for (int i = project.GuideBars.FrontBarCount - 1; i >= 0; --i)
                {
                    TCClr.Data.TCTricotBar bar = project.GuideBars.GetBarAs<TCClr.Data.TCTricotBar>(TCClr.Data.TCBarFace.TCBF_Front, i);
                    project.Chainlinks.RemoveChainlink(bar.ChainlinkIndex);
                    project.GuideBars.RemoveFrontBar(i);
                }
            }
        }
        



        /// <summary>
        /// Create flow: validate, deal with any open project (save prompt, close windows, destroy),
        /// create the new project for the chosen kind, add bars through ActionManager, open the
        /// design windows, close this dialog, then replay the environment settings as actions.
        /// </summary>
        private void Create_Button_Click(object sender, EventArgs e)
        {
            TCClr.Data.TCProject Project = TCClr.Manager.ProjectManager.Inst.Project;
            // Validation runs before the open project is touched, so a rejected click leaves the
            // current project and its windows as they are.
            if (!isValidateCreateButtonClick())
            {
                MessageBox.Show("Project creation information is needed");
                return;
            }


            if (Project != null)
            {
                // Yes saves and then continues, No continues without saving, and Cancel returns
                // with nothing closed or destroyed.
                DialogResult result = MessageBox.Show("There is data in use.Do you want to save it?", "", MessageBoxButtons.YesNoCancel);

                if(result == DialogResult.Yes)
                {
                    TexTricot.Manager.FileManager.Inst.SaveProject(Project);
                }
                else if(result == DialogResult.Cancel)
                {
                    return;
                }
                TexTricot.Manager.FormManager.Inst.CloseProjectForms();

                if (Project.Environment.ProjectType == TCClr.Data.TCProjectType.TCPT_Basic)
                {
                    TCClr.Data.TCContext context = TCClr.Manager.ProjectManager.Inst.Context;
                    TexTricot.Manager.FormManager.FormSelectionArgs args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                    args.entry = context.SelectedEntry;
                    // The tree opens the design window of a face at index 0, whichever bar is selected.
                    args.entry.Index = 0;

                    TexTricot.Manager.FormManager.Inst.CloseForm<ChainlinkDesignForm>(args);

                    // The project is destroyed only after its design windows have been closed.
                    TCClr.Manager.ProjectManager.Inst.DestroyProject();
                }
                else if(Project.Environment.ProjectType == TCClr.Data.TCProjectType.TCPT_Jacquard)
                {
                    // A fresh args object is built for each close, so the face and index set for
                    // one close do not carry into the next.
                    TexTricot.Manager.FormManager.FormSelectionArgs args = new TexTricot.Manager.FormManager.FormSelectionArgs();

                    // These closes match the windows opened for a TCPT_Jacquard project: front
                    // bar 0, back bar 0 and the simple jacquard design window.
                    args.entry.Face = TCClr.Data.TCBarFace.TCBF_Front;
                    args.entry.Index = 0;

                    TexTricot.Manager.FormManager.Inst.CloseForm<ChainlinkDesignForm>(args);
                    
                    args = new TexTricot.Manager.FormManager.FormSelectionArgs();

                    args.entry.Face = TCClr.Data.TCBarFace.TCBF_Back;
                    args.entry.Index = 0;

                    TexTricot.Manager.FormManager.Inst.CloseForm<ChainlinkDesignForm>(args);
                    TexTricot.Manager.FormManager.Inst.CloseForm<Forms.JacquardDesign>(null);

                    TCClr.Manager.ProjectManager.Inst.DestroyProject();
                }
            }


            if (m_eProjectType == E_ProjectType.E_Tricot)
            {
                int FrontBar = 0;
                // int.TryParse sets the value to 0 on failure, so an overflowing entry such as
                // "99999999999" creates no bars rather than throwing.
                int.TryParse(textBox_Front.Text, out FrontBar);




                TCClr.Manager.ProjectManager.Inst.CreateNewProject(TCClr.Data.TCProjectType.TCPT_Basic);

                // Each bar is added as a TCAAddBar action through ActionManager.DoAction at index
                // i, so the front bars fill indexes 0, 1, 2 and so on in order.
                for (int i = 0; i < FrontBar; ++i)
                {
                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Front, i, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }


                TCClr.Data.TCContext context = TCClr.Manager.ProjectManager.Inst.Context;
                TexTricot.Manager.FormManager.FormSelectionArgs args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                // Whatever entry the context selects after the bars are added decides which design
                // window opens.
                args.entry = context.SelectedEntry;

                TexTricot.Manager.FormManager.Inst.OpenForm<ChainlinkDesignForm>(args);
                
                // FormManager is used to close this dialog rather than calling Close directly.
                TexTricot.Manager.FormManager.Inst.CloseForm<InitiativeForm>(null);

            }
            else if (m_eProjectType == E_ProjectType.E_DoubleRaschel)
            {
                int FrontBar = 0;
                int PileBar = 0;
                int BackBar = 0;

                int.TryParse(textBox_Front.Text, out FrontBar);
                int.TryParse(textBox_Pile.Text, out PileBar);
                int.TryParse(textBox_Back.Text, out BackBar);

                // Double raschel is also created as a TCPT_Jacquard project; it differs from the
                // jacquard branch only in leaving the front box enabled and in not toggling
                // JacquardDesign.
                TCClr.Manager.ProjectManager.Inst.CreateNewProject(TCClr.Data.TCProjectType.TCPT_Jacquard);

                for (int i = 0; i < FrontBar; ++i)
                {

                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Front, i, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }

                // Each requested pile bar adds a pair at indexes 2i and 2i+1; for example, PileBar
                // 3 adds six bars at indexes 0 to 5. This pairing is what EraseAll's pile loop
                // undoes.
                for(int i = 0; i < PileBar; ++i)
                {
                    int index = i * 2;
                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Pile, index, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);

                    action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Pile, index + 1, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }

                for (int i = 0; i < BackBar; ++i)
                {

                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Back, i, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }

                TCClr.Data.TCContext context = TCClr.Manager.ProjectManager.Inst.Context;
                TexTricot.Manager.FormManager.FormSelectionArgs args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                args.entry = context.SelectedEntry;
                TexTricot.Manager.FormManager.Inst.OpenForm<ChainlinkDesignForm>(args); 



                args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                // A second design window is opened for back bar 0; it matches the back-bar close
                // in the TCPT_Jacquard teardown above.
                args.entry.Face = TCClr.Data.TCBarFace.TCBF_Back;
                args.entry.Index = 0;

                TexTricot.Manager.FormManager.Inst.OpenForm<ChainlinkDesignForm>(args);
                TexTricot.Manager.FormManager.Inst.CloseForm<InitiativeForm>(null);


            }
            else if( m_eProjectType == E_ProjectType.E_Jacquard)
            {
                int FrontBar = 0;
                int PileBar = 0;
                int BackBar = 0;

                int.TryParse(textBox_Front.Text, out FrontBar);
                int.TryParse(textBox_Pile.Text, out PileBar);
                int.TryParse(textBox_Back.Text, out BackBar);

                TCClr.Manager.ProjectManager.Inst.CreateNewProject(TCClr.Data.TCProjectType.TCPT_Jacquard);

                for (int i = 0; i < FrontBar; ++i)
                {
                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Front, i, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }
                for (int i = 0; i < PileBar; ++i)
                {
                    int index = i * 2;
                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Pile, index, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);

                    action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Pile, index + 1, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }
                for (int i = 0; i < BackBar; ++i)
                {
                    TCClr.Action.AGuideChange action = TCClr.Action.AGuideChange.TCAAddBar(TCClr.Data.TCBarFace.TCBF_Back, i, TCClr.Data.TCBarType.TCBT_Tricot);
                    TexTricot.Manager.ActionManager.Inst.DoAction(action);
                }

                TCClr.Data.TCContext context = TCClr.Manager.ProjectManager.Inst.Context;
                TexTricot.Manager.FormManager.FormSelectionArgs args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                args.entry = context.SelectedEntry;
                TexTricot.Manager.FormManager.Inst.OpenForm<ChainlinkDesignForm>(args);

                args = new TexTricot.Manager.FormManager.FormSelectionArgs();
                args.entry.Face = TCClr.Data.TCBarFace.TCBF_Back;
                args.entry.Index = 0;

                TexTricot.Manager.FormManager.Inst.OpenForm<ChainlinkDesignForm>(args);
                TexTricot.Manager.FormManager.Inst.CloseForm<InitiativeForm>(null);
                // JacquardDesign is shown only for the jacquard kind; the teardown branch closes
                // it with CloseForm.
                TexTricot.Manager.FormManager.Inst.ToggleForm<Forms.JacquardDesign>(null);
            }
            else
            {
                return;
            }
            

            // Re-read the project, because the local still refers to the project destroyed above;
            // if none is present, the environment steps are skipped.
            Project = TCClr.Manager.ProjectManager.Inst.Project;
            if (Project == null)
                return;

            TCClr.Action.AEnvChange envAction;
            
            TCClr.Data.TCEnvironment env = Project.Environment;


            // Each of Course, WPI, CPC and Width is read from the new project and sent back
            // through ActionManager as a change action carrying the value it already has.
            envAction = TCClr.Action.AEnvChange.TCAChangeCourse(env.Course);
            TexTricot.Manager.ActionManager.Inst.DoAction(envAction);

            envAction = TCClr.Action.AEnvChange.TCAChangeWPI(env.WPI);
            TexTricot.Manager.ActionManager.Inst.DoAction(envAction);

            envAction = TCClr.Action.AEnvChange.TCAChangeCPC(env.CPC);
            TexTricot.Manager.ActionManager.Inst.DoAction(envAction);

            envAction = TCClr.Action.AEnvChange.TCAChangeWidth(env.Width);
            TexTricot.Manager.ActionManager.Inst.DoAction(envAction);
        }

       

        /// <summary>
        /// Returns false when no kind is chosen or when any enabled box is empty; disabled boxes
        /// are ignored. Digits are not checked here, because the TextChanged handlers already empty
        /// any box that holds a non-digit.
        /// </summary>
        private bool isValidateCreateButtonClick()
        {
            if(m_eProjectType == E_ProjectType.NONE)
            {
                return false;
            }

            if (textBox_Front.Enabled)
            {
                if(textBox_Front.Text == "")
                {
                    return false;
                }
            }
            if (textBox_Pile.Enabled)
            {
                if(textBox_Pile.Text == "")
                {
                    return false;
                }
            }
            if (textBox_Back.Enabled)
            {
                if(textBox_Back.Text == "")
                {
                    return false;
                }
            } 

            return true;
        }



        /// <summary>
        /// Enter moves focus along the boxes the chosen kind uses: for tricot straight to Create,
        /// for double raschel and jacquard to the pile box. While the kind is NONE, Enter does
        /// nothing.
        /// </summary>
        private void textBox_Front_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (m_eProjectType == E_ProjectType.E_Tricot)
                {
                    Create_Button.Focus();
                }
                else if (m_eProjectType == E_ProjectType.E_DoubleRaschel || m_eProjectType == E_ProjectType.E_Jacquard)
                {
                    textBox_Pile.Focus();
                }
            }
        }

        /// <summary>
        /// Pile is only enabled for double raschel and jacquard, and both use the back box, so
        /// Enter always moves on to it.
        /// </summary>
        private void textBox_Pile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                textBox_Back.Focus();
            }
        }

        /// <summary>
        /// Enter moves to Create only for the kinds that use the back box.
        /// </summary>
        private void textBox_Back_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (m_eProjectType == E_ProjectType.E_DoubleRaschel || m_eProjectType == E_ProjectType.E_Jacquard)
                {
                    Create_Button.Focus();
                }
                return;
            }
        }

        /// <summary>
        /// The pattern matches any character that is not an ASCII digit. For example, "12a" or "-3"
        /// shows the message and empties the box, while "" and "12" pass. Emptying the box fires
        /// TextChanged again with "", which passes. The return value is ignored by all three
        /// callers.
        /// </summary>
        private bool isUseOnlyNumberInTextBox(TextBox textBox)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(textBox.Text, "[^0-9]"))
            {
                MessageBox.Show("Please enter only numbers.");
                textBox.Text = "";
                return false;
            }
            return true;
        }

  
        private void InitiativeForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three TextChanged handlers all delegate to the same digit check on the box that
        /// raised the event.
        /// </summary>
        private void textBox_Front_TextChanged(object sender, EventArgs e)
        {
            isUseOnlyNumberInTextBox((TextBox)sender);
        }

        private void textBox_Pile_TextChanged(object sender, EventArgs e)
        {
            isUseOnlyNumberInTextBox((TextBox)sender);
        }

        private void textBox_Back_TextChanged(object sender, EventArgs e)
        {
            isUseOnlyNumberInTextBox((TextBox)sender);
        }
    }
}

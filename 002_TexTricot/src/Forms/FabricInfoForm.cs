/*
 * Shows the current project's fabric, machine and environment values in a fixed-size dialog and
 * turns single-field edits into production-change actions. Each editable box is wired to its own
 * KeyDown handler. Any key marks the box red, and Return commits its text: the handler reads the
 * current fabric or machine record from ProjectManager, sets one property, wraps it in an
 * AProductionChange and sends it through ActionManager.DoAction. Separately, a listener registered
 * at construction refills every box whenever an AProductionChange event is raised. The listener is
 * removed when the form closes.
 */
using System;
using System.Windows.Forms;

using TexTricot.Manager;

using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;

namespace TexTricot.Forms
{
    public partial class FabricInfoForm : Form
    {
        /// <summary>
        /// The order matters: controls must exist before UpdateComponentAll writes into them, and
        /// the listener is added before the first fill.
        /// </summary>
        public FabricInfoForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        /// <summary>
        /// Stores the handle returned by AddEventListener in mProductListener, because
        /// RemoveEventListener needs that same handle to unsubscribe.
        /// </summary>
        public void InitializeListener()
        {
            // On every AProductionChange event the whole form is refilled. Text typed but not yet
            // committed with Return in any box is overwritten at that point.
            mProductListener = ActionManager.Inst.AddEventListener<AProductionChange>((AProductionChange val) =>
            {
                UpdateComponentAll();
            });
        }

        /// <summary>
        /// Unsubscribing here stops the listener from touching this form's controls after it has
        /// closed.
        /// </summary>
        private void FabricInfoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReleaseListener();
        }

        /// <summary>
        /// Public so that callers other than FormClosing can also detach the form from
        /// ActionManager.
        /// </summary>
        public void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AProductionChange>(mProductListener);
        }

        /// <summary>
        /// Commits the fabric name. The other fabric and machine handlers follow this same pattern
        /// and differ only in the box, the property set, the parse applied and the action factory
        /// used.
        /// </summary>
        private void commonNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key, including arrows and Return itself, first turns the text red to mark it
            // as uncommitted. Return then switches it back to black.
            commonNameTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonNameTextBox.ForeColor = System.Drawing.Color.Black;
                // Starts from the project's current fabric record, so every property other than
                // Name is sent unchanged in the action.
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.Name = commonNameTextBox.Text;
                // The change goes through an action object rather than a direct assignment, so
                // ActionManager handles it the same way as other production changes.
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Commits the fabric code as plain text.
        /// </summary>
        private void commonCodeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonCodeTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonCodeTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.Code = commonCodeTextBox.Text;
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Commits the department text into the fabric's Department property.
        /// </summary>
        private void commonDepTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonDepTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonDepTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.Department = commonDepTextBox.Text;
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// The date is stored as the raw text typed. No date parsing or format check happens here.
        /// </summary>
        private void commonCreateDateTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonCreateDateTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonCreateDateTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.Date = commonCreateDateTextBox.Text;
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Test weight is parsed with Convert.ToSingle in the current culture. For example, "12.5"
        /// becomes 12.5f. Text that is not a number throws FormatException before any action is
        /// created.
        /// </summary>
        private void commonTestWeightTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonTestWeightTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonTestWeightTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.TestWeight = Convert.ToSingle(commonTestWeightTextBox.Text);
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Test width is parsed as a float in the same way as test weight. It is the first factor
        /// of the width × height test area, in cm*cm.
        /// </summary>
        private void commonTestWidthTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonTestWidthTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonTestWidthTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.TestWidth = Convert.ToSingle(commonTestWidthTextBox.Text);
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Test height is the second factor of the test area and is parsed as a float.
        /// </summary>
        private void commonTestHeightTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonTestHeightTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonTestHeightTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.TestHeight = Convert.ToSingle(commonTestHeightTextBox.Text);
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Cut yard is parsed with Convert.ToInt32, so only whole numbers are accepted. For
        /// example, "3" becomes 3, while "3.5" throws FormatException.
        /// </summary>
        private void commonCutYardTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            commonCutYardTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                commonCutYardTextBox.ForeColor = System.Drawing.Color.Black;
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.CutYard = Convert.ToInt32(commonCutYardTextBox.Text);
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one never changes the text colour. The multiline box
        /// commits on Return and keeps its colour while the user is typing.
        /// </summary>
        private void descriptionTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                TCFabric newFabric = ProjectManager.Inst.Project.Production.FabricInfo;
                newFabric.Description = descriptionTextBox.Text;
                AProductionChange production = AProductionChange.TCASetFabric(newFabric);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Machine handlers edit the project's MachineInfo record and send it with TCASetMachine
        /// instead of TCASetFabric.
        /// </summary>
        private void machineNameTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            machineNameTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                machineNameTextBox.ForeColor = System.Drawing.Color.Black;
                TCMachineInfo newMachine= ProjectManager.Inst.Project.Production.MachineInfo;
                newMachine.Name = machineNameTextBox.Text;
                AProductionChange production = AProductionChange.TCASetMachine(newMachine);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Run time is parsed as a float, so fractional values such as "7.5" are accepted.
        /// </summary>
        private void machineRunTimeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            machineRunTimeTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                machineRunTimeTextBox.ForeColor = System.Drawing.Color.Black;
                TCMachineInfo newMachine = ProjectManager.Inst.Project.Production.MachineInfo;
                newMachine.Runtime = Convert.ToSingle(machineRunTimeTextBox.Text);
                AProductionChange production = AProductionChange.TCASetMachine(newMachine);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// RPM must be a whole number because it is parsed with Convert.ToInt32.
        /// </summary>
        private void machineRPMTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            machineRPMTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                machineRPMTextBox.ForeColor = System.Drawing.Color.Black;
                TCMachineInfo newMachine = ProjectManager.Inst.Project.Production.MachineInfo;
                newMachine.RPM = Convert.ToInt32(machineRPMTextBox.Text);
                AProductionChange production = AProductionChange.TCASetMachine(newMachine);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// Efficiency is a whole-number percentage, shown next to the "%" label. For example, "85"
        /// becomes 85, while "85.5" throws FormatException.
        /// </summary>
        private void machineEfficiencyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            machineEfficiencyTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                machineEfficiencyTextBox.ForeColor = System.Drawing.Color.Black;
                TCMachineInfo newMachine = ProjectManager.Inst.Project.Production.MachineInfo;
                newMachine.Efficiency = Convert.ToInt32(machineEfficiencyTextBox.Text);
                AProductionChange production = AProductionChange.TCASetMachine(newMachine);
                ActionManager.Inst.DoAction(production);
            }
        }

        /// <summary>
        /// The fabric quantity is stored on the machine record and must be a whole number.
        /// </summary>
        private void machineQuantityTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            machineQuantityTextBox.ForeColor = System.Drawing.Color.Red;
            if (Keys.Return == e.KeyCode)
            {
                machineQuantityTextBox.ForeColor = System.Drawing.Color.Black;
                TCMachineInfo newMachine = ProjectManager.Inst.Project.Production.MachineInfo;
                newMachine.Quantity = Convert.ToInt32(machineQuantityTextBox.Text);
                AProductionChange production = AProductionChange.TCASetMachine(newMachine);
                ActionManager.Inst.DoAction(production);
            }
        }


        /// <summary>
        /// This public entry point is used by both the constructor and the change listener. Right
        /// now it only performs the common refresh.
        /// </summary>
        public void UpdateComponentAll()
        {
            UpdateComponentCommon();
        }

        /// <summary>
        /// Rebuilds the display from project state and overwrites both the text and the colour of
        /// every box.
        /// </summary>
        private void UpdateComponentCommon()
        {
            TCProject project = ProjectManager.Inst.Project;
            TCProduction production = project.Production;
            // Environment and simulation objects are built fresh from the project on each refresh.
            // Their values therefore track the latest production data rather than a cached copy.
            TCEnvironment environment = new TCEnvironment(project);
            TCSimEnvironment simEnvironment = new TCSimEnvironment(project);

            // Resetting every box to black clears any red "uncommitted" marks, because the text
            // below is replaced with stored values.
            commonNameTextBox.ForeColor = System.Drawing.Color.Black;
            commonCodeTextBox.ForeColor = System.Drawing.Color.Black;
            commonDepTextBox.ForeColor = System.Drawing.Color.Black;
            commonCreateDateTextBox.ForeColor = System.Drawing.Color.Black;
            commonTestWeightTextBox.ForeColor = System.Drawing.Color.Black;
            commonTestWidthTextBox.ForeColor = System.Drawing.Color.Black;
            commonTestHeightTextBox.ForeColor = System.Drawing.Color.Black;
            commonCutYardTextBox.ForeColor = System.Drawing.Color.Black;

            machineNameTextBox.ForeColor = System.Drawing.Color.Black;
            machineRunTimeTextBox.ForeColor = System.Drawing.Color.Black;
            machineEfficiencyTextBox.ForeColor = System.Drawing.Color.Black;
            machineRPMTextBox.ForeColor = System.Drawing.Color.Black;
            machineQuantityTextBox.ForeColor = System.Drawing.Color.Black;

            environmentWidthTextBox.ForeColor = System.Drawing.Color.Black;
            environmentWPITextBox.ForeColor = System.Drawing.Color.Black;
            environmentCPCTextBox.ForeColor = System.Drawing.Color.Black;
            environmentSimWidthTextBox.ForeColor = System.Drawing.Color.Black;
            environmentSimWPITextBox.ForeColor = System.Drawing.Color.Black;
            environmentSimCPCTextBox.ForeColor = System.Drawing.Color.Black;

            // Numbers are formatted with ToString in the current culture, which matches the
            // culture Convert uses when an edited value is parsed back.
            commonNameTextBox.Text = production.FabricInfo.Name;
            commonCodeTextBox.Text = production.FabricInfo.Code;
            commonDepTextBox.Text = production.FabricInfo.Department;
            commonCreateDateTextBox.Text = production.FabricInfo.Date;
            commonTestWeightTextBox.Text = production.FabricInfo.TestWeight.ToString();
            commonTestWidthTextBox.Text = production.FabricInfo.TestWidth.ToString();
            commonTestHeightTextBox.Text = production.FabricInfo.TestHeight.ToString();
            commonCutYardTextBox.Text = production.FabricInfo.CutYard.ToString();

            machineNameTextBox.Text = production.MachineInfo.Name;
            machineRunTimeTextBox.Text = production.MachineInfo.Runtime.ToString();
            machineEfficiencyTextBox.Text = production.MachineInfo.Efficiency.ToString();
            machineRPMTextBox.Text = production.MachineInfo.RPM.ToString();
            machineQuantityTextBox.Text = production.MachineInfo.Quantity.ToString();

            // Environment values are derived, not edited: no KeyDown handler exists for these
            // boxes.
            environmentWidthTextBox.Text = environment.Width.ToString();
            environmentWPITextBox.Text = environment.WPI.ToString();
            environmentCPCTextBox.Text = environment.CPC.ToString();
            environmentSimWidthTextBox.Text = simEnvironment.GetWidth().ToString();
            environmentSimWPITextBox.Text = environment.WPI.ToString();
            environmentSimCPCTextBox.Text = simEnvironment.GetCPC().ToString();

            // Disabling the environment boxes makes them display-only, which prevents edits that
            // no handler would save.
            environmentWidthTextBox.Enabled = false;
            environmentWPITextBox.Enabled = false;
            environmentCPCTextBox.Enabled = false;
            environmentSimWidthTextBox.Enabled = false;
            environmentSimWPITextBox.Enabled = false;
            environmentSimCPCTextBox.Enabled = false;
        }
    }
}

/*
 * A dialog for editing the current project's production payment info: seven free-text items with
 * amounts, and a set of capacity, cost, loss and margin figures. UpdateComponentAll copies every
 * field of ProjectManager.Inst.Project.Production.PaymentInfo into the boxes. Pressing Enter in a
 * box writes that one field back into the same object, moves focus on and dispatches an
 * AProductionChange through ActionManager. The listener registered at construction redraws the
 * boxes whenever such an event arrives. Red text marks typing that has not been committed; black
 * marks text that matches stored data. Load and Save pass a chosen .cst path to FileManager.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TCClr.Data;
using TCClr.Manager;
using TCClr.Action;

using TexTricot.Manager;

namespace TexTricot.Forms {
	public partial class PaymentsForm : Form {
		//Fields
		public string mFileName = "";
		/// <summary>
		/// Handle returned by AddEventListener, kept so that ReleaseListener can remove this same
		/// listener later.
		/// </summary>
		ActionEvent<AProductionChange> mPaymentListener = null;

		public PaymentsForm() {
			// Must run first, because the listener and UpdateComponentAll both use the boxes
			// created here.
			InitializeComponent();
			InitializeListener();
			UpdateComponentAll();
		}

		public void InitializeListener() {
			//Register Listener
			mPaymentListener = ActionManager.Inst.AddEventListener<AProductionChange>((val) => {
				// Runs on every AProductionChange event, whatever its source, so any uncommitted
				// red text in the boxes is overwritten by stored values.
				UpdateComponentAll();
			});
		}

		private void PaymentsForm_FormClosing(object sender, FormClosingEventArgs e) {
			ReleaseListener();
		}

		public void ReleaseListener() {
			// Removes the listener stored by InitializeListener; without this, the ActionManager
			// singleton would keep calling UpdateComponentAll on this form.
			ActionManager.Inst.RemoveEventListener(mPaymentListener);
		}

		private void textBox_KeyDown(object sender, KeyEventArgs e) {
			TextBox tb = sender as TextBox;
			if (tb == null) return;
			// Any key press marks the box as edited; editDigitTextBox_KeyPress runs after this and
			// may set it back to black.
			tb.ForeColor = Color.Red;
			// The live payment object is fetched on each key press, and the branches below write
			// straight into its fields before the action is built from it.
			TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				tb.ForeColor = Color.Black;
				// With empty text nothing is stored and focus stays put, but the action below is
				// still dispatched with the unchanged payment info.
				if (tb.Text != "") {
					// Branches are chosen by the control's Name string, so renaming a box in the
					// designer makes its Enter key store nothing. Item boxes have no KeyPress
					// filter and store any text as typed.
					if (tb.Name == "editItem01TextBox") {
						paymentInfo.item01 = tb.Text;
						editValue01TextBox.Focus();
					} else if (tb.Name == "editItem02TextBox") {
						paymentInfo.item02 = tb.Text;
						editValue02TextBox.Focus();
					} else if (tb.Name == "editItem03TextBox") {
						paymentInfo.item03 = tb.Text;
						editValue03TextBox.Focus();
					} else if (tb.Name == "editItem04TextBox") {
						paymentInfo.item04 = tb.Text;
						editValue04TextBox.Focus();
					} else if (tb.Name == "editItem05TextBox") {
						paymentInfo.item05 = tb.Text;
						editValue05TextBox.Focus();
					} else if (tb.Name == "editItem06TextBox") {
						paymentInfo.item06 = tb.Text;
						editValue06TextBox.Focus();
					} else if (tb.Name == "editItem07TextBox") {
						paymentInfo.item07 = tb.Text;
						editValue07TextBox.Focus();
					} else if (tb.Name == "editValue01TextBox") {
						// Value boxes take '.' as the decimal point whatever the culture, so they are
						// parsed, and shown in UpdateComponentAll, in the invariant culture.
						paymentInfo.value01 = ParseValue(tb.Text, paymentInfo.value01);
						// Focus walks a fixed chain: item n, value n, item n+1 and so on. Value 7
						// leads to the CAPA box, then down the left column, then down the right
						// column, and the last box leads to Save.
						editItem02TextBox.Focus();
					} else if (tb.Name == "editValue02TextBox") {
						paymentInfo.value02 = ParseValue(tb.Text, paymentInfo.value02);
						editItem03TextBox.Focus();
					} else if (tb.Name == "editValue03TextBox") {
						paymentInfo.value03 = ParseValue(tb.Text, paymentInfo.value03);
						editItem04TextBox.Focus();
					} else if (tb.Name == "editValue04TextBox") {
						paymentInfo.value04 = ParseValue(tb.Text, paymentInfo.value04);
						editItem05TextBox.Focus();
					} else if (tb.Name == "editValue05TextBox") {
						paymentInfo.value05 = ParseValue(tb.Text, paymentInfo.value05);
						editItem06TextBox.Focus();
					} else if (tb.Name == "editValue06TextBox") {
						paymentInfo.value06 = ParseValue(tb.Text, paymentInfo.value06);
						editItem07TextBox.Focus();
					} else if (tb.Name == "editValue07TextBox") {
						paymentInfo.value07 = ParseValue(tb.Text, paymentInfo.value07);
						capaTextBox.Focus();
					} else if (tb.Name == "capaTextBox") {
						paymentInfo.capa = ParseValue(tb.Text, paymentInfo.capa);
						machineCountTextBox.Focus();
					} else if (tb.Name == "machineCountTextBox") {
						paymentInfo.machinecount = ParseValue(tb.Text, paymentInfo.machinecount);
						cmtPerMachineTextBox.Focus();
					} else if (tb.Name == "cmtPerMachineTextBox") {
						paymentInfo.cmt_per_machine = ParseValue(tb.Text, paymentInfo.cmt_per_machine);
						workdayPerMonthTextBox.Focus();
					} else if (tb.Name == "workdayPerMonthTextBox") {
						paymentInfo.workday_per_month = ParseValue(tb.Text, paymentInfo.workday_per_month);
						treatmentCostTextBox.Focus();
					} else if (tb.Name == "treatmentCostTextBox") {
						paymentInfo.treatmentcost = ParseValue(tb.Text, paymentInfo.treatmentcost);
						exchangeRateTextBox.Focus();
					} else if (tb.Name == "exchangeRateTextBox") {
						paymentInfo.exchangerate = ParseValue(tb.Text, paymentInfo.exchangerate);
						polyLossTextBox.Focus();
					} else if (tb.Name == "polyLossTextBox") {
						paymentInfo.polyloss = ParseValue(tb.Text, paymentInfo.polyloss);
						nylonLossTextBox.Focus();
					} else if (tb.Name == "nylonLossTextBox") {
						paymentInfo.nylonloss = ParseValue(tb.Text, paymentInfo.nylonloss);
						spanLossTextBox.Focus();
					} else if (tb.Name == "spanLossTextBox") {
						paymentInfo.spanloss = ParseValue(tb.Text, paymentInfo.spanloss);
						polyLossTreatmentTextBox.Focus();
					} else if (tb.Name == "polyLossTreatmentTextBox") {
						paymentInfo.polytreatmentloss = ParseValue(tb.Text, paymentInfo.polytreatmentloss);
						nylonLossTreatmentTextBox.Focus();
					} else if (tb.Name == "nylonLossTreatmentTextBox") {
						paymentInfo.nylontreatmentloss = ParseValue(tb.Text, paymentInfo.nylontreatmentloss);
						spanLossTreatmentTextBox.Focus();
					} else if (tb.Name == "spanLossTreatmentTextBox") {
						paymentInfo.spantreatmentloss = ParseValue(tb.Text, paymentInfo.spantreatmentloss);
						rawFabricLossTextBox.Focus();
					} else if (tb.Name == "rawFabricLossTextBox") {
						paymentInfo.rawloss = ParseValue(tb.Text, paymentInfo.rawloss);
						rawFabricMarginTextBox.Focus();
					} else if (tb.Name == "rawFabricMarginTextBox") {
						paymentInfo.rawmargin = ParseValue(tb.Text, paymentInfo.rawmargin);
						treatmentLossTextBox.Focus();
					} else if (tb.Name == "treatmentLossTextBox") {
						paymentInfo.treatmentloss = ParseValue(tb.Text, paymentInfo.treatmentloss);
						treatmentMarginTextBox.Focus();
					} else if (tb.Name == "treatmentMarginTextBox") {
						paymentInfo.treatmentmargin = ParseValue(tb.Text, paymentInfo.treatmentmargin);
						saveButton.Focus();
					}
				}
				// Commits the edited object through the action system; this runs for every Enter,
				// including on empty text.
				AProductionChange action = AProductionChange.TCASetPayment(paymentInfo);
				ActionManager.Inst.DoAction(action);
			}
		}

		/// <summary>
		/// The number in a value box, or the stored value when the text is no number (a lone '-'
		/// or '.').
		/// </summary>
		private static double ParseValue(string text, double stored) {
			// Example: "12.5" gives 12.5, while "-", "." or "1.2.3" fail to parse and give back
			// the stored value unchanged. The key filter lets '-' and '.' be typed anywhere, any
			// number of times, so these strings can occur.
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : stored;
		}

		private void editDigitTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			TextBox tb = sender as TextBox;
			if (tb == null) return;
			// Only digits, Backspace, '-' and '.' get through. The ',' separator used by some
			// cultures is blocked, which is why values are parsed and shown with '.' in the
			// invariant culture.
			if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '-') && (e.KeyChar != '.')) {
				// Suppressing the key keeps the character out of the box. Enter's '\r' also lands
				// here, so a box that KeyDown has just committed stays black.
				e.Handled = true;
				tb.ForeColor = Color.Black;
			} else {
				tb.ForeColor = Color.Red;
			}
		}

		private void loadButton_Click(object sender, EventArgs e) {
			//Create the dialog to open the file.
			using OpenFileDialog fileDialog = new OpenFileDialog();

			//Set the filter to only get the proper filetypes.
			fileDialog.DefaultExt = "cst";
			// The filter shows only .cst files; DefaultExt adds the extension when a typed name
			// has none.
			fileDialog.Filter = "Cost Files(*.cst)|*.cst";

			//Set the initial directory on the dialog. (DIRECTORIES WILL NEED TO BE CHANGED ON USER COMPUTER)
			fileDialog.InitialDirectory = @"D:\Test";

			//Set the title on the dialog.
			fileDialog.Title = "Load";

			//If OK is pressed after selecting a file.
			if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName != "") {
				// Records the last chosen path; the same field is overwritten by a save.
				mFileName = fileDialog.FileName;
				CostLoad(fileDialog);
			}
		}

		private void CostLoad(OpenFileDialog fileDialog) {
			// After OpenCost, all boxes are redrawn from the project's payment info, so that they
			// show its state after the load.
			FileManager.Inst.OpenCost(fileDialog.FileName);
			UpdateComponentAll();
		}

		private void saveButton_Click(object sender, EventArgs e) {
			//Create the dialog to save the file.
			using SaveFileDialog fileDialog = new SaveFileDialog();

			//Set the filter to only get the proper filetypes.
			fileDialog.DefaultExt = "cst";
			// Uses the same filter and extension as loading, so a saved file can be picked again
			// with Load.
			fileDialog.Filter = "Cost Files(*.cst)|*.cst";

			//Set the initial directory on the dialog. (DIRECTORIES WILL NEED TO BE CHANGED ON USER COMPUTER)
			fileDialog.InitialDirectory = @"D:\Test";

			//Set the title on the dialog.
			fileDialog.Title = "Save";

			//If OK is pressed after selecting a file.
			if (fileDialog.ShowDialog() == DialogResult.OK) {
				mFileName = fileDialog.FileName;
				CostSave(fileDialog);
			}
		}

		private void CostSave(SaveFileDialog fileDialog) {
			// Only values committed with Enter have reached PaymentInfo. Text still shown in red
			// has not been written there by this form.
			FileManager.Inst.SaveCost(fileDialog.FileName);
		}

		public void UpdateComponentAll() {
			TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;

			// Every box is reset to black because its text is about to be replaced with stored
			// data, and nothing in it remains uncommitted.
			editItem01TextBox.ForeColor = Color.Black;
			editItem02TextBox.ForeColor = Color.Black;
			editItem03TextBox.ForeColor = Color.Black;
			editItem04TextBox.ForeColor = Color.Black;
			editItem05TextBox.ForeColor = Color.Black;
			editItem06TextBox.ForeColor = Color.Black;
			editItem07TextBox.ForeColor = Color.Black;
			editValue01TextBox.ForeColor = Color.Black;
			editValue02TextBox.ForeColor = Color.Black;
			editValue03TextBox.ForeColor = Color.Black;
			editValue04TextBox.ForeColor = Color.Black;
			editValue05TextBox.ForeColor = Color.Black;
			editValue06TextBox.ForeColor = Color.Black;
			editValue07TextBox.ForeColor = Color.Black;
			capaTextBox.ForeColor = Color.Black;
			machineCountTextBox.ForeColor = Color.Black;
			cmtPerMachineTextBox.ForeColor = Color.Black;
			workdayPerMonthTextBox.ForeColor = Color.Black;
			treatmentCostTextBox.ForeColor = Color.Black;
			exchangeRateTextBox.ForeColor = Color.Black;
			polyLossTextBox.ForeColor = Color.Black;
			nylonLossTextBox.ForeColor = Color.Black;
			spanLossTextBox.ForeColor = Color.Black;
			polyLossTreatmentTextBox.ForeColor = Color.Black;
			nylonLossTreatmentTextBox.ForeColor = Color.Black;
			spanLossTreatmentTextBox.ForeColor = Color.Black;
			rawFabricLossTextBox.ForeColor = Color.Black;
			rawFabricMarginTextBox.ForeColor = Color.Black;
			treatmentLossTextBox.ForeColor = Color.Black;
			treatmentMarginTextBox.ForeColor = Color.Black;

			// Item boxes take the stored strings as they are; value boxes below are formatted,
			// e.g. 0.5 shows as "0.5" in any culture, which ParseValue reads back as 0.5.
			editItem01TextBox.Text = paymentInfo.item01;
			editItem02TextBox.Text = paymentInfo.item02;
			editItem03TextBox.Text = paymentInfo.item03;
			editItem04TextBox.Text = paymentInfo.item04;
			editItem05TextBox.Text = paymentInfo.item05;
			editItem06TextBox.Text = paymentInfo.item06;
			editItem07TextBox.Text = paymentInfo.item07;
			editValue01TextBox.Text = paymentInfo.value01.ToString(CultureInfo.InvariantCulture);
			editValue02TextBox.Text = paymentInfo.value02.ToString(CultureInfo.InvariantCulture);
			editValue03TextBox.Text = paymentInfo.value03.ToString(CultureInfo.InvariantCulture);
			editValue04TextBox.Text = paymentInfo.value04.ToString(CultureInfo.InvariantCulture);
			editValue05TextBox.Text = paymentInfo.value05.ToString(CultureInfo.InvariantCulture);
			editValue06TextBox.Text = paymentInfo.value06.ToString(CultureInfo.InvariantCulture);
			editValue07TextBox.Text = paymentInfo.value07.ToString(CultureInfo.InvariantCulture);
			capaTextBox.Text = paymentInfo.capa.ToString(CultureInfo.InvariantCulture);
			machineCountTextBox.Text = paymentInfo.machinecount.ToString(CultureInfo.InvariantCulture);
			cmtPerMachineTextBox.Text = paymentInfo.cmt_per_machine.ToString(CultureInfo.InvariantCulture);
			workdayPerMonthTextBox.Text = paymentInfo.workday_per_month.ToString(CultureInfo.InvariantCulture);
			treatmentCostTextBox.Text = paymentInfo.treatmentcost.ToString(CultureInfo.InvariantCulture);
			exchangeRateTextBox.Text = paymentInfo.exchangerate.ToString(CultureInfo.InvariantCulture);
			polyLossTextBox.Text = paymentInfo.polyloss.ToString(CultureInfo.InvariantCulture);
			nylonLossTextBox.Text = paymentInfo.nylonloss.ToString(CultureInfo.InvariantCulture);
			spanLossTextBox.Text = paymentInfo.spanloss.ToString(CultureInfo.InvariantCulture);
			polyLossTreatmentTextBox.Text = paymentInfo.polytreatmentloss.ToString(CultureInfo.InvariantCulture);
			nylonLossTreatmentTextBox.Text = paymentInfo.nylontreatmentloss.ToString(CultureInfo.InvariantCulture);
			spanLossTreatmentTextBox.Text = paymentInfo.spantreatmentloss.ToString(CultureInfo.InvariantCulture);
			rawFabricLossTextBox.Text = paymentInfo.rawloss.ToString(CultureInfo.InvariantCulture);
			rawFabricMarginTextBox.Text = paymentInfo.rawmargin.ToString(CultureInfo.InvariantCulture);
			treatmentLossTextBox.Text = paymentInfo.treatmentloss.ToString(CultureInfo.InvariantCulture);
			treatmentMarginTextBox.Text = paymentInfo.treatmentmargin.ToString(CultureInfo.InvariantCulture);
		}
	}
}

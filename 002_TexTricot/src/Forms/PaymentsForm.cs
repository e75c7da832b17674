using System;
using System.Drawing;
using System.Windows.Forms;
using TCClr.Data;
using TCClr.Manager;
using TCClr.Action;

using TexTricotControls;

using TexTricot.Manager;
using WeifenLuo.WinFormsUI.Docking;

namespace TexTricot.Forms {
	public partial class PaymentsForm : Form {
		//Fields
		public string mFileName = "";
		/// <summary>
		/// This is kept so the same delegate can be passed to RemoveEventListener. Until then
		/// ActionManager.Inst holds the lambda, and through it this form.
		/// </summary>
		ActionEvent<AProductionChange> mPaymentListener = null;

		public PaymentsForm() {
			InitializeComponent();
			// The listener is registered before the first fill, so the boxes show the project's
			// current PaymentInfo from the start.
			InitializeListener();
			UpdateComponentAll();
		}

		public void InitializeListener() {
			//Register Listener
			mPaymentListener = ActionManager.Inst.AddEventListener<AProductionChange>((val) => {
				UpdateComponentAll();
			});
		}

		private void FabricInfoForm_FormClosing(object sender, FormClosingEventArgs e) {
			ReleaseListener();
		}

		public void ReleaseListener() {
			ActionManager.Inst.RemoveEventListener(mPaymentListener);
		}

		private void textBox_KeyDown(object sender, KeyEventArgs e) {
			TextBox tb = sender as TextBox;
			if (tb == null) return;
			// Any key marks the box red as an uncommitted edit. Enter turns it black again, and
			// UpdateComponentAll resets every box to black.
			tb.ForeColor = Color.Red;
			// This is read from the project on each key rather than cached, so edits go to
			// whatever PaymentInfo the project holds now.
			TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				tb.ForeColor = Color.Black;
				// Empty text leaves the stored value as it was, but the action below is still
				// sent.
				if (tb.Text != "") {
					// Each field is matched by its control Name string. If a control is renamed in
					// the designer, Enter on it stores nothing and moves focus nowhere.
					if (tb.Name == "editItem01TextBox") {
						paymentInfo.item01 = tb.Text;
						// Enter order is set by these Focus calls, not by TabIndex: item n, then
						// value n, then item n+1. After value07 it runs through the machine, rate
						// and loss boxes to saveButton.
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
						// Value boxes are parsed with double.Parse in the current culture. This
						// matches the ToString used in UpdateComponentAll.
						paymentInfo.value01 = double.Parse(tb.Text);
						editItem02TextBox.Focus();
					} else if (tb.Name == "editValue02TextBox") {
						paymentInfo.value02 = double.Parse(tb.Text);
						editItem03TextBox.Focus();
					} else if (tb.Name == "editValue03TextBox") {
						paymentInfo.value03 = double.Parse(tb.Text);
						editItem04TextBox.Focus();
					} else if (tb.Name == "editValue04TextBox") {
						paymentInfo.value04 = double.Parse(tb.Text);
						editItem05TextBox.Focus();
					} else if (tb.Name == "editValue05TextBox") {
						paymentInfo.value05 = double.Parse(tb.Text);
						editItem06TextBox.Focus();
					} else if (tb.Name == "editValue06TextBox") {
						paymentInfo.value06 = double.Parse(tb.Text);
						editItem07TextBox.Focus();
					} else if (tb.Name == "editValue07TextBox") {
						paymentInfo.value07 = double.Parse(tb.Text);
						capaTextBox.Focus();
					} else if (tb.Name == "capaTextBox") {
						paymentInfo.capa = double.Parse(tb.Text);
						machineCountTextBox.Focus();
					} else if (tb.Name == "machineCountTextBox") {
						paymentInfo.machinecount = double.Parse(tb.Text);
						cmtPerMachineTextBox.Focus();
					} else if (tb.Name == "cmtPerMachineTextBox") {
						paymentInfo.cmt_per_machine = double.Parse(tb.Text);
						workdayPerMonthTextBox.Focus();
					} else if (tb.Name == "workdayPerMonthTextBox") {
						paymentInfo.workday_per_month = double.Parse(tb.Text);
						treatmentCostTextBox.Focus();
					} else if (tb.Name == "treatmentCostTextBox") {
						paymentInfo.treatmentcost = double.Parse(tb.Text);
						exchangeRateTextBox.Focus();
					} else if (tb.Name == "exchangeRateTextBox") {
						paymentInfo.exchangerate = double.Parse(tb.Text);
						polyLossTextBox.Focus();
					} else if (tb.Name == "polyLossTextBox") {
						paymentInfo.polyloss = double.Parse(tb.Text);
						nylonLossTextBox.Focus();
					} else if (tb.Name == "nylonLossTextBox") {
						paymentInfo.nylonloss = double.Parse(tb.Text);
						spanLossTextBox.Focus();
					} else if (tb.Name == "spanLossTextBox") {
						paymentInfo.spanloss = double.Parse(tb.Text);
						polyLossTreatmentTextBox.Focus();
					} else if (tb.Name == "polyLossTreatmentTextBox") {
						paymentInfo.polytreatmentloss = double.Parse(tb.Text);
						nylonLossTreatmentTextBox.Focus();
					} else if (tb.Name == "nylonLossTreatmentTextBox") {
						paymentInfo.nylontreatmentloss = double.Parse(tb.Text);
						spanLossTreatmentTextBox.Focus();
					} else if (tb.Name == "spanLossTreatmentTextBox") {
						paymentInfo.spantreatmentloss = double.Parse(tb.Text);
						rawFabricLossTextBox.Focus();
					} else if (tb.Name == "rawFabricLossTextBox") {
						paymentInfo.rawloss = double.Parse(tb.Text);
						rawFabricMarginTextBox.Focus();
					} else if (tb.Name == "rawFabricMarginTextBox") {
						paymentInfo.rawmargin = double.Parse(tb.Text);
						treatmentLossTextBox.Focus();
					} else if (tb.Name == "treatmentLossTextBox") {
						paymentInfo.treatmentloss = double.Parse(tb.Text);
						treatmentMarginTextBox.Focus();
					} else if (tb.Name == "treatmentMarginTextBox") {
						paymentInfo.treatmentmargin = double.Parse(tb.Text);
						saveButton.Focus();
					}
				}
				// This is sent on every Enter, whatever the field or text. Any AProductionChange
				// event makes the listener refill every box from PaymentInfo, so an emptied box
				// shows its stored value again.
				AProductionChange action = AProductionChange.TCASetPayment(paymentInfo);
				ActionManager.Inst.DoAction(action);
			}
		}

		/// <summary>
		/// This handler only lets digits, Backspace, '-' and '.' reach the box; other characters
		/// are swallowed. Only the numeric boxes are given this handler, so item names take any
		/// text. The Enter character also falls in the rejected branch, so the box stays black
		/// after a commit.
		/// </summary>
		private void editDigitTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			TextBox tb = sender as TextBox;
			if (tb == null) return;
			if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '-') && (e.KeyChar != '.')) {
				e.Handled = true;
				tb.ForeColor = Color.Black;
			} else {
				tb.ForeColor = Color.Red;
			}
		}

		private void loadButton_Click(object sender, EventArgs e) {
			//Create the dialog to open the file.
			OpenFileDialog fileDialog = new OpenFileDialog();

			//Set the filter to only get the proper filetypes.
			fileDialog.DefaultExt = "cst";
			fileDialog.Filter = "Cost Files(*.cst)|*.cst";

			//Set the initial directory on the dialog. (DIRECTORIES WILL NEED TO BE CHANGED ON USER COMPUTER)
			fileDialog.InitialDirectory = @"D:\Test";

			//Set the title on the dialog.
			fileDialog.Title = "Load";

			//If OK is pressed after selecting a file.
			if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName != "") {
				// mFileName is set before loading, so it holds the chosen path even if OpenCost
				// fails.
				mFileName = fileDialog.FileName;
				CostLoad(fileDialog);
			}
		}

		private void CostLoad(OpenFileDialog fileDialog) {
			FileManager.Inst.OpenCost(fileDialog.FileName);
			// The boxes are refilled after the project's cost data has been loaded from the file.
			UpdateComponentAll();
		}

		private void saveButton_Click(object sender, EventArgs e) {
			//Create the dialog to save the file.
			SaveFileDialog fileDialog = new SaveFileDialog();

			//Set the filter to only get the proper filetypes.
			fileDialog.DefaultExt = "cst";
			fileDialog.Filter = "Cost Files(*.cst)|*.cst";

			//Set the initial directory on the dialog. (DIRECTORIES WILL NEED TO BE CHANGED ON USER COMPUTER)
			fileDialog.InitialDirectory = @"D:\Test";

			//Set the title on the dialog.
			fileDialog.Title = "Save";

			//If OK is pressed after selecting a file.
			if (fileDialog.ShowDialog() == DialogResult.OK) {
				// A Save dialog can still return OK with a path to a file that does not exist yet,
				// so the path is passed on as it is.
				mFileName = fileDialog.FileName;
				CostSave(fileDialog);
			}
		}

		private void CostSave(SaveFileDialog fileDialog) {
			FileManager.Inst.SaveCost(fileDialog.FileName);
		}

		/// <summary>
		/// This copies every PaymentInfo field into its box and clears the red pending marks. Any
		/// edit not committed with Enter is overwritten.
		/// </summary>
		public void UpdateComponentAll() {
			TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;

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

			editItem01TextBox.Text = paymentInfo.item01;
			editItem02TextBox.Text = paymentInfo.item02;
			editItem03TextBox.Text = paymentInfo.item03;
			editItem04TextBox.Text = paymentInfo.item04;
			editItem05TextBox.Text = paymentInfo.item05;
			editItem06TextBox.Text = paymentInfo.item06;
			editItem07TextBox.Text = paymentInfo.item07;
			editValue01TextBox.Text = paymentInfo.value01.ToString();
			editValue02TextBox.Text = paymentInfo.value02.ToString();
			editValue03TextBox.Text = paymentInfo.value03.ToString();
			editValue04TextBox.Text = paymentInfo.value04.ToString();
			editValue05TextBox.Text = paymentInfo.value05.ToString();
			editValue06TextBox.Text = paymentInfo.value06.ToString();
			editValue07TextBox.Text = paymentInfo.value07.ToString();
			capaTextBox.Text = paymentInfo.capa.ToString();
			machineCountTextBox.Text = paymentInfo.machinecount.ToString();
			cmtPerMachineTextBox.Text = paymentInfo.cmt_per_machine.ToString();
			workdayPerMonthTextBox.Text = paymentInfo.workday_per_month.ToString();
			treatmentCostTextBox.Text = paymentInfo.treatmentcost.ToString();
			exchangeRateTextBox.Text = paymentInfo.exchangerate.ToString();
			polyLossTextBox.Text = paymentInfo.polyloss.ToString();
			nylonLossTextBox.Text = paymentInfo.nylonloss.ToString();
			spanLossTextBox.Text = paymentInfo.spanloss.ToString();
			polyLossTreatmentTextBox.Text = paymentInfo.polytreatmentloss.ToString();
			nylonLossTreatmentTextBox.Text = paymentInfo.nylontreatmentloss.ToString();
			spanLossTreatmentTextBox.Text = paymentInfo.spantreatmentloss.ToString();
			rawFabricLossTextBox.Text = paymentInfo.rawloss.ToString();
			rawFabricMarginTextBox.Text = paymentInfo.rawmargin.ToString();
			treatmentLossTextBox.Text = paymentInfo.treatmentloss.ToString();
			treatmentMarginTextBox.Text = paymentInfo.treatmentmargin.ToString();
		}
	}
}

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
    /// Edits the treatment part of the project's PaymentInfo: the treatment cost, the poly, nylon
    /// and span treatment losses, and the treatment loss and margin. Each box commits on Return
    /// as an undoable AProductionChange, as in PaymentsForm.
    /// </summary>
    public partial class TreatmentForm : Form
    {
        private ActionEvent<AProductionChange> mPaymentListener;

        public TreatmentForm()
        {
            InitializeComponent();
            InitializeListener();
            UpdateComponentAll();
        }

        /// <summary>
        /// Payment changes made here or in PaymentsForm refill the boxes. FormClosing removes the
        /// listener again.
        /// </summary>
        public void InitializeListener()
        {
            mPaymentListener = ActionManager.Inst.AddEventListener<AProductionChange>((AProductionChange val) =>
            {
                UpdateComponentAll();
            });
        }

        private void TreatmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReleaseListener();
        }

        public void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AProductionChange>(mPaymentListener);
        }

        /// <summary>
        /// Any key marks the box red as an uncommitted edit. Return parses the number and sends the
        /// edited PaymentInfo; text that is not a number stays red and sends nothing.
        /// </summary>
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null) return;
            tb.ForeColor = Color.Red;
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            double value;
            // The boxes take '.' as the decimal point whatever the culture.
            if (!double.TryParse(tb.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return;
            }

            // The record is read from the project at commit time, so the other fields keep the
            // values the project holds now.
            TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;
            if (tb == treatmentCostTextBox)
            {
                paymentInfo.treatmentcost = value;
            }
            else if (tb == polyTreatmentLossTextBox)
            {
                paymentInfo.polytreatmentloss = value;
            }
            else if (tb == nylonTreatmentLossTextBox)
            {
                paymentInfo.nylontreatmentloss = value;
            }
            else if (tb == spanTreatmentLossTextBox)
            {
                paymentInfo.spantreatmentloss = value;
            }
            else if (tb == treatmentLossTextBox)
            {
                paymentInfo.treatmentloss = value;
            }
            else if (tb == treatmentMarginTextBox)
            {
                paymentInfo.treatmentmargin = value;
            }
            tb.ForeColor = Color.Black;
            AProductionChange action = AProductionChange.TCASetPayment(paymentInfo);
            ActionManager.Inst.DoAction(action);
            SelectNextControl(tb, true, true, false, true);
        }

        /// <summary>
        /// Only digits, Backspace, '-' and '.' reach the boxes; other characters are swallowed.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '-') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the treatment fields into their boxes and clears the red marks, so an edit not
        /// committed with Return is overwritten.
        /// </summary>
        public void UpdateComponentAll()
        {
            TCPaymentInfo paymentInfo = ProjectManager.Inst.Project.Production.PaymentInfo;

            treatmentCostTextBox.ForeColor = Color.Black;
            polyTreatmentLossTextBox.ForeColor = Color.Black;
            nylonTreatmentLossTextBox.ForeColor = Color.Black;
            spanTreatmentLossTextBox.ForeColor = Color.Black;
            treatmentLossTextBox.ForeColor = Color.Black;
            treatmentMarginTextBox.ForeColor = Color.Black;

            treatmentCostTextBox.Text = paymentInfo.treatmentcost.ToString(CultureInfo.InvariantCulture);
            polyTreatmentLossTextBox.Text = paymentInfo.polytreatmentloss.ToString(CultureInfo.InvariantCulture);
            nylonTreatmentLossTextBox.Text = paymentInfo.nylontreatmentloss.ToString(CultureInfo.InvariantCulture);
            spanTreatmentLossTextBox.Text = paymentInfo.spantreatmentloss.ToString(CultureInfo.InvariantCulture);
            treatmentLossTextBox.Text = paymentInfo.treatmentloss.ToString(CultureInfo.InvariantCulture);
            treatmentMarginTextBox.Text = paymentInfo.treatmentmargin.ToString(CultureInfo.InvariantCulture);
        }
    }
}

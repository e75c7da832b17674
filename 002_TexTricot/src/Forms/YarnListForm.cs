/*
 * A dockable form that lists the project's yarns in a grid, one row per yarn plus the grid's
 * new-row placeholder, and turns what the user does in the grid into AYarnChange actions run
 * through ActionManager. The grid is never the source of truth: it is rewritten from
 * ProjectManager's yarns by UpdateComponentInfoGridView, which the AYarnChange listener calls
 * whenever such an event arrives. Adding a row runs an add action, deleting runs a remove action
 * (refused when one yarn is left), clicks on Material, Kind and Color change those values
 * directly, and finished text edits are parsed into name, code, maker, date or info actions. The
 * listener is registered in the constructor and removed when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TCClr.Manager;
using TCClr.Action;
using TCClr.Data;

using TexTricot.Manager;
using TexTricotControls.Forms;

namespace TexTricot.Forms
{
    public partial class YarnListForm : MainDockContent
    {
        /// <summary>
        /// Handle of this form's AYarnChange subscription, kept so ReleaseListener removes this
        /// exact listener.
        /// </summary>
        ActionEvent<AYarnChange> mYarnChangeListener;

        public YarnListForm()
        {
            InitializeComponent();
            infoGridView.KeyDown += infoGridView_KeyDown;

            InitializeListener();
            // The grid is filled once here, since the listener only reacts to changes that come
            // after it is registered.
            UpdateComponentAll();
        }
        

        void InitializeListener()
        {
            // Every AYarnChange event rebuilds the whole grid, whatever row or field it touched.
            mYarnChangeListener = ActionManager.Inst.AddEventListener<AYarnChange>(
                (val) =>
                {
                    UpdateComponentAll();
                }
                );
        }

        private void YarnListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After this the closed form's grid is no longer rebuilt on yarn changes.
            ReleaseListener();
        }
        void ReleaseListener()
        {
            ActionManager.Inst.RemoveEventListener<AYarnChange>(mYarnChangeListener);
        }

        private void infoGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            TCProject project = ProjectManager.Inst.Project;

            // Mono raises this as soon as the new row is entered, while that row is still the
            // grid's new-row placeholder (shown empty). CancelEdit ends that state so the rebuild
            // turns the row into the new yarn's row, and the current cell is then put back on it.
            int row = e.Row.Index, col = infoGridView.CurrentCellAddress.X;
            bool placeholder = row == infoGridView.NewRowIndex;
            if (placeholder)
                infoGridView.CancelEdit();

            AYarnChange act = AYarnChange.TCAAddYarn();
            ActionManager.Inst.DoAction(act);
            // Puts the current cell back in the same column of the row that was the placeholder;
            // with 3 yarns the placeholder is row 3, and after the add and rebuild row 3 holds the
            // fourth yarn.
            if (placeholder)
                infoGridView.CurrentCell = infoGridView[col, row];
        }

        /// <summary>
        /// Grid row indexes equal yarn indexes, since UpdateComponentInfoGridView writes yarn i
        /// into row i.
        /// </summary>
        private void infoGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // can not remove to empty yarns
            if (ProjectManager.Inst.Project.Yarns.YarnCount <= 1)
            {
                // Cancelling keeps the grid from removing the row, so grid and project still
                // match.
                e.Cancel = true;
                return;
            }

            AYarnChange act = AYarnChange.TCARemoveYarn(e.Row.Index, true);
            ActionManager.Inst.DoAction(act);
        }

        private void infoGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Mono's grid removes a selected row on Delete without raising UserDeletingRow. The key
            // is taken here instead: the selection is cleared, so the grid itself removes nothing,
            // and the row goes through UserDeletingRow, whose action rebuilds the grid.
            if (e.KeyCode != Keys.Delete || infoGridView.SelectedRows.Count == 0 || infoGridView.SelectedRows[0].IsNewRow)
                return;
            // The args are built before ClearSelection, because SelectedRows is empty afterwards.
            DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(infoGridView.SelectedRows[0]);
            infoGridView.ClearSelection();
            // Marks the key as handled so the grid's own Delete handling is skipped.
            e.Handled = true;
            infoGridView_UserDeletingRow(infoGridView, args);
        }

        private void infoGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Runs after the grid has removed the row itself, so the remaining rows are rewritten
            // to line up with the remaining yarns.
            UpdateComponentInfoGridView();
        }
        
        /// <summary>
        /// Material, Kind and Color are read-only columns, so they are changed by a left click
        /// instead of by typing.
        /// </summary>
        private void infoGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (e.ColumnIndex < 0 || e.ColumnIndex >= infoGridView.ColumnCount)
            {
                return;
            }

            TCYarns yarns = ProjectManager.Inst.Project.Yarns;
            // Header clicks (row -1) and clicks on the placeholder row (index equal to YarnCount)
            // have no yarn and do nothing.
            if (e.RowIndex < 0 || e.RowIndex >= yarns.YarnCount)
            {
                return;
            }

            TCYarn yarn = yarns.GetYarn(e.RowIndex);

            string name = infoGridView.Columns[e.ColumnIndex].Name;
            if (name == "ColMaterial")
            {
                // rotate material
                TCYarnMaterial m = RotateEnum<TCYarnMaterial>(yarn.Material);
                AYarnChange act = AYarnChange.TCASetMaterial(e.RowIndex, m);
                ActionManager.Inst.DoAction(act);
            }
            else if (name == "ColKind")
            {
                // rotate type
                TCYarnType t = RotateEnum<TCYarnType>(yarn.YarnType);
                AYarnChange act = AYarnChange.TCASetType(e.RowIndex, t);
                ActionManager.Inst.DoAction(act);
            }
            else if (name == "ColColor")
            {
                // change color
                ColorDialog cd = new ColorDialog();
                // The dialog is not given the yarn's current color; only an OK or Yes result
                // changes anything.
                DialogResult ret = cd.ShowDialog();
                if (ret == DialogResult.Yes || ret == DialogResult.OK)
                {
                    TCYarnColor c = yarn.YarnColor;
                    c.SetColorWithRGB(cd.Color);

                    AYarnChange act = AYarnChange.TCASetColor(e.RowIndex, c);
                    ActionManager.Inst.DoAction(act);
                }
            }
        }

        /// <summary>
        /// The edited cell turns red while in edit mode; CellEndEdit turns it back to black.
        /// </summary>
        private void infoGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex > infoGridView.ColumnCount)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= infoGridView.RowCount)
            {
                return;
            }

            (infoGridView[e.ColumnIndex, e.RowIndex]).Style.ForeColor = Color.Red;
        }

        private void infoGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex > infoGridView.ColumnCount)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= infoGridView.Rows.Count)
            {
                return;
            }

            (infoGridView[e.ColumnIndex, e.RowIndex]).Style.ForeColor = Color.Black;


            // parsing edited value
            TCYarns yarns = ProjectManager.Inst.Project.Yarns;
            // Ending an edit on the placeholder row has no yarn behind it yet, so nothing is
            // stored.
            if (e.RowIndex >= yarns.YarnCount)
            {
                return;
            }

            TCYarn yarn = yarns.GetYarn(e.RowIndex);
            // Numeric columns write into this info and send it in one TCASetInfo action after the
            // switch, while text columns run their own action at once.
            TCYarnInfo info = yarn.YarnInfo;

            string strVal = infoGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
            bool bInfoChange = false;
            switch (infoGridView.Columns[e.ColumnIndex].Name)
            {
                case "ColName":
                    {
                        AYarnChange act = AYarnChange.TCASetName(e.RowIndex, strVal);
                        ActionManager.Inst.DoAction(act);
                    }
                    break;
                case "ColCode":
                    {
                        AYarnChange act = AYarnChange.TCASetCode(e.RowIndex, strVal);
                        ActionManager.Inst.DoAction(act);
                    }
                    break;
                case "ColMaker":
                    {
                        AYarnChange act = AYarnChange.TCASetMaker(e.RowIndex, strVal);
                        ActionManager.Inst.DoAction(act);
                    }
                    break;
                case "ColCount":
                    {
                        float val = 0;
                        // Text that does not parse, such as "abc", leaves bInfoChange false, so no
                        // action is run; parsing follows the current culture's number format.
                        if (!float.TryParse(strVal, out val))
                            break;
                        info.Thickness = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColFilament":
                    {
                        int val = 0;
                        // Filaments must be a whole number, so "2.5" is rejected here.
                        if (!int.TryParse(strVal, out val))
                            break;
                        info.Filaments = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColContraction":
                    {
                        float val = 0;
                        if (!float.TryParse(strVal, out val))
                            break;
                        info.Contraction = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColReflection":
                    {
                        float val = 0;
                        if (!float.TryParse(strVal, out val))
                            break;
                        info.Reflection = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColTransparency":
                    {
                        float val = 0;
                        if (!float.TryParse(strVal, out val))
                            break;
                        info.Transparency = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColCost":
                    {
                        float val = 0;
                        if (!float.TryParse(strVal, out val))
                            break;
                        info.Cost = val;
                        bInfoChange = true;
                    }
                    break;
                case "ColUpdateTime":
                    {
                        // The date text is passed on unparsed.
                        AYarnChange act = AYarnChange.TCASetDate(e.RowIndex, strVal);
                        ActionManager.Inst.DoAction(act);
                    }
                    break;
            }

            // Only a successfully parsed numeric column reaches this action.
            if (bInfoChange)
            {
                AYarnChange act = AYarnChange.TCASetInfo(e.RowIndex, info);
                ActionManager.Inst.DoAction(act);
            }
        }

        public void UpdateComponentAll()
        {
            UpdateComponentInfoGridView();
        }
        
        /// <summary>
        /// Writes every yarn's fields into the row of the same index; Color is shown as the cell's
        /// background rather than as a value.
        /// </summary>
        public void UpdateComponentInfoGridView()
        {
            TCYarns yarns = ProjectManager.Inst.Project.Yarns;

            // Adding and deleting are switched off while RowCount and the cells are rewritten and
            // switched back on afterwards, so that the rebuild does not leave the new-row
            // placeholder in the middle of the list. When the rows already match the yarns the rows
            // are kept: Mono's grid fails when the placeholder is replaced inside its own cell events.
            bool resize = infoGridView.RowCount != yarns.YarnCount + 1;
            if (resize)
            {
                infoGridView.AllowUserToAddRows = false;
                infoGridView.AllowUserToDeleteRows = false;
                // With adding turned off, RowCount is exactly one row per yarn; turning adding
                // back on below appends the placeholder after the last yarn.
                infoGridView.RowCount = yarns.YarnCount;
            }

            for (int i = 0; i < yarns.YarnCount; ++i)
            {
                TCYarn oneYarn = yarns.GetYarn(i);
                TCYarnInfo oneYarnInfo = oneYarn.YarnInfo;

                DataGridViewRow row = infoGridView.Rows[i];

                // The row header shows the label TCHelper gives for that yarn index.
                row.HeaderCell.Value = TCHelper.GetStringOfYarnIndex(i);

                row.Cells["ColName"].Value = oneYarn.Name;
                row.Cells["ColCode"].Value = oneYarn.Code;
                row.Cells["ColMaker"].Value = oneYarn.Maker;
                row.Cells["ColCount"].Value = oneYarnInfo.Thickness;
                row.Cells["ColFilament"].Value = oneYarnInfo.Filaments;
                row.Cells["ColColor"].Style.BackColor = oneYarn.YarnColor.RGB;
                // The selection color is set too, so a selected color cell still shows the yarn's
                // color.
                row.Cells["ColColor"].Style.SelectionBackColor = oneYarn.YarnColor.RGB;
                row.Cells["ColContraction"].Value = oneYarnInfo.Contraction;
                row.Cells["ColReflection"].Value = oneYarnInfo.Reflection;
                row.Cells["ColTransparency"].Value = oneYarnInfo.Transparency;
                // Material and Kind hold the enum values themselves, which the click handler
                // rotates.
                row.Cells["ColMaterial"].Value = oneYarn.Material;
                row.Cells["ColKind"].Value = oneYarn.YarnType;
                row.Cells["ColCost"].Value = oneYarnInfo.Cost;
                row.Cells["ColUpdateTime"].Value = oneYarn.CommitDate;
            }

            // Adding and deleting are turned back on only if this call turned them off.
            if (resize)
            {
                infoGridView.AllowUserToAddRows = true;
                infoGridView.AllowUserToDeleteRows = true;
            }
        }


        // Helper function
        TEnum RotateEnum<TEnum>(TEnum val)
        {
            // Enum.GetValues lists the members ordered by their underlying values.
            Array enums = Enum.GetValues(typeof(TEnum));
            int kindCount = enums.Length;
            int index = Array.IndexOf(enums, val);
            // With three members and the value at index 2, (2 + 1) % 3 gives 0, the first member;
            // a value not in the list gives index -1, which also becomes 0.
            index = (index + 1) % kindCount;      // calculate next type

            return (TEnum)enums.GetValue(index);
        }
    }
}

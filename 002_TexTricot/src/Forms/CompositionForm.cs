/*
 * Shows a two-grid window of knitting composition data for the current project and lets the user
 * edit two per-bar capacity values. The constructor builds the controls, then InitializeRows
 * creates one bar-grid row per guide bar and the RAW and Simulated fabric rows, and
 * UpdateComponent fills those existing rows from ProjectManager.Inst.Project. Bar rows always run
 * front bars, then pile bars, then back bars, and the cell handlers rely on that order to map a
 * row back to a bar face and index. An accepted Use or Beam edit is sent to ActionManager as a
 * capacity change, and the whole display is then refilled from the project.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TCClr.Data;
using TCClr.Action;
using TCClr.Manager;
using TexTricot.Manager;

namespace TexTricot.Forms
{
    /// <summary>
    /// A fixed tool window whose cell values are rebuilt from the project model after each edit,
    /// not kept as a separate copy of the data.
    /// </summary>
    public class CompositionForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Holds one row per guide bar; a row's position is the only link back to its bar, worked
        /// out in barInfoDataGridView_CellEndEdit.
        /// </summary>
        private DataGridView barInfoDataGridView;
        /// <summary>
        /// Holds a RAW row (environment and production values) and a Simulated row (simulation
        /// environment values).
        /// </summary>
        private DataGridView fabricInfoDataGridView;
        /// <summary>
        /// Fabric grid columns, added in this order so that indexes 0 to 3 used in the fill code
        /// mean wales per inch, courses per cm, width and grams per yard.
        /// </summary>
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        /// <summary>
        /// Bar grid columns; the order they are added in InitializeComponent fixes the cell indexes
        /// 0 to 8 written by the fill code, and only ColumnUse and ColumnBeam are left editable.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnYarnIndex;
        private DataGridViewTextBoxColumn ColumnSpec;
        private DataGridViewTextBoxColumn ColumnUse;
        private DataGridViewTextBoxColumn ColumnBeam;
        private DataGridViewTextBoxColumn ColumnTotalUse;
        private DataGridViewTextBoxColumn ColumnMYard;
        private DataGridViewTextBoxColumn ColumnGYard;
        private DataGridViewTextBoxColumn ColumnPercent;
        private DataGridViewTextBoxColumn ColumnmmRACK;

        /// <summary>
        /// The order matters: the grids and columns must exist before InitializeRows inserts rows,
        /// and UpdateComponent only writes into rows that InitializeRows has already created.
        /// </summary>
        public CompositionForm()
        {
            InitializeComponent();
            InitializeRows();
            UpdateComponent();
        }
        /// <summary>
        /// Creates the grid rows and gives them first values, including m/yard and g/yard computed
        /// from each bar's chainlink; the percent column is left for UpdateComponent to fill.
        /// </summary>
        private void InitializeRows()
        {
            // Get all components that are required to show the data.
            this.barInfoDataGridView.TopLeftHeaderCell.Value = "BAR";
            TCProject project = ProjectManager.Inst.Project;
            TCProduction production = project.Production;
            TCTricotBar bar = null;
            TCYarns yarns = project.Yarns;
            TCYarn yarn = null;

            // Obtain data related to bar information
            int frontBarCounter = project.GuideBars.FrontBarCount;
            // Only half of PileBarCount gets rows; UpdateComponent and
            // barInfoDataGridView_CellEndEdit halve it the same way, so the row-to-bar mapping
            // stays consistent.
            int pileBarCounter = project.GuideBars.PileBarCount / 2;
            int backBarCounter = project.GuideBars.BackBarCount;

            int barCounter = 0;
            // Stays 0, so each row shows only the yarn of the bar's first thread entry.
            int yarnIndex = 0;

            // Remains 0 when CutYard is 0, which makes the g/yard cell blank instead of causing a
            // divide by zero.
            float testWeight = 0;

            for (int i = 0; i < frontBarCounter; ++i)
            {
                barCounter++;
                DataGridViewRow barInfoRow = new DataGridViewRow();
                barInfoRow.HeaderCell.Value = "GB" + barCounter.ToString() + "(F)";
                // Inserting at barCounter - 1 keeps rows in creation order; with 2 front bars,
                // those take rows 0 and 1, and the first pile bar goes to row 2 with header
                // "GB3(P)".
                barInfoDataGridView.Rows.Insert(barCounter - 1, barInfoRow);

                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCFRONTBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                // Turns the zero-based yarn index into a letter: 0 gives 'A' and 2 gives 'C'.
                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                // Uses the yarn's thickness and filament count, the project's CPC and WPI, and
                // chainlink setting 0; UpdateComponent then overwrites this cell with the stored
                // MPY.
                barInfoDataGridView[5, barCounter - 1].Value = chainlink.GetMPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0);
                // Takes the same inputs as the m/yard call plus the bar's TotalUSE;
                // UpdateComponent later replaces it with the stored GPY.
                barInfoDataGridView[6, barCounter - 1].Value = chainlink.GetGPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0,
                    bar.CapacityInfo.TotalUSE);
                // Column 7 (percent) is skipped here and is first written by UpdateComponent.
                barInfoDataGridView[8, barCounter - 1].Value = chainlink.GetSetting(0).MMRack;
            }
            // Pile bars follow the front bars, using the same per-row steps with pile face indexes
            // and a "(P)" header.
            for (int i = 0; i < pileBarCounter; ++i)
            {
                barCounter++;
                DataGridViewRow barInfoRow = new DataGridViewRow();
                barInfoRow.HeaderCell.Value = "GB" + barCounter.ToString() + "(P)";
                barInfoDataGridView.Rows.Insert(barCounter - 1, barInfoRow);

                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCPILEBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                barInfoDataGridView[5, barCounter - 1].Value = chainlink.GetMPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0);
                barInfoDataGridView[6, barCounter - 1].Value = chainlink.GetGPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0,
                    bar.CapacityInfo.TotalUSE);
                barInfoDataGridView[8, barCounter - 1].Value = chainlink.GetSetting(0).MMRack;
            }
            // Back bars come last, so their rows start at frontBarCounter + pileBarCounter.
            for (int i = 0; i < backBarCounter; ++i)
            {
                barCounter++;
                DataGridViewRow barInfoRow = new DataGridViewRow();
                barInfoRow.HeaderCell.Value = "GB" + barCounter.ToString() + "(B)";
                barInfoDataGridView.Rows.Insert(barCounter - 1, barInfoRow);

                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCBACKBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                barInfoDataGridView[5, barCounter - 1].Value = chainlink.GetMPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0);
                barInfoDataGridView[6, barCounter - 1].Value = chainlink.GetGPerYard(
                    yarn.YarnInfo.Thickness,
                    yarn.YarnInfo.Filaments,
                    project.Environment.CPC,
                    project.Environment.WPI,
                    0,
                    bar.CapacityInfo.TotalUSE);
                barInfoDataGridView[8, barCounter - 1].Value = chainlink.GetSetting(0).MMRack;
            }
            // Turning off the trailing new-row placeholder means the user cannot add a bar row
            // that matches no bar.
            barInfoDataGridView.AllowUserToAddRows = false;
            // fabric information
            fabricInfoDataGridView.Rows.Add(2); // Raw and Simulated

            // RAW and Simulated are inserted ahead of the two rows added above, so indexes 0 and 1
            // below refer to these named rows.
            DataGridViewRow rawRow = new DataGridViewRow();
            rawRow.HeaderCell.Value = "RAW";
            fabricInfoDataGridView.Rows.Insert(0, rawRow);

            DataGridViewRow simRow = new DataGridViewRow();
            simRow.HeaderCell.Value = "Simulated";
            fabricInfoDataGridView.Rows.Insert(1, simRow);

            // A zero value shows as an empty cell; for example, WPI 28 is shown as "28 w/inch".
            fabricInfoDataGridView[0, 0].Value = project.Environment.WPI == 0 ? "" : project.Environment.WPI.ToString() + " w/inch";
            fabricInfoDataGridView[1, 0].Value = project.Environment.CPC == 0 ? "" : project.Environment.CPC.ToString() + " c/cm";
            fabricInfoDataGridView[2, 0].Value = project.Environment.Width == 0 ? "" : project.Environment.Width.ToString() + " inch";
            if (production.FabricInfo.CutYard != 0)
            {
                // Grams per yard of the test sample; for example, TestWeight 600 and CutYard 3
                // give 200, shown as "200 g/y".
                testWeight = production.FabricInfo.TestWeight / production.FabricInfo.CutYard;
            }
            fabricInfoDataGridView[3, 0].Value = testWeight == 0 ? "" : testWeight.ToString() + " g/y";
            // The Simulated row gets only CPC and width, so its wales and g/yard cells stay empty.
            fabricInfoDataGridView[1, 1].Value = project.SimEnvironment.GetCPC() == 0 ? "" : project.SimEnvironment.GetCPC().ToString() + " c/cm";
            fabricInfoDataGridView[2, 1].Value = project.SimEnvironment.GetWidth() == 0 ? "" : project.SimEnvironment.GetWidth().ToString() + " inch";

            fabricInfoDataGridView.AllowUserToAddRows = false;

        }

        /// <summary>
        /// Rewrites the values of rows that already exist without adding any, walking front, pile
        /// and back bars in the same order as InitializeRows. It runs at construction and after
        /// every end of a cell edit, so all derived columns always reflect the project's current
        /// CapacityInfo.
        /// </summary>
        private void UpdateComponent()
        {
            // Get all components that are required to show the data.
            TCProject project = ProjectManager.Inst.Project;
            TCProduction production = project.Production;
            TCTricotBar bar = null;
            TCYarns yarns = project.Yarns;
            TCYarn yarn = null;

            // Obtain data related to bar information
            int frontBarCounter = project.GuideBars.FrontBarCount;
            int pileBarCounter = project.GuideBars.PileBarCount / 2;
            int backBarCounter = project.GuideBars.BackBarCount;

            int barCounter = 0;
            int yarnIndex = 0;

            float testWeight = 0;



            for (int i = 0; i < frontBarCounter; ++i)
            {
                barCounter++;

                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCFRONTBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                // Shows the stored MPY, GPY and Percent values with two decimals, so 1.234 is
                // shown as "1.23".
                barInfoDataGridView[5, barCounter - 1].Value = bar.CapacityInfo.MPY.ToString("N2");
                barInfoDataGridView[6, barCounter - 1].Value = bar.CapacityInfo.GPY.ToString("N2");
                // This is the only place the percent column is filled.
                barInfoDataGridView[7, barCounter - 1].Value = bar.CapacityInfo.Percent.ToString("N2");
                barInfoDataGridView[8, barCounter - 1].Value = bar.CapacityInfo.MMPerRack;
            }
            for (int i = 0; i < pileBarCounter; ++i)
            {
                barCounter++;
                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCPILEBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                barInfoDataGridView[5, barCounter - 1].Value = bar.CapacityInfo.MPY.ToString("N2");
                barInfoDataGridView[6, barCounter - 1].Value = bar.CapacityInfo.GPY.ToString("N2");
                barInfoDataGridView[7, barCounter - 1].Value = bar.CapacityInfo.Percent.ToString("N2");
                barInfoDataGridView[8, barCounter - 1].Value = bar.CapacityInfo.MMPerRack;
            }
            for (int i = 0; i < backBarCounter; ++i)
            {
                barCounter++;
                bar = project.GuideBars.GetBarAs<TCTricotBar>(TCBarFace.TCBACKBAR, i);
                yarn = yarns.GetYarn(bar.GetThreadInfo(yarnIndex).YarnIndex);
                TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);

                barInfoDataGridView[0, barCounter - 1].Value = (char)('A' + bar.GetThreadInfo(yarnIndex).YarnIndex);
                barInfoDataGridView[1, barCounter - 1].Value = yarn.Name;
                barInfoDataGridView[2, barCounter - 1].Value = bar.CapacityInfo.USE;
                barInfoDataGridView[3, barCounter - 1].Value = bar.CapacityInfo.Beam;
                barInfoDataGridView[4, barCounter - 1].Value = bar.CapacityInfo.TotalUSE;
                barInfoDataGridView[5, barCounter - 1].Value = bar.CapacityInfo.MPY.ToString("N2");
                barInfoDataGridView[6, barCounter - 1].Value = bar.CapacityInfo.GPY.ToString("N2");
                barInfoDataGridView[7, barCounter - 1].Value = bar.CapacityInfo.Percent.ToString("N2");
                barInfoDataGridView[8, barCounter - 1].Value = bar.CapacityInfo.MMPerRack;
            }

            // Placeholder rows stay turned off, as in InitializeRows.
            barInfoDataGridView.AllowUserToAddRows = false;

            // The fabric cells are refreshed with the same rules as in InitializeRows, including
            // blanks for zero values and for a zero CutYard.
            fabricInfoDataGridView[0, 0].Value = project.Environment.WPI == 0 ? "" : project.Environment.WPI.ToString() + " w/inch";
            fabricInfoDataGridView[1, 0].Value = project.Environment.CPC == 0 ? "" : project.Environment.CPC.ToString() + " c/cm";
            fabricInfoDataGridView[2, 0].Value = project.Environment.Width == 0 ? "" : project.Environment.Width.ToString() + " inch";
            if (production.FabricInfo.CutYard != 0)
            {
                testWeight = production.FabricInfo.TestWeight / production.FabricInfo.CutYard;
            }
            fabricInfoDataGridView[3, 0].Value = testWeight == 0 ? "" : testWeight.ToString() + " g/y";
            fabricInfoDataGridView[1, 1].Value = project.SimEnvironment.GetCPC() == 0 ? "" : project.SimEnvironment.GetCPC().ToString() + " c/cm";
            fabricInfoDataGridView[2, 1].Value = project.SimEnvironment.GetWidth() == 0 ? "" : project.SimEnvironment.GetWidth().ToString() + " inch";

            fabricInfoDataGridView.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Colors the cell being edited red while it is in edit mode, but only in the Use, Beam and
        /// Total Use columns; barInfoDataGridView_CellEndEdit sets it back to black.
        /// </summary>
        private void barInfoDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Negative indexes come from header cells, and these carry no bar data.
            if (e.ColumnIndex < 0 || e.ColumnIndex >= barInfoDataGridView.Columns.Count)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= barInfoDataGridView.Rows.Count)
            {
                return;
            }
            string columnName = barInfoDataGridView.Columns[e.ColumnIndex].Name;
            // Matching is done by the column's Name string, so renaming a column in
            // InitializeComponent requires changing these case labels too.
            switch (columnName)
            {
                case "ColumnUse":
                    {
                        barInfoDataGridView[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    break;
                case "ColumnBeam":
                    {
                        barInfoDataGridView[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    break;
                case "ColumnTotalUse":
                    {
                        barInfoDataGridView[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    break;
                default:
                    return;
            }

        }


        /// <summary>
        /// Maps the edited row to a bar face and index, checks and applies a new Use or Beam value
        /// to that bar's capacity info, and sends the change through ActionManager. It then refills
        /// the grid in every case.
        /// </summary>
        private void barInfoDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex > barInfoDataGridView.ColumnCount)
            {
                return;
            }
            if (e.RowIndex < 0 || e.RowIndex >= barInfoDataGridView.RowCount)
            {
                return;
            }

            TCProject project = ProjectManager.Inst.Project;
            TCGuideBars guideBars = project.GuideBars;

            int frontBarCounter = project.GuideBars.FrontBarCount;
            int pileBarCounter = project.GuideBars.PileBarCount / 2;
            int backBarCounter = project.GuideBars.BackBarCount;

            TCTricotBar bar = null;
            int barIndex = 0;
            TCBarFace barFace = TCBarFace.TCFRONTBAR;
            // Row-to-bar mapping example: with 2 front bars, a PileBarCount of 4 (giving 2 rows)
            // and 3 back bars, row 3 is pile index 1 and row 5 is back index 5 - 2 - 2 = 1.
            if (e.RowIndex < frontBarCounter)
            {
                barIndex = e.RowIndex;
                barFace = TCBarFace.TCFRONTBAR;
                bar = guideBars.GetBarAs<TCTricotBar>(barFace, barIndex);
            }
            else if (e.RowIndex < (frontBarCounter + pileBarCounter))
            {
                barIndex = e.RowIndex - frontBarCounter;
                barFace = TCBarFace.TCPILEBAR;
                bar = guideBars.GetBarAs<TCTricotBar>(barFace, barIndex);
            }
            else if (e.RowIndex < (frontBarCounter + pileBarCounter + backBarCounter))
            {
                barIndex = e.RowIndex - frontBarCounter - pileBarCounter;
                barFace = TCBarFace.TCBACKBAR;
                bar = guideBars.GetBarAs<TCTricotBar>(barFace, barIndex);
            }

            // A row past the last back bar matches no bar, so the method returns without changing
            // anything.
            if (null == bar)
            {
                return;
            }

            TCCapacityInfo capacityInfo = bar.CapacityInfo;
            // Undoes the red color set when the edit began.
            barInfoDataGridView[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Black;
            // The cell text is parsed, so input that is not an integer leaves changed false.
            string value = barInfoDataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();

            bool changed = false;

            string columnName = barInfoDataGridView.Columns[e.ColumnIndex].Name;
            switch (columnName)
            {
                case "ColumnUse":
                    {
                        int use;
                        if (int.TryParse(value, out use))
                        {
                            // A negative Use is rejected by leaving the switch with changed still
                            // false.
                            if (use < 0) { break; }
                            capacityInfo.USE = use;
                            // TotalUSE is kept equal to USE times Beam; for example, Use 300 with
                            // Beam 4 gives 1200.
                            capacityInfo.TotalUSE = capacityInfo.USE * capacityInfo.Beam;
                            changed = true;
                        }
                        else
                        {
                            break;
                        }
                    }
                    break;
                case "ColumnBeam":
                    {
                        int beam;
                        if (int.TryParse(value, out beam))
                        {
                            // A negative Beam is rejected the same way as a negative Use.
                            if (beam < 0) { break; }
                            capacityInfo.Beam = beam;
                            capacityInfo.TotalUSE = capacityInfo.USE * capacityInfo.Beam;
                            changed = true;
                        }
                    }
                    break;
            }

            if (changed)
            {
                // The change carries the face and index found above, so it is applied to the same
                // bar the row shows; UpdateComponent then reads back MPY, GPY and Percent for
                // display.
                ATricotChange action = ATricotChange.TCAChangeCapacity(barFace, barIndex, capacityInfo);
                ActionManager.Inst.DoAction(action);

                UpdateComponent();
            }
            else
            {
                // A rejected edit gives the cell back its stored value.
                UpdateComponent();
            }
        }

        /// <summary>
        /// Releases the components container when there is one, then lets the base form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids and their columns inside BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so layout is worked out once at the end. The bar grid sits
        /// at the top, 250 pixels high, with the fabric grid placed directly below it. The Use and
        /// Beam columns are left editable with N0 formatting, and the two edit handlers are
        /// connected here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle useCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle beamCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle totalUseCellStyle = new DataGridViewCellStyle();
            this.barInfoDataGridView = new DataGridView();
            this.fabricInfoDataGridView = new DataGridView();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.ColumnYarnIndex = new DataGridViewTextBoxColumn();
            this.ColumnSpec = new DataGridViewTextBoxColumn();
            this.ColumnUse = new DataGridViewTextBoxColumn();
            this.ColumnBeam = new DataGridViewTextBoxColumn();
            this.ColumnTotalUse = new DataGridViewTextBoxColumn();
            this.ColumnMYard = new DataGridViewTextBoxColumn();
            this.ColumnGYard = new DataGridViewTextBoxColumn();
            this.ColumnPercent = new DataGridViewTextBoxColumn();
            this.ColumnmmRACK = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.barInfoDataGridView)).BeginInit();
            ((ISupportInitialize)(this.fabricInfoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // barInfoDataGridView
            // 
            this.barInfoDataGridView.AccessibleName = "";
            this.barInfoDataGridView.AccessibleRole = AccessibleRole.ScrollBar;
            this.barInfoDataGridView.AllowUserToResizeColumns = false;
            this.barInfoDataGridView.AllowUserToResizeRows = false;
            this.barInfoDataGridView.BackgroundColor = SystemColors.Window;
            this.barInfoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.barInfoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnYarnIndex,
                this.ColumnSpec,
                this.ColumnUse,
                this.ColumnBeam,
                this.ColumnTotalUse,
                this.ColumnMYard,
                this.ColumnGYard,
                this.ColumnPercent,
                this.ColumnmmRACK});
            this.barInfoDataGridView.Location = new Point(0, 0);
            this.barInfoDataGridView.Name = "barInfoDataGridView";
            this.barInfoDataGridView.RowHeadersWidth = 120;
            this.barInfoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.barInfoDataGridView.RowTemplate.Height = 23;
            this.barInfoDataGridView.ScrollBars = ScrollBars.Vertical;
            this.barInfoDataGridView.ShowEditingIcon = false;
            this.barInfoDataGridView.Size = new Size(864, 250);
            this.barInfoDataGridView.TabIndex = 0;
            this.barInfoDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.barInfoDataGridView_CellBeginEdit);
            this.barInfoDataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.barInfoDataGridView_CellEndEdit);
            // 
            // fabricInfoDataGridView
            // 
            this.fabricInfoDataGridView.AllowUserToResizeColumns = false;
            this.fabricInfoDataGridView.AllowUserToResizeRows = false;
            this.fabricInfoDataGridView.BackgroundColor = SystemColors.Window;
            this.fabricInfoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.fabricInfoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.Column10,
                this.Column11,
                this.Column12,
                this.Column13});
            this.fabricInfoDataGridView.Location = new Point(0, 250);
            this.fabricInfoDataGridView.MultiSelect = false;
            this.fabricInfoDataGridView.Name = "fabricInfoDataGridView";
            this.fabricInfoDataGridView.RowHeadersWidth = 120;
            this.fabricInfoDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fabricInfoDataGridView.RowTemplate.Height = 23;
            this.fabricInfoDataGridView.ScrollBars = ScrollBars.None;
            this.fabricInfoDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.fabricInfoDataGridView.Size = new Size(864, 70);
            this.fabricInfoDataGridView.TabIndex = 1;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Walse/Inch";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = DataGridViewTriState.False;
            this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 185;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Course/cm";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = DataGridViewTriState.False;
            this.Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 185;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Width(Inch)";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = DataGridViewTriState.False;
            this.Column12.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 185;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "g/Yard";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = DataGridViewTriState.False;
            this.Column13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 185;
            // 
            // ColumnYarnIndex
            // 
            this.ColumnYarnIndex.HeaderText = "Yarn Index";
            this.ColumnYarnIndex.Name = "ColumnYarnIndex";
            this.ColumnYarnIndex.ReadOnly = true;
            this.ColumnYarnIndex.Resizable = DataGridViewTriState.False;
            this.ColumnYarnIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnYarnIndex.Width = 90;
            // 
            // ColumnSpec
            // 
            this.ColumnSpec.HeaderText = "Spec.";
            this.ColumnSpec.Name = "ColumnSpec";
            this.ColumnSpec.ReadOnly = true;
            this.ColumnSpec.Resizable = DataGridViewTriState.False;
            this.ColumnSpec.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnSpec.Width = 140;
            // 
            // ColumnUse
            // 
            useCellStyle.Format = "N0";
            useCellStyle.NullValue = null;
            this.ColumnUse.DefaultCellStyle = useCellStyle;
            this.ColumnUse.HeaderText = "Use";
            this.ColumnUse.Name = "ColumnUse";
            this.ColumnUse.Resizable = DataGridViewTriState.False;
            this.ColumnUse.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnUse.Width = 70;
            // 
            // ColumnBeam
            // 
            beamCellStyle.Format = "N0";
            beamCellStyle.NullValue = null;
            this.ColumnBeam.DefaultCellStyle = beamCellStyle;
            this.ColumnBeam.HeaderText = "Beam";
            this.ColumnBeam.Name = "ColumnBeam";
            this.ColumnBeam.Resizable = DataGridViewTriState.False;
            this.ColumnBeam.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnBeam.Width = 70;
            // 
            // ColumnTotalUse
            // 
            totalUseCellStyle.Format = "N0";
            totalUseCellStyle.NullValue = null;
            this.ColumnTotalUse.DefaultCellStyle = totalUseCellStyle;
            this.ColumnTotalUse.HeaderText = "Total Use";
            this.ColumnTotalUse.Name = "ColumnTotalUse";
            this.ColumnTotalUse.ReadOnly = true;
            this.ColumnTotalUse.Resizable = DataGridViewTriState.False;
            this.ColumnTotalUse.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnTotalUse.Width = 90;
            // 
            // ColumnMYard
            // 
            this.ColumnMYard.HeaderText = "m/yard";
            this.ColumnMYard.Name = "ColumnMYard";
            this.ColumnMYard.ReadOnly = true;
            this.ColumnMYard.Resizable = DataGridViewTriState.False;
            this.ColumnMYard.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnMYard.Width = 65;
            // 
            // ColumnGYard
            // 
            this.ColumnGYard.HeaderText = "g/yard";
            this.ColumnGYard.Name = "ColumnGYard";
            this.ColumnGYard.ReadOnly = true;
            this.ColumnGYard.Resizable = DataGridViewTriState.False;
            this.ColumnGYard.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnGYard.Width = 65;
            // 
            // ColumnPercent
            // 
            this.ColumnPercent.HeaderText = "%";
            this.ColumnPercent.Name = "ColumnPercent";
            this.ColumnPercent.ReadOnly = true;
            this.ColumnPercent.Resizable = DataGridViewTriState.False;
            this.ColumnPercent.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnPercent.Width = 50;
            // 
            // ColumnmmRACK
            // 
            this.ColumnmmRACK.HeaderText = "mm/RACK";
            this.ColumnmmRACK.Name = "ColumnmmRACK";
            this.ColumnmmRACK.ReadOnly = true;
            this.ColumnmmRACK.Resizable = DataGridViewTriState.False;
            this.ColumnmmRACK.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // CompositionForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(864, 321);
            this.Controls.Add(this.fabricInfoDataGridView);
            this.Controls.Add(this.barInfoDataGridView);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "CompositionForm";
            this.Text = "CompositionForm";
            ((ISupportInitialize)(this.barInfoDataGridView)).EndInit();
            ((ISupportInitialize)(this.fabricInfoDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

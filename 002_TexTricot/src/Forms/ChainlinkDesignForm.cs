/*
 * Edits the per-course lappings (X1, X2) of the tricot guide bars on one face, front or back,
 * through a rendered grid, mouse and key gestures, three input boxes and a repeat/invert/shift
 * context menu. Edits are never applied to the model directly: each one is sent to ActionManager
 * as an action, and the listeners registered in InitializeListener react to the resulting events
 * by refreshing the render panel, the input boxes and the bar list. The edited bar is kept in
 * mSelectEntry and follows the global context selection whenever that selection belongs to this
 * form's face. Rows of the bar list hold this face's tricot bars first, then pile bars at an
 * offset of nNotPileCount. Scroll bars and rulers are derived from the render panel's view focus,
 * and the listeners must be removed through ReleaseListener when the form closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using TexTricot.Manager;
using TexTricotControls.Forms;

namespace TexTricot.Forms
{
/// <summary>
/// Dockable form bound to one bar face for its whole life; BarFace decides which bars it lists and
/// which context selections it accepts.
/// </summary>
public class ChainlinkDesignForm : MainDockContent
{
	/// <summary>
	/// Scroll bars work in ints while grid positions are floats, so positions are multiplied by
	/// this factor to give tenth-of-a-cell resolution; a view that can move 80 cells gives Maximum
	/// 800.
	/// </summary>
	private const float mScrollBarFactor = 10f;
	/// <summary>
	/// Zero-based course index shown in the input boxes; the Y box displays it plus one.
	/// </summary>
	private int mInputFocusY;
	/// <summary>
	/// May hold a virtual-face entry when a pile bar is edited; every lapping edit and every range
	/// operation reads the bar from here.
	/// </summary>
	private TCBarEntry mSelectEntry;
	/// <summary>
	/// Handles are kept so that ReleaseListener can remove exactly these delegates.
	/// </summary>
	private ActionEvent<AEnvChange> mEnvListener;
	private ActionEvent<ATricotChange> mTricotListener;
	private ActionEvent<AGuideChange> mGuideListener;
	private ActionEvent<AChainlinkChange> mChainListener;
	private ActionEvent<AYarnChange> mYarnListener;
	private ActionEvent<AContextChange> mContextListener;
	/// <summary>
	/// Count of regular tricot rows in the bar list, rebuilt by UpdateComponentViewList. A pile
	/// bar's row is Index / 2 + nNotPileCount; with 3 tricot rows, virtual index 5 maps to row 2 +
	/// 3 = 5.
	/// </summary>
	private int nNotPileCount;
	/// <summary>
	/// When false, the next lapping event keeps the InputFocusY chosen by the X2 box instead of
	/// taking the lapping's RealY; the listener sets it back to true after that one event.
	/// </summary>
	private bool UpdateFocusByAction = true;
	private IContainer components;
	private Panel panel1;
	private GroupBox inputGroupBox;
	private Panel designPanel;
	private ChainlinkDesignPanel renderPanel;
	private Button textInputButton;
	private TextBox inputX2TextBox;
	private Label label3;
	private TextBox inputX1TextBox;
	private Label label2;
	private TextBox inputYTextBox;
	private Label label1;
	private GroupBox overlapGroupBox;
	private TextBox inputStartPointTextBox;
	private Label label4;
	private VScrollBar verticalScrollBar;
	private HScrollBar horizontalScrollBar;
	private VRuler verticalRuler;
	private HRuler horizontalRuler;
	private Panel renderBackgroundColorButton;
	private Panel renderOddGridColorButton;
	private Panel panel3;
	private Label mousePointLabel;
	private DataGridView viewGridView;
	private ContextMenuStrip renderPanelContextMenu;
	private ToolStripMenuItem repeatToolStripMenuItem;
	private ToolStripMenuItem invertToolStripMenuItem;
	private ToolStripMenuItem shiftToolStripMenuItem;
	private GroupBox renderColorGroupBox;
	private Label backgroundColorLabel;
	private Panel renderEvenGridColorButton;
	private DataGridViewTextBoxColumn GridName_Front;
	private DataGridViewCheckBoxColumn GridVisible_Front;
	private DataGridViewCheckBoxColumn GridRepeat_Front;
	private DataGridViewLinkColumn Yarn_InfoLink_Front;
	private Button ViewerButton;

	/// <summary>
	/// Setting this does not store the value directly: SelectBar resets the panel lists, and
	/// UpdateComponentInputMenu takes the context selection only when it belongs to this face.
	/// </summary>
	public TCBarEntry SelectedBarEntry
	{
		get
		{
			return this.mSelectEntry;
		}
		set
		{
			this.SelectBar(value);
		}
	}

	/// <summary>
	/// Face this form edits, taken from the constructor entry; used to filter context selections
	/// and to choose the front or back bar count.
	/// </summary>
	public TCBarFace BarFace { get; set; }

	/// <summary>
	/// Only this form sets the focus, either from a lapping event or from the X2 box.
	/// </summary>
	public int InputFocusY
	{
		get
		{
			return this.mInputFocusY;
		}
		private set
		{
			this.mInputFocusY = value;
		}
	}

	/// <summary>
	/// Raised after the Overlap or Repeat state of a row changes. InitializeListener registers the
	/// handler that redraws the panel and saves a snapshot.
	/// </summary>
	public event RenderListChangedEvent RenderListChanged;

	/// <summary>
	/// Makes the given entry the only visible bar and clears the repeat list. The input boxes are
	/// refreshed before the redraw so they show the newly selected bar.
	/// </summary>
	private void SelectBar(TCBarEntry entry)
	{
		this.renderPanel.ClearVisibleList();
		this.renderPanel.ClearRepeatList();
		this.renderPanel.AddVisibleList(entry);
		this.UpdateComponentInputMenu();
		this.renderPanel.RefreshChainlink();
		this.renderPanel.Refresh();
	}

	/// <summary>
	/// InitializeComponent has to run before the other initializers because they use the controls.
	/// Listeners are registered before UpdateComponentAll fills the boxes and the bar list.
	/// </summary>
	public ChainlinkDesignForm(TCBarEntry entry)
	{
		this.BarFace = entry.Face;
		// mSelectEntry is a value type, so it can be set before the controls exist.
		// UpdateComponentInputMenu later replaces it with the context's selection when that
		// belongs to this form.
		this.mSelectEntry.Face = this.BarFace;
		this.mSelectEntry.Index = 0;
		this.InitializeComponent();
		this.InitializeRenderPanel();
		this.InitializeListener();
		this.UpdateComponentAll();
	}

	/// <summary>
	/// Hands the render panel the project that ProjectManager holds at construction time.
	/// </summary>
	private void InitializeRenderPanel()
	{
		this.renderPanel.SetProject(ProjectManager.Inst.Project);
	}

	/// <summary>
	/// Each listener filters on its event type. Throughout the form, RefreshChainlink is called
	/// before Refresh. The wheel handler is attached to the form itself, so it checks the pointer
	/// position on its own.
	/// </summary>
	private void InitializeListener()
	{
		MouseWheel += ChainlinkDesignForm_MouseWheel;
		mEnvListener = ActionManager.Inst.AddEventListener<AEnvChange>(step =>
		{
			// An environment change can alter the grid size, so the scroll ranges are recomputed
			// before the redraw.
			if (step.Eventtype == EnvChangeType.TCA_ENV_MODIFY)
			{
				scrollBar_Update();
				renderPanel.RefreshChainlink();
				renderPanel.Refresh();
			}
		});
		mTricotListener = ActionManager.Inst.AddEventListener<ATricotChange>(step =>
		{
			// These two event types also repopulate the input boxes. Start and index changes only
			// redraw.
			if (step.Eventtype == TricotChangeType.TCA_TRICOT_FINDEX
			    || step.Eventtype == TricotChangeType.TCA_TRICOT_CINDEX)
			{
				this.UpdateComponentInputMenu();
				this.renderPanel.RefreshChainlink();
				this.renderPanel.Refresh();
			}
			else if (step.Eventtype == TricotChangeType.TCA_TRICOT_START
			         || step.Eventtype == TricotChangeType.TCA_TRICOT_LINDEX)
			{
				this.renderPanel.RefreshChainlink();
				this.renderPanel.Refresh();
			}
		});
		mGuideListener = ActionManager.Inst.AddEventListener<AGuideChange>(step =>
		{
			// Inserting a guide bar clears the repeat list. Every guide event then rebuilds the
			// bar list, since rows and nNotPileCount depend on the bar set.
			if (step.Eventtype == GuideChangeType.TCA_GUIDE_INSERT)
			{
				renderPanel.ClearRepeatList();
			}
			UpdateComponentViewList();
			renderPanel.RefreshChainlink();
			renderPanel.Refresh();
		});
		mChainListener = ActionManager.Inst.AddEventListener<AChainlinkChange>(step =>
		{
			if (step.Eventtype == ChainlinkChangeType.TCA_CHAIN_LAPPING)
			{
				// A pending X2-box entry has already set the focus; otherwise the focus follows
				// the course that was just changed.
				if (UpdateFocusByAction)
				{
					InputFocusY = step.Lapping.RealY;
				}
				UpdateFocusByAction = true;
				UpdateComponentInputMenu();
				this.renderPanel.RefreshChainlink();
				this.renderPanel.Refresh();
			}
		});
		// Only a colour change, or a removal flagged with IsRemoveIndex, affects the drawing.
		mYarnListener = ActionManager.Inst.AddEventListener<AYarnChange>(step =>
		{
			if (step.Eventtype == YarnChangeType.TCA_YARN_COLOR)
			{
				this.renderPanel.RefreshChainlink();
				this.renderPanel.Refresh();
			}
			else if (step.Eventtype == YarnChangeType.TCA_YARN_REMOVE
			         && step.IsRemoveIndex)
			{
				this.renderPanel.RefreshChainlink();
				this.renderPanel.Refresh();
			}
		});
		// Kept in a field and registered separately below. Selections on another face are ignored
		// unless they are virtual pile entries whose index parity matches this face: even for
		// front, odd for back. For example, a front form ignores virtual index 3.
		mContextListener = delegate (AContextChange step)
		{
			if (this.BarFace != ProjectManager.Inst.Context.SelectedEntry.Face)
			{
				TCBarEntry selectedEntry = ProjectManager.Inst.Context.SelectedEntry;
				if (selectedEntry.Face == TCBarFace.TCA_BAR_FVIRTUAL)
				{
					if (this.BarFace == TCBarFace.TCA_BAR_FFRONT && selectedEntry.Index % 2 == 1)
					{
						return;
					}
					if (this.BarFace == TCBarFace.TCA_BAR_FBACK && selectedEntry.Index % 2 == 0)
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			// A selection resets every Overlap and Repeat checkbox and then checks only the
			// selected row's Overlap. This matches SelectBar below, which clears both panel lists
			// and shows just that bar.
			if (step.Eventtype == ContextChangeType.TCA_CONTEXT_SELECT)
			{
				TCBarEntry selectedEntry = ProjectManager.Inst.Context.SelectedEntry;
				int rowIndex = selectedEntry.Index;
				bool isVirtualFace = selectedEntry.Face == TCBarFace.TCA_BAR_FVIRTUAL;

				if (isVirtualFace)
				{
					// Pile entries come in front/back pairs, so halving the index gives the pair
					// number, and the pile rows start after the tricot rows.
					rowIndex = selectedEntry.Index / 2;
					rowIndex += this.nNotPileCount;
				}
				for (int i = 0; i < this.viewGridView.RowCount; i++)
				{
					this.viewGridView.Rows[i].Cells[1].Value = false;
					this.viewGridView.Rows[i].Cells[2].Value = false;
				}

				this.viewGridView.Rows[rowIndex].Cells[1].Value = true;

				// Called without a null check; the handler registered at the end of this method is
				// already attached by the time any event arrives.
				this.RenderListChanged();

				// The setter runs SelectBar. Face and Index are then copied from the context so
				// that mSelectEntry matches the selection.
				this.SelectedBarEntry = selectedEntry;
				this.mSelectEntry.Face = selectedEntry.Face;
				this.mSelectEntry.Index = ProjectManager.Inst.Context.SelectedEntry.Index;
			}
		};

		ActionManager.Inst.AddEventListener<AContextChange>(mContextListener);
		// After the redraw, the panel is drawn into a bitmap of its own size and saved under a
		// relative file name chosen by face, so the file lands in the process's current directory.
		// The bitmap is disposed after saving.
		RenderListChanged += delegate
		{
			this.renderPanel.RefreshChainlink();
			this.renderPanel.Refresh();

			Bitmap image = new Bitmap(this.renderPanel.Width, this.renderPanel.Height);
			this.renderPanel.DrawToBitmap(image, new Rectangle(Point.Empty, this.renderPanel.Size));
			if (this.BarFace == TCBarFace.TCA_BAR_FFRONT)
			{
				image.Save("renderpanel_front.bmp");
			}
			else
			{
				image.Save("renderpanel_back.bmp");
			}

			image.Dispose();
		};
	}

	/// <summary>
	/// Removing the listeners here stops ActionManager from calling into a closed form.
	/// </summary>
	private void ChainlinkDesignForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		this.ReleaseListener();
	}

	private void ReleaseListener()
	{
		ActionManager.Inst.RemoveEventListener<AEnvChange>(mEnvListener);
		ActionManager.Inst.RemoveEventListener<ATricotChange>(mTricotListener);
		ActionManager.Inst.RemoveEventListener<AGuideChange>(mGuideListener);
		ActionManager.Inst.RemoveEventListener<AChainlinkChange>(mChainListener);
		ActionManager.Inst.RemoveEventListener<AYarnChange>(mYarnListener);
		ActionManager.Inst.RemoveEventListener<AContextChange>(mContextListener);
	}

	/// <summary>
	/// Event coordinates are relative to the form, so the position is checked against the panel
	/// first. Ctrl+wheel changes Zoom by Delta*0.001, which is 0.12 per 120-unit notch. Scrolling
	/// down is ignored once Zoom equals ZoomMin, and scrolling up once it equals ZoomMax. Without
	/// Ctrl, the view moves vertically by Delta*0.1, which is 12 per notch.
	/// </summary>
	private void ChainlinkDesignForm_MouseWheel(object sender, MouseEventArgs e)
	{
		if (!this.IsPointInRenderPanel(e.X, e.Y))
			return;

		if (InputManager.Inst.IsKeyPressed(Keys.Control))
		{
			if (e.Delta < 0 && renderPanel.Zoom != renderPanel.ZoomMin)
			{
				renderPanel.Zoom += e.Delta * 0.001f;
			}
			else if (e.Delta > 0 && renderPanel.Zoom != renderPanel.ZoomMax)
			{
				renderPanel.Zoom += e.Delta * 0.001f;
			}
		}
		else
		{
			renderPanel.ScrollViewFocus(new PointF(0, e.Delta * 0.1f));
		}
	}

	/// <summary>
	/// A range mode left over from before the pointer went outside the panel is dropped on
	/// re-entry.
	/// </summary>
	private void renderPanel_MouseEnter(object sender, System.EventArgs e)
	{
		if (this.renderPanel.MouseState != ChainlinkDesignPanel.MouseRectState.NONE)
		{
			this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.NONE;
		}
	}

	/// <summary>
	/// Clicks do nothing unless the selected entry resolves to a tricot bar and its row's Overlap
	/// box is checked. Left-clicks edit lappings: in EXISTRANGE, Ctrl sets X1 and Alt sets X2; in
	/// NONE, Shift begins a range drag and a plain click writes a one-step lapping. Right-clicks
	/// choose what the context menu offers.
	/// </summary>
	private void renderPanel_MouseDown(object sender, MouseEventArgs e)
	{
		if (!this.renderPanel.Focused)
			this.renderPanel.Focus();

		TCProject project = ProjectManager.Inst.Project;
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		int selectedIndex = this.mSelectEntry.Index;
		// Same face-to-row mapping as in the context listener.
		int rowIndex = selectedIndex;
		if (this.mSelectEntry.Face == TCBarFace.TCA_BAR_FVIRTUAL)
		{
			rowIndex /= 2;
			rowIndex += this.nNotPileCount;
		}
		TCTricotBar tricotBar = guideBars.GetBarAs<TCTricotBar>(this.mSelectEntry.Face, selectedIndex);
		if (tricotBar == null || this.viewGridView.Rows[rowIndex].Cells[1].Value.Equals(false))
		{
			return;
		}
		if (e.Button == MouseButtons.Left)
		{
			if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.EXISTRANGE)
			{
				if (InputManager.Inst.IsKeyPressed(Keys.Control))
				{
					Point gridEdgeMousePoint = this.renderPanel.GridEdgeMousePoint;
					SizeF maximumViewRange = this.renderPanel.GetMaximumViewRange();
					// The column is taken relative to the bar's StartPoint and must lie within
					// 0..maximum view width, and the course must not pass the maximum height;
					// otherwise the click is ignored.
					if (gridEdgeMousePoint.X - tricotBar.StartPoint < 0 || gridEdgeMousePoint.X - tricotBar.StartPoint > maximumViewRange.Width)
					{
						return;
					}
					if (gridEdgeMousePoint.Y > maximumViewRange.Height)
					{
						return;
					}
					// The lapping read for the clicked course gets the new X1 and is submitted as
					// a set-lapping action; the redraw comes from the chainlink listener.
					TCCourseLapping lapping = project.Chainlinks.GetChainlink(tricotBar.ChainlinkIndex).GetLapping(gridEdgeMousePoint.Y);
					lapping.X1 = gridEdgeMousePoint.X - tricotBar.StartPoint;
					AChainlinkChange action = AChainlinkChange.TCASetLapping(tricotBar.ChainlinkIndex, lapping);
					ActionManager.Inst.DoAction<AChainlinkChange>(action);
				}
				else if (InputManager.Inst.IsKeyPressed(Keys.Alt))
				{
					Point gridEdgeMousePoint = this.renderPanel.GridEdgeMousePoint;
					SizeF maximumViewRange = this.renderPanel.GetMaximumViewRange();
					if (gridEdgeMousePoint.X - tricotBar.StartPoint < 0 || gridEdgeMousePoint.X - tricotBar.StartPoint > maximumViewRange.Width)
					{
						return;
					}
					if (gridEdgeMousePoint.Y > maximumViewRange.Height)
					{
						return;
					}
					TCCourseLapping lapping = project.Chainlinks.GetChainlink(tricotBar.ChainlinkIndex).GetLapping(gridEdgeMousePoint.Y);
					lapping.X2 = gridEdgeMousePoint.X - tricotBar.StartPoint;
					AChainlinkChange action = AChainlinkChange.TCASetLapping(tricotBar.ChainlinkIndex, lapping);
					ActionManager.Inst.DoAction<AChainlinkChange>(action);
				}
			}
			// Tested after the EXISTRANGE branch, which never changes the state, so one click is
			// handled by at most one branch.
			if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.NONE)
			{
				if (InputManager.Inst.IsKeyPressed(Keys.Shift))
				{
					this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.EXISTRANGE_DRAG;
					return;
				}
				// Ranges checked the same way as above, using the cell under the pointer with no
				// offset.
				Point mouseFocus = this.renderPanel.GetMouseFocus(PointF.Empty);
				SizeF maximumViewRange = this.renderPanel.GetMaximumViewRange();
				if (mouseFocus.X - tricotBar.StartPoint < 0 || mouseFocus.X - tricotBar.StartPoint > maximumViewRange.Width)
				{
					return;
				}
				if (mouseFocus.Y > maximumViewRange.Height)
				{
					return;
				}
				TCCourseLapping lapping = project.Chainlinks.GetChainlink(tricotBar.ChainlinkIndex).GetLapping(mouseFocus.Y);
				// Toggles the direction of a one-step lap. With StartPoint 2 and a click on column
				// 5, c = 3: a lapping of (1, 2) becomes (3, 4), and clicking again gives (4, 3).
				if (lapping.X1 == mouseFocus.X - tricotBar.StartPoint)
				{
					lapping.X1 = mouseFocus.X - tricotBar.StartPoint + 1;
					lapping.X2 = mouseFocus.X - tricotBar.StartPoint;
				}
				else
				{
					lapping.X1 = mouseFocus.X - tricotBar.StartPoint;
					lapping.X2 = mouseFocus.X - tricotBar.StartPoint + 1;
				}
				AChainlinkChange action = AChainlinkChange.TCASetLapping(tricotBar.ChainlinkIndex, lapping);
				ActionManager.Inst.DoAction<AChainlinkChange>(action);
				return;
			}
		}
		else if (e.Button == MouseButtons.Right)
		{
			// NONE offers invert and shift over the whole chain. A finished range (UPDATE) also
			// enables repeat. During Ctrl/Alt mode or a drag, the menu is removed from the panel.
			switch (this.renderPanel.MouseState)
			{
			case ChainlinkDesignPanel.MouseRectState.NONE:
				this.renderPanel.ContextMenuStrip = this.renderPanelContextMenu;
				this.repeatToolStripMenuItem.Enabled = false;
				this.invertToolStripMenuItem.Enabled = true;
				this.shiftToolStripMenuItem.Enabled = true;
				return;
			case ChainlinkDesignPanel.MouseRectState.EXISTRANGE:
				this.renderPanel.ContextMenuStrip = null;
				this.repeatToolStripMenuItem.Enabled = false;
				this.invertToolStripMenuItem.Enabled = false;
				this.shiftToolStripMenuItem.Enabled = false;
				return;
			case ChainlinkDesignPanel.MouseRectState.EXISTRANGE_DRAG:
				this.renderPanel.ContextMenuStrip = null;
				this.repeatToolStripMenuItem.Enabled = false;
				this.invertToolStripMenuItem.Enabled = false;
				this.shiftToolStripMenuItem.Enabled = false;
				return;
			case ChainlinkDesignPanel.MouseRectState.UPDATE:
				this.renderPanel.ContextMenuStrip = this.renderPanelContextMenu;
				this.repeatToolStripMenuItem.Enabled = true;
				this.invertToolStripMenuItem.Enabled = true;
				this.shiftToolStripMenuItem.Enabled = true;
				break;

			}
		}
	}

	/// <summary>
	/// Releasing the left button ends a Shift drag, and the range stays as UPDATE for the context
	/// menu.
	/// </summary>
	private void renderPanel_MouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.EXISTRANGE_DRAG)
			{
				this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.UPDATE;
				this.renderPanel.RefreshMouseRect();
				this.renderPanel.Refresh();
			}
		}
	}

	/// <summary>
	/// The mouse rectangle is recomputed and the panel repainted on every move. The label then
	/// shows the grid cell under the pointer.
	/// </summary>
	private void renderPanel_MouseMove(object sender, MouseEventArgs e)
	{
		this.renderPanel.RefreshMouseRect();
		this.renderPanel.Refresh();

		Point mouseFocus = this.renderPanel.GetMouseFocus(PointF.Empty);
		this.mousePointLabel.Text = "Mouse Focus : " + mouseFocus.X + ", " + mouseFocus.Y;
	}

	/// <summary>
	/// KeyPreview lets the form see keys even when a child control has focus. Ctrl or Alt while
	/// idle switches to EXISTRANGE; the check reads InputManager's key state, not e.KeyData.
	/// </summary>
	private void ChainlinkDesignForm_KeyDown(object sender, KeyEventArgs e)
	{
		ChainlinkDesignPanel.MouseRectState mouseState = this.renderPanel.MouseState;
		if (mouseState == ChainlinkDesignPanel.MouseRectState.NONE)
		{
			if (InputManager.Inst.IsKeyPressed(Keys.Control) || InputManager.Inst.IsKeyPressed(Keys.Alt))
			{
				this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.EXISTRANGE;
				this.renderPanel.RefreshMouseRect();
				this.renderPanel.Refresh();
				e.Handled = true;
			}
		}
	}

	/// <summary>
	/// Releasing both Ctrl and Alt leaves EXISTRANGE. Releasing Shift leaves a drag or a finished
	/// range, which discards that range.
	/// </summary>
	private void ChainlinkDesignForm_KeyUp(object sender, KeyEventArgs e)
	{
		switch (this.renderPanel.MouseState)
		{
		case ChainlinkDesignPanel.MouseRectState.EXISTRANGE:
			if (!InputManager.Inst.IsKeyPressed(Keys.Control) && !InputManager.Inst.IsKeyPressed(Keys.Alt))
			{
				this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.NONE;
				this.renderPanel.RefreshMouseRect();
				this.renderPanel.Refresh();
			}
			break;
		case ChainlinkDesignPanel.MouseRectState.EXISTRANGE_DRAG:
		case ChainlinkDesignPanel.MouseRectState.UPDATE:
			if (!InputManager.Inst.IsKeyPressed(Keys.Shift))
			{
				this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.NONE;
				this.renderPanel.RefreshMouseRect();
				this.renderPanel.Refresh();
				return;
			}
			break;
		}
	}

	/// <summary>
	/// Works only on a finished range. The count typed in the dialog is passed on with the range's
	/// rows ordered low to high; text that does not parse does nothing.
	/// </summary>
	private void repeatToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.UPDATE)
		{
			SimpleTextBoxDialog simpleTextBoxDialog = new SimpleTextBoxDialog();
			simpleTextBoxDialog.Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
			simpleTextBoxDialog.ShowDialog();
			if (simpleTextBoxDialog.DialogResult == DialogResult.OK)
			{
				int repeat;
				if (int.TryParse(simpleTextBoxDialog.InputText, out repeat))
				{
					Point gridCellAreaBegin = this.renderPanel.GridCellAreaBegin;
					Point gridCellAreaEnd = this.renderPanel.GridCellAreaEnd;
					int minY = System.Math.Min(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
					int maxY = System.Math.Max(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
					this.RepeatCourses(minY, maxY, repeat);
				}
			}
			simpleTextBoxDialog.Dispose();
		}
	}

	/// <summary>
	/// With no range, the whole chain from course 0 to Course - 1 is inverted; with a finished
	/// range, only its rows are.
	/// </summary>
	private void invertToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.NONE)
		{
			int course = ProjectManager.Inst.Project.Environment.Course;
			this.InvertCourses(0, course - 1);
			return;
		}
		if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.UPDATE)
		{
			Point gridCellAreaBegin = this.renderPanel.GridCellAreaBegin;
			Point gridCellAreaEnd = this.renderPanel.GridCellAreaEnd;
			int minY = System.Math.Min(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
			int maxY = System.Math.Max(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
			this.InvertCourses(minY, maxY);
		}
	}

	/// <summary>
	/// Same two scopes as invert. The parsed offset may be negative.
	/// </summary>
	private void shiftToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.NONE)
		{
			SimpleTextBoxDialog simpleTextBoxDialog = new SimpleTextBoxDialog();
			simpleTextBoxDialog.Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
			simpleTextBoxDialog.ShowDialog();
			if (simpleTextBoxDialog.DialogResult == DialogResult.OK)
			{
				int offset;
				if (int.TryParse(simpleTextBoxDialog.InputText, out offset))
				{
					int course = ProjectManager.Inst.Project.Environment.Course;
					this.ShiftCourses(0, course - 1, offset);
				}
			}
			simpleTextBoxDialog.Dispose();
			return;
		}
		if (this.renderPanel.MouseState == ChainlinkDesignPanel.MouseRectState.UPDATE)
		{
			SimpleTextBoxDialog simpleTextBoxDialog = new SimpleTextBoxDialog();
			simpleTextBoxDialog.Location = new Point(Control.MousePosition.X, Control.MousePosition.Y);
			simpleTextBoxDialog.ShowDialog();
			if (simpleTextBoxDialog.DialogResult == DialogResult.OK)
			{
				int offset;
				if (int.TryParse(simpleTextBoxDialog.InputText, out offset))
				{
					Point gridCellAreaBegin = this.renderPanel.GridCellAreaBegin;
					Point gridCellAreaEnd = this.renderPanel.GridCellAreaEnd;
					int minY = System.Math.Min(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
					int maxY = System.Math.Max(gridCellAreaBegin.Y, gridCellAreaEnd.Y);
					this.ShiftCourses(minY, maxY, offset);
				}
			}
			simpleTextBoxDialog.Dispose();
		}
	}

	/// <summary>
	/// Copies X1/X2 of courses minY..maxY into the following blocks, all in one action. For minY 2,
	/// maxY 4 and repeat 2, length is 3, so courses 2-4 are copied to 5-7 and then to 8-10. A block
	/// stops at the first target past CourseCount. Targets never repeat, so Add cannot meet a
	/// duplicate key, and a repeat of 0 or less submits an empty set.
	/// </summary>
	private void RepeatCourses(int minY, int maxY, int repeat)
	{
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		TCChainlinks chainlinks = ProjectManager.Inst.Project.Chainlinks;
		TCTricotBar tricotBar = guideBars.GetBarAs<TCTricotBar>(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
		TCChainlink chainlink = chainlinks.GetChainlink(tricotBar.ChainlinkIndex);
		Dictionary<int, TCCourseLapping> dictionary = new Dictionary<int, TCCourseLapping>();
		int length = maxY - minY + 1;

		for (int i = 1; i <= repeat; i++)
		{
			for (int j = minY; j <= maxY; j++)
			{
				if (j >= chainlink.CourseCount || j + i * length >= chainlink.CourseCount)
				{
					break;
				}
				TCCourseLapping lapping = chainlink.GetLapping(j);
				TCCourseLapping copy = chainlink.GetLapping(j + i * length);
				copy.X1 = lapping.X1;
				copy.X2 = lapping.X2;
				dictionary.Add(j + i * length, copy);
			}
		}
		AChainlinkChange action = AChainlinkChange.TCASetLappings(tricotBar.ChainlinkIndex, dictionary);
		ActionManager.Inst.DoAction<AChainlinkChange>(action);
	}

	/// <summary>
	/// Mirrors each lapping in the range about maxX, the largest X1 or X2 found there, starting
	/// from 0. For example, (1,2), (2,1) and (0,1) give maxX 2 and become (1,0), (0,1) and (2,1).
	/// Courses past CourseCount are skipped.
	/// </summary>
	private void InvertCourses(int minY, int maxY)
	{
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		TCChainlinks chainlinks = ProjectManager.Inst.Project.Chainlinks;
		TCTricotBar tricotBar = guideBars.GetBarAs<TCTricotBar>(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
		TCChainlink chainlink = chainlinks.GetChainlink(tricotBar.ChainlinkIndex);
		int maxX = 0;
		for (int i = minY; i <= maxY; i++)
		{
			if (i >= chainlink.CourseCount)
			{
				break;
			}
			TCCourseLapping lapping = chainlink.GetLapping(i);
			maxX = System.Math.Max(maxX, lapping.X1);
			maxX = System.Math.Max(maxX, lapping.X2);
		}
		Dictionary<int, TCCourseLapping> dictionary = new Dictionary<int, TCCourseLapping>();
		for (int j = minY; j <= maxY; j++)
		{
			if (j < chainlink.CourseCount)
			{
				TCCourseLapping lapping = chainlink.GetLapping(j);
				lapping.X1 = maxX - lapping.X1;
				lapping.X2 = maxX - lapping.X2;
				dictionary.Add(j, lapping);
			}
		}
		AChainlinkChange action = AChainlinkChange.TCASetLappings(tricotBar.ChainlinkIndex, dictionary);
		ActionManager.Inst.DoAction<AChainlinkChange>(action);
	}

	/// <summary>
	/// Adds the offset to both X values. A course whose shifted X1 or X2 would be negative is left
	/// out of the action and keeps its old lapping; offset -2 on (1,3) would give (-1,1), so that
	/// course is dropped.
	/// </summary>
	private void ShiftCourses(int minY, int maxY, int left)
	{
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		TCChainlinks chainlinks = ProjectManager.Inst.Project.Chainlinks;
		TCTricotBar tricotBar = guideBars.GetBarAs<TCTricotBar>(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
		TCChainlink chainlink = chainlinks.GetChainlink(tricotBar.ChainlinkIndex);
		Dictionary<int, TCCourseLapping> dictionary = new Dictionary<int, TCCourseLapping>();
		for (int i = minY; i <= maxY; i++)
		{
			if (i < chainlink.CourseCount)
			{
				TCCourseLapping lapping = chainlink.GetLapping(i);
				lapping.X1 = left + lapping.X1;
				lapping.X2 = left + lapping.X2;
				if (lapping.X1 >= 0 && lapping.X2 >= 0)
				{
					dictionary.Add(i, lapping);
				}
			}
		}
		AChainlinkChange action = AChainlinkChange.TCASetLappings(tricotBar.ChainlinkIndex, dictionary);
		ActionManager.Inst.DoAction<AChainlinkChange>(action);
	}

	/// <summary>
	/// Collects courses from GridCellAreaEnd.Y up to but not including GridCellAreaBegin.Y; the
	/// result is empty when End.Y is not below Begin.Y.
	/// </summary>
	private Dictionary<int, TCCourseLapping> GetSelectedArea()
	{
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		TCChainlinks chainlinks = ProjectManager.Inst.Project.Chainlinks;
		TCTricotBar tricotBar = guideBars.GetBarAs<TCTricotBar>(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
		TCChainlink chainlink = chainlinks.GetChainlink(tricotBar.ChainlinkIndex);
		Dictionary<int, TCCourseLapping> dictionary = new Dictionary<int, TCCourseLapping>();
		Point gridCellAreaBegin = this.renderPanel.GridCellAreaBegin;
		Point gridCellAreaEnd = this.renderPanel.GridCellAreaEnd;
		for (int i = gridCellAreaEnd.Y; i < gridCellAreaBegin.Y; i++)
		{
			dictionary.Add(i, chainlink.GetLapping(i));
		}
		return dictionary;
	}

	/// <summary>
	/// The scroll ranges depend on how much of the grid fits in the panel, so they are recomputed
	/// when the size changes.
	/// </summary>
	private void ChainlinkDesignForm_Resize(object sender, System.EventArgs e)
	{
		this.verticalRuler.Refresh();
		this.horizontalRuler.Refresh();
		this.scrollBar_Update();
	}

	/// <summary>
	/// Raised by the panel when its view moves; rulers, scroll bars, drawing and the mouse
	/// rectangle all follow the new focus.
	/// </summary>
	private void renderPanel_ViewChanged()
	{
		this.verticalRuler.Refresh();
		this.horizontalRuler.Refresh();
		this.scrollBar_Update();
		this.renderPanel.RefreshChainlink();
		this.renderPanel.RefreshMouseRect();
		this.renderPanel.Refresh();
	}

	/// <summary>
	/// The bar runs opposite to the grid axis: the view minimum is (Maximum - value) / 10. With
	/// Maximum 800 and NewValue 750, the view minimum X is 5. The other axis keeps its current
	/// position.
	/// </summary>
	private void horizontalScrollBar_Scroll(object sender, ScrollEventArgs e)
	{
		float inputX = (this.horizontalScrollBar.Maximum - e.NewValue) / ChainlinkDesignForm.mScrollBarFactor;
		float inputY = (this.verticalScrollBar.Maximum - this.verticalScrollBar.Value) / ChainlinkDesignForm.mScrollBarFactor;
		this.renderPanel.SetViewFocusByMin(new PointF(inputX, inputY));
		// The bar keeps the value scrollBar_Update gave it from the view, which stays in range
		// when the view cannot move that far.
		e.NewValue = this.horizontalScrollBar.Value;
	}

	private void verticalScrollBar_Scroll(object sender, ScrollEventArgs e)
	{
		float inputX = (this.horizontalScrollBar.Maximum - this.horizontalScrollBar.Value) / ChainlinkDesignForm.mScrollBarFactor;
		float inputY = (this.verticalScrollBar.Maximum - e.NewValue) / ChainlinkDesignForm.mScrollBarFactor;
		this.renderPanel.SetViewFocusByMin(new PointF(inputX, inputY));
		e.NewValue = this.verticalScrollBar.Value;
	}

	/// <summary>
	/// Toggles the ChainlinkTextForm through FormManager.
	/// </summary>
	private void textInputButton_Click(object sender, System.EventArgs e)
	{
		FormManager.Inst.ToggleForm<ChainlinkTextForm>(null);
	}

	/// <summary>
	/// Swatch panels act as buttons. The chosen colour goes to the render panel, and the swatch
	/// shows the colour the panel then reports; cancelling changes nothing.
	/// </summary>
	private void renderBackgroundColorButton_MouseDown(object sender, MouseEventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			this.renderPanel.CanvasBackgroundColor = colorDialog.Color;
			this.renderBackgroundColorButton.BackColor = this.renderPanel.CanvasBackgroundColor;
			this.renderPanel.RefreshChainlink();
			this.renderPanel.Refresh();
		}
	}

	private void renderOddGridColorButton_MouseDown(object sender, MouseEventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			this.renderPanel.CanvasOddGridColor = colorDialog.Color;
			this.renderOddGridColorButton.BackColor = this.renderPanel.CanvasOddGridColor;
			this.renderPanel.RefreshChainlink();
			this.renderPanel.Refresh();
		}
	}

	private void renderEvenGridColorButton_MouseDown(object sender, MouseEventArgs e)
	{
		ColorDialog colorDialog = new ColorDialog();
		if (colorDialog.ShowDialog() == DialogResult.OK)
		{
			this.renderPanel.CanvasEvenGridColor = colorDialog.Color;
			this.renderEvenGridColorButton.BackColor = this.renderPanel.CanvasEvenGridColor;
			this.renderPanel.RefreshChainlink();
			this.renderPanel.Refresh();
		}
	}

	/// <summary>
	/// Keys rejected by IsUnsignedInput are suppressed, and accepted keys turn the text red to mark
	/// it as uncommitted. The Enter check runs whether or not that key was suppressed. Negative or
	/// unparsable values leave the text red.
	/// </summary>
	private void inputStartPointTextBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (InputManager.IsUnsignedInput(e.KeyData))
		{
			this.inputStartPointTextBox.ForeColor = Color.Red;
		}
		else
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
		}
		if (e.KeyData == Keys.Return)
		{
			int startPoint;
			if (int.TryParse(this.inputStartPointTextBox.Text, out startPoint))
			{
				if (startPoint < 0)
				{
					return;
				}
				this.inputStartPointTextBox.ForeColor = Color.Black;


				// Both bars of a pile pair get the same start point, as two actions: index 4 also
				// updates 5, and index 5 also updates 4.
				if (this.SelectedBarEntry.Face == TCBarFace.TCA_BAR_FVIRTUAL)
				{
					ATricotChange action = ATricotChange.TCAChangeStart(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index, startPoint);
					ActionManager.Inst.DoAction<ATricotChange>(action);

					if (this.SelectedBarEntry.Index % 2 == 0)
					{
						action = ATricotChange.TCAChangeStart(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index + 1, startPoint);
					}
					else
					{
						action = ATricotChange.TCAChangeStart(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index - 1, startPoint);
					}
					ActionManager.Inst.DoAction<ATricotChange>(action);
				}
				else
				{
					ATricotChange action = ATricotChange.TCAChangeStart(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index, startPoint);
					ActionManager.Inst.DoAction<ATricotChange>(action);
				}
			}
		}
	}

	private void OnProjectContextChange(AContextChange action)
	{
		if (action.Eventtype == ContextChangeType.TCA_CONTEXT_SELECT)
		{
			TCContext context = ProjectManager.Inst.Context;
			TCBarEntry other = new TCBarEntry(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
		}
	}

	/// <summary>
	/// The movable extent is (total range - visible span) * 10. With a total of 100 and a view from
	/// 10 to 30, Maximum is 800 and Value is 800 - 100 = 700. Clip keeps Value within 0..Maximum,
	/// which the ScrollBar.Value setter requires.
	/// </summary>
	private void scrollBar_Update()
	{
		SizeF viewRangeGridMax = this.renderPanel.ViewRangeGridMax;
		PointF viewFocusGridMin = this.renderPanel.ViewFocusGridMin;
		PointF viewFocusGridMax = this.renderPanel.ViewFocusGridMax;
		SizeF scroll = new SizeF((viewRangeGridMax.Width - (viewFocusGridMax.X - viewFocusGridMin.X)) * ChainlinkDesignForm.mScrollBarFactor, (viewRangeGridMax.Height - (viewFocusGridMax.Y - viewFocusGridMin.Y)) * ChainlinkDesignForm.mScrollBarFactor);
		this.horizontalScrollBar.Minimum = 0;
		this.horizontalScrollBar.Maximum = (int)scroll.Width;
		this.horizontalScrollBar.Value = (int)this.Clip(scroll.Width - viewFocusGridMin.X * ChainlinkDesignForm.mScrollBarFactor, 0f, scroll.Width);
		this.verticalScrollBar.Minimum = 0;
		this.verticalScrollBar.Maximum = (int)scroll.Height;
		this.verticalScrollBar.Value = (int)this.Clip(scroll.Height - viewFocusGridMin.Y * ChainlinkDesignForm.mScrollBarFactor, 0f, scroll.Height);
	}

	/// <summary>
	/// Rows without a TCBarEntry tag are ignored. Column 1 (Overlap) toggles the bar in the panel's
	/// visible list and column 2 (Repeat) in its repeat list; any other column changes nothing.
	/// </summary>
	private void viewGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		if (e.RowIndex >= this.viewGridView.RowCount)
		{
			return;
		}
		DataGridViewRow dataGridViewRow = this.viewGridView.Rows[e.RowIndex];
		// AddItemsToViewList stores a boxed TCBarEntry in the tag, which is unboxed here as a
		// nullable.
		TCBarEntry? barEntry = dataGridViewRow.Tag as TCBarEntry?;
		if (barEntry == null)
		{
			return;
		}
		if (e.ColumnIndex == 1)
		{
			if (dataGridViewRow.Cells[e.ColumnIndex].Value.Equals(true))
			{
				this.renderPanel.AddVisibleList(barEntry.Value);
			}
			else
			{
				this.renderPanel.RemoveVisibleList(barEntry.Value);
			}
			if (this.RenderListChanged != null)
			{
				this.RenderListChanged();
			}
		}
		else
		{
			if (e.ColumnIndex != 2)
			{
				return;
			}
			if (dataGridViewRow.Cells[e.ColumnIndex].Value.Equals(true))
			{
				this.renderPanel.AddRepeatList(barEntry.Value);
			}
			else
			{
				this.renderPanel.RemoveRepeatList(barEntry.Value);
			}
			if (this.RenderListChanged != null)
			{
				this.RenderListChanged();
			}
		}
	}

	/// <summary>
	/// Ending the edit on mouse-up commits a checkbox click at once, so CellEndEdit runs without
	/// the user leaving the cell; the read-only name column is skipped.
	/// </summary>
	private void viewGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.ColumnIndex != 0)
		{
			this.viewGridView.EndEdit();
		}
	}

	/// <summary>
	/// Same key filtering as the start-point box. A valid Enter only marks the value pink and moves
	/// on to X1; nothing is committed until Enter in X2.
	/// </summary>
	private void inputYTextBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (InputManager.IsUnsignedInput(e.KeyData))
		{
			this.inputYTextBox.ForeColor = Color.Red;
		}
		else
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
		}
		if (e.KeyData == Keys.Return)
		{
			int y;
			if (int.TryParse(this.inputYTextBox.Text, out y))
			{
				if (y < 0)
				{
					return;
				}
				this.inputYTextBox.ForeColor = Color.Pink;
				this.inputX1TextBox.Focus();
			}
		}
	}

	/// <summary>
	/// Second step of the Y, X1, X2 sequence: a valid Enter marks X1 pink and moves focus to X2.
	/// </summary>
	private void inputX1TextBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (InputManager.IsUnsignedInput(e.KeyData))
		{
			this.inputX1TextBox.ForeColor = Color.Red;
		}
		else
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
		}
		if (e.KeyData == Keys.Return)
		{
			int x1;
			if (int.TryParse(this.inputX1TextBox.Text, out x1))
			{
				if (x1 < 0)
				{
					return;
				}
				this.inputX1TextBox.ForeColor = Color.Pink;
				this.inputX2TextBox.Focus();
			}
		}
	}

	/// <summary>
	/// Enter commits all three boxes as one lapping. Y is one-based, hence GetLapping(y - 1).
	/// InputFocusY is set to y, the zero-based index of the next course, and the cleared flag stops
	/// the listener from overwriting it. Entering Y = 3 writes course index 2; the boxes then show
	/// Y = 4 with that course's values, and focus returns to X1.
	/// </summary>
	private void inputX2TextBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (InputManager.IsUnsignedInput(e.KeyData))
			this.inputX2TextBox.ForeColor = Color.Red;
		else
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
		}

		if (e.KeyData == Keys.Return)
		{
			bool isValid = false;
			int x2;
			if (int.TryParse(this.inputX2TextBox.Text, out x2))
			{
				if (x2 >= 0)
				{
					this.inputX2TextBox.ForeColor = Color.Pink;
					isValid = true;
				}
			}
			int x1;
			int y;
			if (isValid && int.TryParse(this.inputYTextBox.Text, out y) && int.TryParse(this.inputX1TextBox.Text, out x1))
			{
				TCProject project = ProjectManager.Inst.Project;
				TCTricotBar tricotBar = ProjectManager.Inst.Project.GuideBars.GetBarAs<TCTricotBar>(this.SelectedBarEntry.Face, this.SelectedBarEntry.Index);
				if (tricotBar == null)
				{
					return;
				}
				TCCourseLapping lapping = project.Chainlinks.GetChainlink(tricotBar.ChainlinkIndex).GetLapping(y - 1);
				lapping.X1 = x1;
				lapping.X2 = x2;
				this.UpdateFocusByAction = false;
				this.InputFocusY = y;
				AChainlinkChange action = AChainlinkChange.TCASetLapping(tricotBar.ChainlinkIndex, lapping);
				ActionManager.Inst.DoAction<AChainlinkChange>(action);
				this.inputX1TextBox.Focus();
			}
		}
	}

	/// <summary>
	/// Redraw is timed and its elapsed milliseconds are logged on every paint.
	/// </summary>
	private void renderPanel_Paint(object sender, PaintEventArgs e)
	{
		var stopwatch = new Stopwatch();
		stopwatch.Start();
		this.renderPanel.Redraw(e.Graphics);
		stopwatch.Stop();
		ProgressLogManager.Inst.Log("Chainlink Design", "Render Time Elapsed : " + stopwatch.ElapsedMilliseconds + " milliseconds");
	}

	/// <summary>
	/// Course labels are one-based, so the range is shifted by 1. The designer's 1..11 range
	/// matches a focus of 0..10.
	/// </summary>
	private void verticalRuler_Paint(object sender, PaintEventArgs e)
	{
		PointF viewFocusGridMin = this.renderPanel.ViewFocusGridMin;
		PointF viewFocusGridMax = this.renderPanel.ViewFocusGridMax;
		this.verticalRuler.SetRange(viewFocusGridMin.Y + 1f, viewFocusGridMax.Y + 1f);
	}

	/// <summary>
	/// Columns are labelled with a half-cell shift, matching the designer's 0.5..10.5.
	/// </summary>
	private void horizontalRuler_Paint(object sender, PaintEventArgs e)
	{
		PointF viewFocusGridMin = this.renderPanel.ViewFocusGridMin;
		PointF viewFocusGridMax = this.renderPanel.ViewFocusGridMax;
		this.horizontalRuler.SetRange(viewFocusGridMin.X + 0.5f, viewFocusGridMax.X + 0.5f);
	}

	/// <summary>
	/// Refreshes the input boxes, the bar list and the titles.
	/// </summary>
	public void UpdateComponentAll()
	{
		this.UpdateComponentInputMenu();
		this.UpdateComponentViewList();
		this.UpdateComponentFormName();
	}

	/// <summary>
	/// Fills the boxes from the selected tricot bar at InputFocusY. If the entry does not resolve
	/// to a tricot bar, the boxes are emptied and made read-only so that no edit can target it.
	/// </summary>
	public void UpdateComponentInputMenu()
	{
		TCProject project = ProjectManager.Inst.Project;
		TCGuideBars guideBars = ProjectManager.Inst.Project.GuideBars;
		// The form follows the global context selection, not the entry passed in at
		// construction, while the selection belongs to this form as in the context listener.
		TCBarEntry selectedEntry = ProjectManager.Inst.Context.SelectedEntry;
		// Same face and parity rule as the context listener; otherwise the previous mSelectEntry
		// is kept.
		if (selectedEntry.Face == this.BarFace || (selectedEntry.Face == TCBarFace.TCA_BAR_FVIRTUAL && selectedEntry.Index % 2 == (this.BarFace == TCBarFace.TCA_BAR_FFRONT ? 0 : 1)))
		{
			this.mSelectEntry = selectedEntry;
		}
		TCTricotBar bar = guideBars.GetBarAs<TCTricotBar>(this.mSelectEntry.Face, this.mSelectEntry.Index);
		if (bar != null && bar.BType == TCBarType.TCA_BAR_TRICOT)
		{
			TCChainlink chainlink = project.Chainlinks.GetChainlink(bar.ChainlinkIndex);
			this.inputStartPointTextBox.Text = bar.StartPoint.ToString();
			this.inputYTextBox.Text = (this.InputFocusY + 1).ToString();
			this.inputX1TextBox.Text = chainlink.GetLapping(this.InputFocusY).X1.ToString();
			this.inputX2TextBox.Text = chainlink.GetLapping(this.InputFocusY).X2.ToString();
			this.inputYTextBox.ForeColor = Color.Black;
			this.inputX1TextBox.ForeColor = Color.Black;
			this.inputX2TextBox.ForeColor = Color.Black;
			this.inputStartPointTextBox.ReadOnly = false;
			this.inputYTextBox.ReadOnly = false;
			this.inputX1TextBox.ReadOnly = false;
			this.inputX2TextBox.ReadOnly = false;
			return;
		}
		this.inputStartPointTextBox.Text = "";
		this.inputYTextBox.Text = "";
		this.inputX1TextBox.Text = "";
		this.inputX2TextBox.Text = "";
		this.inputStartPointTextBox.ReadOnly = true;
		this.inputYTextBox.ReadOnly = true;
		this.inputX1TextBox.ReadOnly = true;
		this.inputX2TextBox.ReadOnly = true;
	}

	/// <summary>
	/// Rebuilds every row. This face's tricot bars come first and are counted in nNotPileCount. In
	/// a pile project, these rows are followed by PileBarCount / 2 virtual rows with indices 2j for
	/// front or 2j+1 for back; with 6 pile bars, the back form lists indices 1, 3 and 5.
	/// </summary>
	public void UpdateComponentViewList()
	{
		TCProject project = ProjectManager.Inst.Project;
		TCGuideBars guideBars = project.GuideBars;
		int rowCount = 0;
		this.viewGridView.Rows.Clear();
		this.nNotPileCount = 0;

		int barCount = 0;
		// A face other than front or back lists no regular bars.
		if (this.BarFace == TCBarFace.TCA_BAR_FFRONT)
		{
			barCount = guideBars.FrontBarCount;
		}
		else if (this.BarFace == TCBarFace.TCA_BAR_FBACK)
		{
			barCount = guideBars.BackBarCount;
		}
		for (int i = 0; i < barCount; i++)
		{
			if (this.NeedAddViewList(project, this.BarFace, i))
			{
				this.AddItemsToViewList(project, this.BarFace, rowCount, i);
				this.nNotPileCount++;
				rowCount++;
			}
		}


		if (project.Environment.ProjectType == TCProjectType.TCA_PROJECT_PILE)
		{
			int pileCount = project.GuideBars.PileBarCount / 2;
			int pileIndex = 0;
			if (this.BarFace == TCBarFace.TCA_BAR_FBACK)
			{
				pileIndex = 1;
			}

			for (int j = 0; j < pileCount; j++)
			{
				this.AddItemsToViewList(project, TCBarFace.TCA_BAR_FVIRTUAL, j + rowCount, 2 * j + pileIndex);
			}
		}
	}

	/// <summary>
	/// Only existing bars of tricot type get a row.
	/// </summary>
	private bool NeedAddViewList(TCProject project, TCBarFace face, int index)
	{
		if (project.GuideBars.GetBar(face, index) == null)
		{
			return false;
		}
		if (project.GuideBars.GetBar(face, index).BType != TCBarType.TCA_BAR_TRICOT)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// The form title is the face name, and the bar-list group adds " Bar".
	/// </summary>
	public void UpdateComponentFormName()
	{
		TCProject project = ProjectManager.Inst.Project;
		this.Text = TCHelper.GetNameOfBarFace(project, this.BarFace);
		this.overlapGroupBox.Text = this.Text + " Bar";
	}

	/// <summary>
	/// Rows.Add(1) appends, so index must be the new last row. The checkbox states are read back
	/// from the panel's lists, so a rebuild keeps each bar's visibility and repeat flags.
	/// </summary>
	private void AddItemsToViewList(TCProject project, TCBarFace face, int index, int layerindex)
	{
		DataGridViewRow dataGridViewRow = null;
		this.viewGridView.Rows.Add(1);
		dataGridViewRow = this.viewGridView.Rows[index];
		string nameOfBar = TCHelper.GetNameOfBar(project, face, layerindex);
		TCBarEntry item = new TCBarEntry(face, layerindex);
		dataGridViewRow.Cells[0].Value = nameOfBar;
		if (this.renderPanel.IsVisibleContains(item))
		{
			dataGridViewRow.Cells[1].Value = true;
		}
		else
		{
			dataGridViewRow.Cells[1].Value = false;
		}
		if (this.renderPanel.IsRepeatContains(item))
		{
			dataGridViewRow.Cells[2].Value = true;
		}
		else
		{
			dataGridViewRow.Cells[2].Value = false;
		}
		dataGridViewRow.Tag = item;
	}

	/// <summary>
	/// Converts form coordinates by subtracting the panel's and its container's offsets, with edges
	/// inclusive. With designPanel at (0,188) and renderPanel at (12,10), form point (20,200) maps
	/// to (8,2), which is inside.
	/// </summary>
	private bool IsPointInRenderPanel(int formX, int formY)
	{
		int localX = formX - this.renderPanel.Left - this.designPanel.Left;
		int localY = formY - this.renderPanel.Top - this.designPanel.Top;
		if (localX < 0 || localX > this.renderPanel.Width)
		{
			return false;
		}
		if (localY < 0 || localY > this.renderPanel.Height)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Bounds value to min..max, applying min first and then max.
	/// </summary>
	private float Clip(float value, float min, float max)
	{
		return System.Math.Min(max, System.Math.Max(min, value));
	}

	private void inputX1TextBox_TextChanged(object sender, System.EventArgs e)
	{
	}

	private void label4_Click(object sender, System.EventArgs e)
	{
	}

	private void inputStartPointTextBox_TextChanged(object sender, System.EventArgs e)
	{
	}

	private void ChainlinkDesignForm_Load(object sender, System.EventArgs e)
	{
	}

	private void ChainlinkDesignForm_Deactivate(object sender, System.EventArgs e)
	{
	}

	private void ChainlinkDesignForm_Activated(object sender, System.EventArgs e)
	{
	}

	private void ChainlinkDesignForm_Enter(object sender, System.EventArgs e)
	{
	}

	private void ChainlinkDesignForm_Leave(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Each click opens a new, non-modal DesignViewForm.
	/// </summary>
	private void ViewerButton_Click(object sender, System.EventArgs e)
	{
		DesignViewForm designViewForm = new DesignViewForm();
		designViewForm.Show();
	}

	/// <summary>
	/// Disposes the designer's component container, which holds the context menu, before the base
	/// cleanup.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout and wires every handler above. KeyPreview = true lets the form's KeyDown
	/// and KeyUp see keys before the focused control. The bar list's columns are name, Overlap,
	/// Repeat and yarn info, which is why the code uses cells 1 and 2.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ChainlinkDesignForm));
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
		this.designPanel = new Panel();
		this.panel3 = new Panel();
		this.mousePointLabel = new Label();
		this.renderEvenGridColorButton = new Panel();
		this.horizontalRuler = new HRuler();
		this.verticalRuler = new VRuler();
		this.verticalScrollBar = new VScrollBar();
		this.horizontalScrollBar = new HScrollBar();
		this.renderOddGridColorButton = new Panel();
		this.renderPanel = new ChainlinkDesignPanel();
		this.renderPanelContextMenu = new ContextMenuStrip(this.components);
		this.repeatToolStripMenuItem = new ToolStripMenuItem();
		this.invertToolStripMenuItem = new ToolStripMenuItem();
		this.shiftToolStripMenuItem = new ToolStripMenuItem();
		this.renderBackgroundColorButton = new Panel();
		this.overlapGroupBox = new GroupBox();
		this.viewGridView = new DataGridView();
		this.GridName_Front = new DataGridViewTextBoxColumn();
		this.GridVisible_Front = new DataGridViewCheckBoxColumn();
		this.GridRepeat_Front = new DataGridViewCheckBoxColumn();
		this.Yarn_InfoLink_Front = new DataGridViewLinkColumn();
		this.panel1 = new Panel();
		this.ViewerButton = new Button();
		this.renderColorGroupBox = new GroupBox();
		this.backgroundColorLabel = new Label();
		this.inputStartPointTextBox = new TextBox();
		this.label4 = new Label();
		this.textInputButton = new Button();
		this.inputGroupBox = new GroupBox();
		this.inputX2TextBox = new TextBox();
		this.label3 = new Label();
		this.inputX1TextBox = new TextBox();
		this.label2 = new Label();
		this.inputYTextBox = new TextBox();
		this.label1 = new Label();
		this.designPanel.SuspendLayout();
		this.panel3.SuspendLayout();
		this.renderPanelContextMenu.SuspendLayout();
		this.overlapGroupBox.SuspendLayout();
		((ISupportInitialize)this.viewGridView).BeginInit();
		this.panel1.SuspendLayout();
		this.renderColorGroupBox.SuspendLayout();
		this.inputGroupBox.SuspendLayout();
		this.SuspendLayout();

		this.designPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.designPanel.BackColor = SystemColors.Control;
		this.designPanel.Controls.Add(this.panel3);
		this.designPanel.Controls.Add(this.renderEvenGridColorButton);
		this.designPanel.Controls.Add(this.horizontalRuler);
		this.designPanel.Controls.Add(this.verticalRuler);
		this.designPanel.Controls.Add(this.verticalScrollBar);
		this.designPanel.Controls.Add(this.horizontalScrollBar);
		this.designPanel.Controls.Add(this.renderOddGridColorButton);
		this.designPanel.Controls.Add(this.renderPanel);
		this.designPanel.Location = new Point(0, 188);
		this.designPanel.Name = "designPanel";
		this.designPanel.Size = new Size(1096, 637);
		this.designPanel.TabIndex = 2;

		this.panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.panel3.BorderStyle = BorderStyle.Fixed3D;
		this.panel3.Controls.Add(this.mousePointLabel);
		this.panel3.Location = new Point(15, 612);
		this.panel3.Name = "panel3";
		this.panel3.Size = new Size(1066, 19);
		this.panel3.TabIndex = 5;

		this.mousePointLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.mousePointLabel.AutoSize = true;
		this.mousePointLabel.Location = new Point(3, 2);
		this.mousePointLabel.Name = "mousePointLabel";
		this.mousePointLabel.Size = new Size(76, 12);
		this.mousePointLabel.TabIndex = 0;
		this.mousePointLabel.Text = "Mouse Point";

		this.renderEvenGridColorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.renderEvenGridColorButton.BackColor = Color.Bisque;
		this.renderEvenGridColorButton.BorderStyle = BorderStyle.FixedSingle;
		this.renderEvenGridColorButton.Location = new Point(1049, 577);
		this.renderEvenGridColorButton.Name = "renderEvenGridColorButton";
		this.renderEvenGridColorButton.Size = new Size(15, 10);
		this.renderEvenGridColorButton.TabIndex = 10;
		this.renderEvenGridColorButton.MouseDown += new MouseEventHandler(this.renderEvenGridColorButton_MouseDown);

		this.horizontalRuler.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.horizontalRuler.BackColor = SystemColors.Control;
		this.horizontalRuler.BorderStyle = BorderStyle.FixedSingle;
		this.horizontalRuler.FontSize = 10F;
		this.horizontalRuler.Location = new Point(12, 577);
		this.horizontalRuler.Name = "horizontalRuler";
		this.horizontalRuler.RangeMax = 10.5F;
		this.horizontalRuler.RangeMin = 0.5F;
		this.horizontalRuler.Size = new Size(1021, 18);
		this.horizontalRuler.TabIndex = 1;
		this.horizontalRuler.Paint += new PaintEventHandler(this.horizontalRuler_Paint);

		this.verticalRuler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		this.verticalRuler.BackColor = SystemColors.Control;
		this.verticalRuler.BorderStyle = BorderStyle.FixedSingle;
		this.verticalRuler.FontSize = 10F;
		this.verticalRuler.Location = new Point(1033, 10);
		this.verticalRuler.Name = "verticalRuler";
		this.verticalRuler.RangeMax = 11F;
		this.verticalRuler.RangeMin = 1F;
		this.verticalRuler.Size = new Size(32, 567);
		this.verticalRuler.TabIndex = 2;
		this.verticalRuler.Paint += new PaintEventHandler(this.verticalRuler_Paint);

		this.verticalScrollBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		this.verticalScrollBar.LargeChange = 2;
		this.verticalScrollBar.Location = new Point(1065, 10);
		this.verticalScrollBar.Name = "verticalScrollBar";
		this.verticalScrollBar.Size = new Size(14, 568);
		this.verticalScrollBar.TabIndex = 2;
		this.verticalScrollBar.Scroll += new ScrollEventHandler(this.verticalScrollBar_Scroll);

		this.horizontalScrollBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.horizontalScrollBar.LargeChange = 1;
		this.horizontalScrollBar.Location = new Point(12, 595);
		this.horizontalScrollBar.Name = "horizontalScrollBar";
		this.horizontalScrollBar.Size = new Size(1021, 14);
		this.horizontalScrollBar.TabIndex = 1;
		this.horizontalScrollBar.Scroll += new ScrollEventHandler(this.horizontalScrollBar_Scroll);

		this.renderOddGridColorButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.renderOddGridColorButton.BackColor = Color.Cyan;
		this.renderOddGridColorButton.BorderStyle = BorderStyle.FixedSingle;
		this.renderOddGridColorButton.Location = new Point(1033, 577);
		this.renderOddGridColorButton.Name = "renderOddGridColorButton";
		this.renderOddGridColorButton.Size = new Size(15, 10);
		this.renderOddGridColorButton.TabIndex = 4;
		this.renderOddGridColorButton.MouseDown += new MouseEventHandler(this.renderOddGridColorButton_MouseDown);

		this.renderPanel.AlwaysRenderMouseRect = true;
		this.renderPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.renderPanel.BackColor = Color.Black;
		this.renderPanel.BitmapOnPanel = (Bitmap)resources.GetObject("renderPanel.BitmapOnPanel");
		this.renderPanel.CanvasBackgroundColor = Color.Black;
		this.renderPanel.CanvasEvenGridColor = Color.Bisque;
		this.renderPanel.CanvasOddGridColor = Color.Cyan;
		this.renderPanel.ContextMenuStrip = this.renderPanelContextMenu;
		this.renderPanel.DefaultYarnColor = Color.White;
		this.renderPanel.Location = new Point(12, 10);
		this.renderPanel.MouseState = ChainlinkDesignPanel.MouseRectState.NONE;
		this.renderPanel.Name = "renderPanel";
		this.renderPanel.Size = new Size(1021, 567);
		this.renderPanel.TabIndex = 0;
		this.renderPanel.UseSnailDiff = true;
		this.renderPanel.Zoom = 1F;
		this.renderPanel.ZoomMax = 4F;
		this.renderPanel.ZoomMin = 0.5F;
		this.renderPanel.ViewChanged += new ViewChangedHandler(this.renderPanel_ViewChanged);
		this.renderPanel.Paint += new PaintEventHandler(this.renderPanel_Paint);
		this.renderPanel.MouseDown += new MouseEventHandler(this.renderPanel_MouseDown);
		this.renderPanel.MouseEnter += new System.EventHandler(this.renderPanel_MouseEnter);
		this.renderPanel.MouseMove += new MouseEventHandler(this.renderPanel_MouseMove);
		this.renderPanel.MouseUp += new MouseEventHandler(this.renderPanel_MouseUp);

		this.renderPanelContextMenu.Items.AddRange(new ToolStripItem[] {
			this.repeatToolStripMenuItem,
			this.invertToolStripMenuItem,
			this.shiftToolStripMenuItem});
		this.renderPanelContextMenu.Name = "contextMenuStrip1";
		this.renderPanelContextMenu.Size = new Size(108, 70);

		this.repeatToolStripMenuItem.Name = "repeatToolStripMenuItem";
		this.repeatToolStripMenuItem.Size = new Size(107, 22);
		this.repeatToolStripMenuItem.Text = "repeat";
		this.repeatToolStripMenuItem.Click += new System.EventHandler(this.repeatToolStripMenuItem_Click);

		this.invertToolStripMenuItem.Name = "invertToolStripMenuItem";
		this.invertToolStripMenuItem.Size = new Size(107, 22);
		this.invertToolStripMenuItem.Text = "invert";
		this.invertToolStripMenuItem.Click += new System.EventHandler(this.invertToolStripMenuItem_Click);

		this.shiftToolStripMenuItem.Name = "shiftToolStripMenuItem";
		this.shiftToolStripMenuItem.Size = new Size(107, 22);
		this.shiftToolStripMenuItem.Text = "shift";
		this.shiftToolStripMenuItem.Click += new System.EventHandler(this.shiftToolStripMenuItem_Click);

		this.renderBackgroundColorButton.BackColor = Color.Black;
		this.renderBackgroundColorButton.BorderStyle = BorderStyle.FixedSingle;
		this.renderBackgroundColorButton.Location = new Point(115, 23);
		this.renderBackgroundColorButton.Name = "renderBackgroundColorButton";
		this.renderBackgroundColorButton.Size = new Size(28, 19);
		this.renderBackgroundColorButton.TabIndex = 3;
		this.renderBackgroundColorButton.MouseDown += new MouseEventHandler(this.renderBackgroundColorButton_MouseDown);

		this.overlapGroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.overlapGroupBox.Controls.Add(this.viewGridView);
		this.overlapGroupBox.Location = new Point(5, 3);
		this.overlapGroupBox.Name = "overlapGroupBox";
		this.overlapGroupBox.Size = new Size(373, 176);
		this.overlapGroupBox.TabIndex = 0;
		this.overlapGroupBox.TabStop = false;
		this.overlapGroupBox.Text = "Front Bar";

		this.viewGridView.AllowUserToAddRows = false;
		this.viewGridView.AllowUserToDeleteRows = false;
		this.viewGridView.AllowUserToResizeColumns = false;
		this.viewGridView.AllowUserToResizeRows = false;
		this.viewGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.viewGridView.BackgroundColor = SystemColors.ControlLightLight;
		this.viewGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle1.BackColor = SystemColors.Control;
		dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
		dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
		this.viewGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		this.viewGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.viewGridView.Columns.AddRange(new DataGridViewColumn[] {
			this.GridName_Front,
			this.GridVisible_Front,
			this.GridRepeat_Front,
			this.Yarn_InfoLink_Front});
		dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = SystemColors.Window;
		dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
		dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
		this.viewGridView.DefaultCellStyle = dataGridViewCellStyle2;
		this.viewGridView.Location = new Point(3, 20);
		this.viewGridView.MultiSelect = false;
		this.viewGridView.Name = "viewGridView";
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = SystemColors.Control;
		dataGridViewCellStyle3.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
		dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = SystemColors.HighlightText;
		dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
		this.viewGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
		this.viewGridView.RowHeadersVisible = false;
		this.viewGridView.RowTemplate.Height = 23;
		this.viewGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
		this.viewGridView.Size = new Size(364, 150);
		this.viewGridView.TabIndex = 0;
		this.viewGridView.TabStop = false;
		this.viewGridView.CellEndEdit += new DataGridViewCellEventHandler(this.viewGridView_CellEndEdit);
		this.viewGridView.CellMouseUp += new DataGridViewCellMouseEventHandler(this.viewGridView_CellMouseUp);

		this.GridName_Front.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle4.SelectionBackColor = SystemColors.HighlightText;
		dataGridViewCellStyle4.SelectionForeColor = SystemColors.ActiveCaptionText;
		this.GridName_Front.DefaultCellStyle = dataGridViewCellStyle4;
		this.GridName_Front.HeaderText = "Name";
		this.GridName_Front.Name = "GridName_Front";
		this.GridName_Front.ReadOnly = true;
		this.GridName_Front.SortMode = DataGridViewColumnSortMode.NotSortable;

		this.GridVisible_Front.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle5.NullValue = false;
		dataGridViewCellStyle5.SelectionBackColor = SystemColors.HighlightText;
		dataGridViewCellStyle5.SelectionForeColor = Color.Black;
		this.GridVisible_Front.DefaultCellStyle = dataGridViewCellStyle5;
		this.GridVisible_Front.HeaderText = "Overlap";
		this.GridVisible_Front.MinimumWidth = 20;
		this.GridVisible_Front.Name = "GridVisible_Front";
		this.GridVisible_Front.Resizable = DataGridViewTriState.True;
		this.GridVisible_Front.Width = 54;

		this.GridRepeat_Front.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle6.NullValue = false;
		dataGridViewCellStyle6.SelectionBackColor = SystemColors.HighlightText;
		dataGridViewCellStyle6.SelectionForeColor = SystemColors.ActiveCaptionText;
		this.GridRepeat_Front.DefaultCellStyle = dataGridViewCellStyle6;
		this.GridRepeat_Front.HeaderText = "Repeat";
		this.GridRepeat_Front.MinimumWidth = 20;
		this.GridRepeat_Front.Name = "GridRepeat_Front";
		this.GridRepeat_Front.Width = 50;

		dataGridViewCellStyle7.SelectionBackColor = SystemColors.HighlightText;
		dataGridViewCellStyle7.SelectionForeColor = SystemColors.ActiveCaptionText;
		this.Yarn_InfoLink_Front.DefaultCellStyle = dataGridViewCellStyle7;
		this.Yarn_InfoLink_Front.HeaderText = "Yarn Info";
		this.Yarn_InfoLink_Front.Name = "Yarn_InfoLink_Front";

		this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.panel1.BackColor = SystemColors.Control;
		this.panel1.Controls.Add(this.ViewerButton);
		this.panel1.Controls.Add(this.renderColorGroupBox);
		this.panel1.Controls.Add(this.overlapGroupBox);
		this.panel1.Controls.Add(this.inputStartPointTextBox);
		this.panel1.Controls.Add(this.label4);
		this.panel1.Controls.Add(this.textInputButton);
		this.panel1.Controls.Add(this.inputGroupBox);
		this.panel1.Location = new Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new Size(1096, 182);
		this.panel1.TabIndex = 0;

		this.ViewerButton.Location = new Point(388, 136);
		this.ViewerButton.Name = "ViewerButton";
		this.ViewerButton.Size = new Size(131, 23);
		this.ViewerButton.TabIndex = 11;
		this.ViewerButton.Text = "Viewer";
		this.ViewerButton.UseVisualStyleBackColor = true;
		this.ViewerButton.Click += new System.EventHandler(this.ViewerButton_Click);

		this.renderColorGroupBox.Controls.Add(this.backgroundColorLabel);
		this.renderColorGroupBox.Controls.Add(this.renderBackgroundColorButton);
		this.renderColorGroupBox.Location = new Point(526, 5);
		this.renderColorGroupBox.Margin = new Padding(0);
		this.renderColorGroupBox.Name = "renderColorGroupBox";
		this.renderColorGroupBox.Padding = new Padding(0);
		this.renderColorGroupBox.Size = new Size(161, 50);
		this.renderColorGroupBox.TabIndex = 5;
		this.renderColorGroupBox.TabStop = false;
		this.renderColorGroupBox.Text = "Color";

		this.backgroundColorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.backgroundColorLabel.AutoSize = true;
		this.backgroundColorLabel.Location = new Point(3, 23);
		this.backgroundColorLabel.Name = "backgroundColorLabel";
		this.backgroundColorLabel.Size = new Size(106, 12);
		this.backgroundColorLabel.TabIndex = 7;
		this.backgroundColorLabel.Text = "Background Color";

		this.inputStartPointTextBox.Location = new Point(462, 86);
		this.inputStartPointTextBox.Name = "inputStartPointTextBox";
		this.inputStartPointTextBox.Size = new Size(54, 21);
		this.inputStartPointTextBox.TabIndex = 8;
		this.inputStartPointTextBox.TextChanged += new System.EventHandler(this.inputStartPointTextBox_TextChanged);
		this.inputStartPointTextBox.KeyDown += new KeyEventHandler(this.inputStartPointTextBox_KeyDown);

		this.label4.AutoSize = true;
		this.label4.Location = new Point(386, 89);
		this.label4.Name = "label4";
		this.label4.Size = new Size(62, 12);
		this.label4.TabIndex = 7;
		this.label4.Text = "Start Point";
		this.label4.Click += new System.EventHandler(this.label4_Click);

		this.textInputButton.Location = new Point(388, 110);
		this.textInputButton.Margin = new Padding(0);
		this.textInputButton.Name = "textInputButton";
		this.textInputButton.Size = new Size(131, 23);
		this.textInputButton.TabIndex = 6;
		this.textInputButton.Text = "Text Input";
		this.textInputButton.UseVisualStyleBackColor = true;
		this.textInputButton.Click += new System.EventHandler(this.textInputButton_Click);

		this.inputGroupBox.Controls.Add(this.inputX2TextBox);
		this.inputGroupBox.Controls.Add(this.label3);
		this.inputGroupBox.Controls.Add(this.inputX1TextBox);
		this.inputGroupBox.Controls.Add(this.label2);
		this.inputGroupBox.Controls.Add(this.inputYTextBox);
		this.inputGroupBox.Controls.Add(this.label1);
		this.inputGroupBox.Location = new Point(386, 5);
		this.inputGroupBox.Name = "inputGroupBox";
		this.inputGroupBox.Size = new Size(137, 75);
		this.inputGroupBox.TabIndex = 0;
		this.inputGroupBox.TabStop = false;
		this.inputGroupBox.Text = "Input";

		this.inputX2TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.inputX2TextBox.Location = new Point(97, 45);
		this.inputX2TextBox.Name = "inputX2TextBox";
		this.inputX2TextBox.Size = new Size(34, 21);
		this.inputX2TextBox.TabIndex = 5;
		this.inputX2TextBox.KeyDown += new KeyEventHandler(this.inputX2TextBox_KeyDown);

		this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.label3.AutoSize = true;
		this.label3.Location = new Point(68, 48);
		this.label3.Name = "label3";
		this.label3.Size = new Size(23, 12);
		this.label3.TabIndex = 4;
		this.label3.Text = "X 2";

		this.inputX1TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.inputX1TextBox.Location = new Point(32, 45);
		this.inputX1TextBox.Name = "inputX1TextBox";
		this.inputX1TextBox.Size = new Size(30, 21);
		this.inputX1TextBox.TabIndex = 3;
		this.inputX1TextBox.TextChanged += new System.EventHandler(this.inputX1TextBox_TextChanged);
		this.inputX1TextBox.KeyDown += new KeyEventHandler(this.inputX1TextBox_KeyDown);

		this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.label2.AutoSize = true;
		this.label2.Location = new Point(7, 48);
		this.label2.Name = "label2";
		this.label2.Size = new Size(23, 12);
		this.label2.TabIndex = 2;
		this.label2.Text = "X 1";

		this.inputYTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.inputYTextBox.Location = new Point(32, 18);
		this.inputYTextBox.Name = "inputYTextBox";
		this.inputYTextBox.Size = new Size(30, 21);
		this.inputYTextBox.TabIndex = 1;
		this.inputYTextBox.KeyDown += new KeyEventHandler(this.inputYTextBox_KeyDown);

		this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.label1.AutoSize = true;
		this.label1.Location = new Point(7, 22);
		this.label1.Name = "label1";
		this.label1.Size = new Size(13, 12);
		this.label1.TabIndex = 0;
		this.label1.Text = "Y";

		this.AutoScaleDimensions = new SizeF(7F, 12F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = SystemColors.AppWorkspace;
		this.ClientSize = new Size(1094, 825);
		this.Controls.Add(this.designPanel);
		this.Controls.Add(this.panel1);
		this.Icon = (Icon)resources.GetObject("$this.Icon");
		this.KeyPreview = true;
		this.Name = "ChainlinkDesignForm";
		this.Text = "ChainlinkDesignForm";
		this.Activated += new System.EventHandler(this.ChainlinkDesignForm_Activated);
		this.Deactivate += new System.EventHandler(this.ChainlinkDesignForm_Deactivate);
		this.FormClosing += new FormClosingEventHandler(this.ChainlinkDesignForm_FormClosing);
		this.Load += new System.EventHandler(this.ChainlinkDesignForm_Load);
		this.Enter += new System.EventHandler(this.ChainlinkDesignForm_Enter);
		this.KeyDown += new KeyEventHandler(this.ChainlinkDesignForm_KeyDown);
		this.KeyUp += new KeyEventHandler(this.ChainlinkDesignForm_KeyUp);
		this.Leave += new System.EventHandler(this.ChainlinkDesignForm_Leave);
		this.Resize += new System.EventHandler(this.ChainlinkDesignForm_Resize);
		this.designPanel.ResumeLayout(false);
		this.panel3.ResumeLayout(false);
		this.panel3.PerformLayout();
		this.renderPanelContextMenu.ResumeLayout(false);
		this.overlapGroupBox.ResumeLayout(false);
		((ISupportInitialize)this.viewGridView).EndInit();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.renderColorGroupBox.ResumeLayout(false);
		this.renderColorGroupBox.PerformLayout();
		this.inputGroupBox.ResumeLayout(false);
		this.inputGroupBox.PerformLayout();
		this.ResumeLayout(false);
	}
}
}

/*
 * Gives every detail screen one frame and life cycle. The toolbar's click handler maps each tool
 * key to the virtual of that name, and derived forms override those virtuals. The field entry
 * holds the mode, Add, Modify or View, and nearly every step reads or sets it. showActive picks
 * add or view from displayID, and refreshcheckingCtrls then enables the tools for that mode.
 * modify moves View to Modify, save reads the chosen save mode and clears the error box, and
 * refreshAfterSave returns to View.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinToolbars;
using WindowsControlLibraryInfragistic;

namespace WinUI.Base_Forms
{
	/// <summary>
	/// The detail-form base: a toolbar whose tools call the virtuals of their names, the save-type combo and
	/// the error box. Derived forms set baseTempDS and override the virtuals.
	/// </summary>
	public class BaseForm : Form
	{
		/// <summary>
		/// Owns the toolbar manager and the tooltip, so Dispose frees them together.
		/// </summary>
		private IContainer components;
		protected UltraToolbarsManager detailFormToolBar;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Left;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Right;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Top;
		protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Bottom;
		protected UCGroupBox ucGroupBox1;
		protected Button cmdReset;
		protected Button cmdExit;
		protected ToolTip detailFormtoolTip1;
		protected UCTextEditor txtEntBy, txtVerifiedBy, txtApprovedBy, txtLocation, txtPhid;
		protected Label lblEntBy, lblVerified, lblApproved, lblAt, lblPhId, lblSaveType;
		protected UCComboBox cmbSaveType;
		protected TextBox txtErrorDatas;

		public string displayID, mid, entityID;
		public Form listForm;
		protected ActionEnum action;
		protected DataSet modifiedDS;
		protected EntryEnum entry;
		protected SaveModeEnum saveMode;
		protected DataSet baseTempDS;
		protected string baseTempFactTblName, baseTempFactTblFieldName;

		/// <summary>
		/// The keys must match those added in InitializeComponent; Add, Find and Back are in
		/// neither list, so they stay enabled in every mode.
		/// </summary>
		private static readonly string[] editTools = { "Save", "ReadXml" }, viewTools = { "Modify", "Delete", "Print", "Refresh" };

		public BaseForm()
		{
			// Builds every control first, so a derived constructor that calls this one may use
			// them at once.
			InitializeComponent();
		}

		public BaseForm(string paramDisplayID) : this()
		{
			displayID = paramDisplayID;
		}

		/// <summary>Shows the form only when the user has the right to menu mid.</summary>
		public void showPermitted()
		{
			WinUIHelper.showPermitted(this, mid);
		}

		/// <summary>No displayID: a new entry; else that record in View.</summary>
		public virtual void showActive()
		{
			// Both null and an empty string open a new entry.
			if (string.IsNullOrEmpty(displayID)) add();
			else view();
		}

		protected virtual void view()
		{
			entry = EntryEnum.View;
			refreshcheckingCtrls();
		}

		public virtual DataSet fill()
		{
			return baseTempDS;
		}

		protected virtual void setControls()
		{
			// The base form's own controls show nothing of the record.
		}

		protected virtual void buildCombo()
		{
			DataTable modes = new DataTable();
			modes.Columns.Add("Mode", typeof(int));
			modes.Columns.Add("Name", typeof(string));
			modes.Rows.Add((int)SaveModeEnum.DirectSave, "Direct Save");
			modes.Rows.Add((int)SaveModeEnum.TransferForApproval, "Transfer for Approval");
			modes.Rows.Add((int)SaveModeEnum.PostDatedSave, "Post-dated Save");
			cmbSaveType.DisplayMember = "Name";
			cmbSaveType.ValueMember = "Mode";
			cmbSaveType.DataSource = modes;
			// DirectSave is 0, so each form opens on Direct Save until the user picks another
			// mode.
			cmbSaveType.Value = (int)SaveModeEnum.DirectSave;
		}

		protected virtual void bindControls()
		{
			// None of the base form's controls is bound to the record.
		}

		protected virtual void add()
		{
			entry = EntryEnum.Add;
			refreshcheckingCtrls();
		}

		/// <summary>Only a saved record, shown in View, may be modified.</summary>
		protected virtual bool modify()
		{
			// From Add or Modify this returns false and leaves entry as it was. It does not update
			// the tools; modifyRefresh does that.
			if (entry != EntryEnum.View) return false;
			entry = EntryEnum.Modify;
			return true;
		}

		protected virtual bool delete()
		{
			// Button2 is the default, so pressing Enter answers No. A true result only confirms;
			// nothing is deleted here.
			return WinUIHelper.msgbox("Delete this record ?", MsgButtonsEnum.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		/// <summary>Prints the form as it stands, one page, to the default printer.</summary>
		protected virtual void print()
		{
			// Copies the pixels now on screen inside the client area into a bitmap of the same
			// size.
			Rectangle area = RectangleToScreen(ClientRectangle);
			Bitmap image = new Bitmap(area.Width, area.Height);
			using (Graphics graphics = Graphics.FromImage(image)) graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
			// StandardPrintController prints without the progress dialog.
			PrintDocument document = new PrintDocument { DocumentName = Text, PrintController = new StandardPrintController() };
			// The image is drawn at its pixel size from the top-left corner of the page margins.
			document.PrintPage += (sender, e) => e.Graphics.DrawImage(image, e.MarginBounds.Location);
			document.Print();
		}

		protected virtual void refresh()
		{
			showAgain();
		}

		protected virtual void find()
		{
			bringListForward();
		}

		protected virtual void save()
		{
			// Convert.ToInt32 turns a null combo value into 0, which is DirectSave.
			saveMode = (SaveModeEnum)Convert.ToInt32(cmbSaveType.Value);
			txtErrorDatas.Text = string.Empty;
			txtErrorDatas.Visible = false;
		}

		protected virtual void reset()
		{
			showAgain();
		}

		protected virtual void back()
		{
			bringListForward();
		}

		protected virtual void refreshAfterSave()
		{
			// Only the mode changes; the tools keep their state until refreshcheckingCtrls runs.
			entry = EntryEnum.View;
		}

		protected virtual void readXml()
		{
			readXml(baseTempDS);
		}

		/// <summary>The rows of an XML file written by DataSet.WriteXml replace those of ds and are shown.</summary>
		protected void readXml(DataSet ds)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*" })
			{
				if (dialog.ShowDialog(this) != DialogResult.OK) return;
				// Clearing first makes the file's rows replace the old ones instead of joining
				// them; a cancelled dialog returns above and leaves ds untouched.
				ds.Clear();
				ds.ReadXml(dialog.FileName);
			}
			// Runs after the read so the screen shows the rows just loaded.
			setControls();
		}

		protected void modifyRefresh()
		{
			refreshcheckingCtrls();
		}

		/// <summary>Turns the tools on for the entry: editing ones in Add and Modify, the others in View.</summary>
		protected void refreshcheckingCtrls()
		{
			// Every mode but View counts as editing, so Add and Modify enable the same tools.
			bool editing = entry != EntryEnum.View;
			foreach (string key in editTools) detailFormToolBar.Tools[key].SharedProps.Enabled = editing;
			foreach (string key in viewTools) detailFormToolBar.Tools[key].SharedProps.Enabled = !editing;
			cmdReset.Enabled = editing;
		}

		/// <summary>The record again as stored, or in Add a fresh entry.</summary>
		private void showAgain()
		{
			// In Add this starts a new entry again; otherwise view runs, which also ends a Modify
			// and drops it back to View.
			if (entry == EntryEnum.Add) add();
			else view();
		}

		private void bringListForward()
		{
			// A form opened without a list form does nothing on Find or Back.
			if (listForm == null) return;
			listForm.Activate();
			listForm.BringToFront();
		}

		private void detailFormToolBar_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Keys not listed here are ignored, and the bool results of modify and delete are
			// dropped.
			switch (e.Tool.Key)
			{
				case "Add": add(); break;
				case "Modify": modify(); break;
				case "Delete": delete(); break;
				case "Save": save(); break;
				case "Find": find(); break;
				case "Print": print(); break;
				case "Refresh": refresh(); break;
				case "ReadXml": readXml(); break;
				case "Back": back(); break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each tool takes its key as its name and its caption from the table; only ReadXml gets a
		/// different caption. All four dock areas share the one manager.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			detailFormToolBar = new UltraToolbarsManager(components);
			detailFormtoolTip1 = new ToolTip(components);
			string[,] tools = { { "Add", "Add" }, { "Modify", "Modify" }, { "Delete", "Delete" }, { "Save", "Save" }, { "Find", "Find" },
				{ "Print", "Print" }, { "Refresh", "Refresh" }, { "ReadXml", "Read XML" }, { "Back", "Back" } };
			for (int i = 0; i < tools.GetLength(0); i++)
				detailFormToolBar.Tools.Add(new ButtonTool(tools[i, 0]) { SharedProps = { Caption = tools[i, 1] } });
			detailFormToolBar.ToolClick += detailFormToolBar_ToolClick;

			_BaseForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Name = "_BaseForm_Toolbars_Dock_Area_Left", DockedPosition = DockedPosition.Left };
			_BaseForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Name = "_BaseForm_Toolbars_Dock_Area_Right", DockedPosition = DockedPosition.Right };
			_BaseForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Name = "_BaseForm_Toolbars_Dock_Area_Top", DockedPosition = DockedPosition.Top, Height = 27 };
			_BaseForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Name = "_BaseForm_Toolbars_Dock_Area_Bottom", DockedPosition = DockedPosition.Bottom, Height = 0 };
			foreach (UltraToolbarsDockArea area in new[] { _BaseForm_Toolbars_Dock_Area_Left, _BaseForm_Toolbars_Dock_Area_Right, _BaseForm_Toolbars_Dock_Area_Top, _BaseForm_Toolbars_Dock_Area_Bottom })
				area.ToolbarsManager = detailFormToolBar;

			cmdReset = new Button { Name = "cmdReset", Text = "&Reset", Location = new Point(6, 6), Size = new Size(75, 23) };
			cmdExit = new Button { Name = "cmdExit", Text = "E&xit", Location = new Point(84, 6), Size = new Size(75, 23) };
			cmdReset.Click += delegate { reset(); };
			cmdExit.Click += delegate { Close(); };
			ucGroupBox1 = new UCGroupBox { Name = "ucGroupBox1", Size = new Size(165, 31) };
			ucGroupBox1.Controls.Add(cmdReset);
			ucGroupBox1.Controls.Add(cmdExit);

			txtEntBy = new UCTextEditor { Name = "txtEntBy", ReadOnly = true, Size = new Size(74, 18) };
			txtVerifiedBy = new UCTextEditor { Name = "txtVerifiedBy", ReadOnly = true, Size = new Size(80, 18) };
			txtApprovedBy = new UCTextEditor { Name = "txtApprovedBy", ReadOnly = true, Size = new Size(80, 18) };
			txtLocation = new UCTextEditor { Name = "txtLocation", ReadOnly = true, Size = new Size(48, 18) };
			txtPhid = new UCTextEditor { Name = "txtPhid", ReadOnly = true, Size = new Size(48, 18) };
			lblEntBy = new Label { Name = "lblEntBy", Text = "Entered By", AutoSize = true };
			lblVerified = new Label { Name = "lblVerified", Text = "Verified By", AutoSize = true };
			lblApproved = new Label { Name = "lblApproved", Text = "Approved By", AutoSize = true };
			lblAt = new Label { Name = "lblAt", Text = "At", AutoSize = true };
			lblPhId = new Label { Name = "lblPhId", Text = "PH", AutoSize = true };
			lblSaveType = new Label { Name = "lblSaveType", Text = "Save Type", AutoSize = true };
			cmbSaveType = new UCComboBox { Name = "cmbSaveType", LimitToList = true, Size = new Size(146, 20) };
			txtErrorDatas = new TextBox { Name = "txtErrorDatas", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, ForeColor = Color.Red, Visible = false };

			SuspendLayout();
			Controls.AddRange(new Control[] { txtErrorDatas, ucGroupBox1, cmbSaveType, lblSaveType, txtEntBy, txtVerifiedBy, txtApprovedBy,
				txtLocation, txtPhid, lblEntBy, lblVerified, lblApproved, lblAt, lblPhId,
				_BaseForm_Toolbars_Dock_Area_Left, _BaseForm_Toolbars_Dock_Area_Right, _BaseForm_Toolbars_Dock_Area_Top, _BaseForm_Toolbars_Dock_Area_Bottom });
			Name = "BaseForm";
			ResumeLayout(false);
		}
	}
}

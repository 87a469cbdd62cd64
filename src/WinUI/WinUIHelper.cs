using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using WindowsControlLibraryInfragistic;

namespace WinUI
{
	public enum ActionEnum { None, Modify }

	public enum EntryEnum { Add, Modify, View }

	public enum MsgButtonsEnum { YesNo = MessageBoxButtons.YesNo }

	public static class WinUIHelper
	{
		private const string caption = "Deposit";

		public static void msgbox(string text)
		{
			MessageBox.Show(text, caption);
		}

		public static DialogResult msgbox(string text, MsgButtonsEnum buttons, MessageBoxDefaultButton defaultButton)
		{
			return MessageBox.Show(text, caption, (MessageBoxButtons)buttons, MessageBoxIcon.Question, defaultButton);
		}

		public static void showDalException(DALException exception)
		{
			msgbox(exception.Message);
		}

		public static void showException(Exception exception)
		{
			msgbox(exception.Message);
		}

		/// <summary>Shows the form only when the user of Settings.userInfo has the right to menu mid; else it stays closed.</summary>
		internal static void showPermitted(Form form, string mid)
		{
			if (Convert.ToInt64(Db.scalar("SELECT count(*) FROM userright WHERE userid=@p0 AND mid=@p1", Settings.userInfo.userId, mid)) > 0)
			{
				form.Show();
				return;
			}
			msgbox("You have no right to this menu");
			form.Dispose();
		}

		/// <summary>
		/// Binds sectionCombo to the sections (kept from the first call when a later one passes null): in Add only
		/// the sections of the login location, in View and Modify all of them.
		/// </summary>
		public static void resetEntryLocationSectionComboData(UCComboBox locationCombo, UCComboBox sectionCombo, UCComboBox thirdCombo, DataSet sections, EntryEnum entry)
		{
			if (sections != null) sectionCombo.Tag = sections;
			DataView view = new DataView(((DataSet)sectionCombo.Tag).Tables[0]);
			if (entry == EntryEnum.Add) view.RowFilter = "LocId = " + int.Parse(Settings.locationInfo.locationId);
			sectionCombo.DisplayMember = "SecName";
			sectionCombo.ValueMember = "SecId";
			sectionCombo.DataSource = view;
		}

		/// <summary>Lays out a dialog: body above a row of buttons, each closing it with its result.</summary>
		internal static void buildDialog(Form dialog, string title, Control body, string[] captions, DialogResult[] results)
		{
			dialog.Text = title;
			dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.MinimizeBox = dialog.MaximizeBox = dialog.ShowInTaskbar = false;
			dialog.ClientSize = new Size(440, 150);
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
			for (int i = captions.Length - 1; i >= 0; i--)
				buttons.Controls.Add(new Button { Text = captions[i], DialogResult = results[i], AutoSize = true });
			body.Dock = DockStyle.Fill;
			dialog.Controls.Add(body);
			dialog.Controls.Add(buttons);
		}
	}

	/// <summary>The rules a save broke: OK saves anyway, Ignore transfers the record for approval, Cancel.</summary>
	public class ErrorList : Form
	{
		public ErrorList(ErrorData errorData, DataSet ds)
		{
			ListBox list = new ListBox();
			foreach (DataRow row in errorData.Tables[0].Rows)
				list.Items.Add(((int)row["Responsetype"] == 2 ? "Warning: " : "Error: ") + row["ErrorMsg"]);
			WinUIHelper.buildDialog(this, "Save with warnings?", list,
				new[] { "Save anyway", "Transfer for approval", "Cancel" },
				new[] { DialogResult.OK, DialogResult.Ignore, DialogResult.Cancel });
		}
	}

	/// <summary>Another user changed the record: Yes overwrites it with mine, Ignore reloads theirs, Cancel.</summary>
	public class ConcurrencyLog : Form
	{
		public ConcurrencyLog()
		{
			Label text = new Label { Text = "Another user has changed this record since you read it.", Padding = new Padding(10) };
			WinUIHelper.buildDialog(this, "Record changed", text,
				new[] { "Overwrite with mine", "Reload theirs", "Cancel" },
				new[] { DialogResult.Yes, DialogResult.Ignore, DialogResult.Cancel });
		}
	}
}

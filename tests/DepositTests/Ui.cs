using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DepositUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the program's screens as a user does: its menu, toolbar tools, fields and dialogs.</summary>
internal static class Ui
{
	static Ui()
	{
		Settings.load();
	}

	/// <summary>The main window, shown, with the Deposit menu's item of that text clicked.</summary>
	public static MainForm menu(string item)
	{
		MainForm main = new MainForm();
		main.Show();
		main.Activate();
		Application.DoEvents();
		((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>()
			.Single(i => i.Text.Replace("&", "") == item).PerformClick();
		return main;
	}

	public static T child<T>(Form main) where T : Form
	{
		return main.MdiChildren.OfType<T>().Single();
	}

	private static IEnumerable<Control> all(Control parent)
	{
		foreach (Control control in parent.Controls)
		{
			yield return control;
			foreach (Control inner in all(control)) yield return inner;
		}
	}

	public static T get<T>(Form form, string name) where T : Control
	{
		return (T)form.Controls.Find(name, true).Single();
	}

	public static ToolStripItem tool(Form form, string key)
	{
		return all(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == key);
	}

	/// <summary>Clicks the toolbar tool of that key, which must be on.</summary>
	public static void click(Form form, string key)
	{
		ToolStripItem item = tool(form, key);
		Assert.True(item.Enabled, key + " is off");
		item.PerformClick();
		Application.DoEvents();
	}

	/// <summary>Raises a control's event as the user's keyboard or mouse would: "Enter", "Validated".</summary>
	public static void raise(Control control, string name)
	{
		control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// Runs the action, answering each modal dialog it opens with the next answer (OK when they run out):
	/// a DialogResult, or a file name typed into a file dialog. Gives each dialog's text, with its list's lines.
	/// </summary>
	public static List<string> answering(Action action, params object[] answers)
	{
		List<string> texts = new List<string>();
		HashSet<Form> answered = new HashSet<Form>();
		using (Timer timer = new Timer { Interval = 20 })
		{
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
				if (dialog == null) return;
				answered.Add(dialog);
				FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				texts.Add(message != null ? (string)message.GetValue(dialog)
					: string.Join(" | ", new[] { dialog.Text }.Concat(all(dialog).OfType<ListBox>().SelectMany(l => l.Items.Cast<object>().Select(o => o.ToString())))));
				object answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
				if (answer is string)
				{
					all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answer;
					all(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
				}
				else dialog.DialogResult = (DialogResult)answer;
			};
			timer.Start();
			action();
		}
		return texts;
	}

	/// <summary>Selects the list's row of that id and opens it.</summary>
	public static void open(DpCommonList list, object id)
	{
		DataGridView grid = get<DataGridView>(list, "grid");
		grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == id.ToString()).Cells[0];
		click(list, "Open");
	}

	public static IEnumerable<string> listed(DpCommonList list, int column)
	{
		return get<DataGridView>(list, "grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString());
	}

	public static object scalar(string sql, params object[] values)
	{
		return Db.scalar(sql, values);
	}
}

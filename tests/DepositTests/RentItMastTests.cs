/*
 * UI tests for the locker and room classification group screens: each test opens a list from the
 * main form menu, opens or creates a group in its detail form, drives the toolbar, and checks the
 * rentitmast table by SQL. Groups the tests need are inserted straight into the table and then
 * opened by id, and names carry a random suffix so rows from earlier runs never clash. The main
 * form and list are kept in fields so Dispose can close whatever a test opened.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DepositUI;
using WindowsControlLibraryInfragistic;
using Xunit;

public class RentItMastTests : IDisposable
{
	/// <summary>
	/// Set by every test, directly or through openList, because Dispose closes it after the test.
	/// </summary>
	private MainForm main;
	/// <summary>
	/// Kept after opening so later steps can reactivate it or read its rows after the detail form
	/// has closed.
	/// </summary>
	private DpCommonList list;

	private static string unique(string name)
	{
		// Appends a space and the first six hex digits of a new GUID in upper case, e.g. "GROUP
		// 3F9A1C", so the duplicate-name check never refuses a test's own name.
		return name + " " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
	}

	/// <summary>A locker group as another screen would have stored it.</summary>
	private static long storedGroup(string name)
	{
		// Values follow the table's column order: id from the trannumber sequence, name, NULL
		// parent, account '#ACTSLOCKER', type 1 and mid 'DP102', the same values test 81 expects
		// of a locker group saved by the screen.
		return (long)Ui.scalar("INSERT INTO rentitmast VALUES (nextval('trannumber'), @p0, NULL, '#ACTSLOCKER', 1, 'DP102') RETURNING rentitmastid", name);
	}

	private static object storedName(long id)
	{
		// Yields null once the row has been deleted, which the delete test relies on.
		return Ui.scalar("SELECT rentitname FROM rentitmast WHERE rentitmastid=@p0", id);
	}

	private void openList()
	{
		main = Ui.menu("Locker Classification Group");
		list = Ui.child<DpCommonList>(main);
	}

	/// <summary>The locker group of that id opened from its list, shown in View.</summary>
	private RentItMastDetail openGroup(long id)
	{
		openList();
		Ui.open(list, id);
		return Ui.child<RentItMastDetail>(main);
	}

	/// <summary>A new locker group, opened by New in its list.</summary>
	private RentItMastDetail newGroup()
	{
		openList();
		Ui.click(list, "New");
		return Ui.child<RentItMastDetail>(main);
	}

	private static UCTextEditor name(Form detail)
	{
		return Ui.get<UCTextEditor>(detail, "txtRentItName");
	}

	/// <summary>
	/// xUnit makes a new instance for each test, so this closes only that test's main form, with
	/// any question it asks answered.
	/// </summary>
	public void Dispose()
	{
		Ui.answering(main.Close);
	}

	[Theory]
	[InlineData("Locker Classification Group", "Locker Classification Group List", "LOCKER Classification Group Master", "#ACTSLOCKER", "DP102", "SMALL LOCKER")]
	[InlineData("Room Classification Group", "Room Classification Group List", "ROOM Classification Group Master", "#ACTROOM", "DP101", "HALL")]
	public void new_group_is_stored_for_its_class_and_listed(string item, string listTitle, string title, string acActId, string mid, string ownGroup)
	{
		main = Ui.menu(item);
		list = Ui.child<DpCommonList>(main);
		Assert.Equal(listTitle, list.Text);
		Assert.Contains(ownGroup, Ui.listed(list, 1));
		// Every name in column 1 has exactly one row under this class's account, so the list shows
		// only its own class and no duplicates.
		Assert.All(Ui.listed(list, 1), n => Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0 AND acactid=@p1", n, acActId)));
		Ui.click(list, "New");
		RentItMastDetail detail = Ui.child<RentItMastDetail>(main);
		Assert.Equal(title, detail.Text);
		string group = unique("GROUP");
		name(detail).Text = group;
		Assert.Empty(Ui.answering(() => Ui.click(detail, "Save")));
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0 AND acactid=@p1 AND type=1 AND parentid IS NULL AND mid=@p2", group, acActId, mid));
		// A successful save returns the form to view mode: Modify on, Save off.
		Assert.True(Ui.tool(detail, "Modify").Enabled);
		Assert.False(Ui.tool(detail, "Save").Enabled);
		list.Activate();
		// Pumps pending messages so the reactivated list has refreshed before its rows are read.
		Application.DoEvents();
		Assert.Contains(group, Ui.listed(list, 1));
	}

	[Fact]
	public void opened_group_is_modified_and_saved()
	{
		long id = storedGroup(unique("OLD"));
		RentItMastDetail detail = openGroup(id);
		Assert.Equal(storedName(id), name(detail).Text);
		Assert.False(Ui.tool(detail, "Save").Enabled);
		Ui.click(detail, "Modify");
		string group = unique("NEW");
		name(detail).Text = group;
		Assert.Empty(Ui.answering(() => Ui.click(detail, "Save")));
		Assert.Equal(group, storedName(id));
	}

	[Fact]
	public void delete_asks_and_keeps_a_group_in_use()
	{
		long unused = storedGroup(unique("UNUSED"));
		RentItMastDetail detail = openGroup(unused);
		// Answering No keeps the row; Yes at 110 deletes it, closes the detail form and drops its
		// id from column 0 of the list.
		Assert.Equal(new[] { "Delete this record ?" }, Ui.answering(() => Ui.click(detail, "Delete"), DialogResult.No));
		Assert.NotNull(storedName(unused));
		Ui.answering(() => Ui.click(detail, "Delete"), DialogResult.Yes);
		Assert.Null(storedName(unused));
		Assert.True(detail.IsDisposed);
		Assert.DoesNotContain(unused.ToString(), Ui.listed(list, 0));

		// Row 1 is the seeded SMALL LOCKER group; deletion is refused after confirmation because
		// the group is in use.
		Ui.open(list, 1);
		detail = Ui.child<RentItMastDetail>(main);
		Assert.Equal(new[] { "Delete this record ?", "Cannot Delete" }, Ui.answering(() => Ui.click(detail, "Delete"), DialogResult.Yes));
		Assert.Equal("SMALL LOCKER", storedName(1));
	}

	[Fact]
	public void empty_and_taken_names_are_refused()
	{
		RentItMastDetail detail = newGroup();
		long before = (long)Ui.scalar("SELECT count(*) FROM rentitmast");
		// An empty name is refused with a message and nothing is stored.
		Assert.Equal(new[] { "Enter Group Name" }, Ui.answering(() => Ui.click(detail, "Save")));

		name(detail).Text = "SMALL LOCKER";
		// A taken name raises no dialog; instead the error box shows, the row count is unchanged
		// and Save stays enabled.
		Assert.Empty(Ui.answering(() => Ui.click(detail, "Save")));
		TextBox errors = Ui.get<TextBox>(detail, "txtErrorDatas");
		Assert.True(errors.Visible);
		Assert.Contains("SMALL LOCKER already exists", errors.Text);
		Assert.Equal(before, Ui.scalar("SELECT count(*) FROM rentitmast"));
		Assert.True(Ui.tool(detail, "Save").Enabled);

		// The name of a room group may be taken again by a locker group.
		string room = unique("ROOM");
		Ui.scalar("INSERT INTO rentitmast VALUES (nextval('trannumber'), @p0, NULL, '#ACTROOM', 1, 'DP101')", room);
		name(detail).Text = room;
		Ui.click(detail, "Save");
		// The error box hides again once a save succeeds.
		Assert.False(errors.Visible);
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0 AND acactid='#ACTSLOCKER'", room));
	}

	[Fact]
	public void transfer_for_approval_stores_and_post_dated_does_not()
	{
		RentItMastDetail detail = newGroup();
		UCComboBox saveType = Ui.get<UCComboBox>(detail, "cmbSaveType");
		string group = unique("DATED");
		name(detail).Text = group;
		saveType.Value = 2;
		// Save type 2 is refused with a message and stores nothing; switching to 1 at 155 stores
		// the group.
		Assert.Equal(new[] { "Entry mode not implimented.." }, Ui.answering(() => Ui.click(detail, "Save")));
		Assert.Equal(0L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0", group));
		saveType.Value = 1;
		Ui.answering(() => Ui.click(detail, "Save"));
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0", group));
	}

	[Fact]
	public void group_changed_by_another_user_is_overwritten_on_yes()
	{
		long id = storedGroup(unique("READ"));
		RentItMastDetail detail = openGroup(id);
		Ui.click(detail, "Modify");
		string mine = unique("MINE");
		name(detail).Text = mine;
		Ui.scalar("UPDATE rentitmast SET rentitname='THEIRS' WHERE rentitmastid=@p0", id);
		// The row was changed after it was opened; Cancel leaves the other value in place, and Yes
		// at 171 overwrites it with this form's name.
		Assert.Equal(new[] { "Record changed" }, Ui.answering(() => Ui.click(detail, "Save"), DialogResult.Cancel));
		Assert.Equal("THEIRS", storedName(id));
		Ui.answering(() => Ui.click(detail, "Save"), DialogResult.Yes);
		Assert.Equal(mine, storedName(id));
	}

	[Fact]
	public void toolbar_finds_refreshes_resets_prints_and_reads_xml()
	{
		long id = storedGroup(unique("TOOLS"));
		RentItMastDetail detail = openGroup(id);
		Ui.click(detail, "Find");
		// Find and Back each bring the list to the front.
		Assert.Same(list, main.ActiveMdiChild);
		detail.Activate();
		Ui.click(detail, "Back");
		Assert.Same(list, main.ActiveMdiChild);

		name(detail).Text = "TYPED";
		Ui.click(detail, "Refresh");
		// Refresh discards the typed name and reloads the stored one; Reset in Modify mode at 191
		// does the same.
		Assert.Equal(storedName(id), name(detail).Text);
		Ui.click(detail, "Modify");
		name(detail).Text = "TYPED";
		Ui.get<Button>(detail, "cmdReset").PerformClick();
		Assert.Equal(storedName(id), name(detail).Text);

		string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
		int printed = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
		detail.Activate();
		Ui.click(detail, "Print");
		// Polls at most 100 times at 200 ms, about 20 seconds, until a new file appears in the PDF
		// folder.
		for (int i = 0; i < 100 && (!Directory.Exists(pdfs) || Directory.GetFiles(pdfs).Length == printed); i++) Thread.Sleep(200);
		Assert.Equal(printed + 1, Directory.GetFiles(pdfs).Length);

		Deposit.DS.RentItMastDS file = new Deposit.DS.RentItMastDS();
		string group = unique("XML");
		// Columns in the same order as the insert in storedGroup, with a fresh transaction number
		// as id.
		file.Tables[0].Rows.Add(BusinessRules.BusinessHelper.getTranNumber(), group, DBNull.Value, "#ACTSLOCKER", 1, "DP102");
		string path = Path.Combine(Path.GetTempPath(), group + ".xml");
		file.WriteXml(path);
		Ui.click(detail, "Add");
		// ReadXml loads the file just written, filling the name, which Save then stores.
		Ui.answering(() => Ui.click(detail, "ReadXml"), path);
		Assert.Equal(group, name(detail).Text);
		Ui.answering(() => Ui.click(detail, "Save"));
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentitmast WHERE rentitname=@p0", group));
	}

	[Fact]
	public void loadlistWPF_sets_the_list_up_without_showing_it_and_rights_are_checked()
	{
		main = new MainForm();
		main.Show();
		// Returns the locker list with its title and mid set but not shown.
		Form form = RentItMastDetail.loadlistWPF(main, "DP102", DpCommonList.LockerEntity);
		DpCommonList wpf = Assert.IsType<DpCommonList>(form);
		Assert.Equal("Locker Classification Group List", wpf.Text);
		Assert.Equal("DP102", wpf.mid);
		Assert.False(wpf.Visible);

		Assert.Equal(new[] { "You have no right to this menu" },
			Ui.answering(() => RentItMastDetail.loadlist(main, "DP999", DpCommonList.LockerEntity)));
		Assert.DoesNotContain(main.MdiChildren, f => f.Visible);
	}
}

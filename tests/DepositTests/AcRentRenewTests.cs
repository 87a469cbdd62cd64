/*
 * Drives the Rent Renewal screen end to end against a PostgreSQL database. The constructor opens
 * it from the main window's menu, so each test starts from a fresh MainForm and AcRentRenewDetail,
 * and Dispose closes that main window. Helpers find controls by name, fill the account, interval
 * and due-period fields, and insert stored renewals straight into the tables. The tests compare
 * field values, enabled tools, lists of message texts and row counts in rentmast and approval.
 * They rely on accounts already in the database: L001 with id 101, R001 with id 201, and L002,
 * L003 and L004.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DepositUI;
using WinUI.Admin_Controls;
using WindowsControlLibraryInfragistic;
using Xunit;

public class AcRentRenewTests : IDisposable
{
	private readonly MainForm main;
	private readonly AcRentRenewDetail form;

	public AcRentRenewTests()
	{
		main = Ui.menu("Rent Renewal");
		form = Ui.child<AcRentRenewDetail>(main);
	}

	public void Dispose()
	{
		Ui.answering(main.Close);
	}

	private T get<T>(string name) where T : Control
	{
		return Ui.get<T>(form, name);
	}

	/// <summary>
	/// The account type and number combos are the first child control of the AcList and SubAcno
	/// controls.
	/// </summary>
	private UCComboBox acType { get { return (UCComboBox)get<AcList>("acList1").Controls[0]; } }
	private UCComboBox acNo { get { return (UCComboBox)get<SubAcno>("subAcno1").Controls[0]; } }
	private UCDateTimeEditor rentFrom { get { return get<UCDateTimeEditor>("dateTimeRentFromDt"); } }
	private UCCurrencyEditor rent { get { return get<UCCurrencyEditor>("currencyRentAmt"); } }
	private UCTextEditor remark { get { return get<UCTextEditor>("txtRemark"); } }

	private static string items(ComboBox combo)
	{
		// Joins each item's text with commas; two items LOCKER and ROOM give "LOCKER,ROOM".
		return string.Join(",", combo.Items.Cast<object>());
	}

	/// <summary>Enters the account number field, types the number and leaves the field, as the user does.</summary>
	private List<string> typeAccount(string number, params object[] answers)
	{
		Ui.raise(acNo, "Enter");
		acNo.Text = number;
		return Ui.answering(() => Ui.raise(acNo, "Validated"), answers);
	}

	private void interval(int period, int type)
	{
		get<UCCurrencyEditor>("currencyIntwlPrd").Value = period;
		get<UCComboBox>("cmbIntwlPrdtype").Value = type;
	}

	private void duePeriod(int period, int type)
	{
		UCCurrencyEditor due = get<UCCurrencyEditor>("currencyRentPrd");
		due.Value = period;
		Ui.raise(due, "Validated");
		UCComboBox dueType = get<UCComboBox>("cmbRentPrdType");
		dueType.Value = type;
		Ui.raise(dueType, "Validated");
	}

	/// <summary>
	/// A year's renewal, from yesterday, of a new locker account let under SMALL LOCKER, as other screens would
	/// have stored them; gives the account's number.
	/// </summary>
	private static string storedRenewal(int secId, out long id)
	{
		// nextval and currval in the same row take the same sequence value, so if acmastid is 57
		// the account number is T57, which is what the method returns.
		long account = (long)Ui.scalar("INSERT INTO acmast VALUES (nextval('trannumber'), 1, 'T' || currval('trannumber'), 'TEST', 0, 0) RETURNING acmastid");
		Ui.scalar("INSERT INTO acrentmast VALUES (@p0, 1)", account);
		// Values follow the RentMast column order. Rent runs from yesterday to current_date + 364,
		// one year after yesterday, so this renewal matures after today.
		id = (long)Ui.scalar("INSERT INTO rentmast VALUES (nextval('trannumber'), current_date, @p0, 1, @p1, current_date - 1, 1, 3, 1500, 1, 3, current_date + 364, 'STORED', 1, 'DP103') RETURNING rentmastid", secId, account);
		return "T" + account;
	}

	private DpCommonList find()
	{
		Ui.click(form, "Find");
		return Ui.child<DpCommonList>(main);
	}

	private static long renewals()
	{
		// Counts every row, so each test compares a count taken before with one taken after, and
		// rows from other tests do not matter.
		return (long)Ui.scalar("SELECT count(*) FROM rentmast");
	}

	[Fact]
	public void opens_in_add_with_the_login_defaults()
	{
		DateTime today = Common.Settings.userInfo.today;
		Assert.Equal(today, get<UCDateTimeEditor>("dateTimeDt").Value);
		Assert.Equal(today, rentFrom.Value);
		Assert.Equal("LOCKER SECTION,ROOM SECTION", items(get<UCComboBox>("cmbSecId")));
		Assert.Equal(11, get<UCComboBox>("cmbSecId").Value);
		Assert.Equal("LOCKER,ROOM", items(acType));
		Assert.Equal(1L, acType.Value);
		Assert.False(Ui.tool(form, "Modify").Enabled);
	}

	[Fact]
	public void renewal_is_saved_shown_and_its_section_and_type_kept_for_the_next()
	{
		// Removes earlier renewals of R001 so the save below meets none that matures after today's
		// Rent From.
		Ui.scalar("DELETE FROM rentmast WHERE acmastid=201");
		get<UCComboBox>("cmbSecId").Value = 12;
		acType.Value = 2;
		Assert.Empty(typeAccount("R001"));
		interval(2, 1);
		Assert.Equal(1000m, rent.Value);
		duePeriod(1, 2);
		remark.Text = "FIRST FLOOR";
		long before = renewals();
		Assert.Empty(Ui.answering(() => Ui.click(form, "Save")));
		Assert.Equal(before + 1, renewals());
		// A due period of 1 with type 2 must give a maturity one month after Rent From.
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentmast WHERE secid=12 AND acheadid=2 AND acmastid=201 AND intwlprd=2 AND intwlprdtype=1 AND rentamt=1000 AND rentprd=1 AND rentprdtype=2 AND matdt=rentfromdt + interval '1 month' AND remark='FIRST FLOOR' AND entryflag=1 AND mid='DP103' AND dt=current_date"));
		Assert.True(Ui.tool(form, "Modify").Enabled);
		Assert.Equal("R001", acNo.Text);

		Ui.click(form, "Add");
		// After Add the section and account type stay as chosen, while the account number is
		// cleared.
		Assert.Equal(12, get<UCComboBox>("cmbSecId").Value);
		Assert.Equal(2L, acType.Value);
		Assert.Null(get<SubAcno>("subAcno1").subAcnoValue);
	}

	[Fact]
	public void found_renewal_is_shown_modified_and_never_deleted()
	{
		long id;
		string number = storedRenewal(21, out id);
		DpCommonList list = find();
		Ui.open(list, id);
		Assert.Equal("LOCKER SECTION (TOWN)", get<UCComboBox>("cmbSecId").Text);
		Assert.Equal(number, acNo.Text);
		Assert.Equal("STORED", remark.Text);
		// A second Find must bring the open list forward rather than open another; once it is
		// closed, Find opens a fresh list holding the id.
		find();
		Assert.Single(main.MdiChildren.OfType<DpCommonList>());
		list.Close();
		Assert.Contains(id.ToString(), Ui.listed(find(), 0));

		Ui.click(form, "Modify");
		remark.Text = "CHANGED";
		Assert.Empty(Ui.answering(() => Ui.click(form, "Save")));
		Assert.Equal("CHANGED", Ui.scalar("SELECT remark FROM rentmast WHERE rentmastid=@p0", id));

		// The delete is asked and confirmed with Yes, yet the form answers Cannot Delete and the
		// row stays.
		Assert.Equal(new[] { "Delete this record ?", "Cannot Delete" }, Ui.answering(() => Ui.click(form, "Delete"), DialogResult.Yes));
		Assert.Equal(1L, Ui.scalar("SELECT count(*) FROM rentmast WHERE rentmastid=@p0", id));
		Assert.Empty(Ui.answering(form.Close));
		// Closing the detail form also closes its list.
		Assert.Empty(main.MdiChildren.OfType<DpCommonList>());
	}

	[Fact]
	public void closed_disabled_and_blank_accounts_are_refused()
	{
		SubAcno account = get<SubAcno>("subAcno1");
		Assert.Empty(typeAccount("L001"));
		Assert.Equal(101L, account.subAcnoValue);

		// A closed or disabled account is refused and cleared. R001 under the LOCKER type gives no
		// message but no value either, and changing the type clears an accepted account.
		Assert.Equal(new[] { "This A/c. has closed,Transaction restricted" }, typeAccount("L002"));
		Assert.Equal("", acNo.Text);
		Assert.Null(account.subAcnoValue);
		Assert.Equal(new[] { "This is Disabled Account,Transaction restricted" }, typeAccount("L003"));
		Assert.Null(account.subAcnoValue);
		Assert.Empty(typeAccount("R001"));
		Assert.Null(account.subAcnoValue);

		typeAccount("L001");
		acType.Value = 2;
		Assert.Null(account.subAcnoValue);
		acType.Value = null;
		Assert.Equal(new[] { "Account Type is Blank,Continue ?" }, Ui.answering(() => Ui.raise(acType, "Validated"), DialogResult.No));
	}

	[Fact]
	public void rent_follows_the_amendments_of_the_accounts_group()
	{
		rentFrom.Value = new DateTime(2026, 3, 1);
		typeAccount("L001");
		interval(1, 2);
		// Rent from March 2026 for one month is 100 and from August 150. Two months give 300, two
		// of type 3 give 3000 and type 1 gives 0, as does a start in 2025.
		Assert.Equal(100m, rent.Value);
		rentFrom.Value = new DateTime(2026, 8, 1);
		Assert.Equal(150m, rent.Value);
		interval(2, 2);
		Assert.Equal(300m, rent.Value);
		interval(2, 3);
		Assert.Equal(3000m, rent.Value);
		interval(2, 1);
		Assert.Equal(0m, rent.Value);
		interval(1, 2);
		rentFrom.Value = new DateTime(2025, 12, 31);
		Assert.Equal(0m, rent.Value);

		rentFrom.Value = new DateTime(2026, 8, 1);
		typeAccount("L004");
		// L004 gets no rent, so saving is refused with the amendment message and no row is added.
		Assert.Equal(0m, rent.Value);
		duePeriod(1, 3);
		long before = renewals();
		Assert.Equal(new[] { "Rent Amount is Zero, First Fix the Rent Amendment And Continue.." }, Ui.answering(() => Ui.click(form, "Save")));
		Assert.Equal(before, renewals());
	}

	[Fact]
	public void due_period_fills_the_maturity_date()
	{
		UCDateTimeEditor matDt = get<UCDateTimeEditor>("dateTimeMatDt");
		rentFrom.Value = new DateTime(2026, 1, 31);
		duePeriod(10, 1);
		// 31 January plus 10 of type 1 is 10 February and plus 1 of type 2 is 28 February, the
		// month's last day. Plus 2 of type 3 is 31 January 2028, and a period of 0 empties the
		// date.
		Assert.Equal(new DateTime(2026, 2, 10), matDt.Value);
		duePeriod(1, 2);
		Assert.Equal(new DateTime(2026, 2, 28), matDt.Value);
		duePeriod(2, 3);
		Assert.Equal(new DateTime(2028, 1, 31), matDt.Value);
		rentFrom.Value = new DateTime(2026, 3, 1);
		// Changing Rent From alone recomputes the maturity, here from 1 March 2026 to 1 March
		// 2028.
		Assert.Equal(new DateTime(2028, 3, 1), matDt.Value);
		duePeriod(0, 3);
		Assert.Null(matDt.Value);
	}

	[Fact]
	public void missing_fields_are_refused_in_screen_order()
	{
		List<string> said = new List<string>();
		Action save = () => said.AddRange(Ui.answering(() => Ui.click(form, "Save")));
		UCDateTimeEditor dt = get<UCDateTimeEditor>("dateTimeDt");
		UCComboBox section = get<UCComboBox>("cmbSecId");
		dt.Value = null;
		section.Value = null;
		acType.Value = null;
		rentFrom.Value = null;
		long before = renewals();
		save();
		dt.Value = DateTime.Today;
		save();
		section.Value = 11;
		save();
		acType.Value = 1;
		save();
		typeAccount("L001");
		save();
		rentFrom.Value = DateTime.Today;
		save();
		get<UCCurrencyEditor>("currencyIntwlPrd").Value = 1;
		save();
		get<UCComboBox>("cmbIntwlPrdtype").Value = 2;
		save();
		get<UCCurrencyEditor>("currencyRentPrd").Value = 1;
		save();
		// Each save names only the first missing field in screen order; the next line fills it, so
		// nine saves give nine messages and add no row.
		Assert.Equal(new[] { "Enter Renewal &Date", "Select Se&ction ID.", "Select Account &Type", "Enter/Select A/c.&Number",
			"Enter Rent From", "Enter Rent Interwal Period", "Select Rent Interwal Period type(Year/Month/Days)",
			"Enter Due Period Interwal", "Enter Due Period Interwal Period(Year/Month/Days)" }, said);
		Assert.Equal(before, renewals());
	}

	[Fact]
	public void renewal_maturing_later_warns_and_is_saved_transferred_or_dropped()
	{
		long id;
		string number = storedRenewal(11, out id);
		// Rent From stays at today, before the stored renewal's maturity, so every save here meets
		// the warning.
		Action fill = () => { typeAccount(number); interval(1, 2); duePeriod(1, 3); };
		fill();
		long before = renewals();
		string warning = "Save with warnings? | Warning: This A/c. already has a renewal maturing after the Rent From date";
		Assert.Equal(new[] { warning }, Ui.answering(() => Ui.click(form, "Save"), DialogResult.Cancel));
		Assert.Equal(before, renewals());
		Assert.True(Ui.tool(form, "Save").Enabled);

		Assert.Equal(new[] { warning }, Ui.answering(() => Ui.click(form, "Save"), DialogResult.OK));
		Assert.Equal(before + 1, renewals());
		Assert.True(Ui.tool(form, "Modify").Enabled);

		Ui.click(form, "Add");
		fill();
		long approvals = (long)Ui.scalar("SELECT count(*) FROM approval WHERE entityname='RentMast' AND entry='Add'");
		// With Ignore the record goes to approval instead of rentmast, and the form is left ready
		// for a new entry with the account cleared.
		Assert.Equal(new[] { warning, "Record has transferred for Approval" }, Ui.answering(() => Ui.click(form, "Save"), DialogResult.Ignore));
		Assert.Equal(before + 1, renewals());
		Assert.Equal(approvals + 1, Ui.scalar("SELECT count(*) FROM approval WHERE entityname='RentMast' AND entry='Add'"));
		Assert.Null(get<SubAcno>("subAcno1").subAcnoValue);
		Assert.True(Ui.tool(form, "Save").Enabled);
	}

	[Fact]
	public void renewal_changed_by_another_user_is_reloaded_on_ignore()
	{
		long id;
		storedRenewal(11, out id);
		Ui.open(find(), id);
		Ui.click(form, "Modify");
		remark.Text = "MINE";
		// Changes the row behind the form's back, so the save finds it changed; with Ignore the
		// form shows the stored remark.
		Ui.scalar("UPDATE rentmast SET remark='THEIRS' WHERE rentmastid=@p0", id);
		Assert.Equal(new[] { "Record changed" }, Ui.answering(() => Ui.click(form, "Save"), DialogResult.Ignore));
		Assert.Equal("THEIRS", remark.Text);
		Assert.Equal("THEIRS", Ui.scalar("SELECT remark FROM rentmast WHERE rentmastid=@p0", id));
	}

	[Fact]
	public void loadMeWPF_sets_the_form_up_without_showing_it()
	{
		// The form must come back with its menu id and MDI parent set but not shown.
		Form wpf = AcRentRenewDetail.loadMeWPF(main, "DP103", DpCommonList.RenewalEntity);
		Assert.IsType<AcRentRenewDetail>(wpf);
		Assert.Equal("DP103", ((AcRentRenewDetail)wpf).mid);
		Assert.Same(main, wpf.MdiParent);
		Assert.False(wpf.Visible);
	}
}

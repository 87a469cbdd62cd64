using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using WinUI;
using WinUI.Base_Forms;

namespace DepositUI
{
	/// <summary>The list form of a menu: a row per record of its entity; opening a row shows it in its detail form.</summary>
	public class DpCommonList : Form
	{
		public const string RoomEntity = "#ROOMITGROUP", LockerEntity = "#LOCKERITGROUP", RenewalEntity = "#RENTRENEW";

		public string mid, entityID, strDetailFormname;
		private BaseForm child;
		private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

		public DpCommonList()
		{
			ToolStrip bar = new ToolStrip { Name = "bar", GripStyle = ToolStripGripStyle.Hidden };
			bar.Items.Add("New", null, delegate { open(null); }).Name = "New";
			bar.Items.Add("Open", null, delegate { openSelected(); }).Name = "Open";
			grid.CellDoubleClick += delegate { openSelected(); };
			Controls.Add(grid);
			Controls.Add(bar);
			Size = new Size(520, 360);
		}

		/// <summary>A detail form that shows the records opened here, in place of a new one for each; the list closes with it.</summary>
		public BaseForm childForm
		{
			get { return child; }
			set { child = value; child.listForm = this; child.FormClosed += closeWithChild; }
		}

		private void closeWithChild(object sender, EventArgs e)
		{
			Close();
		}

		public void showPermitted()
		{
			WinUIHelper.showPermitted(this, mid);
		}

		/// <summary>
		/// Lists the records anew whenever it becomes the active window of the MDI parent, so that rows saved since it opened show,
		/// and when a detail form of its own closes, for which Mono raises no MdiChildActivate.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			MdiParent.MdiChildActivate += mdiChildActivate;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			MdiParent.MdiChildActivate -= mdiChildActivate;
			foreach (BaseForm detail in MdiParent.MdiChildren.OfType<BaseForm>().Where(f => f.listForm == this))
			{
				detail.listForm = null;
				detail.FormClosed -= listRecords;
				detail.FormClosed -= closeWithChild;
			}
			base.OnFormClosed(e);
		}

		private void mdiChildActivate(object sender, EventArgs e)
		{
			if (MdiParent.ActiveMdiChild == this) listRecords(sender, e);
		}

		private void listRecords(object sender, EventArgs e)
		{
			grid.DataSource = entityID == RenewalEntity
				? Db.query("SELECT r.rentmastid AS \"Id\", r.dt AS \"Renewal Date\", a.acno AS \"A/c. Number\", r.rentfromdt AS \"Rent From\", r.rentamt AS \"Rent Amount\" FROM rentmast r JOIN acmast a ON a.acmastid=r.acmastid ORDER BY r.rentmastid").Tables[0]
				: Db.query("SELECT rentitmastid AS \"Id\", rentitname AS \"Group Name\" FROM rentitmast WHERE acactid=@p0 ORDER BY rentitname",
					entityID == LockerEntity ? "#ACTSLOCKER" : "#ACTROOM").Tables[0];
		}

		private void openSelected()
		{
			if (grid.CurrentRow != null) open(grid.CurrentRow.Cells[0].Value.ToString());
		}

		/// <summary>Shows the record of id (none: a new entry) in the child form, or in a new detail form.</summary>
		private void open(string id)
		{
			if (child != null)
			{
				child.displayID = id;
				child.showActive();
				child.Activate();
				return;
			}
			BaseForm form = (BaseForm)Activator.CreateInstance(Type.GetType(strDetailFormname), new object[] { id });
			form.mid = mid;
			form.entityID = entityID;
			form.listForm = this;
			form.FormClosed += listRecords;
			form.MdiParent = MdiParent;
			form.Show();
		}
	}
}

using System;
using System.Data;
using System.Windows.Forms;
using Common;
using WindowsControlLibraryInfragistic;

namespace WinUI.Admin_Controls
{
	/// <summary>Chooses an account head; Controls[0] is its combo.</summary>
	public class AcList : UserControl
	{
		private readonly UCComboBox combo = new UCComboBox { Dock = DockStyle.Fill, DisplayMember = "AcHeadName", ValueMember = "AcHeadId" };

		public AcList()
		{
			Controls.Add(combo);
		}

		/// <summary>The chosen AcHeadId.</summary>
		public object aclistValue
		{
			get { return combo.Value; }
			set { combo.Value = value; }
		}

		/// <summary>Lists the account heads that meet the given SQL condition.</summary>
		public void setAcListComboByCondi(string condition)
		{
			combo.DataSource = Db.query("SELECT acheadid AS \"AcHeadId\", acheadname AS \"AcHeadName\" FROM achead WHERE " + condition + " ORDER BY acheadid");
		}

		public void setAcListDefaultValue()
		{
			if (combo.Items.Count > 0) combo.SelectedIndex = 0;
		}
	}

	/// <summary>Finds an account by its number under one account head; Controls[0] is the number's editor.</summary>
	public class SubAcno : UserControl
	{
		private readonly UCComboBox editor = new UCComboBox { Dock = DockStyle.Fill, DisplayMember = "AcNo", ValueMember = "AcmastId" };

		/// <summary>The AcHeadId a search is limited to.</summary>
		public string searchPfix;
		public string searchedValue, oldSearchedValue, searchedDisplay;
		public int allowClosedAc;

		public SubAcno()
		{
			Controls.Add(editor);
			editor.Validated += editor_Validated;
		}

		/// <summary>The chosen AcmastId, null when none.</summary>
		public object subAcnoValue
		{
			get { return editor.Value; }
			set { editor.Value = value; }
		}

		/// <summary>Lists the accounts of the head and shows the given one.</summary>
		public void fillCombo(string acHeadId, string acmastId)
		{
			editor.DataSource = Db.query("SELECT acmastid AS \"AcmastId\", acno AS \"AcNo\", acname AS \"AcName\" FROM acmast WHERE acheadid=@p0 ORDER BY acno", long.Parse(acHeadId));
			editor.Value = acmastId;
		}

		private void editor_Validated(object sender, EventArgs e)
		{
			oldSearchedValue = searchedValue;
			searchedValue = searchedDisplay = string.Empty;
			if (string.IsNullOrEmpty(searchPfix)) return;
			DataTable found = Db.query("SELECT acmastid, acname FROM acmast WHERE acheadid=@p0 AND acno=@p1", long.Parse(searchPfix), editor.Text.Trim()).Tables[0];
			if (found.Rows.Count > 0)
			{
				searchedValue = found.Rows[0][0].ToString();
				searchedDisplay = found.Rows[0][1].ToString();
			}
			fillCombo(searchPfix, searchedValue);
		}
	}
}

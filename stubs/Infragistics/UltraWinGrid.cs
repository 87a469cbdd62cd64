// Stand-in for Infragistics.Win.UltraWinGrid (a commercial WinForms suite no registry serves).
// The layout classes and enums are plain settings; UltraCombo is a working drop-down on a plain ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public enum AllowAddNew { Default, No, TemplateOnBottom }
	public enum AutoFitStyle { None, ExtendLastColumn, ResizeAllColumns }
	public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect }
	public enum HeaderClickAction { Default, Select, SortSingle }
	public enum ScrollBounds { Default, ScrollToFill }
	public enum ScrollStyle { Default, Immediate }
	public enum SelectType { Default, None, Extended }
	public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
	public enum ViewStyleBand { Default, OutlookGroupBy }

	public class UltraGridBand
	{
		/// <summary>
		/// The parentIndex argument is dropped, so no band in this stub has a parent; in
		/// Infragistics it places the band under its parent band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex) { Key = key; }
		public string Key { get; }
		public bool ColHeadersVisible { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance PromptAppearance { get; set; }
	}

	public class UltraGridOverride
	{
		public Appearance ActiveCellAppearance { get; set; }
		public Appearance ActiveRowAppearance { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public int CellPadding { get; set; }
		public Appearance GroupByRowAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public Appearance RowAppearance { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
		public int RowSpacingAfter { get; set; }
		public int RowSpacingBefore { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public SelectType SelectTypeGroupByRow { get; set; }
		public SelectType SelectTypeRow { get; set; }
		public Appearance TemplateAddRowAppearance { get; set; }
	}

	/// <summary>
	/// Nothing in this stub reads the layout, so none of its settings changes the screen; in
	/// Infragistics these settings style the drop-down grid.
	/// </summary>
	public class UltraGridLayout
	{
		public Appearance Appearance { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public TabNavigation TabNavigation { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
	}

	/// <summary>A drop-down list of the rows of its DataSource: shows DisplayMember, gives ValueMember.</summary>
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		/// <summary>
		/// Here each data row becomes one text item of a plain ComboBox, whereas the Infragistics
		/// UltraCombo drops down a grid that can show several columns of each row.
		/// </summary>
		private object dataSource;
		private string displayMember = "", valueMember = "";
		private bool limitToList;
		private object lastValue;

		public event EventHandler ValueChanged;

		public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
		public UIElementBorderStyle BorderStyle { get; set; }
		public CharacterCasing CharacterCasing { get; set; }

		/// <summary>A DataSet, DataTable or DataView; a DataSet means its first table.</summary>
		public new object DataSource { get { return dataSource; } set { dataSource = value; fillItems(); } }
		public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; fillItems(); } }
		public new string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; fillItems(); } }

		/// <summary>When true only an item of the list can be chosen, none typed.</summary>
		public bool LimitToList
		{
			get { return limitToList; }
			set { limitToList = value; DropDownStyle = value ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>The chosen item's value, null when none; set by the value's text form, null or DBNull clears.</summary>
		public object Value
		{
			get
			{
				Item item = SelectedItem as Item;
				if (item == null || item.Text != Text)
					item = find(i => string.Equals(i.Text, Text, StringComparison.OrdinalIgnoreCase));
				return item == null ? null : item.Value;
			}
			set
			{
				string key = (value == null || value == DBNull.Value) ? null : value.ToString();
				Item item = key == null ? null : find(i => i.Value.ToString() == key);
				SelectedIndex = item == null ? -1 : Items.IndexOf(item);
				if (item == null && DropDownStyle != ComboBoxStyle.DropDownList) Text = "";
				raiseValueChanged();
			}
		}

		private Item find(Predicate<Item> match)
		{
			foreach (Item item in Items) if (match(item)) return item;
			return null;
		}

		/// <summary>Lists the DataSource's rows, keeping the chosen value where the new list holds it.</summary>
		private void fillItems()
		{
			object value = Value;
			Items.Clear();
			DataView view = dataSource is DataSet ? ((DataSet)dataSource).Tables[0].DefaultView
				: dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource as DataView;
			if (view != null)
			{
				foreach (DataRowView row in view)
				{
					object text = displayMember == "" ? row[0] : row[displayMember];
					Items.Add(new Item { Value = valueMember == "" ? row[0] : row[valueMember], Text = text.ToString() });
				}
			}
			Value = value;
		}

		private void raiseValueChanged()
		{
			object value = Value;
			if (Equals(value, lastValue)) return;
			lastValue = value;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); raiseValueChanged(); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); raiseValueChanged(); }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		private class Item
		{
			public object Value;
			public string Text;
			public override string ToString() { return Text; }
		}
	}
}

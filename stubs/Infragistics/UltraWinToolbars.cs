// Stand-in for Infragistics.Win.UltraWinToolbars (a commercial WinForms suite no registry serves):
// a toolbars manager whose button tools show on a plain ToolStrip in the top dock area.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolDisplayStyle { Default, ImageAndText, TextOnlyAlways }
	public enum DockedPosition { Left, Right, Top, Bottom }

	public class MenuSettings { public bool ForceSerialization { get; set; } }
	public class ToolbarSettings { public ToolDisplayStyle ToolDisplayStyle { get; set; } }

	public class SharedProps
	{
		internal readonly ToolStripButton button;
		internal SharedProps(ToolStripButton button) { this.button = button; }
		public string Caption { get { return button.Text; } set { button.Text = value; } }
		public bool Enabled { get { return button.Enabled; } set { button.Enabled = value; } }
	}

	public class ButtonTool
	{
		public ButtonTool(string key)
		{
			Key = key;
			SharedProps = new SharedProps(new ToolStripButton(key) { Name = key });
		}
		public string Key { get; }
		public SharedProps SharedProps { get; }
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ButtonTool tool) { Tool = tool; }
		public ButtonTool Tool { get; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolsCollection : KeyedCollection<string, ButtonTool>
	{
		private readonly UltraToolbarsManager manager;
		internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
		protected override string GetKeyForItem(ButtonTool tool) { return tool.Key; }
		protected override void InsertItem(int index, ButtonTool tool)
		{
			base.InsertItem(index, tool);
			// In this stub every tool added to the manager shows on the strip at once; in
			// Infragistics a tool in the manager's Tools collection shows only once a toolbar
			// holds it.
			manager.strip.Items.Add(tool.SharedProps.button);
			tool.SharedProps.button.Click += delegate { manager.onToolClick(tool); };
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		internal readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
			Tools = new ToolsCollection(this);
		}

		public MenuSettings MenuSettings { get; } = new MenuSettings();
		public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
		public ToolsCollection Tools { get; }
		public event ToolClickEventHandler ToolClick;

		internal void onToolClick(ButtonTool tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>A strip along one side of the form; the top one holds the manager's toolbar.</summary>
	public class UltraToolbarsDockArea : Panel
	{
		private DockedPosition position;
		private UltraToolbarsManager manager;

		public DockedPosition DockedPosition
		{
			get { return position; }
			set { position = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set { manager = value; if (position == DockedPosition.Top) Controls.Add(value.strip); }
		}
	}
}

// Stand-in for Infragistics.Win (a commercial WinForms suite no registry serves).
// Appearance and these enums are plain settings that the designer code sets; nothing draws with them.
using System.Drawing;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum GradientAlignment { Default, Element }
	public enum GradientStyle { None, Horizontal, Vertical }
	public enum HAlign { Default, Left }
	public enum HeaderStyle { Default, WindowsXPCommand }
	public enum TextTrimming { Default, EllipsisCharacter }
	public enum UIElementBorderStyle { Default, Solid, RaisedSoft, Dotted }

	public class Appearance
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public Color BorderColor { get; set; }
		public Color BorderColor3DBase { get; set; }
		public Color ForeColor { get; set; }
		public Color ForeColorDisabled { get; set; }
		public HAlign TextHAlign { get; set; }
		public TextTrimming TextTrimming { get; set; }
	}
}

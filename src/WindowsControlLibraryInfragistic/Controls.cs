/*
 * Thin subclasses that give the Infragistics editors, combo and group box the UC names the screens
 * use; only UCComboBox adds a member, the columnSelection flag.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace WindowsControlLibraryInfragistic
{
	public class UCTextEditor : UltraTextEditor { }

	public class UCDateTimeEditor : UltraDateTimeEditor { }

	public class UCCurrencyEditor : UltraCurrencyEditor { }

	public class UCComboBox : UltraCombo
	{
		public bool columnSelection { get; set; }
	}

	public class UCGroupBox : UltraGroupBox { }
}

// Stand-in for Infragistics.Win.UltraWinEditors and UltraWinMaskedEdit (a commercial WinForms suite no
// registry serves): text, date and numeric editors built on a plain TextBox.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum MaskedEditTabNavigation { NextSection, NextControl }
}

namespace Infragistics.Win.UltraWinEditors
{
	public abstract class EditorControlBase : TextBox, ISupportInitialize
	{
		public new UIElementBorderStyle BorderStyle { get; set; }
		public Appearance Appearance { get; set; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>An editor whose Value is read from its text; ValueChanged fires when that value changes.</summary>
	public abstract class ValueEditorBase : EditorControlBase
	{
		private object lastValue;

		public event EventHandler ValueChanged;

		protected abstract object CurrentValue { get; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			object value = CurrentValue;
			if (Equals(value, lastValue)) return;
			lastValue = value;
			ValueChanged?.Invoke(this, e);
		}
	}

	public class UltraTextEditor : EditorControlBase
	{
	}

	/// <summary>Value is null or the DateTime typed by the user, shown as a date.</summary>
	public class UltraDateTimeEditor : ValueEditorBase
	{
		public object Value
		{
			get { DateTime date; return DateTime.TryParse(Text, out date) ? (object)date.Date : null; }
			set { Text = (value == null || value == DBNull.Value) ? "" : Convert.ToDateTime(value).ToShortDateString(); }
		}

		protected override object CurrentValue { get { return Value; } }
	}

	/// <summary>Value is a decimal held within MaskInput: 'n' per whole digit, then '.' and 'n' per decimal.</summary>
	public class UltraCurrencyEditor : ValueEditorBase
	{
		public string MaskInput { get; set; } = "nnnnnnnn.nn";
		public MaskedEditTabNavigation TabNavigation { get; set; }

		private int decimals { get { int dot = MaskInput.IndexOf('.'); return dot < 0 ? 0 : MaskInput.Length - dot - 1; } }

		private decimal limit(decimal value)
		{
			int whole = MaskInput.Length - (decimals > 0 ? decimals + 1 : 0);
			decimal max = (decimal)Math.Pow(10, whole) - (decimal)Math.Pow(10, -decimals);
			return Math.Min(decimal.Round(value, decimals), max);
		}

		public decimal Value
		{
			get { decimal value; return decimal.TryParse(Text, out value) ? limit(value) : 0; }
			set { Text = limit(value).ToString(); }
		}

		protected override object CurrentValue { get { return Value; } }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && decimals > 0))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}

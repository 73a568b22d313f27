using System;
using System.Globalization;
using System.Windows.Forms;

// A text box for a decimal: it takes digits and the decimal separator (and a minus sign when AcceptNegative),
// shows the value in TextFormat followed by Suffix, and keeps it at most MaxValue when MaxValueEnabled.
public class NumericTextBox : TextBox
{
	public bool AcceptNegative { get; set; }

	public decimal MaxValue { get; set; }

	public bool MaxValueEnabled { get; set; }

	public string Suffix { get; set; } = string.Empty;

	public string TextFormat { get; set; } = string.Empty;

	public decimal Value
	{
		get
		{
			decimal value;
			string text = Suffix.Length > 0 ? Text.Replace(Suffix, string.Empty) : Text;
			if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
				return 0;
			return Limit(value);
		}
		set
		{
			Text = Limit(value).ToString(TextFormat) + Suffix;
		}
	}

	private decimal Limit(decimal value)
	{
		return MaxValueEnabled && value > MaxValue ? MaxValue : value;
	}

	protected override void OnKeyPress(KeyPressEventArgs e)
	{
		char key = e.KeyChar;
		e.Handled = !(char.IsControl(key) || char.IsDigit(key) ||
			CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(key) >= 0 ||
			(AcceptNegative && key == '-'));
		base.OnKeyPress(e);
	}

	protected override void OnLeave(EventArgs e)
	{
		Value = Value;
		base.OnLeave(e);
	}
}

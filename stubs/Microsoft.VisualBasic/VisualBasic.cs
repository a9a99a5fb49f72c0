// Stand-in for the Microsoft.VisualBasic runtime (Debian's Mono has only its reference assembly):
// just the members that MT0214 calls, with the VB semantics those callers rely on.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod { Binary = 0, Text = 1 }

	public enum MsgBoxStyle { OkOnly = 0 }

	public static class Strings
	{
		public static int StrComp(string String1, string String2, CompareMethod Compare)
		{
			return Math.Sign(string.Compare(String1 ?? "", String2 ?? "", Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal));
		}

		// VB の Format: 数値・日付は書式文字列で、それ以外は文字列のまま
		public static string Format(object Expression, string Style)
		{
			IFormattable objValue = Expression as IFormattable;
			return objValue == null ? Convert.ToString(Expression) : objValue.ToString(Style, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// This stub ignores Count and Compare and replaces every match ordinally, whereas
		/// Microsoft.VisualBasic's Replace stops after Count substitutions (-1 for all) and honours
		/// CompareMethod.Text.
		/// </summary>
		public static string Replace(string Expression, string Find, string Replacement, int Start, int Count, CompareMethod Compare)
		{
			if (string.IsNullOrEmpty(Expression)) return null;
			return Expression.Substring(Start - 1).Replace(Find, Replacement ?? "");
		}

		// 1 始まり、範囲外は切り詰め
		public static string Mid(string str, int Start, int Length)
		{
			if (str == null || Start > str.Length) return "";
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
		{
			MessageBox.Show(Convert.ToString(Prompt), Title == null ? Application.ProductName : Convert.ToString(Title));
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute { }

	public static class Conversions
	{
		// 日付は時刻が無ければ短い日付形式、それ以外は現在のカルチャで文字列化
		public static string ToString(object Value)
		{
			if (Value is DateTime)
			{
				DateTime dtmValue = (DateTime)Value;
				return dtmValue.TimeOfDay == TimeSpan.Zero ? dtmValue.ToShortDateString() : dtmValue.ToString(CultureInfo.CurrentCulture);
			}
			return Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		// 文字列は数値として読んで丸める (CInt / CLng)
		public static int ToInteger(object Value)
		{
			return checked((int)ToLong(Value));
		}

		public static long ToLong(object Value)
		{
			string strValue = Value as string;
			if (strValue == null) return Convert.ToInt64(Value, CultureInfo.CurrentCulture);
			double dblValue;
			if (!double.TryParse(strValue, NumberStyles.Any, CultureInfo.CurrentCulture, out dblValue))
				throw new InvalidCastException("Conversion from string \"" + strValue + "\" to type 'Long' is not valid.");
			return checked((long)Math.Round(dblValue, MidpointRounding.ToEven));
		}
	}

	public static class Operators
	{
		// Nothing は "" として比較
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			return Strings.StrComp(Left, Right, TextCompare ? CompareMethod.Text : CompareMethod.Binary);
		}
	}
}

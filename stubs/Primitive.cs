// Stand-in for the Microsoft.SmallBasic.Library runtime, which no package registry serves:
// a value that is text, a number or an array, with only the members the program calls.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		private readonly string text;

		internal readonly Dictionary<string, Primitive> items;

		private Primitive(string text, Dictionary<string, Primitive> items)
		{
			this.text = text;
			this.items = items;
		}

		public static implicit operator Primitive(string value) => new Primitive(value, null);

		public static implicit operator Primitive(double value) => new Primitive(value.ToString(CultureInfo.InvariantCulture), null);

		public static Primitive operator +(Primitive left, Primitive right) =>
			left.TryGetNumber(out double a) && right.TryGetNumber(out double b) ? a + b : left.ToString() + right.ToString();

		public static Primitive operator <(Primitive left, Primitive right) => Truth(left.Number() < right.Number());

		public static Primitive operator >(Primitive left, Primitive right) => Truth(left.Number() > right.Number());

		public static Primitive operator <=(Primitive left, Primitive right) => Truth(left.Number() <= right.Number());

		public static Primitive operator >=(Primitive left, Primitive right) => Truth(left.Number() >= right.Number());

		public static bool ConvertToBoolean(Primitive value) => value.text == "True";

		public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
		{
			var items = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
			items[index.ToString()] = value;
			return new Primitive(null, items);
		}

		public static Primitive GetArrayValue(Primitive array, Primitive index) =>
			array.items != null && array.items.TryGetValue(index.ToString(), out Primitive value) ? value : default;

		/// <summary>
		/// An array prints as an empty string in this stub, because its text is null, unlike Small
		/// Basic, which prints an array as its index=value; pairs.
		/// </summary>
		public override string ToString() => text ?? "";

		private static Primitive Truth(bool value) => value ? "True" : "False";

		private bool TryGetNumber(out double number) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

		private double Number()
		{
			TryGetNumber(out double number);
			return number;
		}
	}
}

// Stand-in for the Microsoft.SmallBasic.Library runtime, which no package registry serves:
// the console stands in for the text window.
using System;

namespace Microsoft.SmallBasic.Library
{
	public static class TextWindow
	{
		private static bool used;

		public static Primitive BackgroundColor
		{
			set => Console.BackgroundColor = Colour(value);
		}

		public static Primitive ForegroundColor
		{
			set => Console.ForegroundColor = Colour(value);
		}

		public static void WriteLine(Primitive data)
		{
			used = true;
			Console.WriteLine(data.ToString());
		}

		public static void PauseIfVisible()
		{
			if (!used)
			{
				return;
			}
			if (Console.IsInputRedirected)
			{
				Console.Read();
				return;
			}
			Console.WriteLine("Press any key to continue...");
			Console.ReadKey(true);
		}

		private static ConsoleColor Colour(Primitive name) => Enum.Parse<ConsoleColor>(name.ToString(), true);
	}
}

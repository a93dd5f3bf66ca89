// Stand-in for the Microsoft.SmallBasic.Library runtime, which no package registry serves.
using System;

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
			// The console needs nothing set up before the program runs.
		}

		public static void EndProgram()
		{
			Console.ResetColor();
		}
	}
}

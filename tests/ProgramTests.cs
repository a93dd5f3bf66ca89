/*
 * Runs the built program as a child process through dotnet, with standard input and output
 * redirected, and checks its whole output line by line against the marks and the students ranked
 * by mark.
 */
using System;
using System.Diagnostics;
using Xunit;

public class ProgramTests
{
	[Fact]
	public void PrintsMarksThenStudentsRankedByMark()
	{
		var start = new ProcessStartInfo("dotnet", [typeof(Program).Assembly.Location]) { RedirectStandardInput = true, RedirectStandardOutput = true };
		using Process program = Process.Start(start);
		// With input redirected, TextWindow.PauseIfVisible reads a character instead of waiting
		// for a key, so this line and the close keep that read from blocking.
		program.StandardInput.WriteLine();
		program.StandardInput.Close();
		string output = program.StandardOutput.ReadToEnd();
		program.WaitForExit();

		// Splitting on NewLine leaves an empty last element after the final line break.
		Assert.Equal(
			[
				"78", "69", "70", "89", "58", "65", "90", new string('*', 62),
				"Student Seven 19 years old", "Mark : 90", "",
				"Student Four 35 years old", "Mark : 89", "",
				"Student One 30 years old", "Mark : 78", "",
				"Student Three 32 years old", "Mark : 70", "",
				"Student Two 23 years old", "Mark : 69", "",
				"Student Six 21 years old", "Mark : 65", "",
				"Student Five 36 years old", "Mark : 58", "", "",
			],
			output.Split(Environment.NewLine));
	}
}

/*
 * Checks ConsoleIO's item and line reading, PABCSystem.ac's character-code ordering and the CRT
 * color mapping's range.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
/// <summary>
/// The runtime rules that the shell's jobs rest on.
/// </summary>
public class RuntimeTests
{
[Fact]
public void ConsoleIOReadsItemsAndLinesAndThrowsPastTheEnd()
{
	CultureInfo culture = Thread.CurrentThread.CurrentCulture;
	// In this culture the decimal separator is a comma, so "3.5" parses only because ConsoleIO
	// uses the invariant culture.
	Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
	try
	{
		Console.SetIn(new StringReader("  12 3.5 rest of line\nnext\n"));
		PABCSystem.ConsoleIO io = new PABCSystem.ConsoleIO();
		int i = 0;
		double d = 0;
		string s = null;
		io.read(ref i);
		io.read(ref d);
		io.read(ref s);
		Assert.Equal(12, i);
		Assert.Equal(3.5, d);
		// Reading an item stops before the space that follows it, so the rest of the line keeps
		// its leading space.
		Assert.Equal(" rest of line", s);
		io.read(ref s);
		Assert.Equal("", s);
		io.readln();
		io.read(ref s);
		Assert.Equal("next", s);
		io.readln();
		// Input is used up, so peek returns -1 and read throws.
		Assert.Throws<EndOfStreamException>(() => io.read(ref s));
	}
	finally
	{
		Thread.CurrentThread.CurrentCulture = culture;
	}
}

[Fact]
public void AcComparesCharacterCodes()
{
	Assert.True(PABCSystem.PABCSystem.ac("abc", "9"));
	// '1' comes before '9' by code, so "12" is not greater, though it is larger as a number.
	Assert.False(PABCSystem.PABCSystem.ac("12", "9"));
	Assert.False(PABCSystem.PABCSystem.ac("9", "9"));
}

[Fact]
public void IntToConsoleColorMapsZeroToFifteenOnly()
{
	Assert.Equal(ConsoleColor.Red, CRT_implementation______.CRT_implementation______.IntToConsoleColor(12));
	Assert.Throws<ArgumentOutOfRangeException>(() => CRT_implementation______.CRT_implementation______.IntToConsoleColor(16));
}
}
}

/*
 * Drives the shell with typed lines and checks its printed output and its color state. Run swaps
 * Console.In and Console.Out, resets input and runs the shell until exit. Lines and Count let
 * tests count whole printed lines. The tests share Console and ShellCommands' static state, so
 * parallel runs are switched off.
 */
using System;
using System.IO;
using System.Linq;
using ConsoleShell;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
/// <summary>
/// Drives the shell's jobs through the program's own PABCSystem and CRT classes, with typed lines on
/// Console.In. A run that does not end by itself throws at the end of its input.
/// </summary>
public class ShellTests
{
public static string Run(params string[] lines)
{
	Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
	StringWriter output = new StringWriter();
	Console.SetOut(output);
	// Input is reset before each run, as Main does, but StartUp is not called here.
	ShellCommands.ResetInput();
	ShellCommands.RunShell();
	return output.ToString();
}

private static string[] Lines(string text)
{
	// Trimming '\r' makes lines compare equal whichever newline Console.WriteLine writes.
	return text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
}

private static int Count(string text, string part)
{
	// Counts exact whole lines, so a longer line that contains the part is not counted.
	return Lines(text).Count(l => l == part);
}

[Fact]
public void StartShowsBannerAndExitEndsTheRun()
{
	string output = Run("exit");
	Assert.Contains(" Galrivex Corp. Complier ", output);
	Assert.Contains("--You are on the root--", output);
	Assert.Contains("--You are on the root--", Run("выход"));
}

[Fact]
public void HelpListsTheCommandsInBothLanguages()
{
	string output = Run("help", "помощь", "exit");
	Assert.Contains("- open: go to folders", output);
	Assert.Contains("- открыть: перейти к папкам", output);
}

[Fact]
public void OpenShowsTheFolderMenuUntilRoot()
{
	string output = Run("open", "1", "2", "3", "fourth", "root", "открыть", "1", "fourth", "домой", "exit");
	Assert.Contains("File -first is empty", output);
	Assert.Contains("File -second is empty", output);
	Assert.Contains("File -third is empty", output);
	Assert.Contains("File not aviable", output);
	Assert.Contains("Файл -first пустой", output);
	Assert.Contains("Файл не найден", output);
	// The root prompt appears once before each top-level command: here before open, открыть and
	// exit. None comes from the folder menu.
	Assert.Equal(3, Count(output, "--You are on the root--"));
}

[Fact]
public void ColorSetsOnlyNumbersFromOneToFifteen()
{
	string output = Run("color", "12", "color", "abc", "exit");
	Assert.Equal(1, Count(output, "-- Color install --"));
	Assert.Contains("--Error number format--", output);
	// ShellCommands.col keeps the last color that was set, so the failed abc attempt leaves it at
	// 12.
	Assert.Equal(12, ShellCommands.col);
	output = Run("цвет", "12", "цвет", "20", "exit");
	Assert.Equal(1, Count(output, "-- Цвет установлен --"));
	Assert.Equal(15, ShellCommands.col);
}

[Fact]
public void ClearIsAcceptedAndTheShellGoesOn()
{
	string output = Run("clear", "очистить", "exit");
	Assert.DoesNotContain("Sorry, what?", output);
	Assert.Equal(3, Count(output, "--You are on the root--"));
}

[Fact]
public void LanguageCommandsSwitchThePrompt()
{
	string[] prompts = Lines(Run("rus", "eng", "рус", "инг", "exit")).Where(l => l.StartsWith("--Вы находитесь в корне") || l == "--You are on the root--").ToArray();
	// One prompt is printed for each command read, and each switch sets the language of the next
	// prompt.
	Assert.Equal(new[] { "--You are on the root--", "--Вы находитесь в корне программы--", "--You are on the root--", "--Вы находитесь в корне программы--", "--You are on the root--" }, prompts);
}

[Fact]
public void UnknownWordsAndOneLetterLinesAreNotUnderstood()
{
	string output = Run("xyz", "q", "rus", "xyz", "exit");
	// The one-letter q gets the same answer as xyz. After rus, the unknown word is answered in
	// Russian.
	Assert.Equal(2, Count(output, "Sorry, what?"));
	Assert.Equal(1, Count(output, "Чего?"));
}
}
}

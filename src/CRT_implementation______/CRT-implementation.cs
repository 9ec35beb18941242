/*
 * Maps the color numbers 0 to 15 to ConsoleColor values and does one-time console setup. Setup
 * first checks, by reflection, for a type named "__RedirectIOMode.__RedirectIOMode". If that type
 * is absent it adjusts the cursor and builds BlankString; if it is present it prints two messages
 * and halts.
 */
using System;
// Модуль, имитирующий модуль CRT в Турбо Паскале или Free Pascal
namespace CRT_implementation______
{
[ModuleAttribute]
public class CRT_implementation______
{
public static string BlankString = "";

/// <summary>
/// Dark colors come first and bright ones start at 8. For example, 4 gives DarkRed and 12 gives
/// Red; -1 or 16 falls through to the exception named "c".
/// </summary>
public static System.ConsoleColor IntToConsoleColor(int c)
{
	
	switch (c) {
	case 0: return System.ConsoleColor.Black;
	case 1: return System.ConsoleColor.DarkBlue;
	case 2: return System.ConsoleColor.DarkGreen;
	case 3: return System.ConsoleColor.DarkCyan;
	case 4: return System.ConsoleColor.DarkRed;
	case 5: return System.ConsoleColor.DarkMagenta;
	case 6: return System.ConsoleColor.DarkYellow;
	case 7: return System.ConsoleColor.Gray;
	case 8: return System.ConsoleColor.DarkGray;
	case 9: return System.ConsoleColor.Blue;
	case 10: return System.ConsoleColor.Green;
	case 11: return System.ConsoleColor.Cyan;
	case 12: return System.ConsoleColor.Red;
	case 13: return System.ConsoleColor.Magenta;
	case 14: return System.ConsoleColor.Yellow;
	case 15: return System.ConsoleColor.White;
	}
	throw new ArgumentOutOfRangeException("c");
}

public static void Initialize()
{
	__InitModule();
}

public static void __InitModule()
{
	if (!CRT_implementation______.RedirectIOUnitUsed()) {
		System.Console.CursorSize = 15;
		// The string is one space shorter than the buffer width, so a width of 80 gives 79 spaces.
		BlankString = new string(' ',System.Console.BufferWidth-1);
	}
	else {
		Console.WriteLine("Программу с подключенным модулем CRT нельзя запускать по F9.");
		Console.WriteLine("Запустите программу, используя Shift-F9");
		PABCSystem.PABCSystem.Halt();
	}
}

public static bool RedirectIOUnitUsed()
{
	// The result is true only when a type with this exact full name exists in the executing
	// assembly.
	System.Type ti = System.Reflection.Assembly.GetExecutingAssembly().GetType("__RedirectIOMode.__RedirectIOMode");
	return ti != null;
}


}

public class ModuleAttribute : System.Attribute
{

public ModuleAttribute()
{
}
}
}

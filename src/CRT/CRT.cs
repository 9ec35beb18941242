namespace CRT
{
/// <summary>
/// The CRT module's routines that the shell calls.
/// </summary>
public class CRT
{
public static void ClrScr()
{
	System.Console.Clear();
}

public static void TextColor(int c)
{
	System.Console.ForegroundColor = CRT_implementation______.CRT_implementation______.IntToConsoleColor(c);
}
}
}

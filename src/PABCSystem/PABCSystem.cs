namespace PABCSystem
{
/// <summary>
/// The PABCSystem module's routines that the shell and the CRT module call.
/// </summary>
public class PABCSystem
{
public static bool IsConsoleApplication;
public static System.Collections.Generic.Dictionary<string, object> __CONFIG__ = new System.Collections.Generic.Dictionary<string, object>();

/// <summary>
/// The IO system that Read, Readln and Writeln go through.
/// </summary>
public static IOSystem CurrentIO = new ConsoleIO();

public static void Writeln(object obj)
{
	CurrentIO.write(obj);
	CurrentIO.writeln();
}

public static void Writeln()
{
	CurrentIO.writeln();
}

public static void Read(ref string x)
{
	CurrentIO.read(ref x);
}

public static void Readln()
{
	CurrentIO.readln();
}

/// <summary>
/// True when a is greater than b, comparing character codes.
/// </summary>
public static bool ac(string a, string b)
{
	return string.CompareOrdinal(a, b) > 0;
}

public static void Halt()
{
	System.Environment.Exit(0);
}
}
}

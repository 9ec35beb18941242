using System;
using System.Globalization;
namespace PABCSystem
{
/// <summary>
/// Console implementation of IOSystem. Input is taken from Console.In a line at a time, each line
/// ending in '\n'; reading past the end of input throws EndOfStreamException.
/// </summary>
public class ConsoleIO : IOSystem
{
private string line = "";
private int pos;

/// <summary>
/// The next input character without taking it, or -1 at the end of input.
/// </summary>
public int peek()
{
	if (pos == line.Length)
	{
		string next = Console.In.ReadLine();
		if (next == null)
		{
			return -1;
		}
		line = next + "\n";
		pos = 0;
	}
	return line[pos];
}

public char read_symbol()
{
	if (peek() == -1)
	{
		throw new System.IO.EndOfStreamException();
	}
	return line[pos++];
}

/// <summary>
/// Takes the next item separated by white space.
/// </summary>
private string item()
{
	char c = read_symbol();
	while (char.IsWhiteSpace(c))
	{
		c = read_symbol();
	}
	string s = c.ToString();
	while (peek() != -1 && !char.IsWhiteSpace((char)peek()))
	{
		s += read_symbol();
	}
	return s;
}

public void read(ref int x)
{
	x = int.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref double x)
{
	x = double.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref char x)
{
	x = read_symbol();
}

public void read(ref byte x)
{
	x = byte.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref sbyte x)
{
	x = sbyte.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref short x)
{
	x = short.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref ushort x)
{
	x = ushort.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref uint x)
{
	x = uint.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref long x)
{
	x = long.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref ulong x)
{
	x = ulong.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref float x)
{
	x = float.Parse(item(), CultureInfo.InvariantCulture);
}

public void read(ref bool x)
{
	x = bool.Parse(item());
}

/// <summary>
/// Takes the rest of the current line, without its end.
/// </summary>
public void read(ref string x)
{
	if (peek() == -1)
	{
		throw new System.IO.EndOfStreamException();
	}
	x = line.Substring(pos, line.Length - 1 - pos);
	pos = line.Length - 1;
}

/// <summary>
/// Drops the rest of the current line, its end included.
/// </summary>
public void readln()
{
	while (read_symbol() != '\n')
	{
	}
}

public void write(object obj)
{
	Console.Write(obj);
}

public unsafe void write(void* p)
{
	Console.Write(new IntPtr(p));
}

public void writeln()
{
	Console.WriteLine();
}
}
}

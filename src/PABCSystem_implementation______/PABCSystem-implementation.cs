namespace PABCSystem_implementation______
{
public class PABCSystem_implementation______
{
/// <summary>
/// The PABCSystem module's set-up. There is nothing to set up: its console IO system is ready.
/// </summary>
public static void ae()
{
}

public static int ToInteger(string s)
{
	return int.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
}
}
}

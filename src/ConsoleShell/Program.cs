namespace ConsoleShell
{
/// <summary>
/// The start: sets the modules up and runs the shell.
/// </summary>
public class Program
{
public static void Main()
{
	ShellCommands.StartUp();
	ShellCommands.ResetInput();
	ShellCommands.RunShell();
}
}
}

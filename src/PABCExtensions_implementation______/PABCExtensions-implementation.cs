namespace PABCExtensions_implementation______
{
public class PABCExtensions_implementation______
{
/// <summary>
/// The PABCExtensions module's set-up. There is nothing to set up.
/// </summary>
public static void ag()
{
}
}
}

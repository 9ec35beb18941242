/// <summary>
/// Attribute holding a namespace name and a count, both set by its constructor.
/// </summary>
public class LibraryInfoAttribute : System.Attribute
{

public string NamespaceName;
public int count;

public LibraryInfoAttribute(int count, string namespaceName)
{
	this.count = count;
	NamespaceName = namespaceName;
}
}

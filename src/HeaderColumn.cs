/// <summary>
/// A list column; its Name is shown as header text.
/// </summary>
public class HeaderColumn
{
    public string Name;
}

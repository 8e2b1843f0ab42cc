/// <summary>
/// Named integer values per character; GetValue throws for missing keys.
/// </summary>
public class Character
{
    public PlayerInfo Info = new();
}

public class PlayerInfo
{
    public Dictionary<string, int> State = new();

    public int GetValue(string key)
    {
        return State[key];
    }
}

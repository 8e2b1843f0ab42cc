// Stand-in for the Unity engine: the host clicks a button by setting GUI.Clicked to its text.
namespace UnityEngine;

public record struct Rect(float x, float y, float width, float height);

public static class GUI
{
    public static string Clicked;

    /// <summary>
    /// Ignores position; Unity returns true only on a real click.
    /// </summary>
    public static bool Button(Rect position, string text) => text == Clicked;
}

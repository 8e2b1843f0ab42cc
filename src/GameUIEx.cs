/*
 * Draws a header row and item rows as button grids, reporting row clicks through callbacks.
 */
using System.Text.RegularExpressions;
using UnityEngine;

public static class GameUIEx
{
    public enum ListOptions { Default }

    private const float RowHeight = 20;

    public static string CamelToSpace(this string text)
    {
        // \B skips a word's first capital, so "MaxHealth" becomes "Max Health".
        return Regex.Replace(text, @"\B[A-Z]", " $0");
    }

    public static void DrawList<T>(ListOptions options, Rect rect, HeaderColumn[] columns, Func<HeaderColumn, T, string> getText, object tooltips, List<T> items, ref int firstItem, int selectedItem, object onScrolled, Action<int> onSelected, Func<T, bool> canUse, Action<T> onUsed)
    {
        float width = rect.width / columns.Length;
        // Starting at firstItem - 1 puts the header row at rect.y, with items below it.
        for (int i = firstItem - 1; i < items.Count; i++)
        {
            for (int c = 0; c < columns.Length; c++)
            {
                string text = i < firstItem ? columns[c].Name : getText(columns[c], items[i]);
                // Header buttons are drawn but never count as pressed.
                bool pressed = GUI.Button(new Rect(rect.x + c * width, rect.y + (i - firstItem + 1) * RowHeight, width, RowHeight), text) && i >= firstItem;
                // Pressing an unselected row selects it; pressing the selected row uses it if
                // canUse allows.
                if (pressed && i != selectedItem)
                {
                    onSelected(i);
                }
                else if (pressed && onUsed != null && canUse(items[i]))
                {
                    onUsed(items[i]);
                }
            }
        }
    }
}

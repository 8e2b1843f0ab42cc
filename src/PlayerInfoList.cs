using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PlayerInfoList
{
    public List<string> Info;
    private int m_firstItem;
    /// <summary>
    /// -1 means no row is selected, and ClearSelection resets it to this.
    /// </summary>
    private int m_selectedItem = -1;
    private HeaderColumn[] m_columns;
    private Character m_player;

    public System.Action<string> OnUsed;
    public System.Action<int> OnSelected;

    public PlayerInfoList(Character player, HeaderColumn[] columns)
    {
        m_player = player;
        // ToList copies the keys once, so keys added to the player's state later do not show until
        // Info is replaced.
        Info = player.Info.State.Keys.ToList();
        m_columns = columns;
    }

    public void ClearSelection()
    {
        m_selectedItem = -1;
    }

    public void Show(Rect rect)
    {
        GameUIEx.ListOptions options = GameUIEx.ListOptions.Default;

        // m_firstItem goes by ref so the first visible row carries over between frames. A picked
        // row index is stored and passed to OnSelected, and used items go to OnUsed.
        GameUIEx.DrawList(
            options,
            rect,
            m_columns,
            (column, key) => {
                // The "Value" column shows the player's value for the key. Every other column
                // shows the key through CamelToSpace.
                if (column.Name == "Value")
                    return m_player.Info.GetValue(key).ToString();
                else
                    return key.CamelToSpace();
            },
            null,
            Info,
            ref m_firstItem,
            m_selectedItem,
            null,
            item => { m_selectedItem = item; if (OnSelected != null) OnSelected(m_selectedItem); },
            item => true,
            OnUsed);
    }
}

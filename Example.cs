/*
 * Gives a character MaxHealth and Gold values, prints list callbacks to the console, and sets
 * GUI.Clicked to each argument before calling Show.
 */
#:property EnableDefaultCompileItems=true
using UnityEngine;

Character player = new();
player.Info.State["MaxHealth"] = 100;
player.Info.State["Gold"] = 7;
PlayerInfoList list = new(player, [new() { Name = "Name" }, new() { Name = "Value" }]);
list.OnSelected = Console.WriteLine;
list.OnUsed = Console.WriteLine;
foreach (string arg in args)
{
    GUI.Clicked = arg;
    list.Show(new Rect(0, 0, 200, 60));
}

// Does the host's part: BepInEx loads the plug-in, then the game's load has JotunnLib raise its events.
using System;
using System.Reflection;
using BepInEx;
using JotunnLib.Managers;
using Mod;

var info = typeof(TargetPractice).GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading [{info.Name} {info.Version}]");
typeof(TargetPractice).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new TargetPractice(), null);

PrefabManager.Instance.RaisePrefabRegister();
PieceManager.Instance.RaisePieceRegister();

foreach (var piece in PieceManager.Instance.PieceTables["Hammer"])
{
    Console.WriteLine(piece.name);
}

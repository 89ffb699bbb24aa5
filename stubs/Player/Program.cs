// Stands in for the Unity player, the host program that runs the game: it loads a scene (the
// first argument, main_scene by default) and plays Unity's part from the commands on standard input,
// one a line, through the engine stand-in's host API (see README). It holds no game logic.
using System;
using System.Globalization;
using UnityEngine;

Player.Echo = Console.WriteLine;
Player.Load(args.Length > 0 ? args[0] : "main_scene");
string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', 4, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
	if (words.Length == 0 || words[0].StartsWith("#"))
		continue;
	try
	{
		switch (words[0] + " " + (words.Length - 1))
		{
			case "wait 1": Player.Wait(double.Parse(words[1], CultureInfo.InvariantCulture)); break;
			case "tap 2": Player.Tap(words[1], words[2]); break;
			case "key 1": Player.Key(Enum.Parse<KeyCode>(words[1])); break;
			case "add 2": Player.Add(words[1], words[2]); break;
			case "set 3": Player.Set(words[1], words[2], words[3]); break;
			case "touch 2": Player.Touch(words[1], words[2]); break;
			case "drop 2": Player.Drop(words[1], words[2]); break;
			case "show 1": Player.Show(words[1]); break;
			default: Console.WriteLine("error: not a command: " + line.Trim()); break;
		}
	}
	catch (Exception e)
	{
		Console.WriteLine("error: " + e.Message);
	}
}

// The start: does the engine's part for the game. It loads the scene named on the command line,
// or else the Menu scene, as Unity plays an open scene, then runs frames on the player's actions
// read from standard input, one a line, until the input ends or the game quits.
using System;
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		Host.Start (args.Length > 0 ? args [0] : "Menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			Host.Do (line);
	}
}

// The start: does the engine's part for the game. It loads the Menu scene, then runs frames
// on the player's actions read from standard input, one a line, until the input ends or the
// game quits.
using System;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		Host.Start ("Menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null)
			Host.Do (line);
	}
}

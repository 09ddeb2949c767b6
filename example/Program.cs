// The start: plays the Unity player for the game. Starts at scene 0 and reads one command a line
// (see Game.Run) until the input ends or the game quits.
using System;
using UnityEngine;

Game.Begin();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
	Game.Run(line);
}

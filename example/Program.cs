// The start: registers the game's scenes, loads MainMenu, then runs one command a line from standard input
// until the input ends or the game quits.
using System;
using UnityEngine;

Game.Start();
string line;
while (!Host.quit && (line = Console.ReadLine()) != null)
    Game.Run(line);

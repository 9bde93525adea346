// The start: builds the scene and runs its frames, one click a line from standard input, until the input ends.
using System;

Scene.Build();
Console.Write(Scene.Show());
string line;
while ((line = Console.ReadLine()) != null)
	Console.Write(Scene.Run(line.Trim()));

// Reads one command a line until the input ends and prints what each does in the level.
using System;

var level = new Level();
string line;
while ((line = Console.ReadLine()) != null)
    foreach (var output in level.Play(line))
        Console.WriteLine(output);

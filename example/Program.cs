/*
 * Checks every card name in the command-line frames against the scene's cards, then runs the
 * frames in order and prints after each one the cards in view, the fake pieces shown and whether
 * kuang is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// Each argument is one frame: the comma-separated cards in view.
Scene scene = new Scene();
string[][] frames = args.Select(arg => arg.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)).ToArray();
string unknown = frames.SelectMany(frame => frame).FirstOrDefault(name => !scene.Cards.Contains(name));
if (unknown != null)
{
    Console.Error.WriteLine("no card named " + unknown);
    return 1;
}
for (int i = 0; i < frames.Length; i++)
{
    scene.Frame(frames[i]);
    Console.WriteLine("frame " + (i + 1) + ": in view: " + List(frames[i]) + "; shown: " + List(scene.Shown) + "; kuang: " + (scene.Kuang ? "on" : "off"));
}
return 0;

static string List(IEnumerable<string> names)
{
    // An empty list prints as a dash.
    return names.Any() ? string.Join(", ", names) : "-";
}

// The host's part: loads a scene through the engine stand-in (scene2, the map, unless one is named) and
// plays the commands typed on standard input, one a line, running frames as the engine would.
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	const string Help = "commands: click NAME | drag NAME X Y [SECONDS] | wait SECONDS | show | load SCENE | quit";

	static void Main(string[] args)
	{
		Engine.Load(args.Length > 0 ? args[0] : "scene2");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0 || word[0].StartsWith("#"))
				continue;
			if (Console.IsInputRedirected)
				Console.WriteLine("> " + line);
			float x, y, seconds = 0;
			if (word[0] == "click" && word.Length == 2)
				Engine.Click(word[1]);
			else if (word[0] == "drag" && (word.Length == 4 || word.Length == 5) && Number(word[2], out x) && Number(word[3], out y)
				&& (word.Length == 4 || Number(word[4], out seconds)))
				Engine.Drag(word[1], x, y, seconds);
			else if (word[0] == "wait" && word.Length == 2 && Number(word[1], out seconds))
				Engine.Wait(seconds);
			else if (word[0] == "show" && word.Length == 1)
				Engine.Show();
			else if (word[0] == "load" && word.Length == 2)
				Engine.Load(word[1]);
			else if (word[0] == "quit")
				return;
			else
				Console.WriteLine("unknown command: " + line.Trim() + " (" + Help + ")");
		}
	}

	static bool Number(string text, out float value)
	{
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}
}

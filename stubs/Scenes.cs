// Stand-in for the game's scene files, which are not in the project: per scene, the objects its scripts
// find by name. Each entry is a name, then ">message" for a button that sends it to the scene's object,
// "@x,y" for a position (a button that flies in starts off the screen), ":off" for a button that starts
// disabled and ":hidden" for a sprite that starts clear.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	static class Scenes
	{
		static readonly Dictionary<string, string> list = new Dictionary<string, string>
		{
			{ "scene1", "" },
			{ "scene2", "lock1 lock2 school>schoolbtn house>housebtn:off building>buildingbtn:off part psound click" },
			{ "scene3", "knife breakfast@-1.3,-1.6 breakfasta:hidden front nechy@1.6,-1.6 Arrow:hidden next>next@7,0 part psound click" },
			{ "scene4", "iron@-4,-0.6211 cloth Arrow:hidden next>next@7,0 part psound click" },
			{ "scene5", "yellow green brown Arrow:hidden next>next@7,0 part psound click" },
			{ "scene6", "cloth cloth1 shoes Arrow:hidden next>next@7,0 part psound click" },
			{ "scene7", "pbottle gbottle b1 b2 b3 b4 Arrow:hidden next>next@7,0 part psound click" },
			{ "scene8", "i1 i2 i3 i4 i5 Arrow:hidden home>homebtn@7,0 replay>replaybtn@7,0 rate>rate@7,0 part psound" },
		};

		internal static bool Has(string scene)
		{
			return list.ContainsKey(scene);
		}

		/// <summary>Makes the scene's object, with the script named like the scene where there is one, and its items.</summary>
		internal static void Build(string scene)
		{
			GameObject holder = new GameObject(scene);
			Type script = Type.GetType(scene);
			if (script != null)
				holder.AddComponent(script);
			foreach (string entry in list[scene].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				Match m = Regex.Match(entry, @"^(\w+)(?:>(\w+))?(?:@([-\d.]+),([-\d.]+))?(?::(\w+))?$");
				GameObject go = new GameObject(m.Groups[1].Value);
				tk2dSprite sprite = go.AddComponent<tk2dSprite>();
				if (m.Groups[3].Success)
					go.transform.position = new Vector3(float.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture));
				if (m.Groups[5].Value == "hidden")
					sprite.color = new Color(1, 1, 1, 0);
				if (m.Groups[2].Success)
				{
					tk2dButton button = go.AddComponent<tk2dButton>();
					button.targetObject = holder;
					button.messageName = m.Groups[2].Value;
					button.enabled = m.Groups[5].Value != "off";
				}
				if (go.name == "part")
					go.AddComponent<ParticleSystem>();
				if (go.name == "psound" || go.name == "click")
					go.AddComponent<AudioSource>();
			}
		}
	}
}

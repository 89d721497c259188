// The start: plays the engine's part for the boss scripts and no more. It places each boss as loading a scene would and
// sends it Awake, then plays frames at 60 a second: Update to each boss, then, for each trigger jn_k that its Animator
// received, the animation event Boss_1_jn_k, and prints what that spawned.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string[] all = { "Boss_5", "Boss_6", "Boss_7", "Boss_8", "Boss_9" };
		float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 20f;
		string[] names = args.Length > 1 ? args[1..] : all;
		GameObject[] bosses = new GameObject[names.Length];
		for (int i = 0; i < names.Length; i++)
		{
			if (Array.IndexOf(all, names[i]) < 0)
			{
				Console.Error.WriteLine(names[i] + " is no boss class: the bosses are " + string.Join(", ", all));
				return 2;
			}
			bosses[i] = Program.Place(names[i], new Vector3(10f * i, 0f, 0f));
		}
		Time.deltaTime = 1f / 60f;
		for (int frame = 0; frame < seconds * 60f; frame++)
		{
			foreach (GameObject boss in bosses)
			{
				boss.SendMessage("Update");
				Animator anim = boss.GetComponent<Animator>();
				foreach (string trigger in anim.triggers)
				{
					boss.SendMessage("Boss_1_" + trigger);
					Transform copy = boss.transform.GetChild(boss.transform.childCount - 1);
					Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0,6:F2} s  {1}  {2}  spawned {3} at {4} under {5}", frame / 60f, boss.name, trigger, copy.gameObject.name, copy.position, copy.parent.gameObject.name));
				}
				anim.triggers.Clear();
			}
		}
		return 0;
	}

	// As loading a scene would: the boss with its Animator and four blank attack prefabs, then Awake.
	public static GameObject Place(string name, Vector3 position)
	{
		GameObject boss = new GameObject(name);
		boss.transform.position = position;
		boss.AddComponent<Animator>();
		GameObject[] prefabs = { new GameObject("jn_0"), new GameObject("jn_1"), new GameObject("jn_2"), new GameObject("jn_3") };
		Type type = typeof(Boss_5).Assembly.GetType(name);
		type.GetField("BossJNs").SetValue(boss.AddComponent(type), prefabs);
		boss.SendMessage("Awake");
		return boss;
	}
}

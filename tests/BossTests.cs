using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BossTests
{
	[Theory]
	[MemberData(nameof(BossTests.Bosses))]
	public void AttackCycleSetsARandomTriggerOnTheFirstFrameThenOnceEightSecondsHavePassed(Type type)
	{
		GameObject boss = BossTests.Place(type, new Vector3());
		Animator anim = boss.GetComponent<Animator>();
		SortedSet<string> seen = new SortedSet<string>();
		Time.deltaTime = 0.5f;
		for (int cycle = 0; cycle < 100; cycle++)
		{
			// Sixteen frames of 0.5 s are 8 s: the frame after them attacks again.
			for (int frame = 0; frame <= 16; frame++)
			{
				boss.SendMessage("Update");
				Assert.Equal(frame == 0 ? 1 : 0, anim.triggers.Count);
				seen.UnionWith(anim.triggers);
				anim.triggers.Clear();
			}
		}
		Assert.Equal(new string[] { "jn_0", "jn_1", "jn_2", "jn_3" }, seen);
	}

	[Theory]
	[MemberData(nameof(BossTests.Bosses))]
	public void AttackSpawnPutsACopyOfTheAttackUnderTheBossAtItsPosition(Type type)
	{
		Vector3 position = new Vector3(3f, -2f, 5f);
		GameObject boss = BossTests.Place(type, position);
		for (int k = 0; k < 4; k++)
		{
			boss.SendMessage("Boss_1_jn_" + k);
			Transform copy = boss.transform.GetChild(k);
			Assert.Equal("jn_" + k + "(Clone)", copy.gameObject.name);
			Assert.Equal(position, copy.position);
			Assert.Same(boss.transform, copy.parent);
		}
		Assert.Equal(4, boss.transform.childCount);
	}

	// As loading a scene would: the boss with its Animator and four attack prefabs, then Awake.
	private static GameObject Place(Type type, Vector3 position)
	{
		GameObject boss = new GameObject(type.Name);
		boss.transform.position = position;
		boss.AddComponent<Animator>();
		GameObject[] prefabs = { new GameObject("jn_0"), new GameObject("jn_1"), new GameObject("jn_2"), new GameObject("jn_3") };
		type.GetField("BossJNs").SetValue(boss.AddComponent(type), prefabs);
		boss.SendMessage("Awake");
		return boss;
	}

	public static readonly TheoryData<Type> Bosses = new TheoryData<Type> { typeof(Boss_5), typeof(Boss_6), typeof(Boss_7), typeof(Boss_8), typeof(Boss_9) };
}

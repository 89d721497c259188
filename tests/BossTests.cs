/*
 * Runs every test once for each boss class named in Bosses, built by Program.Place, which attaches
 * the class and sends Awake. One test plays 0.5 s Update frames and expects a trigger only on the
 * first frame of each 17-frame cycle; the other sends each Boss_1_jn_k event and expects a
 * parented clone at the boss position.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BossTests
{
	[Theory]
	[MemberData(nameof(BossTests.Bosses))]
	public void AttackCycleSetsARandomTriggerOnTheFirstFrameThenOnceEightSecondsHavePassed(string name)
	{
		GameObject boss = Program.Place(name, new Vector3());
		Animator anim = boss.GetComponent<Animator>();
		SortedSet<string> seen = new SortedSet<string>();
		Time.deltaTime = 0.5f;
		for (int cycle = 0; cycle < 100; cycle++)
		{
			// Sixteen frames of 0.5 s are 8 s: the frame after them attacks again.
			for (int frame = 0; frame <= 16; frame++)
			{
				boss.SendMessage("Update");
				// Clearing the triggers after each frame makes this count only what the current
				// frame set.
				Assert.Equal(frame == 0 ? 1 : 0, anim.triggers.Count);
				seen.UnionWith(anim.triggers);
				anim.triggers.Clear();
			}
		}
		Assert.Equal(new string[] { "jn_0", "jn_1", "jn_2", "jn_3" }, seen);
	}

	[Theory]
	[MemberData(nameof(BossTests.Bosses))]
	public void AttackSpawnPutsACopyOfTheAttackUnderTheBossAtItsPosition(string name)
	{
		Vector3 position = new Vector3(3f, -2f, 5f);
		GameObject boss = Program.Place(name, position);
		for (int k = 0; k < 4; k++)
		{
			boss.SendMessage("Boss_1_jn_" + k);
			// Each event appends one child and Place parents nothing, so copy k is child k.
			Transform copy = boss.transform.GetChild(k);
			Assert.Equal("jn_" + k + "(Clone)", copy.gameObject.name);
			Assert.Equal(position, copy.position);
			Assert.Same(boss.transform, copy.parent);
		}
		Assert.Equal(4, boss.transform.childCount);
	}

	public static readonly TheoryData<string> Bosses = new TheoryData<string> { "Boss_5", "Boss_6", "Boss_7", "Boss_8", "Boss_9" };
}

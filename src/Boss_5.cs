/*
 * Fires a random animator trigger every 8 seconds and spawns child objects from the BossJNs
 * prefabs on request. Update drives the timer and picks the trigger; each Boss_1_jn_k method
 * spawns element k at the boss and parents it there.
 */
using System;
using UnityEngine;

public class Boss_5 : MonoBehaviour
{
	private void Awake()
	{
		this.anim = base.GetComponent<Animator>();
	}

	private void Update()
	{
		if (this.Jntime <= 0f)
		{
			// The int overload of Random.Range excludes its upper bound, so with 4 prefabs the
			// trigger is one of "jn_0" to "jn_3".
			this.anim.SetTrigger("jn_" + UnityEngine.Random.Range(0, this.BossJNs.Length));
			// Jntime starts at 0, so the first trigger fires on the first frame.
			this.Jntime = 8f;
		}
		else
		{
			// Time.deltaTime counts down in seconds, whatever the frame rate.
			this.Jntime -= Time.deltaTime;
		}
	}

	public void Boss_1_jn_0()
	{
		// Setting parent keeps the spawn's world position, and afterwards it moves with the boss.
		UnityEngine.Object.Instantiate(this.BossJNs[0], base.transform.position, Quaternion.identity).transform.parent = base.transform;
	}

	public void Boss_1_jn_1()
	{
		UnityEngine.Object.Instantiate(this.BossJNs[1], base.transform.position, Quaternion.identity).transform.parent = base.transform;
	}

	public void Boss_1_jn_2()
	{
		UnityEngine.Object.Instantiate(this.BossJNs[2], base.transform.position, Quaternion.identity).transform.parent = base.transform;
	}

	public void Boss_1_jn_3()
	{
		// BossJNs must hold at least 4 entries, or this index throws.
		UnityEngine.Object.Instantiate(this.BossJNs[3], base.transform.position, Quaternion.identity).transform.parent = base.transform;
	}

	public GameObject[] BossJNs;

	private float Jntime;

	private Animator anim;
}

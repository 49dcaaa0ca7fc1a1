// Stand-in for the iTween library: Init and PunchScale alone, written from what Spawner1 needs.
using System;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from, amount;
	float time, elapsed;

	public static void Init(GameObject target) => PunchScale(target, default, 0);

	public static void PunchScale(GameObject target, Vector3 amount, float time)
	{
		var tween = target.AddComponent<iTween>();
		tween.from = target.transform.localScale;
		tween.amount = amount;
		tween.time = time;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		transform.localScale = elapsed < time ? from + amount * (float)Math.Sin(Math.PI * elapsed / time) : from;
		if (elapsed >= time)
			Destroy(this);
	}
}

/*
 * Moves a rising object at a constant velocity and, once it passes height 2.7, replaces it with a
 * firework and schedules every firework clone for removal.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
	public int hizx;
	public int hizy = 2;
	Vector2 movement;
	float yokol = 0;
	public Transform firework;

	// Use this for initialization
	void Start()
	{
		Destroy(gameObject, 10f);
	}

	// Update is called once per frame
	void Update()
	{
		// FixedUpdate copies this into the physics velocity; with hizx 0 and hizy 2 the object
		// rises 2 units per second.
		movement = new Vector2(hizx, hizy);
		if (this.transform.position.y > 2.7f)
		{
			Destroy(gameObject);
			Instantiate(firework, new Vector3(this.transform.position.x, 3, 0), Quaternion.Euler(0, 180, 0));

			DeleteClone();
		}
	}

	void FixedUpdate()
	{
		rigidbody2D.velocity = movement;
	}

	void DeleteClone()
	{
		GameObject[] obj = GameObject.FindGameObjectsWithTag("firework");
		foreach (GameObject go in obj)
		{
			if (go.name == "firework(Clone)")
			{
				Destroy(go, 2f);
			}
		}
	}
}

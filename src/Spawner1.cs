/*
 * Turns a clicked object into a firework launcher: each click spawns fisek two units above it,
 * plays the sound, punches its scale and asks SceneManager to show its ad.
 */
using UnityEngine;

public class Spawner1 : MonoBehaviour
{

	public GameObject fisek;
	public AudioClip sound;
	void Start()
	{
		iTween.Init(gameObject);
		if (GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("Fireworks Drum");
	}

	void Update()
	{
		// On Android the back button also reports as Escape, so it quits the app too.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	void Spawn()
	{
		Invoke("SpawnObject", 2f);
		Instantiate(fisek, new Vector3(transform.position.x, transform.position.y + 2f, 0), Quaternion.identity);
	}

	void OnMouseDown()
	{
		Spawn();
		AudioSource.PlayClipAtPoint(sound, new Vector3(0, 0, -10));
		iTween.PunchScale(gameObject, new Vector3(0.2f, 0.2f, 0), 0.3f);
		SceneManager.ShowAd();
	}
}

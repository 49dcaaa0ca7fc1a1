// Stand-in for Google Analytics for Unity: LogScreen prints the screen view, and no hit leaves the machine.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake() => instance = this;

	public void LogScreen(string title) => print("Analytics screen view: " + title);
}

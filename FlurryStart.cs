/*
 * Starts the Flurry SDK once when this component's object starts, with crash reporting and verbose
 * logging turned on.
 */
using UnityEngine;
using FlurrySDK;


public class FlurryStart : MonoBehaviour {
	private readonly string FLURRY_API_KEY = "YOUR_FLURRY_API_KEY";
	// Use this for initialization
	void Start () {
		new Flurry.Builder()
		.WithCrashReporting(true)
		.WithLogEnabled(true)
		.WithLogLevel(Flurry.LogLevel.VERBOSE)
		.Build(FLURRY_API_KEY);
	}


}

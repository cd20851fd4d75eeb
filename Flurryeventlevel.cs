/*
 * Each call to Flurryevent logs a "levelstate" event with a fixed Name and the given Level, then a
 * parameterless "Flurrylevel" event.
 */
using System.Collections.Generic;
using UnityEngine;
using FlurrySDK;

public class Flurryeventlevel : MonoBehaviour {

		public void Flurryevent (string levelx = null) 
		{
			Dictionary<string, string> flurryParams = new Dictionary<string, string>();
			flurryParams.Add("Name", "AL");
			// Calling without an argument stores a null Level value.
			flurryParams.Add("Level", levelx);
			Flurry.LogEvent("levelstate", flurryParams);
			Flurry.LogEvent("Flurrylevel");

		}





}

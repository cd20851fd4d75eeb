// The start: plays the scene for one second, then clicks as a player would.
using UnityEngine;

public static class Scene
{
	public static void Main()
	{
		// A sphere at z = 10 lies in the path of the arrow moving along z.
		new GameObject().AddComponent<SphereCollider>().transform.position = new Vector3(0, 0, 10);
		GameObject arrow = new GameObject();
		arrow.AddComponent<Rigidbody>().velocity = new Vector3(0, 0, 30);
		arrow.AddComponent<ArrowStuck>().hitSound = new AudioClip { name = "hit" };
		Transform spinner = new GameObject().AddComponent<SM_rotateThis>().transform;
		new GameObject().AddComponent<FlurryStart>();
		GameManager manager = new GameObject().AddComponent<GameManager>();
		// Fifty frames of 0.02 s each make one second.
		GameObject.Play(50);
		MonoBehaviour.print(spinner.eulerAngles.ToString("0.##"));
		new GameObject().AddComponent<Flurryeventlevel>().Flurryevent("1");
		// Two clicks: the tests expect an ad from the first and none from the second.
		manager.OnPlayButtonClick();
		manager.OnPlayButtonClick();
	}
}

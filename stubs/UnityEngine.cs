// Stand-in for the Unity engine, with the frame loop that runs the scripts.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
	extension(Vector3 vector)
	{
		public float magnitude => vector.Length();
	}
}

public class GameObject
{
	public static List<GameObject> scene = new();

	public List<Component> components = new();

	public Transform transform = new();

	public GameObject() => scene.Add(this);

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public static void Play(int frames)
	{
		void Call(MonoBehaviour behaviour, string name) => behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
		while (frames-- > 0)
		{
			foreach (Component component in scene.SelectMany(gameObject => gameObject.components))
			{
				if (component is Rigidbody body)
				{
					// No gravity is applied here, unlike Unity, where a Rigidbody falls by
					// default.
					body.transform.position += body.velocity * Time.deltaTime;
				}
				else if (component is MonoBehaviour behaviour && behaviour.enabled)
				{
					if (!behaviour.started)
					{
						behaviour.started = true;
						Call(behaviour, "Start");
					}
					Call(behaviour, "Update");
				}
			}
		}
	}
}

public class Component
{
	public GameObject gameObject;

	public Transform transform => gameObject.transform;

	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
	public bool enabled = true;

	internal bool started;

	public static void print(object message) => Console.WriteLine(message);
}

public class Transform
{
	public Vector3 position;

	public Vector3 eulerAngles;

	public Transform parent;

	/// <summary>
	/// Angles are added per axis here, while Unity composes the rotation, so its eulerAngles need
	/// not simply add up.
	/// </summary>
	public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}

public class Rigidbody : Component
{
	public Vector3 velocity { get => isKinematic ? Vector3.Zero : field; set; }

	public bool isKinematic;
}

public class SphereCollider : Component
{
	public float radius = 0.5f;
}

public class AudioClip
{
	public string name;
}

public class AudioSource
{
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine(clip.name + " at " + position);
}

public struct RaycastHit
{
	public Vector3 point;

	public Transform transform;
}

public static class Physics
{
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
	{
		hitInfo = default;
		direction = Vector3.Normalize(direction);
		// Only SphereColliders are tested here, while Unity's Raycast checks every collider type.
		foreach (SphereCollider sphere in GameObject.scene.SelectMany(gameObject => gameObject.components).OfType<SphereCollider>())
		{
			Vector3 toCentre = sphere.transform.position - origin;
			float along = Vector3.Dot(toCentre, direction);
			float distance = along - MathF.Sqrt(sphere.radius * sphere.radius - toCentre.LengthSquared() + along * along);
			if (distance >= 0 && distance <= maxDistance)
			{
				maxDistance = distance;
				hitInfo = new RaycastHit { point = origin + direction * distance, transform = sphere.transform };
			}
		}
		return hitInfo.transform != null;
	}
}

public static class Time
{
	/// <summary>
	/// Fixed here, unlike Unity, where deltaTime is the measured length of each frame.
	/// </summary>
	public static float deltaTime = 0.02f;
}

/*
 * Sticks a moving rigidbody into whatever it hits, raycasting each frame along its velocity and
 * stopping once it slows.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ArrowStuck : MonoBehaviour
{
	private RaycastHit hit;

	public AudioClip hitSound;

	public ArrowStuck()
	{
	}

	public void Update()
	{
		if (GetComponent<Rigidbody>().velocity.magnitude > 0.5f)
		{
			CheckForObstacles();
		}
		else
		{
			enabled = false;
		}
	}

	private void CheckForObstacles()
	{
		Rigidbody body = GetComponent<Rigidbody>();
		// Ray length equals this frame's travel distance, so only hits reachable before the next
		// frame count.
		if (Physics.Raycast(transform.position, body.velocity, out hit, body.velocity.magnitude * Time.deltaTime))
		{
			transform.position = hit.point;
			transform.parent = hit.transform;
			body.isKinematic = true;
			AudioSource.PlayClipAtPoint(hitSound, hit.point);
		}
	}

	public void Main()
	{
	}
}

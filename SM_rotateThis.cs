/*
 * Spins its object at per-axis degrees per second, 90 about X by default.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_rotateThis : MonoBehaviour
{
	public float rotationSpeedX;

	public float rotationSpeedY;

	public float rotationSpeedZ;

	private Vector3 rotationVector;

	public SM_rotateThis()
	{
		rotationSpeedX = 90f;
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}

	public void Update()
	{
		// Speeds are reread every frame, so edits made while running take effect at once.
		transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
	}

	public void Main()
	{
	}
}

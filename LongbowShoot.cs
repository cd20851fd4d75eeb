/*
 * Holds bow settings only: spawn point, arrow, sounds, a power cap defaulting to 2000 and an arrow
 * lifetime of 10.
 */
using System;
using UnityEngine;

[Serializable]
public class LongbowShoot : MonoBehaviour
{
	public Transform arrowSpawn;

	public Transform projectile;

	public AudioClip drawSound;

	public AudioClip shootSound;

	public int maxPower;

	private float power;

	public float destroyTime;

	public bool destroyArrows;

	public LongbowShoot()
	{
		maxPower = 2000;
		destroyTime = 10f;
	}

	public void Main()
	{
	}
}

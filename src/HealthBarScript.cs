/*
 * Holds the health bar width that the example prints each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class HealthBarScript : MonoBehaviour
{
	public int healthWidth;
}

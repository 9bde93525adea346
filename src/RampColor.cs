/*
 * A serializable ramp stop that pairs a color with its position.
 */
using UnityEngine;

[System.Serializable]
public class RampColor
{
	public Color color;
	public float position;

	public RampColor(Color color, float position)
	{
		this.color = color;
		this.position = position;
	}	
}

/*
 * Holds a color ramp as RampColor stops sorted by position and samples it by interpolating between
 * the two stops around a point.
 */
using UnityEngine;
using System.Collections.Generic;

public class Ramp : ScriptableObject 
{
	public List<RampColor> colors;
	public int size = 256;
	public bool blend = true;

	void OnEnable()
	{
		if(colors == null)
		{
			colors = new List<RampColor>();
			colors.Add(new RampColor(Color.white, 0.0f));
			colors.Add(new RampColor(Color.black, 1.0f));						
		}
		
		UpdateRamp();	
	}
	
	public void UpdateRamp()
	{
		colors.Sort(
			delegate(RampColor A, RampColor B) 
			{
				return A.position.CompareTo(B.position);
			}
		);			
	}

	/// <summary>
	/// Relies on the sort from UpdateRamp and on at least two stops. col2 becomes the first stop
	/// past p, and col1 the last stop at or before p. For example, stops at 0 and 1 with p = 0.25
	/// give lerp 0.25. A p outside the ramp clamps to the end color.
	/// </summary>
	public Color Sample(float p)
	{
		RampColor col1 = colors[0]; 
		RampColor col2 = colors[1];
		
		for(int i=0;i<colors.Count;i++)
		{
			if(colors[i].position > p)
			{
				col2 = colors[i];
				break;
			}
			col1 = colors[i];
		}
		
		float lerp = Mathf.InverseLerp(col1.position, col2.position, p);
		// Without blend the weight snaps to 0 or 1 at the midpoint, giving hard steps.
		if(!blend){ lerp = (lerp > 0.5f)? 1 : 0; }
		
		Color c = Color.Lerp(col1.color, col2.color, lerp);
		c.a = col1.color.a + ((col2.color.a - col1.color.a) * lerp);
		
		return c;
	}
}

/*
 * Checks the real-time frame delta and wait against a wall clock, and a ramp's colour sampling,
 * both blended and stepped.
 */
using System.Collections;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

public class RuntimeTests
{
	[Fact]
	public void RealtimeDeltaTimeIsRealTimeSinceLastFrame()
	{
		Scene.Build();
		Assert.True(Realtime.deltaTime >= 0);
		Engine.Frame();
		Thread.Sleep(200);
		// Read after 200 ms asleep and before the next frame, so it should be about 0.2; just
		// after Engine.Frame it drops under 0.1.
		Assert.InRange(Realtime.deltaTime, 0.19f, 0.4f);
		Engine.Frame();
		Assert.InRange(Realtime.deltaTime, 0f, 0.1f);
	}

	[Fact]
	public void RealtimeWaitsRealSeconds()
	{
		Stopwatch clock = Stopwatch.StartNew();
		IEnumerator wait = Realtime.WaitForSeconds(0.1f);
		while (wait.MoveNext())
			Thread.Sleep(1);
		Assert.InRange(clock.Elapsed.TotalSeconds, 0.1, 1);
	}

	[Fact]
	public void RampBlendsFromWhiteToBlack()
	{
		Ramp ramp = ScriptableObject.CreateInstance<Ramp>();
		Assert.Equal(Color.white, ramp.Sample(0));
		// Halfway between white (1,1,1,1) and black (0,0,0,1) is 0.5 in each colour channel, with
		// alpha staying 1.
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1), ramp.Sample(0.5f));
		Assert.Equal(Color.black, ramp.Sample(1));
	}

	[Fact]
	public void RampSortsStopsAndStepsWithoutBlend()
	{
		Ramp ramp = ScriptableObject.CreateInstance<Ramp>();
		Color red = new Color(1, 0, 0, 0.5f);
		ramp.colors.Add(new RampColor(red, 0.5f));
		ramp.UpdateRamp();
		Assert.Equal(red, ramp.Sample(0.5f));
		ramp.blend = false;
		Assert.Equal(Color.black, ramp.Sample(0.9f));
		Assert.Equal(Color.white, ramp.Sample(0.25f));
	}
}

// Stand-in for Unity's Time: real seconds from the machine's clock, and the length of the last frame, set by Engine.Frame.
using System.Diagnostics;

namespace UnityEngine;

public static class Time
{
	static readonly Stopwatch clock = Stopwatch.StartNew();

	public static float realtimeSinceStartup
	{
		get { return (float)clock.Elapsed.TotalSeconds; }
	}

	public static float deltaTime { get; internal set; }
}

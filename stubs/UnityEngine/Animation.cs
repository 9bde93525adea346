// Stand-in for Unity's Animation: it keeps which clips play and how far; nothing is posed or drawn.
using System.Collections.Generic;

namespace UnityEngine;

public class Animation : Behaviour
{
	Dictionary<string, AnimationState> states;

	public AnimationState this[string name]
	{
		get
		{
			if (states == null)
				states = new Dictionary<string, AnimationState>();
			if (!states.ContainsKey(name))
				states[name] = new AnimationState();
			return states[name];
		}
	}

	// Plays the clip on from where it is, and stops the others.
	public bool Play(string animation)
	{
		AnimationState playing = this[animation];
		float time = playing.time;
		Stop();
		playing.enabled = true;
		playing.time = time;
		return true;
	}

	public void CrossFade(string animation)
	{
		Play(animation);
	}

	// Stops and rewinds every clip.
	public void Stop()
	{
		if (states != null)
			foreach (AnimationState state in states.Values)
			{
				state.enabled = false;
				state.time = 0;
			}
	}

	public bool IsPlaying(string name)
	{
		return this[name].enabled;
	}

	public void Sample()
	{
	}

	void Update()
	{
		if (states != null)
			foreach (AnimationState state in states.Values)
				if (state.enabled)
					state.time += Time.deltaTime;
	}
}

/*
 * A component with a ForceStay flag and an empty Awake.
 */
using UnityEngine;

public class SelfDestructIfNotPlatform : MonoBehaviour {
	
	public bool ForceStay = false;

	void Awake () {
	}
}

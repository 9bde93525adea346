/*
 * Holds a model's two balloon kite objects, as the scene test checks.
 */
using UnityEngine;

public class OzModelRefs : MonoBehaviour {

	public GameObject BalloonRef;
	public GameObject BalloonRef1;
}

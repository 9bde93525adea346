/*
 * Awake makes the latest instance to wake the static SharedInstance.
 */
using UnityEngine;

public class UIManagerOz : MonoBehaviour {

	public static UIManagerOz SharedInstance;

	public PaperViewController PaperVC;

	void Awake () {
		SharedInstance = this;
	}
}

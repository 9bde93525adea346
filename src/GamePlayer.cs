using UnityEngine;

public class GamePlayer : MonoBehaviour {

	public GameObject characterPrefab;
	public GameObject balloonPrefab;
	public GameObject Yi;
	/// <summary>
	/// The running character's model, with its balloon.
	/// </summary>
	public GameObject go;

	void Awake () {
		go = Instantiate(characterPrefab) as GameObject;
		go.transform.parent = transform;
		GameObject balloon = Instantiate(balloonPrefab) as GameObject;
		balloon.transform.parent = go.transform;
	}
}

/*
 * Measures time unaffected by Time.timeScale. A lazily created Realtime object records the real
 * time in each LateUpdate, so deltaTime returns real seconds since then. WaitForSeconds yields
 * frames until the given real seconds pass.
 */
using UnityEngine;
using System.Collections;

public class Realtime : MonoBehaviour {

	private static Realtime _main = null;
	
	private static Realtime main {
		get {
			if(_main == null){
				Init();
			}
			return _main;
		}
	}

	private static void Init(){
		if(_main == null){
			GameObject go = new GameObject("Realtime");
			_main = go.AddComponent<Realtime>();
			// Seeds the last frame time one frame back, so the first deltaTime read is not
			// measured from startup.
			lastFrameRealtime = Time.realtimeSinceStartup - Time.deltaTime;
		}
	}

	private static float lastFrameRealtime = 0f;
	
	public static float deltaTime {
		get {
			if(_main==null){
				Init();
			}
			return (Time.realtimeSinceStartup - lastFrameRealtime);
		}
	}
	
	public static IEnumerator WaitForSeconds(float seconds){
		float st = Time.realtimeSinceStartup;
		while(Time.realtimeSinceStartup - st < seconds){
			yield return null;
		}
	}
	
	
	void LateUpdate(){
		lastFrameRealtime = Time.realtimeSinceStartup;
	}

}

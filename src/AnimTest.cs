/*
 * Draws Play, Stop and Rewind buttons that drive the attached Animation with the clip named in
 * animString.
 */
using UnityEngine;

public class AnimTest : MonoBehaviour {

    public string animString = string.Empty;


	void OnGUI () {
        GUILayout.BeginVertical(GUILayout.Width(200));
        if (GUILayout.Button("Play"))
        {
            animation.Play(animString);
        }
        if (GUILayout.Button("Stop"))
        {
            animation.Stop();
        }
        if (GUILayout.Button("Rewind"))
        {
            animation.Play(animString);
            // Enabling the state only around Sample poses the object at time zero; disabling it
            // afterwards leaves that first frame shown.
            animation[animString].enabled = true;
            animation[animString].time = 0;
            animation.Sample();
            animation[animString].enabled = false;
        }
        GUILayout.EndVertical();
	
	}
}

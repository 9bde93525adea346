/*
 * An empty component flagged with ExecuteInEditMode, so it runs in the editor too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RampTexture : MonoBehaviour {

}

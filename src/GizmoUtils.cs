/*
 * Static DrawArrow overloads take two points and an optional arrow size.
 */
using UnityEngine;

public class GizmoUtils{
 
    private Mesh m;
    
	public static void DrawArrow(Vector3 start, Vector3 end){
	}
	
	public static void DrawArrow(Vector3 start, Vector3 end, float arrowSize){
	}
}

// Stand-in for Unity's Transform: parent and children, and the local position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
	internal List<Transform> children = new List<Transform>();
	Transform parentTransform;
	public Vector3 localPosition;
	public Quaternion localRotation;
	public Vector3 localScale = new Vector3(1, 1, 1);

	public Transform parent
	{
		get { return parentTransform; }
		// Local values stay unchanged; Unity's parent setter keeps the world pose instead.
		set
		{
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			parentTransform = value;
			if (value != null)
				value.children.Add(this);
		}
	}

	public int childCount
	{
		get { return children.Count; }
	}

	public Transform GetChild(int index)
	{
		return children[index];
	}

	public Transform FindChild(string name)
	{
		return children.Find(child => child.name == name);
	}
}

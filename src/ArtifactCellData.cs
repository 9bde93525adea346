/*
 * Holds an upgrade cell's current level, its key and its per-level costs.
 */
using UnityEngine;

public class ArtifactCellData : MonoBehaviour {

	public int level;
	public string key;
	public ArtifactData _data;
}

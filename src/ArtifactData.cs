/// <summary>
/// Coin costs of reaching levels two to five, serializable for Unity's inspector.
/// </summary>
[System.Serializable]
public class ArtifactData
{
	public int _cost_lv2;
	public int _cost_lv3;
	public int _cost_lv4;
	public int _cost_lv5;
}

/*
 * At start, finds the child cells cell0 to cell3 and puts a copy of the matching gg prefab under
 * each, turned 180 degrees about y, lowered 550 units and scaled in the cell's local space.
 */
using UnityEngine;

public class JiaosePanduan : MonoBehaviour
{

    Transform[] cells = new Transform[4];
    public GameObject[] gg;
    string[] cellNames = { "cell0", "cell1", "cell2", "cell3" };
    private Quaternion modelRotation;

    void Start()
    {
        modelRotation.eulerAngles = new Vector3(0, 180, 0);
        for (int i = 0; i < cellNames.Length; i++)
        {
            cells[i] = this.gameObject.transform.FindChild(cellNames[i]);
            // gg needs at least four entries, or gg[i] throws.
            ShowModel(gg[i], cells[i]);
        }
    }
    void ShowModel(GameObject model, Transform cell)
    {
        GameObject copy = Instantiate(model) as GameObject;
        copy.transform.parent = cell;
        copy.transform.localPosition = new Vector3(0, -550, 0);
        copy.transform.localRotation = modelRotation;
        copy.transform.localScale = new Vector3(400, 400, 0);
       
    }
}

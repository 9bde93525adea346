using UnityEngine;

public class JiaosePanduan : MonoBehaviour
{

    Transform[] tt = new Transform[4];
    public GameObject[] gg;
    string[] R = { "cell0", "cell1", "cell2", "cell3" };
    private Quaternion lala;

    void Start()
    {
                 lala.eulerAngles = new Vector3(0, 180, 0);
        for (int i = 0; i < 4; i++)
        {
            tt[i] = this.gameObject.transform.FindChild(R[i]);
            lalala(gg[i], tt[i]);
        }
    }
    void lalala(GameObject q1, Transform q2)
    {
        GameObject g1 = Instantiate(q1) as GameObject;
        g1.transform.parent = q2;
        g1.transform.localPosition = new Vector3(0, -550, 0);
        g1.transform.localRotation = lala;
        g1.transform.localScale = new Vector3(400, 400, 0);
       
    }
}

/*
 * Records the object's parent at Start and reattaches the object to that parent in any frame where
 * it has been moved elsewhere.
 */
using UnityEngine;

public class PersonBug : MonoBehaviour {
    public Transform PersonParent;
    void Start()
    {
        PersonParent = transform.parent;
    }
    void Update()
    {
        if (transform.parent != PersonParent)
        {
            transform.parent = PersonParent;
        }
    }
}

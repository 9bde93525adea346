/*
 * Moves this object's BoxCollider center to z = -500 at start, keeping x and y.
 */
using UnityEngine;

public class Giftbug : MonoBehaviour
{

    void Start()
    {
        gameObject.GetComponent<BoxCollider>().center = new Vector3(gameObject.GetComponent<BoxCollider>().center.x, gameObject.GetComponent<BoxCollider>().center.y, -500);
    }

    void Update()
    {

    }
}

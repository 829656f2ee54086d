/*
 * Drifts the object left at half a unit per second until its local x reaches -700, then leaves it
 * where it is.
 */
using UnityEngine;

public class AlienbirdArrival : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
        if (gameObject.transform.localPosition.x > -700f) {
            transform.Translate(Vector3.left * Time.deltaTime * 0.5f);
        }
        else {
        }
    }
}

/*
 * Moves the ship left one unit per second until its local x reaches -240, then removes this
 * component so the ship stays there.
 */
using UnityEngine;

public class alienshipArrival : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
        if (gameObject.transform.localPosition.x > -240f) {
            transform.Translate(Vector3.left * Time.deltaTime);
        }
        else {

            Destroy(gameObject.GetComponent<alienshipArrival>());
        }
    }
}

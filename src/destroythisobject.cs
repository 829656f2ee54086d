/*
 * Floats the object upward at 2.25 units per second and destroys it at the first repeating call,
 * 0.3 seconds after Start.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour {

    // Use this for initialization
    void Start () {
        InvokeRepeating("myobject1", 0.3f, 0.3f);
    }

    void myobject1() {
        Destroy(gameObject);
    }
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.up * Time.deltaTime * 2.25f);
    }
}

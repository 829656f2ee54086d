/*
 * Destroys its object one second after Start.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour {

    // Use this for initialization
    void Start () {
        Invoke("myobject1", 1);
    }

    void myobject1() {
        Destroy(gameObject);
    }
}

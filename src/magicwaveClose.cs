/*
 * Destroys its object at the first repeating call, one second after Start.
 */
using UnityEngine;
public class magicwaveClose : MonoBehaviour {

    // Use this for initialization
    void Start () {
        InvokeRepeating("myobject", 1f, 1f);
    }

    void myobject() {
        Destroy(gameObject);
    }
}

/*
 * Floats a bird bonus label upward at 0.75 units per second and destroys the object one second
 * after Start.
 */
using UnityEngine;

public class destroythisobjectBird : MonoBehaviour {

    public UILabel perclick;

    // Use this for initialization
    void Start () {
        InvokeRepeating("myobject1", 1f, 1f);
        // The label text is set once, from the birdbonus string formatted by
        // GameManager.Calculations.
        perclick.text = "+ $ " + GameManager.instance.Calculations(PlayerPrefs.GetString("birdbonus"));
    }

    void myobject1() {
        Destroy(gameObject);
    }

    // Update is called once per frame
    void Update () {

        transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
    }
}

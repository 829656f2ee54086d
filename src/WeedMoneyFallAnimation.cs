/*
 * Drops the object one unit per second and destroys it once its local y is below -1200.
 */
using UnityEngine;

public class WeedMoneyFallAnimation : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }

	// Update is called once per frame
	void Update () {
        if (gameObject.transform.localPosition.y < -1200f)
            Destroy(gameObject);
        transform.Translate(Vector3.down * Time.deltaTime);
    }
}

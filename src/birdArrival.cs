/*
 * Flies the shared pigeon left until its local x reaches -700, then resets it through GameManager
 * for its next pass.
 */
using UnityEngine;

public class birdArrival : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }

    // Update is called once per frame
    void Update() {
        if (gameObject.transform.localPosition.x > -700f)
            transform.Translate(Vector3.left * Time.deltaTime * 0.5f);
        else
        {
            // Hides the bird, clears its timer and moves it to x 720 at a random integer height
            // from -200 to 299, because the int form of Random.Range excludes the maximum. Then it
            // restores the normal sprite.
            GameManager.instance.pegionObject.SetActive(false);
            GameManager.instance.pegionObjectTimer = 0;
            GameManager.instance.pegionObject.transform.localPosition = new Vector3(720f, UnityEngine.Random.Range(-200, 300), 0f);

            GameManager.instance.pegionNormal.SetActive(true);
            GameManager.instance.pegionWhite.SetActive(false);
            GameManager.instance.pegionObject.transform.GetComponent<birdArrival>().enabled = true;
        }
    }
}

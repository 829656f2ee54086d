/*
 * Each time the object is enabled, shows the inactive button and counts the label down, then after
 * two seconds swaps in the active button.
 */
using UnityEngine;
using System.Collections;
public class spinbonusBtnActDeActFBI : MonoBehaviour {
    public GameObject active;
    public GameObject deactive;
    public UILabel timerlabel;
    private int showtimer;

    private void OnEnable() {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(2f));
        InvokeRepeating("show", 1f, 1f);
        // Example: the label shows 1 after one second. At two seconds the coroutine cancels the
        // countdown and writes 2 back.
        showtimer = 2;
    }

    private void OnDisable() {
        CancelInvoke("show");
    }

    IEnumerator moonActivate(float wait) {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        timerlabel.text = "2";
    }
    private void show() {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}

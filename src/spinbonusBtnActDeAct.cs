/*
 * Each time the object is enabled, shows the inactive button with a countdown label, then swaps in
 * the active button after one second.
 */
using UnityEngine;
using System.Collections;
public class spinbonusBtnActDeAct : MonoBehaviour {
    public GameObject active;
    public GameObject deactive;
    public UILabel timerlabel;
    private int showtimer;

    private void OnEnable() {
        deactive.SetActive(true);
        active.SetActive(false);
        StartCoroutine(moonActivate(1f));
        InvokeRepeating("show", 1f, 1f);
        // The first show call comes a second after scheduling, so showtimer is already set when it
        // runs.
        showtimer = 1;
    }

    private void OnDisable() {
        StopAllCoroutines();
        CancelInvoke("show");
    }

    IEnumerator moonActivate(float wait) {
        yield return new WaitForSeconds(wait);
        deactive.SetActive(false);
        active.SetActive(true);
        CancelInvoke("show");
        timerlabel.text = "1";
    }
    private void show() {
        showtimer--;
        timerlabel.text = showtimer.ToString();
    }
}

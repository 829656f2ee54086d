/*
 * Raises charactermovement1 at 1.5 units per second while its local y is below zero. Once y passes
 * -50 it swaps that object for charactermovement2, and two seconds later GameManager's one-moment
 * event object is replaced by the normal one.
 */
using System.Collections;
using UnityEngine;

public class moveBell : MonoBehaviour {
    public GameObject charactermovement1;
    public GameObject charactermovement2;
    private bool windowSwitchStarted;

    private void Update() {
        if (charactermovement1.transform.localPosition.y < 0) {
            charactermovement1.transform.Translate(0, Time.deltaTime * 1.5f, 0);
        }
        if (charactermovement1.transform.localPosition.y > -50f) {
            charactermovement2.SetActive(true);
            charactermovement1.SetActive(false);
            if (!windowSwitchStarted) {
                windowSwitchStarted = true;
                StartCoroutine(activateanotherwindow(2f));
            }
        }
        else {
            charactermovement2.SetActive(false);
        }
    }

    private void OnDisable() {
        windowSwitchStarted = false;
    }

    IEnumerator activateanotherwindow(float wait) {
        yield return new WaitForSeconds(wait);
        GameManager.instance.ranEventOneMoment.SetActive(false);
        GameManager.instance.ranEventNormal.SetActive(true);
    }
}

/*
 * Coroutine that waits one second, then disables the centering component on one leaderboard
 * object.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour
{
    IEnumerator UICenterOnChildfunction()
    {
        // Scaled time, so a zero Time.timeScale holds it here.
        yield return new WaitForSeconds(1f);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
    }
}

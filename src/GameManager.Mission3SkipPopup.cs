/*
 * Opens a mission-3 skip confirmation only when the saved score covers the stored mission amount,
 * otherwise opens the store; Yes passes control to the skip action.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    public void mission3SkipPopupClick()
    {
        // Both PlayerPrefs strings are parsed as BigInteger, so amounts beyond long range compare
        // exactly; an equal score counts as enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
        {
            mission3SkipPopup.SetActive(true);
            // The label shows the formatted amount.
            mission3SkipLabel.text = Calculations(PlayerPrefs.GetString("missionrewardtext3"));
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    public void mission3SkipPopupYesClick()
    {
        mission3SkipPopup.SetActive(false);
        // The popup closes before the skip runs.
        missions3skipbuttonclick();
    }
    public void mission3SkipPopupNoClick()
    {
        mission3SkipPopup.SetActive(false);
    }
}

/*
 * Gates the mission 2 skip on its cost: a score at or above the stored reward opens a confirmation
 * popup, otherwise the store opens; Yes closes it and runs missions2skipbuttonclick.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    public void mission2SkipPopupClick()
    {
        // Both keys must hold digit strings or BigInteger.Parse throws; a score equal to the cost
        // counts as enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
        {
            mission2SkipPopup.SetActive(true);
            mission2SkipLabel.text = Calculations(PlayerPrefs.GetString("missionrewardtext2"));
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    public void mission2SkipPopupYesClick()
    {
        mission2SkipPopup.SetActive(false);
        missions2skipbuttonclick();
    }
    public void mission2SkipPopupNoClick()
    {
        mission2SkipPopup.SetActive(false);
    }
}

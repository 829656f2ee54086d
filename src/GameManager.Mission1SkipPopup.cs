/*
 * Gates skipping the first mission on the saved score: players who can afford the reward cost get
 * a confirm popup showing it, others get the store, and confirming hands off to
 * missions1skipbuttonclick.
 */
using System.Security.Cryptography;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.Advertisements;
using System.Collections;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
	IEnumerator notifyPopupWaitTillOpenClose(float wait)
	{
		yield return new WaitForSeconds(wait);
		
	
	}
	
	public void mission1SkipPopupClick(){
		// Both prefs are decimal strings compared as BigInteger, so scores beyond long range still
		// compare; an equal score counts as enough.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"))) 
		{
			mission1SkipPopup.SetActive (true);
			mission1SkipLabel.text=Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			
		}
		else
		{
			storePopUp.SetActive (true);
		}
		
	}
	public void mission1SkipPopupYesClick(){
		
		mission1SkipPopup.SetActive (false);
		missions1skipbuttonclick();
	}
	public void mission1SkipPopupNoClick(){
		mission1SkipPopup.SetActive (false);
	}


}

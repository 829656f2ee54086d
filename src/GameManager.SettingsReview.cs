/*
 * Button handlers for the settings, sharing, review, feedback and more-games panels on
 * GameManager. The sound and music toggles store a flag in PlayerPrefs, swap their on and off
 * buttons, and enable or disable audio. Handlers that touch rankingTransperntBox hide every entry
 * and then show one by a fixed index, so exactly one box stays visible. The review flow moves
 * through the reviewPopUpZero, One, two and three panels. A star click lights stars 0 up to its
 * own index, and after 0.1 s a coroutine shows panel three for the first three star buttons or
 * panel two for the last two.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using Random = UnityEngine.Random;
using Prime31;
using System;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Stores 0 under "sound" and enables the camera's AudioSource, while SoundOff stores 1 and
	/// disables it. The stored value is therefore 0 for on and 1 for off. The on button is hidden
	/// and the off button shown so the next tap calls the opposite handler.
	/// </summary>
	public void SoundOn()
	{
		PlayerPrefs.SetInt("sound",0);

		Soundon.SetActive (false);
		Soundoff.SetActive (true);
		mycamera.gameObject.transform.GetComponent<AudioSource> ().enabled = true;

		// Every hide-then-show block needs rankingTransperntBox to hold at least 11 entries,
		// because MusicOn uses index 10. With fewer entries the indexing throws
		// IndexOutOfRangeException.
		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [3].gameObject.SetActive (true);

	}
	public void SoundOff()
	{
		PlayerPrefs.SetInt("sound",1);

		Soundon.SetActive (true);
		Soundoff.SetActive (false);
		mycamera.gameObject.transform.GetComponent<AudioSource> ().enabled = false;

		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [2].gameObject.SetActive (true);

	}
	/// <summary>
	/// Music is toggled by activating or deactivating the whole BgAudio object rather than a
	/// component, using the same 0 for on and 1 for off convention under "music".
	/// </summary>
	public void MusicOn()
	{
		PlayerPrefs.SetInt ("music", 0);

		Musicon.SetActive (false);
		Musicoff.SetActive (true);

		BgAudio.gameObject.SetActive (true);


		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [10].gameObject.SetActive (true);
	}
	public void MusicOff()
	{
		PlayerPrefs.SetInt ("music", 1);

		Musicon.SetActive (true);
		Musicoff.SetActive (false);

		BgAudio.gameObject.SetActive (false);

		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [9].gameObject.SetActive (true);

	}

	public void share()
	{
		// Sharing is handed to ScreenshotFinishedSaving before the highlight box is updated.
		ScreenshotFinishedSaving ();

		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [7].gameObject.SetActive (true);


	}

	/// <summary>
	/// Opens the review popup at panel Zero, hides the other panels and the store, and clears any
	/// stars left lit from an earlier pass.
	/// </summary>
	public void ReviewPopupClick()
	{
		reviewPopUp.SetActive (true);
		reviewPopUpZero.SetActive (true);
		reviewPopUpOne.SetActive (false);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (false);

		store.SetActive (false);

		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars [i].SetActive (false);
		}

	}
	/// <summary>
	/// Advances from panel Zero to panel One and clears the stars again.
	/// </summary>
	public void ReviewPopupZeroClick()
	{

		reviewPopUpZero.SetActive (false);
		reviewPopUpOne.SetActive (true);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (false);

		store.SetActive (false);

		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars [i].SetActive (false);
		}

	}


	/// <summary>
	/// StarZero lights only star 0; for example, StarTwo lights stars 0, 1 and 2 and then goes to
	/// panel three.
	/// </summary>
	public void ReviewPopupStarZeroClick()
	{
		reviewPopUpStars [0].SetActive (true);
		reviewPopUpStars [1].SetActive (false);
		reviewPopUpStars [2].SetActive (false);
		reviewPopUpStars [3].SetActive (false);
		reviewPopUpStars [4].SetActive (false);

		// The 0.1 s wait inside the coroutine lets the lit stars show before the panel switches.
		StartCoroutine(ReviewPopupStarfunction());
	}
	public void ReviewPopupStarOneClick()
	{
		reviewPopUpStars [0].SetActive (true);
		reviewPopUpStars [1].SetActive (true);
		reviewPopUpStars [2].SetActive (false);
		reviewPopUpStars [3].SetActive (false);
		reviewPopUpStars [4].SetActive (false);

		StartCoroutine(ReviewPopupStarfunction());
	}
	public void ReviewPopupStarTwoClick()
	{
		reviewPopUpStars [0].SetActive (true);
		reviewPopUpStars [1].SetActive (true);
		reviewPopUpStars [2].SetActive (true);
		reviewPopUpStars [3].SetActive (false);
		reviewPopUpStars [4].SetActive (false);

		StartCoroutine(ReviewPopupStarfunction());
	}
	public void ReviewPopupStarThreeClick()
	{
		reviewPopUpStars [0].SetActive (true);
		reviewPopUpStars [1].SetActive (true);
		reviewPopUpStars [2].SetActive (true);
		reviewPopUpStars [3].SetActive (true);
		reviewPopUpStars [4].SetActive (false);

		// StarThree and StarFour lead to panel two instead of panel three.
		StartCoroutine(ReviewPopupStarOnefunction());
	}
	public void ReviewPopupStarFourClick()
	{
		reviewPopUpStars [0].SetActive (true);
		reviewPopUpStars [1].SetActive (true);
		reviewPopUpStars [2].SetActive (true);
		reviewPopUpStars [3].SetActive (true);
		reviewPopUpStars [4].SetActive (true);

		StartCoroutine(ReviewPopupStarOnefunction());
	}
	/// <summary>
	/// Closes the root popup with panel One selected and clears the stars. Both review counters in
	/// PlayerPrefs are reset to 0.
	/// </summary>
	public void ReviewPopupNotSureClick()
	{
		reviewPopUp.SetActive (false);
		reviewPopUpOne.SetActive (true);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (false);

		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars [i].SetActive (false);
		}

		PlayerPrefs.SetInt ("reviewgamelaunch", 0);
		PlayerPrefs.SetInt ("reviewgamelaunchoffer", 0);
	}
	/// <summary>
	/// After the delay only panel three is active among One, two and three; panel Zero is left
	/// unchanged.
	/// </summary>
	IEnumerator ReviewPopupStarfunction()
	{
		yield return new WaitForSeconds(0.1f);

		reviewPopUpOne.SetActive (false);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (true);


	}
	/// <summary>
	/// Same delay as ReviewPopupStarfunction, but leaves panel two active.
	/// </summary>
	IEnumerator ReviewPopupStarOnefunction()
	{
		yield return new WaitForSeconds(0.1f);

		reviewPopUpOne.SetActive (false);
		reviewPopUptwo.SetActive (true);
		reviewPopUpthree.SetActive (false);


	}
	/// <summary>
	/// Opens the store review page through EtceteraAndroid, then closes the popup and leaves panel
	/// One selected.
	/// </summary>
	public void rateUs()
	{
		EtceteraAndroid.openReviewPageInPlayStore(false);

		reviewPopUp.SetActive (false);
		reviewPopUpOne.SetActive (true);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (false);
	}
	public void feedback()
	{
		StoreClose ();
		Application.OpenURL("https://feedback.example/form"); 
			// PlayerPrefs.GetInt returns 0 for a missing key, so the analytics event fires only on
			// the first feedback tap on a device. The flag is then stored as 1.
			if(PlayerPrefs.GetInt("feedbackform.earth") == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("feedbackform.earth");
			PlayerPrefs.SetInt ("feedbackform.earth", 1);
				}

		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [4].gameObject.SetActive (true);

		reviewPopUp.SetActive (false);
		reviewPopUpOne.SetActive (true);
		reviewPopUptwo.SetActive (false);
		reviewPopUpthree.SetActive (false);

		StartCoroutine(waitSuggestionFeedback(8));

	}
	IEnumerator waitSuggestionFeedback(float wait)
	{
		yield return new WaitForSeconds (wait);

	}
	public void feedbackClose()
	{
		// Closes both the Unity-side inlinewebView panel and the native inline web view.
		inlinewebView.SetActive (false);
		EtceteraAndroid.inlineWebViewClose();
	}
	/// <summary>
	/// Hides the store, shows the more-games popup and highlights box 0.
	/// </summary>
	public void MoreGames()
	{
		store.SetActive (false);
		moreGamesPopup.SetActive (true);


		for (int i = 0; i < rankingTransperntBox.Length ; i++)
		{
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [0].gameObject.SetActive (true);

	}
	public void moreGamesPopupClose()
	{
		moreGamesPopup.SetActive (false);
	}
	/// <summary>
	/// Each moreGames handler opens one fixed page through Application.OpenURL.
	/// </summary>
	public void moreGamesgamedev()
	{
		Application.OpenURL("http://games.example/gamedev");
	}
	public void moreGamestube()
	{
		Application.OpenURL("http://games.example/tube");
	}
	public void moreGamessocialnetwork()
	{
		Application.OpenURL("http://games.example/socialnetwork");
	}
	public void moreGamespetpugs()
	{
		Application.OpenURL("http://games.example/petpugs");
	}
	public void moreGamesDiamond()
	{
		Application.OpenURL("http://games.example/diamond");
	}
	public void moreGameshomeDesign()
	{
		Application.OpenURL("http://games.example/homedesign");
	}
	public void moreGamesCafe()
	{
		Application.OpenURL("http://games.example/cafe");
	}
	public void moreGamesoil()
	{
		Application.OpenURL("http://games.example/oil");
	}
	public void moreGamessmartphone()
	{
		Application.OpenURL("http://games.example/smartphone");
	}
	public void moreGamesmyRoomDesign()
	{
		Application.OpenURL("http://games.example/myroomdesign");
	}
	#region Clicked GameObject
	/// <summary>
	/// Casts a ray from mycamera through the current mouse position and returns the hit collider's
	/// GameObject. The same object is also kept in the target field.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		// Cleared first so a miss returns null instead of the previous hit.
		target = null;
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit ))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	#endregion

}

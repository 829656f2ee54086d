/*
 * Runs the per-frame game logic for the clicker screen. gameUpdate turns saved PlayerPrefs
 * counters into UI visibility, one-shot popups and repeating invokes. Update turns a touch on the
 * WeedPacket object into score gains. The two meet through PlayerPrefs: Update adds one increment
 * to gamescore, FBIscore, eventscore and levelindicate and clears noFbiOnpurchase, and gameUpdate
 * compares FBIscore and eventscore with stored thresholds to open the FBI and event popups.
 * Per-session bool fields stop each InvokeRepeating from starting twice, and static flags on
 * GoogleIABEventListener pass purchase results over to be applied once.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine.UI;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Rebuilds visibility and starts timers from saved state, block by block, so one call can open
	/// several popups or start several invokes. Every key read through BigInteger.Parse here must
	/// hold a decimal string, because PlayerPrefs.GetString returns an empty string for a missing
	/// key and BigInteger.Parse rejects an empty string.
	/// </summary>
	void gameUpdate()
	{
		// The magic ball icon shows only while magicballshow and magicballshowadbuffer are both 0
		// and magicbufferbool is false; any one of them hides it.
		if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool){
			magicBallIconIcon.SetActive (true);
		}
		else{
			magicBallIconIcon.SetActive (false);
		}
		// Five FBI thresholds, fbiride1 to fbiride5, are tested in turn against FBIscore. Each
		// fires at most once because its fbiN flag is saved as 1, and none fire while
		// noFbiOnpurchase is non-zero. The tests are separate ifs, so a score that jumps past two
		// thresholds in one step sets both flags in the same call while the popup simply opens.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) && PlayerPrefs.GetInt ("fbi1") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			// Opens the FBI panel on its first scene with the waiting popup on top.
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			FBIwaitPopUp.SetActive (true);
			// Resets all five card sprites to the same face; fbicards needs at least five entries.
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";

			}
			PlayerPrefs.SetInt ("fbi1", 1);
			// trackfbi is set to 1 by whichever threshold fires and is not cleared in this method.
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) && PlayerPrefs.GetInt ("fbi2") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			FBIwaitPopUp.SetActive (true);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";

			}
			PlayerPrefs.SetInt ("fbi2", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) && PlayerPrefs.GetInt ("fbi3") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			FBIwaitPopUp.SetActive (true);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";

			}
			PlayerPrefs.SetInt ("fbi3", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) && PlayerPrefs.GetInt ("fbi4") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			FBIwaitPopUp.SetActive (true);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";

			}
			PlayerPrefs.SetInt ("fbi4", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) && PlayerPrefs.GetInt ("fbi5") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			FBIwaitPopUp.SetActive (true);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "seperate_fbi_card";

			}
			PlayerPrefs.SetInt ("fbi5", 1);
			PlayerPrefs.SetInt ("trackfbi", 1);
		}
		//event popup
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride1")) && PlayerPrefs.GetInt ("event1") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			// Twelve event thresholds, eventride1 to eventride12, are tested against eventscore
			// the same way: each eventN flag makes its popup one-shot, and a non-zero
			// noFbiOnpurchase holds these back too.
			eventPopUp.SetActive (true);
			// Saving the flag means the next call will not reopen this event.
			PlayerPrefs.SetInt ("event1", 1);
			commonEvent ();
			// The popup always opens on its choice view with the result view hidden, whatever
			// state it was last left in.
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride2")) && PlayerPrefs.GetInt ("event2") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event2", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);
		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride3")) && PlayerPrefs.GetInt ("event3") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event3", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride4")) && PlayerPrefs.GetInt ("event4") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event4", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride5")) && PlayerPrefs.GetInt ("event5") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event5", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride6")) && PlayerPrefs.GetInt ("event6") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event6", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride7")) && PlayerPrefs.GetInt ("event7") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event7", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride8")) && PlayerPrefs.GetInt ("event8") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event8", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride9")) && PlayerPrefs.GetInt ("event9") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event9", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride10")) && PlayerPrefs.GetInt ("event10") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event10", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride11")) && PlayerPrefs.GetInt ("event11") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event11", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventride12")) && PlayerPrefs.GetInt ("event12") == 0 && PlayerPrefs.GetInt ("noFbiOnpurchase") == 0) {
			eventPopUp.SetActive (true);
			PlayerPrefs.SetInt ("event12", 1);
			commonEvent ();
			eventChoose.SetActive (true);
			eventResult.SetActive (false);

		}
	

	
		// Seven prestige slots: a slot's price object stays visible while its bongBarValue is
		// below 4 and is hidden from 4 up. PrestigepriceObjects needs at least seven entries.
		for (int i = 0; i < 7; i++) {
			if (PlayerPrefs.GetInt ("bongBarValue" + i) < 4) {
				PrestigepriceObjects [i].SetActive (true);
			} else {
				PrestigepriceObjects [i].SetActive (false);
			}
		}

		// The bong menu shows only when firstRestart is exactly 1.
		if (PlayerPrefs.GetInt ("firstRestart") == 1) {
			bongMenu.SetActive (true);

		} else {
			bongMenu.SetActive (false);

		}
			
		// Starts the once-a-second autoclicker tick after a one-second delay. autoClickerBool is
		// shared with the next block, so if autoclicker and autoclickerauto are both 1, only
		// tapautoclicker is started.
		if ((PlayerPrefs.GetInt ("autoclicker") == 1) && (!autoClickerBool)) {
			InvokeRepeating ("tapautoclicker", 1f, 1f);
			autoClickerBool = true;
		}
		if ((PlayerPrefs.GetInt ("autoclickerauto") == 1) && (!autoClickerBool)) {
			InvokeRepeating ("tapautoclickerauto", 1f, 1f);
			autoClickerBool = true;
		}
		// The 0.1 s click effect starts while the matching countdown is under its limit, 60 for
		// autoclicker and 30 for the auto variant. Both blocks share ontimeonce, so together they
		// start at most one commonclickereffect repetition.
		if (tapautoclickertimer < 60 && PlayerPrefs.GetInt ("autoclicker") == 1 && !ontimeonce) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1f);
			ontimeonce = true;
		}
		if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt ("autoclickerauto") == 1 && !ontimeonce) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1f);
			ontimeonce = true;
		}
		// Lifetime autoclicker: starts only when the timed autoclicker is off and the lifetime one
		// is both owned and switched on; ontime keeps it to one start.
		if ((PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) && (PlayerPrefs.GetInt ("autoclicker") == 0) && (!ontime) && (PlayerPrefs.GetInt ("autoclickerlifeon") == 1)) {
			InvokeRepeating ("commonclickereffect", 0.1f, 0.1f);
			ontime = true;
			// Both prefs are already 1 inside this block, so the icons end up in their owned and
			// switched-on state.
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
				autoClickLife.SetActive (true);
			} else {
				autoClickLife.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
				autoClickLifeOn.SetActive (true);
				autoClickLifeOff.SetActive (false);
			} else {
				autoClickLifeOn.SetActive (false);
				autoClickLifeOff.SetActive (true);
			}
		}
		// The third autoclicker has its own flags, so it can run alongside the others; its effect
		// starts while tapautoclickertimerthree is under 10.
		if ((PlayerPrefs.GetInt ("autoclickerthree") == 1) && (!autoClickerBoolthree)) {
			InvokeRepeating ("tapautoclickerthree", 1f, 1f);
			autoClickerBoolthree = true;
		}
		if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt ("autoclickerthree") == 1 && !ontimeoncethree) {
			InvokeRepeating ("commonclickereffectthree", 0.1f, 0.1f);
			ontimeoncethree = true;
		}



		// unlockbuildings is a static flag set outside this class; the block applies the unlock
		// and clears the flag at the end, so it runs once per time it is set.
		if (GoogleIABEventListener.unlockbuildings) {

			// currentlevel keys run from 1 to 30 because the loop starts at 1, while tempCustBtn
			// keys run from 0 to 20.
			for (int f = 1; f < 31; f++) {
				PlayerPrefs.SetInt ("currentlevel" + f, 1);
			}
			for (int i = 0; i < 21; i++) {
				PlayerPrefs.SetInt ("tempCustBtn" + i, 1);
			}
			for (int i = 0; i < customizeShowAdObjects.Length; i++) {
				
				customizeShowAdObjects [i].SetActive (false);
			}
			earthPropObjects ();
			// Every gift label is hidden and then only index 21 is shown, so claimgiftLabel needs
			// at least 22 entries.
			for (int i = 0; i < claimgiftLabel.Length; i++) {
				claimgiftLabel [i].gameObject.SetActive (false);
			}
			claimgiftLabel [21].gameObject.SetActive (true);
			PlayerPrefs.SetInt ("dontreset", 1);
			commonClaimReward ();

			GoogleIABEventListener.unlockbuildings = false;
		}
		// Removes the banner when the purchase listener asks for it, unless facebookNoBannerBool
		// is set; the flag is cleared either way.
		if (GoogleIABEventListener.desBanner) {
			if(!facebookNoBannerBool){
				AdViewTest.instance.OnDestroy ();
			}
			GoogleIABEventListener.desBanner = false;

		}
		// Earth editing is enabled from gamelevel 3; below that the grey button shows instead.
		if (PlayerPrefs.GetInt ("gamelevel") >= 3) {
			earthEditNormal.SetActive (true);
			earthEditGray.SetActive (false);
		} else {
			earthEditNormal.SetActive (false);
			earthEditGray.SetActive (true);
		}
		// Mission state is refreshed on every call.
		commonUpdateMissions ();
		// The mission icon coroutine starts once: from gamelevel 2, with both autoclickers off and
		// the gift panel closed. Saving missionIcon as 1 stops it from starting again.
		if ((PlayerPrefs.GetInt ("autoclicker") == 0) && (PlayerPrefs.GetInt ("autoclickerthree") == 0) && !ClaimGift.activeSelf && PlayerPrefs.GetInt ("gamelevel") >= 2 && PlayerPrefs.GetInt ("missionIcon") == 0) {
			StartCoroutine (missioniconfunction ());
			PlayerPrefs.SetInt ("missionIcon", 1);

		}
	}

	/// <summary>
	/// Handles the start of the first touch, keeps a sliding one-second tap count and opens the
	/// quit popup on Escape.
	/// </summary>
	void Update()
	{
		if (Input.touchCount > 0)
		{
			// Only the Began phase of touch 0 counts, so a held finger adds one tap, not one per
			// frame.
			if (Input.GetTouch(0).phase == TouchPhase.Began )
			{
				// Every began touch is timed and resets ingamewaitTime, even when a popup stops
				// the packet from reacting.
				taps.Add(Time.timeSinceLevelLoad);
				ingamewaitTime = 0;
				// The packet reacts only when none of the listed panels, popups or tutorials is
				// active.
				if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf
				    && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !tutorial4.activeSelf && !tutorial6.activeSelf && !tutorial10.activeSelf && !missionsPopup.activeSelf) {
					RaycastHit hit;
					// ReturnClickedObject picks the object under the touch; only one named
					// WeedPacket earns score.
					target = ReturnClickedObject (out hit);
					if (target!=null && target.name == "WeedPacket") {
						// The per-tap increment is tatalreput plus mytatalreputmumberone,
						// tempmynumber31, tempmynumber77 and tempmynumber79, and the same sum is
						// added to gamescore, FBIscore, eventscore and levelindicate. For example,
						// tatalreput "10", the other four 0 and gamescore "100" give a new
						// gamescore of 110.
						tempmynumber33 = System.Numerics.BigInteger.Parse (tatalreput) + 
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + 
							mytatalreputmumberone + tempmynumber31 + tempmynumber77 + tempmynumber79;
						PlayerPrefs.SetString ("gamescore", tempmynumber33.ToString ());
						tempmynumber67 = System.Numerics.BigInteger.Parse (tatalreput) +
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) +
							mytatalreputmumberone + tempmynumber31 + tempmynumber77 + tempmynumber79;
						PlayerPrefs.SetString ("FBIscore", tempmynumber67.ToString ());

						tempmynumber84 = System.Numerics.BigInteger.Parse (tatalreput) +
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) +
							mytatalreputmumberone + tempmynumber31 + tempmynumber77 + tempmynumber79;
						PlayerPrefs.SetString ("eventscore", tempmynumber84.ToString ());
					

						// Scores of up to six characters go through CalculationBelow and longer
						// ones through Calculations; for a non-negative score that splits at
						// 1,000,000.
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					

						tempmynumber34 = System.Numerics.BigInteger.Parse (tatalreput) +
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) +
							mytatalreputmumberone + tempmynumber31 + tempmynumber77 + tempmynumber79;
						PlayerPrefs.SetString ("levelindicate", tempmynumber34.ToString ());
					

						EarthAnimationPlay ();



						// A floating label is spawned from labels[0], reparented under
						// myobjectpos1, then given unit scale and a fixed local offset of (10,
						// -50, 0).
						myObject5 = Instantiate (labels [0], transform.position, Quaternion.identity)as GameObject;

						myObject5.transform.parent = myobjectpos1.transform;
						myObject5.transform.localScale = new Vector3 (1, 1, 1);
						myObject5.transform.localPosition = new Vector3 (10f, -50, 0);
						audio.PlayOneShot (weedclick);

						// Clearing noFbiOnpurchase on a tap lets gameUpdate open FBI and event
						// popups again.
						PlayerPrefs.SetInt ("noFbiOnpurchase", 0);
						// The first time gamescore passes 15006, the tutorial hand gives way to
						// tutorial1; saving tutorialHand as 1 stops it repeating.
						if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > 15006 && PlayerPrefs.GetInt("tutorialHand") == 0) {
							tutorialHand.SetActive(false);
							PlayerPrefs.SetInt("tutorialHand", 1);
							tutorial1.SetActive(true);
						}
						// From gamelevel 2 every tap adds to touchonlycount. Each of the twelve
						// mission slots starts its once-a-second timer the first time its
						// conditions hold, resetting its missionsClickTimer entry and
						// touchonlycount to 0, so the tap that starts a timer leaves the count at
						// 0. missionClickBool keeps each timer to one start.
						if (PlayerPrefs.GetInt("gamelevel") >= 2 ){
							touchonlycount++;
							if (!missionClickBool [0] && PlayerPrefs.GetInt ("completedmission1task1") == 0) {
								missionsClickTimer [0] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionone", 1f, 1f);
								missionClickBool [0] = true;

							}
							// Slots 1 to 11 also need an earlier mission completed, their own task
							// still open and missionNexttimerbuffer at 0 or below.
							if (PlayerPrefs.GetInt ("completedmission3") == 1 && !missionClickBool [1] && PlayerPrefs.GetInt ("completedmission4task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0 ) {
								missionsClickTimer [1] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissiononeaga", 1f, 1f);
								missionClickBool [1] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission5") == 1 && !missionClickBool [2] && PlayerPrefs.GetInt ("completedmission6task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [2] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissiontwo", 1f, 1f);
								missionClickBool [2] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission9") == 1 && !missionClickBool [3] && PlayerPrefs.GetInt ("completedmission10task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [3] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionthree", 1f, 1f);
								missionClickBool [3] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission1") == 1 && !missionClickBool [4] && PlayerPrefs.GetInt ("completedmission2task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [4] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionfour", 1f, 1f);
								missionClickBool [4] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission11") == 1 && !missionClickBool [5] && PlayerPrefs.GetInt ("completedmission12task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [5] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionsix", 1f, 1f);
								missionClickBool [5] = true;

							}

							if (PlayerPrefs.GetInt ("completedmission16") == 1 && !missionClickBool [6] && PlayerPrefs.GetInt ("completedmission17task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [6] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissioneleven", 1f, 1f);
								missionClickBool [6] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission20") == 1 && !missionClickBool [7] && PlayerPrefs.GetInt ("completedmission21task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [7] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionelevenaga", 1f, 1f);
								missionClickBool [7] = true;

							}

							if (PlayerPrefs.GetInt ("completedmission22") == 1 && !missionClickBool [8] && PlayerPrefs.GetInt ("completedmission23task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [8] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionfifteen", 1f, 1f);
								missionClickBool [8] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission27") == 1 && !missionClickBool [9] && PlayerPrefs.GetInt ("completedmission28task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [9] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissionseventeen", 1f, 1f);
								missionClickBool [9] = true;

							}

							if (PlayerPrefs.GetInt ("completedmission31") == 1 && !missionClickBool [10] && PlayerPrefs.GetInt ("completedmission32task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [10] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissiontwentytwo", 1f, 1f);
								missionClickBool [10] = true;

							}
							if (PlayerPrefs.GetInt ("completedmission35") == 1 && !missionClickBool [11] && PlayerPrefs.GetInt ("completedmission36task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
								missionsClickTimer [11] = 0;
								touchonlycount = 0;
								InvokeRepeating ("commonmissiontwentyfour", 1f, 1f);
								missionClickBool [11] = true;

							}
						}
					}
				}
			}
		}

		// Drops tap times more than one second old, so what is left is the taps in the last
		// second. For example, with taps at 3.2, 3.9 and 4.5 and the clock at 4.6, 3.2 is removed
		// and tapsPerSecond becomes 2.
		for (int i = 0; i < taps.Count; i++)
		{
			if (taps[i] <= Time.timeSinceLevelLoad)
				taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1);
		}
	tapsPerSecond = taps.Count;

		// Escape opens the quit popup and, unless no-ads was bought, shows an AdMob interstitial
		// if one is already loaded.
		if(Input.GetKeyDown(KeyCode.Escape)){
			QuitApplication.SetActive(true);
			if (PlayerPrefs.GetInt ("purchasednoads") == 0) {
				bool interstsialReady = AdMob.isInterstitialReady ();
				if (interstsialReady) {
					AdMob.displayInterstitial ();
				}
			}
		}
	}

}

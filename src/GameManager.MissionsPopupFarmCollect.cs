/*
 * Handles the farm-collect button, the missions panel and a repeated in-game check that awards
 * mission tasks, all as part of GameManager. Progress lives in PlayerPrefs: money-like values are
 * stored as decimal strings and worked on as BigInteger, while mission flags are ints set to 1.
 * collectFarmClick adds the pending farm earnings to several running totals and tests
 * earnings-based tasks before zeroing the earnings. waittimeingame tests time-, score-, hours- and
 * capacity-based tasks. Each task block writes a completedmissionNtaskM flag, shows the shared
 * missionPopup with a localized term, starts missionPopupClose and sets a completedNN guard so
 * that block fires only once.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using System.Numerics;
using I2.Loc;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Pays out the pending farm earnings held in "earnedvalue", plus an optional percentage bonus,
	/// into every running total. It then refreshes the score label and level state, checks the
	/// earnings-based mission tasks, and finally clears the earnings and stamps the collection
	/// time. The steps must stay in this order, because the mission checks read "earnedvalue"
	/// before it is reset to "0". Every key parsed here must already hold a decimal integer string,
	/// or BigInteger.Parse throws.
	/// </summary>
	public void collectFarmClick()
	{
		// Hides the farm object first, so the collect button cannot be pressed again while this
		// payout runs.
		farm.SetActive(false);
		// The bonus is computed only while bongBarValue1 is above zero.
		if(PlayerPrefs.GetInt("bongBarValue1") > 0){
			// Multiplies the earnings by the integer percentage. The int is turned into text and
			// parsed so both operands are BigInteger, which avoids overflow on very large
			// earnings.
			tempmynumber23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse((PlayerPrefs.GetInt("bongPercentageValue1")).ToString()));
			// BigInteger.Divide truncates toward zero. For example, earnings of 250 at 15 percent
			// give 3750 / 100 = 37 as the bonus.
			collectFarmmynumber3 = BigInteger.Divide(tempmynumber23,BigInteger.Parse("100"));
		}
		// The same sum, earnings plus bonus, is added in turn to gamescore, FBIscore, eventscore
		// and levelindicate. Each total is read, summed and written back as a string.
		tempmynumber22 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
		PlayerPrefs.SetString("gamescore",tempmynumber22.ToString());

		tempmynumber66 =  BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
		PlayerPrefs.SetString("FBIscore",tempmynumber66.ToString ());

		tempmynumber88 = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3;
		PlayerPrefs.SetString("eventscore",tempmynumber88.ToString());


		// Picks the formatter by the length of the stored string. Up to six characters, such as
		// "999999", go through CalculationBelow, and longer values go through Calculations.
		if (PlayerPrefs.GetString("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " +  CalculationBelow(PlayerPrefs.GetString("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}



		// levelindicate is updated before commonlevelCalucation and levelCalucation run, so the
		// level logic sees the new amount.
		tempindicate = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + collectFarmmynumber3;
		PlayerPrefs.SetString ("levelindicate", tempindicate.ToString ());
		commonlevelCalucation ();
		levelCalucation ();
		// Resets the shared CountDownTimer instance's counter to zero on every collection.
		CountDownTimer.instance.counterValue = 0;

		// Each earnings task requires four things: the collected amount reaches its threshold, its
		// completedNN guard is still 0, the preceding mission is complete, and no mission wait is
		// running (missionNexttimerbuffer at or below 0).
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("40000") && PlayerPrefs.GetInt ("completed15") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
			PlayerPrefs.SetInt ("completedmission6task1",1);
			missionPopup.SetActive (true);
			missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission6task1";
			// The popup closes itself after 3 seconds through the missionPopupClose coroutine.
			StartCoroutine (missionPopupClose(3.0f));
			// Setting the guard to 1 stops this popup from showing again on later collections.
			PlayerPrefs.SetInt ("completed15",1);
		}
			
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("20000000") && PlayerPrefs.GetInt ("completed29") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
			PlayerPrefs.SetInt ("completedmission10task3",1);
			missionPopup.SetActive (true);
			missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission10task3";
			StartCoroutine (missionPopupClose(3.0f));
			PlayerPrefs.SetInt ("completed29",1);
		}
			
		// The threshold here is 2×10^19, which is above the long maximum of about 9.2×10^18. It
		// only works because the comparison is done in BigInteger.
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("20000000000000000000") && PlayerPrefs.GetInt ("completed78") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
			PlayerPrefs.SetInt ("completedmission27task1",1);
			missionPopup.SetActive (true);
			missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission27task1";
			StartCoroutine (missionPopupClose(3.0f));
			PlayerPrefs.SetInt ("completed78",1);
		}
			
		// Saves the current local time as DateTime.ToBinary text under "sysString". After this,
		// the farm timer and the pending earnings are reset to zero.
		PlayerPrefs.SetString ("sysString", DateTime.Now.ToBinary().ToString());
		PlayerPrefs.SetInt ("farmtime",0);
		PlayerPrefs.SetString ("earnedvalue","0");
		// Runs last, so the label refresh sees the zeroed earnings and the updated totals.
		commonlabeloperationvalues ();
	}

	/// <summary>
	/// Spawns the prefab at labels[2] where a ray from the camera through the mouse position hits a
	/// collider. If nothing is hit, nothing is spawned.
	/// </summary>
	void commonCashMission()
	{
		Ray myRay = mycamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit hitObject;
		if (Physics.Raycast(myRay, out hitObject))
		{
			myObject1 =  Instantiate (labels[2],new Vector3(hitObject.point.x,hitObject.point.y,hitObject.point.z),Quaternion.identity);
			// Setting transform.parent keeps the world scale by adjusting the local scale. Forcing
			// localScale back to 1 afterwards makes the spawned label take on the parent's scale
			// instead.
			myObject1.transform.parent = myobjectpos5.transform;
			myObject1.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
	}

	/// <summary>
	/// Shows missioniconPopup 5 seconds after the coroutine is started. WaitForSeconds uses scaled
	/// time, so a zero timeScale holds the popup back.
	/// </summary>
	IEnumerator missioniconfunction()
	{
		yield return new WaitForSeconds (5.0f);
		missioniconPopup.SetActive (true);
	}
		

		
	/// <summary>
	/// Chooses one of three panel states. If all 38 completedmission flags are 1, only the
	/// all-complete popup is shown. If some remain and no wait is running, the mission list is
	/// shown with its rewards. Otherwise the panel shows the wait object instead of the list.
	/// </summary>
	public void missionsClick()
	{
		// Every flag from completedmission1 to completedmission38 must equal 1. A single
		// unfinished mission leads to one of the other two branches.
		if(PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
		{
			missionsPopup.SetActive (false);
			missionsmission.SetActive (false);
			missionsReward.SetActive (false);
			missionWaitObject.SetActive (false);
			missionsCompletePopUp.SetActive (true);
		}
		else if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (true);
			missionsReward.SetActive (false);
			// commonMissions runs before the reward labels are filled, and the labels read
			// missionrewardtext1 to 3 through Calculations. Those keys must hold numeric strings.
			commonMissions ();
			missionWaitObject.SetActive (false);
			missionPriceLabel [0].text = "$ "+ Calculations(PlayerPrefs.GetString ("missionrewardtext1"));
			missionPriceLabel [1].text = "$ "+ Calculations(PlayerPrefs.GetString ("missionrewardtext2"));
			missionPriceLabel [2].text = "$ "+ Calculations(PlayerPrefs.GetString ("missionrewardtext3"));
			missionsCompletePopUp.SetActive (false);
		} else {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (false);
			missionWaitObject.SetActive (true);
			missionsCompletePopUp.SetActive (false);
		}
	}

	public void missionsClose()
	{
		missionsPopup.SetActive (false);
	}
	public void missionsCompletePopUpClose()
	{
		missionsCompletePopUp.SetActive (false);
	}
	/// <summary>
	/// Does nothing before gamelevel 2. After that, each call may advance the wait counter, offer
	/// the review prompt, and test time-, score-, hours- and capacity-based tasks. The same popup
	/// is shared, so if several tasks match in one call, the last matching block's Localize term is
	/// the one left on the label.
	/// </summary>
	void waittimeingame()
	{
		if (PlayerPrefs.GetInt ("gamelevel") >= 2) 
		{
			if (PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				// ingamewaitTime counts calls made while no mission wait is running, so its unit
				// depends on how often the caller invokes this method. It also keeps counting
				// across mission thresholds.
				ingamewaitTime++;
			}
				
			// The feedback prompt runs only once: it needs reviewgamelaunchoffer of 4 or more and
			// a counter above 10, and reviewgamelaunch is set to 1 right after.
			if (PlayerPrefs.GetInt ("reviewgamelaunchoffer") >= 4 && PlayerPrefs.GetInt ("reviewgamelaunch") == 0 && ingamewaitTime > 10) {
				feedback ();
				PlayerPrefs.SetInt ("reviewgamelaunch", 1);
			}
				
			// The first time task differs from the others. It requires completedmission1 to still
			// be 0 rather than a predecessor to be 1, since mission 1 has nothing before it.
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission1") == 0 && PlayerPrefs.GetInt ("completed1") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission1task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission1task2";
				StartCoroutine(missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed1",1);
			}
			if (ingamewaitTime >= 30 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completed7") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
				{
				PlayerPrefs.SetInt ("completedmission3task2",1);
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission3task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed7",1);
				}
			
			// The time thresholds are not in mission order (30, 45, 60, 120, 105, 75, 90). Each
			// block is tested on its own, so any that match fire in the same call.
			if (ingamewaitTime >= 45 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completed13") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt ("completedmission5task2", 1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission5task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed13", 1);
			}
				
			if (ingamewaitTime >= 45 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completed20") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission7task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission7task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed20",1);
			}
				
			if (ingamewaitTime >= 60 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completed22") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission8task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission8task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed22",1);
			}
				
			if (ingamewaitTime >= 120 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completed43") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission15task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission15task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed43",1);
			}
				
			if (ingamewaitTime >= 105 && PlayerPrefs.GetInt ("completedmission23") == 1 &&  PlayerPrefs.GetInt ("completed71") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission24task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission24task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed71",1);
			}
			
			if (ingamewaitTime >= 75 && PlayerPrefs.GetInt ("completedmission28") == 1 &&  PlayerPrefs.GetInt ("completed85") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission29task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission29task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed85",1);
			}
			
			if (ingamewaitTime >= 90 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completed109") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission37task2",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission37task2";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed109",1);
			}
				
			// The score tasks compare the total gamescore, not the amount just collected. For
			// example, mission 10 task 1 fires once gamescore reaches 15,000,000 and mission 9 is
			// complete.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("15000000") && PlayerPrefs.GetInt ("completed27") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission10task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission10task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed27",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000") && PlayerPrefs.GetInt ("completed36") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission13task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission13task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed36",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000") && PlayerPrefs.GetInt ("completed47") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission16task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission16task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed47",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000") && PlayerPrefs.GetInt ("completed57") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission20task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission20task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed57",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000") && PlayerPrefs.GetInt ("completed63") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission22task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission22task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed63",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("completed72") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission25task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission25task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed72",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt ("completed86") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission29task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission29task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed86",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000") && PlayerPrefs.GetInt ("completed93") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission32task1",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission32task1";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed93",1);
			}
				
			// Missions 34 and 36 use the same 10^26 threshold, so a large enough score can satisfy
			// both in one call, once their predecessors are done.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completed101") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission34task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission34task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed101",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000") && PlayerPrefs.GetInt ("completed107") == 0 &&  PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission36task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission36task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed107",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("10000000000000000000000000000000") && PlayerPrefs.GetInt ("completed110") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission37task3",1);
				missionPopup.SetActive (true);
				missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission37task3";
				StartCoroutine (missionPopupClose(3.0f));
				PlayerPrefs.SetInt ("completed110",1);
			}
				
			// The hours and capacity tasks record the task flag and the guard as soon as the
			// threshold is met, even when the predecessor is not yet complete or a wait is
			// running. In that case the task counts as done, but its popup is never shown.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) >= BigInteger.Parse ("1000000") && PlayerPrefs.GetInt ("completed26") == 0) {
				PlayerPrefs.SetInt ("completedmission9task3",1);
				if (PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission9task3";
					StartCoroutine (missionPopupClose(3.0f));
				}
				PlayerPrefs.SetInt ("completed26",1);
			}
				
			// Capacity is compared against totalcapacity. For example, 2000 or more sets
			// completedmission2task2, and the popup appears only if mission 1 is complete and
			// missionNexttimerbuffer is at or below 0.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("2000") && PlayerPrefs.GetInt ("completed4") == 0) {
				PlayerPrefs.SetInt ("completedmission2task2",1);
				if (PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission2task2";
					StartCoroutine (missionPopupClose(3.0f));
				}
				PlayerPrefs.SetInt ("completed4",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("1000000000") && PlayerPrefs.GetInt ("completed35") == 0) {
				PlayerPrefs.SetInt ("completedmission12task3",1);
				if (PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission12task3";
					StartCoroutine (missionPopupClose(3.0f));
				}
				PlayerPrefs.SetInt ("completed35",1);
			}
				
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("250000000000") && PlayerPrefs.GetInt ("completed60") == 0) {
				PlayerPrefs.SetInt ("completedmission21task1",1);
				if (PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission21task1";
					StartCoroutine (missionPopupClose(3.0f));
				}
				PlayerPrefs.SetInt ("completed60",1);
			}
				
			// This is the highest capacity task here, at 10^15, and it marks mission 24 task 1
			// under the same record-first rule as the blocks above.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) >= BigInteger.Parse ("1000000000000000") && PlayerPrefs.GetInt ("completed69") == 0) {
				PlayerPrefs.SetInt ("completedmission24task1",1);
				if (PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.gameObject.GetComponent<Localize> ().Term = "Missions/mission24task1";
					StartCoroutine (missionPopupClose(3.0f));
				}
				PlayerPrefs.SetInt ("completed69",1);
			}	

		}
	}
}

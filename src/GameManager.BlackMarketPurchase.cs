/*
 * Handles the answer to a purchase popup driven by the seven-slot flag array blackmarketBool. The
 * yes handler runs each set slot in order: it deducts a price field from the game score and the
 * event score (both kept as decimal strings in PlayerPrefs and parsed as BigInteger), redraws the
 * score label, and rolls 1–100 to pick a risk outcome or a slot-specific reward. It then starts
 * that slot's countdown, stores the start time, advances mission progress and clears the flag. The
 * flags and price fields must be set before either handler runs, and both score keys must hold
 * integer strings, since BigInteger.Parse throws on anything else, including an empty string.
 */
using System;
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each block below rereads the score from PlayerPrefs rather than reusing mynumber. If several
	/// flags are set, their deductions and rewards therefore build on one another in slot order.
	/// The shared popup panels end up in the state the last block chose, and one spin-wheel
	/// coroutine is started per block.
	/// </summary>
	public void blackMarketPopUpYesClick(){
		blackMarketPopUp.SetActive (false);
		// Slot 0 costs tempmynumbertempblackmarket2 and has a 25 in 100 risk chance. The reward
		// sets the operation-capacity flag, runs CountDownTimer27 and refreshes the operation
		// labels.
		if (blackmarketBool [0]) {
			// The same price comes off both scores; the result is written straight back so later
			// reads in this method see it.
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			// The event score is deducted separately from its own stored value, so the two totals
			// can differ while receiving the same delta.
			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			// The string length picks the formatter. For example, "999999" (6 characters) goes to
			// CalculationBelow and "1000000" (7) goes to Calculations; the result is prefixed with
			// "$ ".
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// Unity's integer Random.Range excludes the upper bound, so this yields 1 to 100 and a
			// threshold of N gives an N-in-100 chance.
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Values 1–25 take the risk branch; 26–100 (75 of 100) take the reward branch.
			if (blackmarketRandom >=1 && blackmarketRandom <= 25) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				// Both branches show the spin-wheel popup and start the same coroutine with 3.
				// This flag and which panel is active are the only record of which branch ran.
				BlackMarketFBIWaitBool = true;
			} else {
				// The reward writes its flag, timer value and timer start time to PlayerPrefs
				// alongside starting the live timer, so the bonus state is stored as well as
				// running.
				PlayerPrefs.SetInt ("blackmarketmoneyoperationcapacitytwohours", 1);
				CountDownTimer27.instance.counterValue = 21600;
				CountDownTimer27.instance.activatetimer = true;
				// ToBinary packs the local DateTime into a long, saved as a string;
				// DateTime.FromBinary(long.Parse(...)) restores it.
				PlayerPrefs.SetString ("sysStringblackmarketmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("blackmarketoperationcapacitytwohoursmoney", 21600);
				commonlabeloperationvalues ();
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			// This cooldown runs whether or not the risk branch was taken: the show flag, timer
			// 17, the start time and 21600 are all written.
			PlayerPrefs.SetInt ("blackmarket1show", 1);
			CountDownTimer17.instance.counterValue = 21600;
			CountDownTimer17.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket1timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket1timer", 21600);
			// A mission step fires only when the previous mission is complete, its completedNN
			// guard is still 0 and missionNexttimerbuffer is not positive. Setting the guard to 1
			// makes the popup appear once.
			if(PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completed30") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission11task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission11task1";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed30",1);
			}
			// This step needs two qualifying purchases: the counter goes 0→1 with no popup, then
			// 1→2 and the task completes. Once completed74 is 1, the counter stops advancing.
			if(PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completed74") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("missiontocomplete253",PlayerPrefs.GetInt("missiontocomplete253")+1);
				if(PlayerPrefs.GetInt("missiontocomplete253") >= 2){
					PlayerPrefs.SetInt("completedmission25task3", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission25task3";
					StartCoroutine(missionPopupClose(3));
					PlayerPrefs.SetInt("completed74",1);
				}
			}
			if(PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission30task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission30task1";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed87",1);
			}
			// Clearing the flag here keeps a later click from charging this slot again.
			blackmarketBool [0] = false;
		}
		// Slot 1 has the same price and 25 in 100 odds as slot 0. Its reward raises the stored
		// per-second value by 10 and runs CountDownTimer24.
		if (blackmarketBool [1]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			if (blackmarketRandom >=1 && blackmarketRandom <= 25) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				// FuntimerExtra runs before the +10 is stored, while commonlabelterritoryvalues
				// runs after it and so sees the new persecond value.
				PlayerPrefs.SetInt ("blackmarketmoneypersecondtwohours", 1);
				CountDownTimer24.instance.counterValue = 21600;
				CountDownTimer24.instance.activatetimer = true;
				FuntimerExtra ();
				PlayerPrefs.SetInt ("persecond", PlayerPrefs.GetInt ("persecond") + 10);
				commonlabelterritoryvalues ();
				PlayerPrefs.SetString ("sysStringblackmarketmoneypersecondtwohours", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("blackmarketpersecondtwohoursmoney", 21600);
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			// The slot 1 cooldown uses the "blackmarket2" keys and timer 18; each slot's key
			// numbers are one higher than its index.
			PlayerPrefs.SetInt ("blackmarket2show", 1);
			CountDownTimer18.instance.counterValue = 21600;
			CountDownTimer18.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket2timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket2timer", 21600);
			// Two independent mission steps hang off this slot. Both can fire on the same
			// purchase, and the second overwrites the popup's localization term.
			if(PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed38") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission13task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission13task3";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed38",1);
			}
			if(PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completed88") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission30task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission30task2";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed88",1);
			}
			blackmarketBool [1] = false;

		}
		// Slot 2 charges tempmynumbertempblackmarket4 and takes the risk branch 60 in 100 times.
		// Its reward is a 15% bonus on both scores.
		if (blackmarketBool [2]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket4;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket4;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Values 61–100 (40 of 100) reach the percentage bonus.
			if (blackmarketRandom >=1 && blackmarketRandom <= 60) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				// The bonus is taken from the score after the price was removed, using truncating
				// integer division. For example, 1234 × 15 = 18510, 18510 / 100 = 185, and the new
				// score is 1419.
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("15"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
				// The event bonus is 15% of the event score itself, not a copy of the game-score
				// bonus, so the two gains differ when the totals differ.
				tempmynumber91 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("15"));
				tempmynumber92 = BigInteger.Divide (tempmynumber91, BigInteger.Parse ("100"));
				tempmynumber93 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + tempmynumber92;
				PlayerPrefs.SetString ("eventscore", tempmynumber93.ToString ());
				// The label is redrawn a second time because the bonus changed the score after the
				// first refresh.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			// The cooldown runs on timer 19 with the "blackmarket3" keys, whichever branch was
			// taken.
			PlayerPrefs.SetInt ("blackmarket3show", 1);
			CountDownTimer19.instance.counterValue = 21600;
			CountDownTimer19.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket3timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket3timer", 21600);
			if(PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completed45") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission16task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission16task1";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed45",1);
			}
			blackmarketBool [2] = false;
		}
		// Slot 3 reuses slot 0's price field but takes the risk branch 80 in 100 times. Its reward
		// is a 30% bonus.
		if (blackmarketBool [3]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket2;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Only values 81–100 (20 of 100) give the bonus.
			if (blackmarketRandom >=1 && blackmarketRandom <= 80) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				// Same steps as slot 2 with 30. For example, 1000 × 30 / 100 = 300, giving 1300; a
				// score of 3 gives 90 / 100 = 0, so no gain.
				tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
				tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
				tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
				PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
				tempmynumber91 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("eventscore")), BigInteger.Parse ("30"));
				tempmynumber92 = BigInteger.Divide (tempmynumber91, BigInteger.Parse ("100"));
				tempmynumber93 = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + tempmynumber92;
				PlayerPrefs.SetString ("eventscore", tempmynumber93.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			PlayerPrefs.SetInt ("blackmarket4show", 1);
			CountDownTimer20.instance.counterValue = 21600;
			CountDownTimer20.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket4timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket4timer", 21600);
			if(PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission19task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission19task2";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed55",1);
			}
			if(PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completed89") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission30task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission30task3";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed89",1);
			}
			blackmarketBool [3] = false;
		}
		// Slot 4 charges tempmynumbertempblackmarket8 at 60 in 100 risk. Its reward raises the
		// stored per-click value by 30 under CountDownTimer25.
		if (blackmarketBool [4]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket8;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket8;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Values 61–100 (40 of 100) reach the per-click reward.
			if (blackmarketRandom >=1 && blackmarketRandom <= 60) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				// updateExtra is called before the increment and commonlabelterrotriesvalues after
				// it, so only the label call runs with the raised perclick.
				PlayerPrefs.SetInt ("blackmarket4moneyperclicktwohours", 1);
				CountDownTimer25.instance.counterValue = 21600;
				CountDownTimer25.instance.activatetimer = true;
				updateExtra ();
				// The increment is a plain int add on the stored value; nothing here reverses it
				// when the timer ends.
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") + 30);
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetString ("sysStringblackmarket4moneyperclicktwohours", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("blackmarket4perclicktwohoursmoney", 21600);
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			PlayerPrefs.SetInt ("blackmarket5show", 1);
			CountDownTimer21.instance.counterValue = 21600;
			CountDownTimer21.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket5timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket5timer", 21600);
			if(PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission14task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission14task1";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed39",1);
			}
			blackmarketBool [4] = false;
		}
		// Slot 5 charges tempmynumbertempblackmarket6 and has the lowest risk chance, 20 in 100.
		// Its reward is per-click +10 under CountDownTimer26.
		if (blackmarketBool [5]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket6;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket6;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Values 21–100 (80 of 100) give the reward.
			if (blackmarketRandom >=1 && blackmarketRandom <= 20) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				PlayerPrefs.SetInt ("blackmarket5moneyperclicktwohours", 1);
				CountDownTimer26.instance.counterValue = 21600;
				CountDownTimer26.instance.activatetimer = true;
				updateExtra ();
				// Same sequence as slot 4 but +10; the two slots use separate flag, timer and time
				// keys, so both bonuses can be active together.
				PlayerPrefs.SetInt ("perclick", PlayerPrefs.GetInt ("perclick") + 10);
				commonlabelterrotriesvalues ();
				PlayerPrefs.SetString ("sysStringblackmarket5moneyperclicktwohours", DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt ("blackmarket5perclicktwohoursmoney", 21600);
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			PlayerPrefs.SetInt ("blackmarket6show", 1);
			CountDownTimer22.instance.counterValue = 21600;
			CountDownTimer22.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket6timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket6timer", 21600);
			if(PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				// The counter needs two qualifying slot 5 purchases before mission 18 task 1
				// completes; the mission 28 block below counts in the same way on its own key.
				PlayerPrefs.SetInt("missiontocomplete181",PlayerPrefs.GetInt("missiontocomplete181")+1);
				if(PlayerPrefs.GetInt("missiontocomplete181") >= 2){
					PlayerPrefs.SetInt("completedmission18task1", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission18task1";
					StartCoroutine(missionPopupClose(3));
					PlayerPrefs.SetInt("completed51",1);
				}
			}
			if(PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completed81") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("missiontocomplete281",PlayerPrefs.GetInt("missiontocomplete281")+1);
				if(PlayerPrefs.GetInt("missiontocomplete281") >= 2){
					PlayerPrefs.SetInt("completedmission28task1", 1);
					missionPopup.SetActive(true);
					missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission28task1";
					StartCoroutine(missionPopupClose(3));
					PlayerPrefs.SetInt("completed81",1);
				}
			}
			blackmarketBool [5] = false;
		}
		// Slot 6 shares slot 5's price field, takes the risk branch 70 in 100 times, and its
		// reward doubles both scores.
		if (blackmarketBool [6]) {
			mynumber = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - tempmynumbertempblackmarket6;
			PlayerPrefs.SetString ("gamescore", mynumber.ToString ());

			mynumberEvent = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) - tempmynumbertempblackmarket6;
			PlayerPrefs.SetString ("eventscore", mynumberEvent.ToString ());
			
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			blackmarketRandom = UnityEngine.Random.Range (1, 101);
			// Values 71–100 (30 of 100) lead to the doubling.
			if (blackmarketRandom >=1 && blackmarketRandom <= 70) {
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (false);
				blackMarketSpinWheelRisk.SetActive (true);
				StartCoroutine (waitforblackMarketSpinWheel (3));
				BlackMarketFBIWaitBool = true;
			} else {
				// Doubling applies after the price was taken. For example, a score of 5000 with a
				// price of 1000 becomes 4000 and then 8000.
				doubleBalance = BigInteger.Parse ("2") * BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				PlayerPrefs.SetString ("gamescore", doubleBalance.ToString ());
				doubleBalanceevent = BigInteger.Parse ("2") * BigInteger.Parse (PlayerPrefs.GetString ("eventscore"));
				PlayerPrefs.SetString ("eventscore", doubleBalanceevent.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				blackMarketSpinWheelPopup.SetActive (true);
				blackMarketSpinWheelNoRisk.SetActive (true);
				blackMarketSpinWheelRisk.SetActive (false);
				StartCoroutine (waitforblackMarketSpinWheel (3));
			}
			PlayerPrefs.SetInt ("blackmarket7show", 1);
			CountDownTimer23.instance.counterValue = 21600;
			CountDownTimer23.instance.activatetimer = true;
			PlayerPrefs.SetString ("sysStringblackmarket7timer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt ("blackmarket7timer", 21600);
			// Three separate mission steps can advance on one slot 6 purchase. Each has its own
			// guard, and the popup shows the last term set.
			if(PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completed64") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission22task2", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission22task2";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed64",1);
			}
			if(PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completed75") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission26task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission26task1";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed75",1);
			}
			if(PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
				PlayerPrefs.SetInt("completedmission33task3", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "Missions/mission33task3";
				StartCoroutine(missionPopupClose(3));
				PlayerPrefs.SetInt("completed98",1);
			}
			blackmarketBool [6] = false;
		}
		// The purchase count rises once per yes click, even when no flag was set and nothing was
		// charged.
		PlayerPrefs.SetInt ("blackmarketCount", PlayerPrefs.GetInt ("blackmarketCount") + 1);



	}
	/// <summary>
	/// Declining hides the popup and clears every flag, so no score, timer or mission state
	/// changes.
	/// </summary>
	public void blackMarketPopUpNoClick(){
		blackMarketPopUp.SetActive (false);
		// The loop uses the array's length, so it clears every slot whatever the array's size.
		for(int i = 0; i < blackmarketBool.Length; i++){
			blackmarketBool [i] = false;
		}
	}
}

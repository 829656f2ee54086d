/*
 * Holds the edit-menu, income-timer and store-boost handlers. The edit menu works on 22 placeable
 * objects through parallel temp arrays: the layer and flip buttons change selected slots live,
 * Okay saves them to PlayerPrefs keys numbered 1 to 22, and Close restores the saved values.
 * timerFun adds one tick of income (territorytotal plus the three bonuses FuntimerExtra computes)
 * to four stored totals, timerFunDelay adds four times that, and each cancels the other's pending
 * Invoke. The three boost buttons buy a consumable product and, on success, add cash picked by the
 * current score's bracket.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Analytics;
using System.Numerics;
using Prime31;



public partial class GameManager : MonoBehaviour {

	public void doneEditPopupClose(){
		doneEditPopup.SetActive (false);
	}

	/// <summary>
	/// Lowers the depth of each selected slot by one, but only while it is at least 3, so depth
	/// never goes below 2 here. A slot at 2 or lower opens editLayerPopUp instead. The layer label
	/// ends up showing the last selected slot that changed.
	/// </summary>
	public void EditMenuLayerDownClick()
	{
		for (int i = 0; i < 22; i++) {
			if(tempmovableBool[i]){
			if (tempmovableLY[i]>= 3)
			{
				tempmovableLY[i]-=1;
				activateobjects[i].transform.GetComponent <UIWidget>().depth = tempmovableLY[i];
				editMenuLayerLabel.text = tempmovableLY[i].ToString();
			}
			else{
				
				editLayerPopUp.SetActive(true);
			}
				}
		}
	}

	/// <summary>
	/// Raises the depth of each selected slot while it is 15 or less, so the cap is 16. At 16 or
	/// above, editLayerPopUp opens instead. With one slot selected, depth 15 becomes 16, and the
	/// next click shows the popup.
	/// </summary>
	public void EditMenuLayerUpClick()
	{
		for (int i = 0; i < 22 ; i++) {
			if(tempmovableBool[i]){

				if (tempmovableLY[i]<= 15)
				{
					tempmovableLY[i]+=1;
					activateobjects[i].transform.GetComponent <UIWidget>().depth = tempmovableLY[i];
		
					editMenuLayerLabel.text = tempmovableLY[i].ToString();
		
				}
				else{
					
							editLayerPopUp.SetActive(true);
			}
				}
		}
	}
	public void editLayerPopUpClose(){
		editLayerPopUp.SetActive (false);
	}
	/// <summary>
	/// Closes the menu and disables the first BoxCollider found under ExitLayout until Okay or
	/// Close turns it back on.
	/// </summary>
	public void EditMenuMoveClick()
	{
		EditMenu.SetActive (false);
		ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
	}
	/// <summary>
	/// Mirrors each selected slot horizontally by flipping the sign of its temp scale: -1 becomes
	/// 1, while 1 or an unset 0 becomes -1. Either branch does the same flip; tempmovableBoolSC
	/// just alternates with each slot flipped. Only the temp value and the live transform change
	/// until Okay saves them.
	/// </summary>
	public void EditMenuFlipClick()
	{
		for (int i = 0; i < 22; i++) {
			if (tempmovableBool [i]) {
				if (!tempmovableBoolSC) {
					tempmovableSC [i] = (tempmovableSC [i] < 0) ? 1 : -1;
					activateobjects [i].transform.localScale = new Vector3 (tempmovableSC [i], 1f, 1f);
					tempmovableBoolSC = true;
				} else if(tempmovableBoolSC) {
					tempmovableSC [i] = (tempmovableSC [i] < 0) ? 1 : -1;
					activateobjects [i].transform.localScale = new Vector3 (tempmovableSC [i], 1f, 1f);
					tempmovableBoolSC = false;
				}
			}
		}
	}
	/// <summary>
	/// Cancel path: each selected slot gets its saved position, scale and depth back from
	/// PlayerPrefs, on the object and in the temp arrays, then is un-highlighted and deselected.
	/// Keys are one-based, so slot 0 reads movableX1 and slot 21 reads movableX22.
	/// </summary>
	public void EditMenuCloseClick()
	{
		EditMenu.SetActive (false);
		for (int i = 0; i < 22; i++) {
			if(tempmovableBool[i]){
				activateobjects [i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX"+(i+1)),PlayerPrefs.GetFloat("movableY"+(i+1)),0);
				activateobjects [i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC"+(i+1)),1f,1f);
				activateobjects [i].transform.GetComponent <UIWidget>().depth = PlayerPrefs.GetInt("movableLY"+(i+1));
				tempmovableLY [i] = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableSC [i] = PlayerPrefs.GetInt ("movableSC" + (i + 1));
				tempmovableX [i] = PlayerPrefs.GetFloat ("movableX" + (i + 1));
				tempmovableY [i] = PlayerPrefs.GetFloat ("movableY" + (i + 1));
				activateobjectsUI2D [i].color = new Color (1f, 1f, 1f);
				tempmovableBool [i] = false;
			}
			// Colliders are re-enabled for all 22 slots, selected or not. The drag components and
			// the exit layout collider follow after the loop.
			activateobjectsBC [i].enabled = true;}
		activateobjectsCommon (true);
		editMenuLayerLabel.text = string.Empty;
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;
	}
	/// <summary>
	/// Commit path: the selected slots' temp position, scale and depth are written to PlayerPrefs,
	/// then applied and reloaded exactly as Close does. Both methods therefore leave the temp
	/// arrays equal to what is saved; keep the two tails matching when changing either.
	/// </summary>
	public void EditMenuOkayClick()
	{
		EditMenu.SetActive (false);
		for (int i = 0; i < 22; i++) {
			if(tempmovableBool[i]){
				PlayerPrefs.SetFloat ("movableX"+(i+1), tempmovableX [i]);
				PlayerPrefs.SetFloat ("movableY"+(i+1), tempmovableY [i]);
				PlayerPrefs.SetInt ("movableSC"+(i+1), tempmovableSC [i]);
				PlayerPrefs.SetInt ("movableLY"+(i+1), tempmovableLY [i]);
				activateobjects [i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX"+(i+1)),PlayerPrefs.GetFloat("movableY"+(i+1)),0);
				activateobjects [i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC"+(i+1)),1f,1f);
				activateobjects [i].transform.GetComponent <UIWidget>().depth = PlayerPrefs.GetInt("movableLY"+(i+1));
				tempmovableLY [i] = PlayerPrefs.GetInt ("movableLY" + (i + 1));
				tempmovableSC [i] = PlayerPrefs.GetInt ("movableSC" + (i + 1));
				tempmovableX [i] = PlayerPrefs.GetFloat ("movableX" + (i + 1));
				tempmovableY [i] = PlayerPrefs.GetFloat ("movableY" + (i + 1));
				activateobjectsUI2D [i].color = new Color (1f, 1f, 1f);
				tempmovableBool [i] = false;
			}
			activateobjectsBC [i].enabled = true;}
		activateobjectsCommon (true);
		editMenuLayerLabel.text = string.Empty;
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;
	}
	/// <summary>
	/// Switches the 22 drag components on the DragMoveObjects singleton, activateobjects0 through
	/// activateobjects21, matching the 22 edit slots. Okay and Close both call it with true.
	/// </summary>
	public void activateobjectsCommon(bool value){
		DragMoveObjects.instance.activateobjects0.enabled = value;
		DragMoveObjects.instance.activateobjects1.enabled = value;
		DragMoveObjects.instance.activateobjects2.enabled = value;
		DragMoveObjects.instance.activateobjects3.enabled = value;
		DragMoveObjects.instance.activateobjects4.enabled = value;
		DragMoveObjects.instance.activateobjects5.enabled = value;
		DragMoveObjects.instance.activateobjects6.enabled = value;
		DragMoveObjects.instance.activateobjects7.enabled = value;
		DragMoveObjects.instance.activateobjects8.enabled = value;
		DragMoveObjects.instance.activateobjects9.enabled = value;
		DragMoveObjects.instance.activateobjects10.enabled = value;
		DragMoveObjects.instance.activateobjects11.enabled = value;
		DragMoveObjects.instance.activateobjects12.enabled = value;
		DragMoveObjects.instance.activateobjects13.enabled = value;
		DragMoveObjects.instance.activateobjects14.enabled = value;
		DragMoveObjects.instance.activateobjects15.enabled = value;
		DragMoveObjects.instance.activateobjects16.enabled = value;
		DragMoveObjects.instance.activateobjects17.enabled = value;
		DragMoveObjects.instance.activateobjects18.enabled = value;
		DragMoveObjects.instance.activateobjects19.enabled = value;
		DragMoveObjects.instance.activateobjects20.enabled = value;
		DragMoveObjects.instance.activateobjects21.enabled = value;
	}


 	/// <summary>
 	/// Adds one tick of income to gamescore, FBIscore, eventscore and levelindicate: territorytotal
 	/// + tempmynumber2 + tempmynumber4 + tempmynumber75. The bonus fields hold whatever
 	/// FuntimerExtra last stored, so it must run after territorytotal changes for them to match.
 	/// Example: territorytotal 1000 with bonuses 200, 250 and 100 adds 1550 to each total.
 	/// </summary>
 	void timerFun() {

		tempmynumber5 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))+tempmynumber2+tempmynumber4+tempmynumber75;
		PlayerPrefs.SetString ("gamescore",tempmynumber5.ToString());

		tempmynumber64 = BigInteger.Parse (territorytotal)+ BigInteger.Parse (PlayerPrefs.GetString ("FBIscore"))+tempmynumber2+tempmynumber4+tempmynumber75;
		PlayerPrefs.SetString ("FBIscore",tempmynumber64.ToString());

		tempmynumber89 = BigInteger.Parse (territorytotal)+ BigInteger.Parse (PlayerPrefs.GetString ("eventscore"))+tempmynumber2+tempmynumber4+tempmynumber75;
		PlayerPrefs.SetString ("eventscore",tempmynumber89.ToString());

		// The same six-character formatter switch used by the purchase handlers.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		tempmynumber6 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"))+tempmynumber2+tempmynumber4+tempmynumber75;
		PlayerPrefs.SetString ("levelindicate",tempmynumber6.ToString());
	
		// Cancels a pending timerFunDelay Invoke and sets the two running flags so that only this
		// mode is marked active.
		CancelInvoke ("timerFunDelay");
		funtimerRunning = true;
		funtimerDelayRunning = false;

	}

	/// <summary>
	/// Boosted variant: the same per-tick sum is multiplied by 4 before it is added, so the 1550
	/// example above adds 6200 to each of the four totals. It cancels a pending timerFun and sets
	/// the flags the opposite way.
	/// </summary>
	void timerFunDelay() {

		tempmynumber5 = BigInteger.Parse (territorytotal)+tempmynumber2+tempmynumber4+tempmynumber75;
		totaltempindicateearthScoreONE = BigInteger.Multiply (tempmynumber5, BigInteger.Parse("4"));
		totaltempindicateearthScoreTWO = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + totaltempindicateearthScoreONE;
		PlayerPrefs.SetString ("gamescore", totaltempindicateearthScoreTWO.ToString ());

		tempmynumber64 = BigInteger.Parse (territorytotal)+tempmynumber2+tempmynumber4+tempmynumber75;
		totaltempindicateearthScoreFBIONE = BigInteger.Multiply (tempmynumber64, BigInteger.Parse("4"));
		totaltempindicateearthScoreFBITWO = BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + totaltempindicateearthScoreFBIONE;
		PlayerPrefs.SetString ("FBIscore", totaltempindicateearthScoreFBITWO.ToString ());

		tempmynumber90 = BigInteger.Parse (territorytotal)+tempmynumber2+tempmynumber4+tempmynumber75;
		totaltempindicateearthScoreeventONE = BigInteger.Multiply (tempmynumber90, BigInteger.Parse("4"));
		totaltempindicateearthScoreeventTWO = BigInteger.Parse (PlayerPrefs.GetString ("eventscore")) + totaltempindicateearthScoreeventONE;
		PlayerPrefs.SetString ("eventscore", totaltempindicateearthScoreeventTWO.ToString ());

		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}

		tempmynumber6 = BigInteger.Parse (territorytotal)+tempmynumber2+tempmynumber4+tempmynumber75;
		tempindicateearthONE = BigInteger.Multiply (tempmynumber6, BigInteger.Parse("4"));
		tempindicateearthTWO = BigInteger.Parse (PlayerPrefs.GetString ("levelindicate")) + tempindicateearthONE;
		PlayerPrefs.SetString ("levelindicate", tempindicateearthTWO.ToString ());

		CancelInvoke ("timerFun");
		funtimerRunning = false;
		funtimerDelayRunning = true;


	}

	/// <summary>
	/// Counts calls in timer. The level-update coroutine starts only once gamelevel is at least 1,
	/// and is not started again while waittolevelupdatebool is set. The review popup opens when
	/// reviewgamelaunchoffer is 3 or more and more than 10 calls have passed; setting
	/// reviewgamelaunch to 1 stops it repeating. The clock sprite turns by -6 degrees on z per
	/// call, a full turn every 60 calls.
	/// </summary>
	void timerFunLevelCal() {

		timer += 1;
		if (!waittolevelupdatebool && PlayerPrefs.GetInt ("gamelevel") >= 1) {
			StartCoroutine (waittolevelupdate());
			waittolevelupdatebool = true;
		
		}
			
		if (PlayerPrefs.GetInt ("reviewgamelaunchoffer") >= 3 && PlayerPrefs.GetInt ("reviewgamelaunch") == 0 && timer > 10) {
			ReviewPopupClick ();
			PlayerPrefs.SetInt ("reviewgamelaunch", 1);
		}
		clockmovementmission.transform.localEulerAngles = new Vector3 (0, 0f, (timer * -6));
	}

	/// <summary>
	/// Recomputes the three income bonuses from territorytotal, each using truncating BigInteger
	/// division. tempmynumber2 is bongPercentageValue3 percent; tempmynumber4 is 25 % while
	/// magicmoneyterrotriestwohours is 1; tempmynumber75 is 10 % while
	/// blackmarketmoneypersecondtwohours is 1. Inactive bonuses are reset to 0. Example:
	/// territorytotal 1999 with bongPercentageValue3 at 20 gives 399 (399.8 truncated), and 499 for
	/// the 25 % bonus.
	/// </summary>
	public void FuntimerExtra() {


		tempmynumber = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));
		tempmynumber2 = BigInteger.Divide (tempmynumber, BigInteger.Parse("100"));

		if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
			tempmynumber3 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse("25"));
			tempmynumber4 = BigInteger.Divide (tempmynumber3, BigInteger.Parse ("100"));
		} else {
			tempmynumber4 = 0;
		}
		if (PlayerPrefs.GetInt ("blackmarketmoneypersecondtwohours") == 1) {
			tempmynumber74 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse("10"));
			tempmynumber75 = BigInteger.Divide (tempmynumber74, BigInteger.Parse ("100"));
		} else {
			tempmynumber75 = 0;
		}
	}

	/// <summary>
	/// Starts the purchase with the wait popup shown; the callback hides it on both success and
	/// failure. On success, the cash added depends on the current gamescore bracket, upper bounds
	/// included. Up to 20,000,000,000 adds 2,000,000; up to 2×10^16 adds 2×10^11; up to 2×10^22
	/// adds 2×10^17; up to 2×10^28 adds 2×10^23; above that adds 2×10^29. A score of 5,000,000
	/// becomes 7,000,000. A negative score matches no bracket and gets nothing.
	/// </summary>
	public void cashBoostClick() { 
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("cashblast.earth");
		var productId = "cashblastoiltycoon2";
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
			{
				Debug.Log("purchasing product " + productId + " result: " + didSucceed);

				if(didSucceed)
				{
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000")){
						cashboost = BigInteger.Parse("2000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",cashboost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000")){
						cashboost = BigInteger.Parse("200000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",cashboost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000")){
						cashboost = BigInteger.Parse("200000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",cashboost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000000000")){
						cashboost = BigInteger.Parse("200000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",cashboost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000000000")){
						cashboost = BigInteger.Parse("200000000000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",cashboost.ToString());
					}
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					storeWaitPopUp.SetActive (false);
					// Any successful boost also sets noFbiOnpurchase and purchasednoads to 1,
					// removes the AdMob banner, and calls AdViewTest's OnDestroy unless
					// facebookNoBannerBool is set.
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonIAPPopup.SetActive (true);
					// Shows the shared purchase popup with only label 0 visible; the extra and
					// crazy boosts use labels 1 and 2.
					for (var j = 0; j < commonIAPPopupLables.Length; j++) {
						commonIAPPopupLables [j].SetActive (false);
					}
					commonIAPPopupLables [0].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					Analytics.CustomEvent("cashblast.earth.success");
				}

				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
							Analytics.CustomEvent("cashblast.earth.unsuccess");
					}
				}
			);
		// Runs right after the purchase request is made, not in the callback, so the store
		// highlight moves to box 0 whatever the outcome.
		for (var i =0; i < storeTransperntBox.Length; i++
		) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [0].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow as cashBoostClick, with product extrablastoiltycoon2 and three times the cash.
	/// Over the same brackets it adds 6,000,000, 6×10^11, 6×10^17, 6×10^23 or 6×10^29. It uses
	/// popup label 1 and highlight box 1.
	/// </summary>
	public void extraBoostClick() { 
		
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("extrablast.earth");
		var productId = "extrablastoiltycoon2";
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
			{
				Debug.Log("purchasing product " + productId + " result: " + didSucceed);

				if(didSucceed)
				{
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000")){
						extraBoost = BigInteger.Parse("6000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000")){
						extraBoost = BigInteger.Parse("600000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000")){
						extraBoost = BigInteger.Parse("600000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000000000")){
						extraBoost = BigInteger.Parse("600000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000000000")){
						extraBoost = BigInteger.Parse("600000000000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",extraBoost.ToString());
					}
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					storeWaitPopUp.SetActive (false);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonIAPPopup.SetActive (true);
					for (var j = 0; j < commonIAPPopupLables.Length; j++) {
						commonIAPPopupLables [j].SetActive (false);
					}
					commonIAPPopupLables [1].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					Analytics.CustomEvent("extrablast.earth.success");
				}

				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
							Analytics.CustomEvent("extrablast.earth.unsuccess");
					}
				}
			);
		for (var i =0; i < storeTransperntBox.Length; i++
		) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [1].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow again with crazyblastoiltycoon2, adding 10^9, 10^15, 10^20, 10^26 or 10^32 over
	/// the same brackets. A score of exactly 20,000,000,000 is still in the first bracket and
	/// becomes 21,000,000,000. It uses popup label 2 and highlight box 2.
	/// </summary>
	public void crazyBoostClick() { 
		
		storeWaitPopUp.SetActive (true);
		Analytics.CustomEvent("crazyblast.earth");
		var productId = "crazyblastoiltycoon2";
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
			{
				Debug.Log("purchasing product " + productId + " result: " + didSucceed);

				if(didSucceed)
				{
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000")){
						crazyBoost = BigInteger.Parse("1000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000")){
						crazyBoost = BigInteger.Parse("1000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000")){
						crazyBoost = BigInteger.Parse("100000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000000000000000000000")){
						crazyBoost = BigInteger.Parse("100000000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> BigInteger.Parse("20000000000000000000000000000")){
						crazyBoost = BigInteger.Parse("100000000000000000000000000000000")+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore",crazyBoost.ToString());
					}
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					storeWaitPopUp.SetActive (false);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 1);
					commonIAPPopup.SetActive (true);
					for (var j = 0; j < commonIAPPopupLables.Length; j++) {
						commonIAPPopupLables [j].SetActive (false);
					}
					commonIAPPopupLables [2].SetActive (true);
					PlayerPrefs.SetInt ("purchasednoads", 1);
					AdMob.destroyBanner ();
					if (!facebookNoBannerBool) {
						AdViewTest.instance.OnDestroy ();
					}
					Analytics.CustomEvent("crazyblast.earth.success");
				}

				if(!didSucceed)
				{
					Debug.Log("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
							Analytics.CustomEvent("crazyblast.earth.unsuccess");
					}
				}
			);
		for (var i =0; i < storeTransperntBox.Length; i++
		) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [2].gameObject.SetActive (true);
	}
}

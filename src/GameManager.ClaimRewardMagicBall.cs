/*
 * Switches the game's panels between a gift-claim view and the main menu with customization open,
 * and runs a rewarded-ad "magic ball" popup. commonClaimReward leaves only the claim panel
 * showing. ClaimRewardClick returns to the menu, copies level flags into per-button customization
 * flags in PlayerPrefs, and shows at most one ad marker on the first button whose flag is still 0.
 * MagicBallClick fills the popup label with a localized term or a cash offer worth a percentage of
 * the stored "gamescore", chosen by the "magicautoclickonce" counter. magicBallVideoClick advances
 * that counter, tries each ad source in turn, and on the AdMob path sets the cooldown flags that
 * MagicBallClick checks before opening.
 */
using UnityEngine;
using I2.Loc;
using System.Numerics;


using System;


using Prime31;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Shows the claim-gift panel and turns off every other panel listed here, including the
	/// autoclicker timer, so the claim panel is the only one of these left active.
	/// </summary>
	void commonClaimReward()
	{
		ClaimGift.SetActive(true);
		mainMenu.SetActive(false);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		blackMarket.SetActive(false);
		autoclickerPopUp.SetActive (false);
		store.SetActive (false);
		customization.SetActive (false);
		farm.SetActive(false);
		MagicBallPopUp.SetActive(false);
		autoclickertime.SetActive(false);
	}
	/// <summary>
	/// Goes back to the main menu with customization open, then refreshes the saved button flags,
	/// the ad marker and the autoclicker timer. The flags must be written before the marker
	/// selection below, because that selection reads them.
	/// </summary>
	public void ClaimRewardClick()// when ClaimReweard BtnClick
	{
		ClaimGift.SetActive (false);
		mainMenu.SetActive (true);
		customization.SetActive (true);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		blackMarket.SetActive(false);
		Operations.SetActive (false);		
		store.SetActive (false);
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		MagicBallPopUp.SetActive (false);
		customization.SetActive (true);
		
		
		// Each tempCustBtnN flag becomes 1 once its "currentlevel" key reads 1. The button index
		// runs 0 to 20 while the level numbers skip some values (for example 5 to 7, 14, 21, 22
		// and 25). This method only raises flags to 1 and never resets them, so an unlocked button
		// stays unlocked on later calls.
		if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn0", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn1", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn2", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn3", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn4", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn5", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn6", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn7", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn8", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn9", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn10", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn11", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn12", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn13", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn14", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn15", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn16", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn17", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn18", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn19", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn20", 1);
		}
		
		
		// Hides every marker first, so a marker left on by an earlier call disappears when no
		// branch below matches.
		for(int i = 0;i<customizeShowAdObjects.Length;i++)
		{
			customizeShowAdObjects[i].SetActive(false);
		}
		
		
		// Only acts while "customizeShowAdBtn" is 1. It picks the lowest index from 0 to 20 whose
		// flag is still 0 and shows only that marker. For example, with tempCustBtn0 and
		// tempCustBtn1 at 1 and tempCustBtn2 at 0, only customizeShowAdObjects[2] is shown. If all
		// 21 flags are 1, no marker appears. The array needs at least as many entries as the
		// highest index reached, up to 21 entries.
		if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[0].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[1].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[2].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[3].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[4].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[5].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[6].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[7].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[8].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[9].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[10].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[11].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[12].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[13].SetActive(true);
		}
		
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[14].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[15].SetActive(true);
		}		
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[16].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[17].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn18") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[18].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn19") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[19].SetActive(true);
		}
		else if(PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn20") == 0)
		{
			for(int i = 0;i<customizeShowAdObjects.Length;i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			customizeShowAdObjects[20].SetActive(true);
		}
		
		
		
		
		// Shows the autoclicker timer when either autoclicker key is 1 and hides the 2x timer
		// image in its place. The widget alpha is set to 0.99 rather than 1.
		if(PlayerPrefs.GetInt("autoclicker") == 1 || PlayerPrefs.GetInt("autoclickerauto") == 1)
		{        
			autoclickertime.SetActive(true);	
			Label2xTimerImage.SetActive(false);
			autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
			
		}
		else
		{
			autoclickertime.SetActive(false);
		}
	}
	
	
	
	/// <summary>
	/// Opens the popup only when both "magicballshow" and "magicballshowadbuffer" are 0 and
	/// magicbufferbool is false. Otherwise the method only logs analytics and may highlight a store
	/// box. Because the opening branch deactivates store, the store check at the end of the method
	/// can only succeed when the popup did not open.
	/// </summary>
	public void MagicBallClick()
	{
		if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
		{
			MagicBallPopUp.SetActive(true);
			store.SetActive (false);
			
			// The counter that magicBallVideoClick advances selects the offer. At 0, the term
			// magicballad01 is used only when two flags are 0 and the device reports more than
			// 1900 MB of memory. Otherwise the label shows a cash offer: 40% of the score when
			// memory is below 1900, and 10% when it is 1900 or more.
			if(PlayerPrefs.GetInt("magicautoclickonce") == 0)
			{
				if(PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 1900)
				{
					
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad01";
				}
				else
				{
					if(SystemInfo.systemMemorySize < 1900)
					{
						// Worked example: a "gamescore" of "2500" gives 2500*40 = 100000, divided
						// by 100 = 1000, and Calculations turns that into the label amount.
						// BigInteger.Divide truncates, so a score of "2" gives 2*40/100 = 0.
						tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("40"));
						tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
						magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
					}
					else
					{
						tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
						tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
						magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
					}
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 1)
			{	
				// Counter values 1 to 5 each have their own localized term (magicballad02 to
				// magicballad06), shown while that step's PlayerPrefs key is 0. Once the key is
				// nonzero, the label falls back to the 10% cash offer.
				if(PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
				{
					
					// Setting the Localize term, as in the other term branches, hands the label
					// text to the localization component instead of writing a cash string.
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad02";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 2)
			{
				if(PlayerPrefs.GetInt("magicmoneyperclick") == 0)
				{
					
					
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad03";
				}
				else
				{	tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 3)
			{
				if(PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
				{
					
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad04";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 4)
			{
				if(PlayerPrefs.GetInt("magicmoneyoperationcapacity") == 0)
				{
					
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad05";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 5)
			{
				if(PlayerPrefs.GetInt("magicmoneyoperationhour") == 0)
				{
					
					magicballLabel.gameObject.GetComponent<Localize>().Term = "Ad PopUps/magicballad06";
				}
				else
				{
					tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
					tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				}
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 6)
			{	
				// Counter values 6 to 9 skip localized terms and offer 30%, 10%, 20% and 40% of
				// the score, in that order.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("30"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 7)
			{		
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 8)
			{		
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("20"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
			}
			else if(PlayerPrefs.GetInt("magicautoclickonce") == 9)
			{
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("40"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				
			}
			else
			{
				// Any counter value not matched above, such as 10 or higher, gets the 10% offer.
				tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("10"));
				tempmynumber13 = BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ "+Calculations(tempmynumber13.ToString())+" for Watching!";
				
			}
			// The sprite animation starts only on a call that actually opened the popup.
			magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();	
			
			
			
			
		}
		
		// This analytics event is logged on every click, whether or not the popup opened.
		UnityEngine.Analytics.Analytics.CustomEvent("magicball.earth");
		
		// This block runs only when the popup stayed closed and the store is showing. It hides all
		// store boxes and then shows box 10, which needs storeTransperntBox to hold at least 11
		// entries.
		if (store.activeSelf)
		{
			for(int i = 0;i<storeTransperntBox.Length;i++)
			{
				storeTransperntBox[i].gameObject.SetActive(false);
			}
			
			storeTransperntBox[10].gameObject.SetActive(true);
			UnityEngine.Analytics.Analytics.CustomEvent("watchanad.earth");
		}		
	}



	/// <summary>
	/// Hides the popup without touching any counter or cooldown flag, so the same offer shows again
	/// the next time the popup opens.
	/// </summary>
	public void MagicBallVideoClose ()
	{
		
		MagicBallPopUp.SetActive (false);
	}
	
	/// <summary>
	/// Only acts while "magicballshow" is 0. It clears several video flags and advances both
	/// counters before any ad source is checked, so the counters move even when no ad is available.
	/// </summary>
	public void magicBallVideoClick ()
	{		
		if (PlayerPrefs.GetInt ("magicballshow") == 0) {			
			MagicBallPopUp.SetActive (false);
			magicballvideobool = false;
			magicBallVideoFarmbool = false;
			
			Customizevideobool = false;
			magicBallVideofbiearthReducedbool = false;
			magicBallVideofbiearthDoublebool = false;
			
			
			// Advancing this counter moves MagicBallClick to the next offer. For example, going
			// from 3 to 4 switches the label to the magicballad05 term or the 10% offer.
			PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);
			
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			} else {
				PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
			}
			
			// Ad sources are tried in order: the AdMob reward ad, then the RewardedVideoAdScene
			// instance, then the Unity Ads "magicball" placement, and finally the no-ads popup.
			// Only the AdMob path sets a cooldown.
			if (AdMob.isRewardBasedAdReady ()) {
				
				AdMob.showRewardBasedAd ();
				
				// Once "magicautoclick" reaches 10, the long cooldown starts. CountDownTimer3 is
				// started with a value of 300, and "magicballshow" = 1 blocks both MagicBallClick
				// and this method. Both counters reset to 0, so the offers restart from counter
				// value 0. The start time is saved as a DateTime.ToBinary string next to 300 in
				// "watchadtimer".
				if (PlayerPrefs.GetInt ("magicautoclick") >= 10) {
					CountDownTimer3.instance.counterValue = 300;
					CountDownTimer3.instance.activatetimer = true;
					PlayerPrefs.SetInt ("magicballshow", 1);
					
					
					PlayerPrefs.SetInt ("magicautoclick", 0);
					PlayerPrefs.SetInt ("magicautoclickonce", 0);
					PlayerPrefs.SetString ("sysStringwatchad", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("watchadtimer", 300);
				} else {
					
					// Below ten clicks, only the short buffer starts. CountDownTimer1 is set to
					// 300 and "magicballshowadbuffer" becomes 1. MagicBallClick checks that flag
					// but this method does not, so only reopening the popup is blocked.
					CountDownTimer1.instance.counterValue = 300;
					CountDownTimer1.instance.activatetimer = true;
					
					PlayerPrefs.SetString ("sysStringwatchadbuffer", DateTime.Now.ToBinary ().ToString ());
					PlayerPrefs.SetInt ("watchadtimerbuffer", 300);
					PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
				}
				// This flag was cleared at the start of the method, so after a call it is true
				// only when the AdMob or the RewardedVideoAdScene path was taken.
				magicballvideobool = true;		
				
				
				
				
			} else if (RewardedVideoAdScene.instance.isLoaded) {
				RewardedVideoAdScene.instance.ShowRewardedVideo ();
				magicballvideobool = true;
			} else if (UnityEngine.Advertisements.Advertisement.IsReady ("magicball")) {
				// The Unity Ads path leaves magicballvideobool false and passes HandleShowResult
				// as the callback, so any handling of the result happens in that callback.
				var options = new UnityEngine.Advertisements.ShowOptions { resultCallback = HandleShowResult };
				UnityEngine.Advertisements.Advertisement.Show ("magicball", options);
			} else {
				// Reached when no source has an ad ready. The counters were already advanced
				// above.
				noAdsPopupsingle.SetActive (true);
			}
		}
	}
	
}

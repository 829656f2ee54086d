/*
 * Drives the main menu's Operations, Store, Settings, Leaderboard and Farm panels of the partial
 * GameManager. The "Click" entry points open a panel only when none of the listed panels or popups
 * is active, so one panel is up at a time. The "TabClick" variants skip that guard and switch
 * content inside a panel that is already open. Panel contents are rebuilt from PlayerPrefs on
 * every open. Opening Operations may also show a full-screen ad, gated by the no-ads purchase flag
 * and the shared adBufferTimer, which only resets when an ad is shown.
 */
using UnityEngine;
using System.Numerics;
using Prime31;
using AudienceNetwork;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Opens Operations from the main menu. It fills 29 rows from PlayerPrefs, counts the menu
	/// click, and sets the tab flags. It may then show an interstitial ad.
	/// </summary>
	public void OperationsClick(){
		// Opens only when every listed panel and popup is inactive. If any one of them is showing,
		// the click does nothing at all, and the ad is skipped too.
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf) {
			Operations.SetActive(true);					
			// The loop is fixed at 29 rows, so OperationsPrice, OperationsBenifit and
			// OperationsLevel each need at least 29 entries. Price and benefit go through
			// Calculations before display, while the level is shown as stored.
			for (int i = 0; i < 29; i++) {
				OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));
				OperationsBenifit [i].text = Calculations (PlayerPrefs.GetString ("operationsBenifit" + i));
				OperationsLevel [i].text = PlayerPrefs.GetString ("operationsLevel" + i);
			}
			// Only this entry point increments menuclickCount; OperationsTabClick does not.
			PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt("menuclickCount")+1);
			commonOperations();

			// SystemInfo.systemMemorySize is in megabytes. Devices at or below 1900 MB keep
			// whatever active state these two offers already had. On other devices, the
			// autoclickerlifeonce flag set to 1 shows the farm-production offer instead of the
			// autoclicker-forever offer.
			if (SystemInfo.systemMemorySize > 1900) {
				if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
					farmproductioniap.SetActive (true);
					autoClickerForveriap.SetActive (false);
				} else {
					farmproductioniap.SetActive (false);
					autoClickerForveriap.SetActive (true);
				}
			}

			// These three flags record that Operations is the selected tab among Territory,
			// Reputation and Operations.
			territoryBool = false; reputationBool = false; operationBool = true;

	
			// Admob Full-Screen Ad
		if (PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120) {

				// AdMob is tried first. If it has an interstitial ready, it is shown straight away
				// and the other networks are never touched.
				bool isinterstitialready = AdMob.isInterstitialReady ();
				if (isinterstitialready) {
				AdMob.displayInterstitial ();
			    adBufferTimer = 0;
				} else {

			// Otherwise a fresh Audience Network interstitial replaces the interstitialAd field on
			// each call. The ad is then registered with this GameObject before its callbacks are
			// set.
			interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
			interstitialAd.Register(gameObject);

			// Set delegates to track InterstitialAd callback events.
			interstitialAd.InterstitialAdDidLoad = delegate() {
				Debug.Log("Interstitial ad loaded.");
				interstitialAd.Show();
					adBufferTimer = 0;
			};
			// When loading fails, the code falls back to the Unity Ads "dailygifts" placement, but
			// only if that placement is ready. If it is not, no ad shows and the timer keeps
			// running.
			interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
				Debug.Log("Interstitial ad failed to load with error: " + error);
				if(Advertisement.IsReady("dailygifts"))
				{
						ShowOptions options=new ShowOptions();			
						Advertisement.Show("dailygifts",options);
					adBufferTimer = 0;
				}
			};
			// The impression and click callbacks only log.
			interstitialAd.InterstitialAdWillLogImpression = delegate() {
				Debug.Log("Interstitial ad logged impression.");
			};
			interstitialAd.InterstitialAdDidClick = delegate() {
				Debug.Log("Interstitial ad clicked.");
			};

			// Initiate a request to load an ad.
			interstitialAd.LoadAd();

			}
		}

		}
	}

	/// <summary>
	/// Switches to the Operations tab inside an open panel without the open-panel guard. It hides
	/// Territory and Reputation itself. Apart from not counting menu clicks, it repeats the
	/// refresh, offer toggle and ad logic of OperationsClick.
	/// </summary>
	public void OperationsTabClick(){
			Operations.SetActive(true);	
			Territory.SetActive (false);
			Reputation.SetActive (false);
			for (int i = 0; i < 29; i++) {
				OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));
				OperationsBenifit [i].text = Calculations (PlayerPrefs.GetString ("operationsBenifit" + i));
				OperationsLevel [i].text = PlayerPrefs.GetString ("operationsLevel" + i);
			}
			commonOperations();

			if (SystemInfo.systemMemorySize > 1900) {
				if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
					farmproductioniap.SetActive (true);
					autoClickerForveriap.SetActive (false);
				} else {
					farmproductioniap.SetActive (false);
					autoClickerForveriap.SetActive (true);
				}
			}

			territoryBool = false; reputationBool = false; operationBool = true;

			// Admob Full-Screen Ad
		if (PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120) {
				bool isinterstitialready = AdMob.isInterstitialReady ();
				if (isinterstitialready) {
				AdMob.displayInterstitial ();
					adBufferTimer = 0;
				} else {
			interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
			interstitialAd.Register(gameObject);

			// Set delegates to track InterstitialAd callback events.
			interstitialAd.InterstitialAdDidLoad = delegate() {
				Debug.Log("Interstitial ad loaded.");
				interstitialAd.Show();
					adBufferTimer = 0;
			};
			interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
				Debug.Log("Interstitial ad failed to load with error: " + error);
				if(Advertisement.IsReady("dailygifts"))
				{
						ShowOptions options=new ShowOptions();			
						Advertisement.Show("dailygifts",options);
					adBufferTimer = 0;
				}
			};
			interstitialAd.InterstitialAdWillLogImpression = delegate() {
				Debug.Log("Interstitial ad logged impression.");
			};
			interstitialAd.InterstitialAdDidClick = delegate() {
				Debug.Log("Interstitial ad clicked.");
			};

			// Initiate a request to load an ad.
			interstitialAd.LoadAd();
				}
			}
	}

	/// <summary>
	/// Only hides the panel. Tab flags and any pending ad callbacks stay as they are.
	/// </summary>
	public void OperationsClose(){
		Operations.SetActive(false);
	}

	/// <summary>
	/// Opens the shared store/settings panel in store mode. It sets the watch-ad button state,
	/// adapts the layout to memory and picks boost labels by score tier. It may also show a
	/// one-time notification popup.
	/// </summary>
	public void StoreClick(){
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf) {
			store.SetActive (true);
			storeScroll.SetActive (true);
			settingScroll.SetActive (false);
			// The watch-ad button is live only when both magicball PlayerPrefs flags are 0 and
			// magicbufferbool is false. Any one of them being set shows the inactive variant
			// instead.
			if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool){
				storeWatchAdActive.SetActive(true);
				storeWatchAdActiveDeactive.SetActive(false);
			} else {
				storeWatchAdActive.SetActive(false);
				storeWatchAdActiveDeactive.SetActive(true);
			}	
			// On devices under 1900 MB, the first two store items are hidden. Items 2 to 6 are
			// then moved up to y = -700 through -1260 in steps of 140, which closes the gap.
			// Exactly 1900 MB matches neither this branch nor the above-1900 test in the
			// Operations methods.
			if(SystemInfo.systemMemorySize < 1900){
				storeItemsupdate[0].SetActive(false);
				storeItemsupdate[1].SetActive(false);

				storeItemsupdate[2].transform.localPosition = new Vector3(0,-700,0);
				storeItemsupdate[3].transform.localPosition = new Vector3(0,-840,0);
				storeItemsupdate[4].transform.localPosition = new Vector3(0,-980,0);
				storeItemsupdate[5].transform.localPosition = new Vector3(0,-1120,0);
				storeItemsupdate[6].transform.localPosition = new Vector3(0,-1260,0);
			}
			// gamescore must hold a parseable integer, or BigInteger.Parse throws. The tiers are
			// [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22, 2e28] and above 2e28. For example, a
			// score of 5e12 falls in the second tier and shows 200B, 600B, 1AA and 10AA. A
			// negative score matches no branch, so the labels keep their previous text.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {

				storeCashBoost.text = "2M";
				storeExtraBoost.text="6M";
				storeCrazyBoost.text = "1B";
				storeSuperCrazyBoost.text = "10B";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {

				storeCashBoost.text = "200B";
				storeExtraBoost.text="600B";
				storeCrazyBoost.text = "1AA";
				storeSuperCrazyBoost.text = "10AA";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				storeCashBoost.text = "200AA";
				storeExtraBoost.text="600AA";
				storeCrazyBoost.text = "100AB";
				storeSuperCrazyBoost.text = "1AD";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				storeCashBoost.text = "200AC";
				storeExtraBoost.text="600AC";
				storeCrazyBoost.text = "100AD";
				storeSuperCrazyBoost.text = "1AE";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				storeCashBoost.text = "200AE";
				storeExtraBoost.text="600AE";
				storeCrazyBoost.text = "100AF";
				storeSuperCrazyBoost.text = "1AG";
			}

				// The firsttime flags are checked from 7 down to 1. Only the first flag found at 1
				// is moved to 2 and shows the popup. If several flags are at 1, later opens of the
				// store clear them one at a time.
				if (PlayerPrefs.GetInt ("firsttime7") == 1) {
					storeNofificationIcon.SetActive (false);
					storeNofificationIconPopup.SetActive (true);
					PlayerPrefs.SetInt ("firsttime7", 2);
				} else if (PlayerPrefs.GetInt ("firsttime6") == 1) {
			 		storeNofificationIcon.SetActive(false);
					storeNofificationIconPopup.SetActive(true);
			 		PlayerPrefs.SetInt("firsttime6",2);
				} else if (PlayerPrefs.GetInt ("firsttime5") == 1) {
					storeNofificationIcon.SetActive (false);
					storeNofificationIconPopup.SetActive (true);
					PlayerPrefs.SetInt ("firsttime5", 2);
				} else if (PlayerPrefs.GetInt ("firsttime4") == 1) {
			 		storeNofificationIcon.SetActive(false);
				 	storeNofificationIconPopup.SetActive(true);
			 		PlayerPrefs.SetInt("firsttime4",2);
				} else if (PlayerPrefs.GetInt ("firsttime3") == 1) {
			 		storeNofificationIcon.SetActive(false);
					storeNofificationIconPopup.SetActive(true);
			 		PlayerPrefs.SetInt("firsttime3",2);
				} else if (PlayerPrefs.GetInt ("firsttime2") == 1) {
			 		storeNofificationIcon.SetActive(false);
					storeNofificationIconPopup.SetActive(true);
					PlayerPrefs.SetInt("firsttime2",2);
				} else if (PlayerPrefs.GetInt ("firsttime1") == 1) {
			 		storeNofificationIcon.SetActive(false);
					storeNofificationIconPopup.SetActive(true);
			 		PlayerPrefs.SetInt("firsttime1",2);
				}

			// The panel title's localization term is set on each open, because RankingClick reuses
			// this same panel under the settings term.
			storeSettingLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "GamePlayMenu/store";
		}
			
	}

	public void storeNofificationIconPopupClose(){
		storeNofificationIconPopup.SetActive(false);
	}

	/// <summary>
	/// Switches the open panel to store content. It does the same refresh as StoreClick but without
	/// the guard or the notification popups. It also hides leaderboardScroll, which StoreClick
	/// leaves as it is.
	/// </summary>
	public void StoreTabClick(){
		storeScroll.SetActive (true);
		settingScroll.SetActive (false);
		leaderboardScroll.SetActive (false);
		if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool){
			storeWatchAdActive.SetActive(true);
			storeWatchAdActiveDeactive.SetActive(false);
		} else {
			storeWatchAdActive.SetActive(false);
			storeWatchAdActiveDeactive.SetActive(true);
		}	
		// Same low-memory relayout as StoreClick, which moves items 2 to 6 up by 140-unit steps
		// from -700.
		if(SystemInfo.systemMemorySize < 1900){
			storeItemsupdate[0].SetActive(false);
			storeItemsupdate[1].SetActive(false);
			storeItemsupdate[2].transform.localPosition = new Vector3(0,-700,0);
			storeItemsupdate[3].transform.localPosition = new Vector3(0,-840,0);
			storeItemsupdate[4].transform.localPosition = new Vector3(0,-980,0);
			storeItemsupdate[5].transform.localPosition = new Vector3(0,-1120,0);
			storeItemsupdate[6].transform.localPosition = new Vector3(0,-1260,0);
		}
		// Same five score tiers as StoreClick. This also needs a parseable gamescore, and a
		// negative value leaves the labels unchanged.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {

			storeCashBoost.text = "2M";
			storeExtraBoost.text="6M";
			storeCrazyBoost.text = "1B";
			storeSuperCrazyBoost.text = "10B";
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {

			storeCashBoost.text = "200B";
			storeExtraBoost.text="600B";
			storeCrazyBoost.text = "1AA";
			storeSuperCrazyBoost.text = "10AA";
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
			storeCashBoost.text = "200AA";
			storeExtraBoost.text="600AA";
			storeCrazyBoost.text = "100AB";
			storeSuperCrazyBoost.text = "1AD";
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
			storeCashBoost.text = "200AC";
			storeExtraBoost.text="600AC";
			storeCrazyBoost.text = "100AD";
			storeSuperCrazyBoost.text = "1AE";
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
			storeCashBoost.text = "200AE";
			storeExtraBoost.text="600AE";
			storeCrazyBoost.text = "100AF";
			storeSuperCrazyBoost.text = "1AG";
		}
		storeSettingLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "GamePlayMenu/store";
	}

	/// <summary>
	/// Opens the store from the store popup without the guard. StoreTabClick fills the content, and
	/// then the popup and the other main panels are hidden.
	/// </summary>
	public void StorePopUPClick(){
		store.SetActive (true);
		StoreTabClick ();
		storePopUp.SetActive (false);
		Reputation.SetActive (false);
		Operations.SetActive (false);
		Territory.SetActive (false);
		missionsPopup.SetActive (false);
		storeSettingLabel.gameObject.GetComponent<I2.Loc.Localize> ().Term = "GamePlayMenu/store";

	}

	public void StorePopUPClose(){
		storePopUp.SetActive (false);

	}

	/// <summary>
	/// Besides hiding the panel, this re-enables UICenterOnChild on LeaderBoardObjects[60], so that
	/// array needs at least 61 entries.
	/// </summary>
	public void StoreClose(){
		store.SetActive(false);
		LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;
	}

	/// <summary>
	/// Opens the shared store panel in settings mode. First it closes every other panel through its
	/// own close method, so the store object is briefly turned off by StoreClose. It is then turned
	/// back on with the settings scroll showing.
	/// </summary>
	public void RankingClick(){
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf) {
			// The order matters only in that StoreClose must run before store.SetActive(true).
			// Otherwise the panel would end up hidden.
			MagicBallVideoClose ();
			leaderboardClose();
			PersitageClose();
			missionsClose();
			presstigePopUPClose ();
			TeritoryClose();
			ReputationClose();
			OperationsClose();
			FarmClose();
			CustomizeClose();
			StoreClose();
			store.SetActive (true);
			storeScroll.SetActive (false);
			settingScroll.SetActive (true);
			BlackMarketClose();
			// Sound and music toggles mirror PlayerPrefs values 0 and 1. Any other stored value
			// leaves both icons in their current state.
			if(PlayerPrefs.GetInt("sound") == 0){
				Soundon.SetActive(false);
				Soundoff.SetActive(true);
			} else if(PlayerPrefs.GetInt("sound") == 1){
					Soundon.SetActive(true);
					Soundoff.SetActive(false);
				}

			if(PlayerPrefs.GetInt("music") == 0){
				Musicon.SetActive(false);
				Musicoff.SetActive(true);
			} else if(PlayerPrefs.GetInt("music") == 1){
					Musicon.SetActive(true);
					Musicoff.SetActive(false);
				}
			storeSettingLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "GamePlayMenu/settings";
		
		}
	}

	/// <summary>
	/// Same as RankingClick but without the open-panel guard, so it can switch to settings while
	/// another panel is showing.
	/// </summary>
	public void RankingTabClick(){
		MagicBallVideoClose ();
		leaderboardClose();
		PersitageClose();
		missionsClose();
		presstigePopUPClose ();
		TeritoryClose();
		ReputationClose();
		OperationsClose();
		FarmClose();
		CustomizeClose();
		StoreClose();
		store.SetActive (true);
		storeScroll.SetActive (false);
		settingScroll.SetActive (true);
		BlackMarketClose();
		if(PlayerPrefs.GetInt("sound") == 0){
			Soundon.SetActive(false);
			Soundoff.SetActive(true);
		} else if(PlayerPrefs.GetInt("sound") == 1){
			Soundon.SetActive(true);
			Soundoff.SetActive(false);
		}

		if(PlayerPrefs.GetInt("music") == 0){
			Musicon.SetActive(false);
			Musicoff.SetActive(true);
		} else if(PlayerPrefs.GetInt("music") == 1){
			Musicon.SetActive(true);
			Musicoff.SetActive(false);
		}
		storeSettingLabel.gameObject.GetComponent<I2.Loc.Localize>().Term = "GamePlayMenu/settings";
	}

	/// <summary>
	/// Opens the leaderboard in its offline view, writes the formatted player score, and runs
	/// leaderBoardCalculation. It then logs an analytics event and re-enables centering on
	/// LeaderBoardObjects[60].
	/// </summary>
	public void leaderboardClick(){
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf) {
			leaderboard.SetActive (true);

			leaderboardScrollOffline.SetActive (true);
			leaderboardOfflineUp.SetActive (true);
			leaderboardOfflineDown.SetActive (false);
			leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
				leaderBoardCalculation();
					Analytics.CustomEvent("leaderboard.earth");

			LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;
		}
	}

	/// <summary>
	/// Shows the offline leaderboard view again without the guard or the analytics event. This is
	/// for switching views inside an open leaderboard.
	/// </summary>
	public void leaderboardOfflineClick(){
			leaderboardScrollOffline.SetActive (true);
			leaderboardOfflineUp.SetActive (true);
			leaderboardOfflineDown.SetActive (false);
			leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
				leaderBoardCalculation();
			LeaderBoardObjects [60].transform.GetComponent<UICenterOnChild> ().enabled = true;
	}

	public void leaderboardClose(){
		leaderboard.SetActive (false);

	}

	/// <summary>
	/// Opens the farm panel. It sizes the fill indicator from earnedvalue against totalcapacity,
	/// and caps earnedvalue at capacity once the farm is full.
	/// </summary>
	public void FarmClick(){
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !bongmenupopup.activeSelf && !noAdsPopup.activeSelf && !moreGamesPopup.activeSelf && !noAdsPopupsingle.activeSelf && !missionsPopup.activeSelf) {
			farm.SetActive (true);
			// The indicator and notification update only when both totalcapacity and totalhrs are
			// positive. With either at zero the panel opens unchanged, which also avoids dividing
			// by zero below.
			if (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) > BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) > BigInteger.Parse ("0")) {
				// The ratio uses integer division: earnedvalue * 125 / totalcapacity. For example,
				// with a capacity of 1000, earned 5 gives 625 / 1000 = 0, so the x scale becomes
				// 0, and earned 10 gives 1250 / 1000 = 1, so the x scale is 1.
				tempindicatevaluefarm = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")), BigInteger.Parse ("125"));
				tempindicatevaluefarm1 = BigInteger.Divide (tempindicatevaluefarm, BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")));
				if (tempindicatevaluefarm1 < 1) {
					farmindicator.transform.localScale = new Vector3 (int.Parse (tempindicatevaluefarm1.ToString ()), 1, 1);
				} else
					farmindicator.transform.localScale = new Vector3 (1, 1, 1);
				// When earned reaches or passes capacity, the bar is set to full (x = 125) and
				// earnedvalue is clamped to totalcapacity. The watch-ad offer and the notification
				// are shown, and commonlabeloperationvalues runs. With earned 1200 and capacity
				// 1000, the stored earned value becomes 1000.
				if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))) {
					farmindicator.transform.localScale = new Vector3 (125, 1, 1);
					watchAnAdFarm.SetActive (true);
					PlayerPrefs.SetString ("earnedvalue", PlayerPrefs.GetString ("totalcapacity"));
					commonlabeloperationvalues ();
					farmNotification.SetActive (true);
				} else {
					farmNotification.SetActive (false);
					commonlabeloperationvalues ();
					watchAnAdFarm.SetActive (false);
				}


			}
		}
	}

	/// <summary>
	/// Only hides the farm panel.
	/// </summary>
	public void FarmClose(){
		farm.SetActive (false);

	}

	/// <summary>
	/// The farm must be hidden before calling OperationsClick, because that method's guard refuses
	/// to open while farm is active.
	/// </summary>
	public void increaseFarmClick(){
		farm.SetActive (false);
		OperationsClick ();
	}
}

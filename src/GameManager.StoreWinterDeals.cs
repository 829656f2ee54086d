/*
 * Three store handlers start in-app purchases of special deals and apply their rewards once the
 * purchase callback reports success. Each one runs specialDealPopupCommon, shows the wait popup
 * and logs an analytics event, then calls IAP.purchaseNonconsumableProduct and does the rest
 * inside that callback. On success it writes rewards and flags to PlayerPrefs, shows the deal
 * popup with exactly one label, sets the no-ads flag and removes banners. On failure it logs the
 * error and only hides the wait popup. Two of the deals guard their one-time rewards with their
 * own PlayerPrefs flag, so a later successful callback for the same product skips the grant but
 * still applies the no-ads steps.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the "oiltycoon2easycreditdeal" product; its reward doubles every stored territory
	/// benefit value, keys 0 through 28 of both families.
	/// </summary>
	public void EasyCreditDealClick()
	{
		specialDealPopupCommon();
		// The wait popup stays visible until the callback runs; both the success and the failure
		// branch hide it again.
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("EasyCreditDeal.earth");
		string productId = "oiltycoon2easycreditdeal";
		// Everything after this call happens asynchronously in the delegate, so the method itself
		// returns right after starting the purchase.
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + "oiltycoon2easycreditdeal" + " result: " + didSucceed);
			if (didSucceed)
			{
				// One-time guard: the doubling runs only while "EasyCreditDeal" is still 0, and
				// the flag is set to 1 at the end of this block, so a second successful callback
				// leaves the benefits untouched.
				if (PlayerPrefs.GetInt("EasyCreditDeal") == 0)
				{
					string key = "territoriesBenifit0";
					// Each "territoriesBenifitN" string is parsed as a BigInteger and added to
					// itself, so a stored "150" becomes "300". Every key must already hold a
					// decimal integer string, because BigInteger.Parse throws on anything else.
					BigInteger str = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
					PlayerPrefs.SetString(key, str.ToString());
					string key2 = "territoriesBenifit1";
					BigInteger str2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
					PlayerPrefs.SetString(key2, str2.ToString());
					string key3 = "territoriesBenifit2";
					BigInteger str3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
					PlayerPrefs.SetString(key3, str3.ToString());
					string key4 = "territoriesBenifit3";
					BigInteger str4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
					PlayerPrefs.SetString(key4, str4.ToString());
					string key5 = "territoriesBenifit4";
					BigInteger str5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
					PlayerPrefs.SetString(key5, str5.ToString());
					string key6 = "territoriesBenifit5";
					BigInteger str6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
					PlayerPrefs.SetString(key6, str6.ToString());
					string key7 = "territoriesBenifit6";
					BigInteger str7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
					PlayerPrefs.SetString(key7, str7.ToString());
					string key8 = "territoriesBenifit7";
					BigInteger str8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
					PlayerPrefs.SetString(key8, str8.ToString());
					string key9 = "territoriesBenifit8";
					BigInteger str9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
					PlayerPrefs.SetString(key9, str9.ToString());
					string key10 = "territoriesBenifit9";
					BigInteger str10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
					PlayerPrefs.SetString(key10, str10.ToString());
					string key11 = "territoriesBenifit10";
					BigInteger str11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
					PlayerPrefs.SetString(key11, str11.ToString());
					string key12 = "territoriesBenifit11";
					BigInteger str12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
					PlayerPrefs.SetString(key12, str12.ToString());
					string key13 = "territoriesBenifit12";
					BigInteger str13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
					PlayerPrefs.SetString(key13, str13.ToString());
					string key14 = "territoriesBenifit13";
					BigInteger str14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
					PlayerPrefs.SetString(key14, str14.ToString());
					string key15 = "territoriesBenifit14";
					BigInteger str15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
					PlayerPrefs.SetString(key15, str15.ToString());
					string key16 = "territoriesBenifit15";
					BigInteger str16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
					PlayerPrefs.SetString(key16, str16.ToString());
					string key17 = "territoriesBenifit16";
					BigInteger str17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
					PlayerPrefs.SetString(key17, str17.ToString());
					string key18 = "territoriesBenifit17";
					BigInteger str18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
					PlayerPrefs.SetString(key18, str18.ToString());
					string key19 = "territoriesBenifit18";
					BigInteger str19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
					PlayerPrefs.SetString(key19, str19.ToString());
					string key20 = "territoriesBenifit19";
					BigInteger str20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
					PlayerPrefs.SetString(key20, str20.ToString());
					string key21 = "territoriesBenifit20";
					BigInteger str21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
					PlayerPrefs.SetString(key21, str21.ToString());
					string key22 = "territoriesBenifit21";
					BigInteger str22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
					PlayerPrefs.SetString(key22, str22.ToString());
					string key23 = "territoriesBenifit22";
					BigInteger str23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
					PlayerPrefs.SetString(key23, str23.ToString());
					string key24 = "territoriesBenifit23";
					BigInteger str24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
					PlayerPrefs.SetString(key24, str24.ToString());
					string key25 = "territoriesBenifit24";
					BigInteger str25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
					PlayerPrefs.SetString(key25, str25.ToString());
					string key26 = "territoriesBenifit25";
					BigInteger str26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
					PlayerPrefs.SetString(key26, str26.ToString());
					string key27 = "territoriesBenifit26";
					BigInteger str27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
					PlayerPrefs.SetString(key27, str27.ToString());
					string key28 = "territoriesBenifit27";
					BigInteger str28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
					PlayerPrefs.SetString(key28, str28.ToString());
					string key29 = "territoriesBenifit28";
					BigInteger str29 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
					PlayerPrefs.SetString(key29, str29.ToString());
					// The "doubleterritoriesBenifitN" family is doubled by multiplying by 2
					// instead of self-addition, with the same result: a stored "4" becomes "8".
					string key30 = "doubleterritoriesBenifit0";
					BigInteger str30 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key30, str30.ToString());
					string key31 = "doubleterritoriesBenifit1";
					BigInteger str31 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key31, str31.ToString());
					string key32 = "doubleterritoriesBenifit2";
					BigInteger str32 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key32, str32.ToString());
					string key33 = "doubleterritoriesBenifit3";
					BigInteger str33 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key33, str33.ToString());
					string key34 = "doubleterritoriesBenifit4";
					BigInteger str34 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key34, str34.ToString());
					string key35 = "doubleterritoriesBenifit5";
					BigInteger str35 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key35, str35.ToString());
					string key36 = "doubleterritoriesBenifit6";
					BigInteger str36 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key36, str36.ToString());
					string key37 = "doubleterritoriesBenifit7";
					BigInteger str37 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key37, str37.ToString());
					string key38 = "doubleterritoriesBenifit8";
					BigInteger str38 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key38, str38.ToString());
					string key39 = "doubleterritoriesBenifit9";
					BigInteger str39 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key39, str39.ToString());
					string key40 = "doubleterritoriesBenifit10";
					BigInteger str40 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key40, str40.ToString());
					string key41 = "doubleterritoriesBenifit11";
					BigInteger str41 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key41, str41.ToString());
					string key42 = "doubleterritoriesBenifit12";
					BigInteger str42 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key42, str42.ToString());
					string key43 = "doubleterritoriesBenifit13";
					BigInteger str43 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key43, str43.ToString());
					string key44 = "doubleterritoriesBenifit14";
					BigInteger str44 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key44, str44.ToString());
					string key45 = "doubleterritoriesBenifit15";
					BigInteger str45 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key45, str45.ToString());
					string key46 = "doubleterritoriesBenifit16";
					BigInteger str46 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key46, str46.ToString());
					string key47 = "doubleterritoriesBenifit17";
					BigInteger str47 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key47, str47.ToString());
					string key48 = "doubleterritoriesBenifit18";
					BigInteger str48 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key48, str48.ToString());
					string key49 = "doubleterritoriesBenifit19";
					BigInteger str49 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key49, str49.ToString());
					string key50 = "doubleterritoriesBenifit20";
					BigInteger str50 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key50, str50.ToString());
					string key51 = "doubleterritoriesBenifit21";
					BigInteger str51 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key51, str51.ToString());
					string key52 = "doubleterritoriesBenifit22";
					BigInteger str52 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key52, str52.ToString());
					string key53 = "doubleterritoriesBenifit23";
					BigInteger str53 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key53, str53.ToString());
					string key54 = "doubleterritoriesBenifit24";
					BigInteger str54 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key54, str54.ToString());
					string key55 = "doubleterritoriesBenifit25";
					BigInteger str55 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key55, str55.ToString());
					string key56 = "doubleterritoriesBenifit26";
					BigInteger str56 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key56, str56.ToString());
					string key57 = "doubleterritoriesBenifit27";
					BigInteger str57 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key57, str57.ToString());
					string key58 = "doubleterritoriesBenifit28";
					BigInteger str58 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
					PlayerPrefs.SetString(key58, str58.ToString());
					// Written together with the grant, so it is set only on the first successful
					// purchase of this deal.
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					specialDealPopUpIAP.SetActive(true);
					// All labels are turned off before index 7 is turned on, so only this deal's
					// label shows; the array needs at least 8 entries.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					// In this handler the confirmation popup and label are shown only inside the
					// one-time block, unlike the other two handlers, which show them on every
					// success.
					specialDealPopUpLabel[7].SetActive(true);
					// Set only after every benefit above has been written back.
					PlayerPrefs.SetInt("EasyCreditDeal", 1);
				}
				// Runs on every success, guarded or not: it records the no-ads purchase, removes
				// the AdMob banner and, when facebookNoBannerBool is false, also calls
				// AdViewTest.instance.OnDestroy.
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				// Hides the wait popup and the deal popup that were open while the store was busy.
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				Analytics.CustomEvent("EasyCreditDeal.earth.success");
				// Marks this deal as bought in PlayerPrefs on every successful callback.
				PlayerPrefs.SetInt("bestdealBrought", 1);
			}
			// Checked separately rather than as an else; since didSucceed does not change, exactly
			// one of the two branches runs.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("EasyCreditDeal.earth.unsuccess");
			}
		});
	}

	/// <summary>
	/// Buys the "easywinterdeal" product; its reward sets both autoclicker flags to 1. There is no
	/// one-time guard, but every write only sets a flag to 1, so a repeated success leaves the same
	/// state.
	/// </summary>
	public void EasyWinterDealClick()
	{
		specialDealPopupCommon();
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("easywinterdeal.earth");
		string productId = "easywinterdeal";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + "easywinterdeal" + " result: " + didSucceed);
			if (didSucceed)
			{
				// Both autoclicker flags are set together on each success.
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				// Shows label 8 after all labels were hidden; the array needs at least 9 entries.
				specialDealPopUpLabel[8].SetActive(true);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("easywinterdeal.earth.success");
				// Written last on success, after the popups have been closed and the analytics
				// event has been sent.
				PlayerPrefs.SetInt("easywinterdeal", 1);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("easywinterdeal.earth.unsuccess");
			}
		});
	}

	/// <summary>
	/// Buys the "easywinterdealnac" product; its one-time reward adds a cash bonus to "gamescore"
	/// whose size depends on the current score band, then refreshes the score label.
	/// </summary>
	public void EasyWinterDealNoAutoClick()
	{
		specialDealPopupCommon();
		storeWaitPopUp.SetActive(true);
		Analytics.CustomEvent("easywinterdealnac.earth");
		string productId = "easywinterdealnac";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			Debug.Log("purchasing product " + "easywinterdealnac" + " result: " + didSucceed);
			if (didSucceed)
			{
				// One-time guard on the "easywinterdealnac" flag, which is set at the end of this
				// block; the popup, label and no-ads steps below run on every success.
				if (PlayerPrefs.GetInt("easywinterdealnac") == 0)
				{
					// The bands are checked in order with inclusive upper bounds, so a score equal
					// to a bound stays in the lower band. A negative score matches none of the
					// branches and gets no bonus.
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
					{
						// Lowest band, 0 to 20000000000: a score of 5000000 becomes 5000000 +
						// 6000000 = 11000000. The sum is kept in the extraBoost field and then
						// stored back as a string.
						extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
					{
						// Second band, above 20000000000 up to 20000000000000000: a score of
						// 30000000000 gets 600000000000 added, giving 630000000000.
						extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
					{
						extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse("600000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
					{
						extraBoost = BigInteger.Parse("600000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
						PlayerPrefs.SetString("gamescore", extraBoost.ToString());
					}
					// Picks the formatter by the length of the stored string: "999999" (6
					// characters) goes to CalculationBelow, while "11000000" goes to Calculations.
					// The label is refreshed only when the bonus is granted.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Both flags are written together after the score, so the grant is marked done
					// only once the new score is stored.
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					PlayerPrefs.SetInt("easywinterdealnac", 1);
				}
				// Shown on every successful callback, including repeats that skip the bonus.
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				// Shows label 9 after all labels were hidden; the array needs at least 10 entries.
				specialDealPopUpLabel[9].SetActive(true);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				if (!facebookNoBannerBool)
				{
					AdViewTest.instance.OnDestroy();
				}
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("easywinterdealnac.earth.success");
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
				Analytics.CustomEvent("easywinterdealnac.earth.unsuccess");
			}
		});
	}
}

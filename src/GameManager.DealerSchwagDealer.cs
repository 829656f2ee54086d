/*
 * Runs the three-step purchase of reputation slot 10 from a button click, keeping all progress in
 * PlayerPrefs rather than in fields. The "SchwagDealerClick" key is a step counter that moves from
 * 0 to 1, then 2, then 3 when done. Each step checks the stored cash against the current price and
 * deducts that price from both the game and event scores. It then raises the slot's level, sets
 * the next price and benefit text, and advances the counter. Labels are rebuilt from the values
 * just written, and the last step also opens slot 11, after which further clicks do nothing.
 */
using System.Numerics;
using I2.Loc;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
 public void SchwagDealerClick()
 {
  // PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until
  // "reputationlock10" has been set to 1.
  if (PlayerPrefs.GetInt("reputationlock10")==1)
  {
   // Step 0 buys level 1, and a missing counter key also reads as 0 and lands here. Once the
   // counter reaches 3, none of the three branches match and the click has no effect.
   if (PlayerPrefs.GetInt("SchwagDealerClick")==0)
   {
    //condition start for normal click
    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
    {
     // Reached only after the affordability check passes, and called before any deduction is made.
     commonCashMission();

     // Both values are decimal strings parsed as BigInteger, so scores can exceed the range of
     // long. Parse throws if either key is empty or not a number.
     mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("gamescore", mynumber.ToString());

     // The event score loses the same price but is not compared against it, so it goes below zero
     // whenever it was smaller than that price.
     mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

     // Scores of up to six characters, such as "999999", are formatted by CalculationBelow.
     // "1000000" and longer strings are formatted by Calculations.
     if (PlayerPrefs.GetString("gamescore").Length <= 6)
     {
      gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
     }
     else
     {
      gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
     }

     PlayerPrefs.SetString("reputationLevel10", "1");
     reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
     // The flag key makes each level's analytics event fire at most once while the flag stays set.
     if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)
     {
      Analytics.CustomEvent("R11.earth.lvl_1");
      PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
     }
     // Step 0 doubles the price, so a price of 10 becomes 20.
     BigInteger reputationprice10 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
     PlayerPrefs.SetString("reputationPrice10", reputationprice10.ToString());
     reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

     // The benefit was just set to "20B", so the "Completed" test in each branch below is false
     // here and the else arm shows the text.
     PlayerPrefs.SetString("reputationBenifit10", "20B");
     // The suffix follows "bongBarValue0": 4 adds " + 20 %", 3 adds 15, 2 adds 10 and 1 adds 5.
     // Any other value, including a missing key, shows the bare benefit. For example, with a value
     // of 2 the label reads "20B + 10 %".
     if (PlayerPrefs.GetInt("bongBarValue0") == 4)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
      }
     }
     else
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
      }
     }

     // Turns off every highlight box from 0 to 28 so that only the one enabled next stays visible.
     // The array must hold at least 29 entries.
     for (int i = 0; i <= 28; i++)
     {
      reputationTransperntBox[i].gameObject.SetActive(false);
     }

     // Box 10 stays highlighted while slot 10 still has levels left to buy.
     reputationTransperntBox[10].gameObject.SetActive(true);

     // Written to PlayerPrefs and copied into the field so that both hold the same value.
     PlayerPrefs.SetString("tatalreput", "10000000000");
     tatalreput = PlayerPrefs.GetString("tatalreput");

     // Moves to step 1, so the next click takes the branch below.
     PlayerPrefs.SetInt("SchwagDealerClick", 1);

     // The shared refresh routines run after all slot-10 keys are written, so they see the new
     // level, price and benefit.
     commonReputation();
     commonlabelterrotriesvalues();
     commonlabelreputationMissionvalues();
    }
    else
    {
     // Not enough cash: nothing is deducted or changed, and the store pop-up opens instead.
     storePopUp.SetActive(true);
    }

    //condition end for normal click
   }
   else if (PlayerPrefs.GetInt("SchwagDealerClick")==1)
   {
    //condition start for MaxClick click
    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
    {
     // Follows the same flow as step 0, but with level 2 and its own price and benefit rules.
     commonCashMission();

     mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("gamescore", mynumber.ToString());

     mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

     if (PlayerPrefs.GetString("gamescore").Length <= 6)
     {
      gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
     }
     else
     {
      gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
     }

     PlayerPrefs.SetString("reputationLevel10", "2");
     reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
     if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)
     {
      Analytics.CustomEvent("R11.earth.lvl_2");
      PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
     }
     // Step 1 multiplies by 25 and then divides by 10, which gives a factor of 2.5 in integer
     // math, so 20 becomes 50. The division truncates, so 7 would become 17 (175 / 10).
     BigInteger tatalValuereputationPrice10 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25")));
     BigInteger fiendvalueMaxRepPrice10 = BigInteger.Divide(tatalValuereputationPrice10, BigInteger.Parse("10"));
     PlayerPrefs.SetString("reputationPrice10", fiendvalueMaxRepPrice10.ToString());
     reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));

     // This benefit is not "Completed" either, so the branches below show "50B" with the bong bar
     // suffix.
     PlayerPrefs.SetString("reputationBenifit10", "50B");
     if (PlayerPrefs.GetInt("bongBarValue0") == 4)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
      }
     }
     else
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
      }
     }

     for (int i = 0; i <= 28; i++)
     {
      reputationTransperntBox[i].gameObject.SetActive(false);
     }

     reputationTransperntBox[10].gameObject.SetActive(true);
     // Step 1 stores the larger value that goes with level 2.
     PlayerPrefs.SetString("tatalreput", "20000000000");
     tatalreput = PlayerPrefs.GetString("tatalreput");

     // Moves to step 2, the final purchase.
     PlayerPrefs.SetInt("SchwagDealerClick", 2);
     commonReputation();
     commonlabelterrotriesvalues();
     commonlabelreputationMissionvalues();
    }
    else
    {
     storePopUp.SetActive(true);
    }

    //condition end for Max Click click

   }
   else if (PlayerPrefs.GetInt("SchwagDealerClick")==2)
   {
    //conditon start for MaxClick click 
    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
    {
     // Final step: the same deduction runs, then slot 10 is closed out and slot 11 is opened.
     commonCashMission();

     mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("gamescore", mynumber.ToString());

     mynumberEvent = BigInteger.Parse(PlayerPrefs.GetString("eventscore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
     PlayerPrefs.SetString("eventscore", mynumberEvent.ToString());

     if (PlayerPrefs.GetString("gamescore").Length <= 6)
     {
      gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
     }
     else
     {
      gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
     }

     PlayerPrefs.SetString("reputationLevel10", "3");
     reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
     if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)
     {
      Analytics.CustomEvent("R11.earth.lvl_3");
      PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
     }
     // The price becomes "-", which is not a number. This key is parsed only in steps 0 to 2, and
     // the counter moves to 3 below, so this method never parses it again.
     PlayerPrefs.SetString("reputationPrice10", "-");
     reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");

     // With "Completed" stored, every branch below takes its first arm, whatever the bong bar
     // value. The label switches to the localized "Missions/completed" term and the per-click
     // benefit object is hidden.
     PlayerPrefs.SetString("reputationBenifit10", "Completed");

     if (PlayerPrefs.GetInt("bongBarValue0") == 4)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 %";
      }
     }
     else
     {
      if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
      {
       reputationBenifit[10].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[10].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
      }
     }

     for (int i = 0; i <= 28; i++)
     {
      reputationTransperntBox[i].gameObject.SetActive(false);
     }

     // The highlight moves to box 11, the slot being opened.
     reputationTransperntBox[11].gameObject.SetActive(true);
     PlayerPrefs.SetString("tatalreput", "50000000000");
     tatalreput = PlayerPrefs.GetString("tatalreput");

     PlayerPrefs.SetInt("SchwagDealerClick", 3);

     // Sets the lock flag for slot 11, the same kind of flag this method checks for slot 10 before
     // doing anything.
     PlayerPrefs.SetInt("reputationlock11", 1);
     // These two refreshes run before slot 11's level, price and benefit keys are written below,
     // while commonReputation waits until the end.
     commonlabelterrotriesvalues();
     commonlabelreputationMissionvalues();


     // Slot 11 starts at level 0.
     PlayerPrefs.SetString("reputationLevel11", "0");
     reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");

     // Reads the stored slot-11 price and writes back the same number. The round trip rewrites it
     // in canonical decimal form and throws if the key is not numeric.
     BigInteger reputationprice11 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
     PlayerPrefs.SetString("reputationPrice11", reputationprice11.ToString());
     reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

     // The new benefit "100B" is not "Completed", so the branches below show it with the bong bar
     // suffix rather than the completed term.
     PlayerPrefs.SetString("reputationBenifit11", "100B");
     if (PlayerPrefs.GetInt("bongBarValue0") == 4)
     {
      if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
      {
       reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[11].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
     {
      if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
      {
       reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[11].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
     {
      if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
      {
       reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[11].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 %";
      }
     }
     else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
     {
      if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
      {
       reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[11].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 %";
      }
     }
     else
     {
      if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
      {
       reputationBenifit[11].gameObject.GetComponent<Localize>().Term = "Missions/completed";
       reputationBenifitPerClick[11].gameObject.SetActive(false);
      }
      else
      {
       reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
      }
     }

     // Hides slot 11's lock cover and shows its benefit label.
     reputationLock[11].gameObject.SetActive(false);
     reputationBenifit[11].gameObject.SetActive(true);
     // Runs last on this step, after slot 11 is fully set up.
     commonReputation();
    }
    else
    {
     // As in the earlier steps, not having enough cash opens the store and leaves all keys as they
     // were.
     storePopUp.SetActive(true);
    }
    //conditon end for Max Click click 
   }
  }
 }
}

/*
 * Confirms or cancels a prestige upgrade paid in bongs. BongMenuYesClick checks the flags
 * bongMenu1Bool to bongMenu7Bool in order; for each one set it takes that upgrade's price from
 * totalbongs, raises the price and percentage by 5, lengthens its bar, logs one analytics event
 * per level reached, applies the upgrade's effect and clears the flag. BongMenuNoClick clears
 * every flag, and both close bongmenupopup. Counts are PlayerPrefs ints, while the prices that
 * upgrades 5 and 7 rewrite are BigInteger strings.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour
{




    /// <summary>
    /// The flags are separate ifs, not else-ifs: if more than one is set, every set upgrade is
    /// bought and paid for in one confirm, in the order 1 to 7.
    /// </summary>
    public void BongMenuYesClick()
    {
        
        
        if (bongMenu1Bool == true)
        {
            // The current price is paid before it is raised, so with a stored price of 5 this
            // confirm costs 5 and the next costs 10.
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", bongPriceValueIncrement);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();

            // The percentage label climbs by 5 per level, the same step as the perclick raise
            // below.
            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";

            // Upgrade 1's effect is 5 more perclick, followed by updateExtra and
            // commonlabelterrotriesvalues.
            PlayerPrefs.SetInt("perclick", PlayerPrefs.GetInt("perclick") + 5);

            // Turning the bar off and on again runs its OnDisable and OnEnable, restarting
            // anything those start on it.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            // The bar's x scale is 35 per level: level 3 gives 105.
            PrestigeBar[0].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue0")), 1, 1);

            updateExtra();

            // The event name ends in the new level, and a pref of the same name marks it sent, so
            // each level's event goes out once however often that level is reached.
            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);
            }

            commonlabelterrotriesvalues();

            bongMenu1Bool = false;
        }

        // Upgrade 2 changes only its own price, percentage, bar and event pref; nothing else is
        // touched or refreshed here.
        if (bongMenu2Bool == true)
        {
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", bongPriceValueIncrement);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";

            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue1")), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }

            bongMenu2Bool = false;
        }

        // Upgrade 3 follows the same pattern as upgrade 2.
        if (bongMenu3Bool == true)
        {
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", bongPriceValueIncrement);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";

            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue2")), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);
            }

            bongMenu3Bool = false;
        }

        if (bongMenu4Bool == true)
        {
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", bongPriceValueIncrement);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";

            // Upgrade 4 raises persecond by 5, then calls FuntimerExtra and
            // commonlabelterritoryvalues after the bar and event steps.
            PlayerPrefs.SetInt("persecond", PlayerPrefs.GetInt("persecond") + 5);

            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue3")), 1, 1);

            FuntimerExtra();

            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            commonlabelterritoryvalues();
            bongMenu4Bool = false;
        }

        if (bongMenu5Bool == true)
        {
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", bongPriceValueIncrement);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4",
                bongPercentageValueIncrement);
            // Upgrades 5, 6 and 7 show their percentage with "- " instead of "+ ".
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";

            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue4")), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);
            }

            // Reprices all 29 territories from their stored base territoriesPriceBong i: the base
            // less the new percentage, rounded down by integer division, times 2 to the power of
            // territoriesLevel i. Example: base 1000, 10%, level 3 gives 1000 - 100 = 900, then
            // 900 × 8 = 7200. Starting from the base each time means discounts don't compound: at
            // 15% the price is 15% off the base. territoriesPrice needs at least 29 labels.
            for (int i = 0; i < 29; i++)
            {
               
                BigInteger value1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                BigInteger percentageValue = BigInteger.Divide(value1, BigInteger.Parse("100"));
                BigInteger implementValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - percentageValue;
                BigInteger finalValue = implementValue * BigInteger.Pow(BigInteger.Parse("2"),
                    int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                PlayerPrefs.SetString("territoriesPrice" + i, finalValue.ToString());
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));

            }
            bongMenu5Bool = false;
        }
        if (bongMenu6Bool == true)
        {

            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue5") + 5;
            PlayerPrefs.SetInt("bongPriceValue5", bongPriceValueIncrement);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[5].text = "- " + PlayerPrefs.GetInt("bongPercentageValue5").ToString() + "%";

            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue5")), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);
            }

            // Upgrade 6 calls reputationPlayerperfs after its new percentage is stored.
            reputationPlayerperfs();

            bongMenu6Bool = false;
        }

        if (bongMenu7Bool == true)
        {
            int bongPriceValue = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", bongPriceValue);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValueIncrement = PlayerPrefs.GetInt("bongPriceValue6") + 5;
            PlayerPrefs.SetInt("bongPriceValue6", bongPriceValueIncrement);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();

            int bongPercentageValueIncrement = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6",
                bongPercentageValueIncrement);
            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString() + "%";

            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);

            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new Vector3((35 * PlayerPrefs.GetInt("bongBarValue6")), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }


            // Same repricing as upgrade 5 for the 29 operations, from operationsPriceBong i and
            // operationsLevel i with bongPercentageValue6: base 400, 20%, level 2 gives 320 × 4 =
            // 1280.
            for (int i = 0; i < 29; i++)
            {
               
                BigInteger value1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
                BigInteger percentageValue = BigInteger.Divide(value1, BigInteger.Parse("100"));
                BigInteger implementValue = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - percentageValue;
                BigInteger finalValue = implementValue * BigInteger.Pow(BigInteger.Parse("2"),
                    int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
                PlayerPrefs.SetString("operationsPrice" + i, finalValue.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));

            }

            bongMenu7Bool = false;
        }
        // Closes the popup whether or not any flag was set.
        bongmenupopup.SetActive(false);
    }

    /// <summary>
    /// Clears every flag so a later confirm buys nothing left over from this popup, then closes it.
    /// </summary>
    public void BongMenuNoClick()
    {
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        bongmenupopup.SetActive(false);
    }
}

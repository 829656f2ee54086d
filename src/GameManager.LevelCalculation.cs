/*
 * Drives the level progress bar from the levelindicate counter and runs a delayed level refresh.
 * levelCalucation finds the first level N from 1 to 30 whose maincurrentlevelN and
 * mainonlyonelevelN are both 1. It sets the bar's x scale to levelindicate × 375 / that level's
 * divisor, capped at 375. Only the level-30 branch resets the counter and raises gamelevel.
 * waittolevelupdate waits five seconds and recomputes the levels. It then lights the store
 * notification once per score band and chooses a one-second or a four-second repeating timer by
 * the length of the score string.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The bar width is a share of 375, computed in BigInteger and truncated by integer division,
    /// so each branch's divisor is the levelindicate value at which the bar is exactly full. If no
    /// level pair matches, the scale stays as it was. levelindicate must hold a decimal string.
    /// </summary>
    private void levelCalucation()
    {
        // Levels are tested from 1 upward, so if two level pairs are both 1 the lower level wins.
        // Level 1 fills at 5000: levelindicate 2500 gives 2500 × 375 = 937,500, divided by 5000 =
        // 187 (187.5 truncated), so x = 187.
        if( PlayerPrefs .GetInt("maincurrentlevel1")==1&& PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5000"));
            // Above 375 the bar is held at full width. Branches 1 to 29 never change gamelevel, so
            // the bar stays full until the level keys change.
            if ( int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                // The BigInteger result is turned into an int through its string form for the
                // scale.
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Level 2 fills at 35,000: 14,000 × 375 = 5,250,000, divided by 35,000 = 150.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            // Level 3 fills at 250,000: 100,000 gives 37,500,000 / 250,000 = 150.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("250000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            // Level 4 fills at 1,580,000: 790,000 gives 296,250,000 / 1,580,000 = 187 after
            // truncation.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1580000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            // Level 5 fills at 22,840,000: 11,420,000 gives 4,282,500,000 / 22,840,000 = 187 after
            // truncation.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("22840000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            // From level 6 to level 22 each divisor is eight times the one before: 286,720,000,
            // then 2,293,760,000, then 18,350,080,000 and so on.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("286720000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            // Level 7 fills at 2,293,760,000; a counter of 1,146,880,000 draws the bar at 187.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2293760000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            // Level 8 fills at 18,350,080,000. Both the counter and the product with 375 stay
            // exact, because every step here is in BigInteger.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18350080000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            // Level 9: half the divisor, 73,400,320,000, gives 27,525,120,000,000 /
            // 146,800,640,000 = 187.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("146800640000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            // Level 10 fills at 1,174,405,120,000, past the int range. The counter lives as a
            // string and is parsed into BigInteger, so only the quotient, at most 375 here, is
            // turned into an int.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1174405120000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }

        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            // Level 11 fills at 9,395,240,960,000, eight times level 10.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("9395240960000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            // Level 12 fills at 75,161,927,680,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("75161927680000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            // Level 13 fills at 601,295,421,440,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("601295421440000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            // Level 14 fills at 4,810,363,371,520,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4810363371520000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            // Level 15 fills at 38,482,906,972,160,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("38482906972160000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            // Level 16 fills at 307,863,255,777,280,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("307863255777280000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            // Level 17 fills at 2,462,906,046,218,240,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2462906046218240000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            // Level 18 fills at 19,703,248,369,745,920,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19703248369745920000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            // Level 19 fills at 157,625,986,957,967,360,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("157625986957967360000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            // Level 20 fills at 1,261,007,895,663,738,880,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1261007895663738880000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            // Level 21 fills at 10,088,063,165,309,911,040,000.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("10088063165309911040000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            // Level 22 fills at 80,704,505,322,479,288,320,000, the last of the eight-fold chain
            // that starts at level 6.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("80704505322479288320000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            // Level 23's divisor is written out directly rather than as eight times level 22;
            // levels 24, 25 and 26 are each eight times the one before it again.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("92233720368547758070000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            // Level 24 fills at eight times the level-23 divisor.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("737869762948382064560000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if(PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            // Level 25 fills at eight times the level-24 divisor.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5902958103587056516480000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            // Level 26 fills at eight times the level-25 divisor.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("47223664828696452131840000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            // Level 27 uses its own literal divisor; the bar reaches 375 when levelindicate equals
            // it.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("377789318629571617064720000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            // Level 28 likewise fills when levelindicate reaches its divisor.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("3022314549036572936437760000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            // Level 29 fills at eight times the level-28 divisor. It is the last branch that only
            // clamps.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("24178516392292583491502080000"));
            if (int.Parse(tempindicatevalue1.ToString()) > 375)
            {
                levelIndicator.transform.localScale = new Vector3(375, 1, 1);
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            // Level 30 is the only branch that rolls over. Its divisor is 10^36, and the test
            // compares the BigInteger directly instead of going through int.Parse.
            tempindicatevalue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1000000000000000000000000000000000000"));
            // Here a full bar means 375 or more, not more than 375 as in the other branches. The
            // counter goes back to "0", the bar empties, gamelevel rises by one and its label is
            // refreshed, and tempindicatevalue1 is zeroed too.
            if (tempindicatevalue1 >= 375)
            {
                PlayerPrefs.SetString("levelindicate", "0");
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                // gamelevel is read back after the write, so the label shows the new value.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                tempindicatevalue1 = 0;
            }
            else
            {
                levelIndicator.transform.localScale = new Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
    }
    /// <summary>
    /// Coroutine: after a five-second wait it runs commonlevelCalucation before levelCalucation,
    /// then clears waittolevelupdatebool. Fields and PlayerPrefs are read after the wait, so they
    /// reflect the state five seconds after the start, not at the call.
    /// </summary>
    IEnumerator waittolevelupdate()
    {
        yield return new WaitForSeconds(5);
        commonlevelCalucation();
        levelCalucation();
        waittolevelupdatebool = false;
        // Three score bands, (2×10^10, 2×10^16], (2×10^16, 2×10^22] and (2×10^22, 2×10^28], each
        // light the store notification once, guarded by firsttime3, firsttime5 and firsttime7.
        // Only the band that holds gamescore can fire, so a score that skips a band never sets
        // that band's flag; for example, 5×10^17 falls in the second band.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")&& PlayerPrefs.GetInt("firsttime3") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime3", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")&& PlayerPrefs.GetInt("firsttime5") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime5", 1);
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")&& PlayerPrefs.GetInt("firsttime7") == 0)
        {
            storeNofificationIcon.SetActive(true);
            PlayerPrefs.SetInt("firsttime7", 1);
        }
        // A score string of at most six characters, below 1,000,000 when non-negative, runs
        // timerFun every second and cancels timerFunDelay. Longer scores cancel timerFun and run
        // timerFunDelay every four seconds, first after four seconds.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            // funtimerRunning and funtimerDelayRunning stop a second repetition of the same timer
            // from starting; this method reads them but does not set them.
            if (!funtimerRunning)
            {
                CancelInvoke("timerFunDelay");
                InvokeRepeating("timerFun", 1.0f, 1.0f);
            }

        }
        else
        {
            if (!funtimerDelayRunning)
            {
                CancelInvoke("timerFun");
                InvokeRepeating("timerFunDelay", 4.0f, 4.0f);
            }
        }
        // Stopping by name only reaches coroutines on this behaviour that were started with the
        // string form of StartCoroutine.
        StopCoroutine("waittolevelupdate");
    }
}

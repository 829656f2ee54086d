/*
 * Computes per-click bonus shares of the earnings value tatalreput from boost flags and
 * percentages kept in PlayerPrefs, and stores each share in a GameManager field. Each share is
 * tatalreput times a percentage, divided by 100 with BigInteger, and any remainder is dropped. The
 * second half runs the same four calculations into a separate set of fields, so both sets hold
 * equal values after a call.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    public void updateExtra() {
        // The bong share is written only while bongBarValue0 is positive; otherwise
        // mytatalreputmumberone keeps its previous value. Example: tatalreput 1000 and
        // bongPercentageValue0 15 give 15000 / 100 = 150.
        if (PlayerPrefs.GetInt("bongBarValue0") > 0) {
            tempmynumber29 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumberone = BigInteger.Divide(tempmynumber29, BigInteger.Parse("100"));
        }
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1) {
            // Fixed 25 percent share, truncated: tatalreput 999 gives 24975 / 100 = 249. Unlike
            // the bong share, the else branch sets the field to zero when the flag is off.
            tempmynumber30 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumber31 = BigInteger.Divide(tempmynumber30, BigInteger.Parse("100"));
        }
        else {
            tempmynumber31 = 0;
        }
        if (PlayerPrefs.GetInt("blackmarket4moneyperclicktwohours") == 1) {
            tempmynumber76 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("30"));
            tempmynumber77 = BigInteger.Divide(tempmynumber76, BigInteger.Parse("100"));
        }
        else {
            tempmynumber77 = 0;
        }
        if (PlayerPrefs.GetInt("blackmarket5moneyperclicktwohours") == 1) {
            tempmynumber78 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
            tempmynumber79 = BigInteger.Divide(tempmynumber78, BigInteger.Parse("100"));
        }
        else {
            tempmynumber79 = 0;
        }

        if (PlayerPrefs.GetInt("bongBarValue0") > 0) {
            tempmynumber37 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
            mytatalreputmumber = BigInteger.Divide(tempmynumber37, BigInteger.Parse("100"));
        }
        if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1) {
            tempmynumber38 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("25"));
            tempmynumber39 = BigInteger.Divide(tempmynumber38, BigInteger.Parse("100"));
        }
        else {
            tempmynumber39 = 0;
        }
        if (PlayerPrefs.GetInt("blackmarket4moneyperclicktwohours") == 1) {
            tempmynumber80 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("30"));
            tempmynumber81 = BigInteger.Divide(tempmynumber80, BigInteger.Parse("100"));
        }
        else {
            tempmynumber81 = 0;
        }
        if (PlayerPrefs.GetInt("blackmarket5moneyperclicktwohours") == 1) {
            tempmynumber82 = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));
            tempmynumber83 = BigInteger.Divide(tempmynumber82, BigInteger.Parse("100"));
        }
        else {
            tempmynumber83 = 0;
        }

    }
}

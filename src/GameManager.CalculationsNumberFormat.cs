/*
 * Shortens a whole number written as a string of digits into a compact label such as "1.23K" or
 * "456AB", choosing the suffix from the string's length alone. One method handles it with a chain
 * of length bands, each three characters wide. The first band covers lengths 4 to 6 and takes K;
 * each later band adds three to the length and moves to the next suffix: M, B, T, then AA through
 * AZ and BA through BI. Inside a band the position in the group of three decides where the decimal
 * point goes. The method never parses the number, so the digits are copied as typed and never
 * rounded. Any length outside 4 to 120 is returned as given.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Returns the label for givenValue and needs no other call before it. The string's length
    /// picks one band. Within that band, length minus the band's first length (0, 1 or 2) gives how
    /// many leading digits go before the decimal point: one, two or three. Exactly three digits
    /// appear in every result. The method only reads characters and joins them, so it works on
    /// values far past what a long can hold, up to 120 digits.
    /// </summary>
    public string Calculations(string givenValue)
    {
        // calculatedvalue is a member of the class, not a local, so every call overwrites it and
        // the last length stays stored on the instance after the method returns. Length counts
        // characters, not digits, so a sign, spaces or separators count toward the band and change
        // both the suffix and where the point goes. A null givenValue throws here, since Length is
        // read on it directly.
        calculatedvalue = givenValue.Length;

        // Lengths 4 to 6 are the thousands, from 1,000 up to 999,999. The bounds are exclusive, so
        // 3 and 7 fall outside this band, and each band below uses the same shape shifted by
        // three.
        if (calculatedvalue > 3 && calculatedvalue < 7)
        {
            // The string is split into one-character strings so the return lines can join single
            // digits with "+". Only indices 0 to 3 are ever read, so the array is always long
            // enough for any length that reaches this point.
            string[] finalValue = new string[givenValue.Length];

            // Every character is copied even though at most four are used. This loop, and the
            // array before it, is built again in each band that is entered, but only one band ever
            // runs per call.
            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // With length 4 one digit goes before the point and two after: "1234" gives "1.23K".
            // The fourth digit is dropped, not rounded, so "1999" gives "1.99K" and not "2.00K".
            // With length 5, "12345" gives "12.34K"; with length 6, "123456" gives "123K" with no
            // point.
            if (calculatedvalue == 4)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "K";
            else if(calculatedvalue == 5)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "K";
            else if (calculatedvalue == 6)
                return finalValue[0] + finalValue[1] + finalValue[2] + "K";
        }
        // Each band's three equality tests cover every length its range lets in, so once a band is
        // entered it always returns. Control never falls out of one band into the next test. The M
        // band covers lengths 7 to 9: "1234567" gives "1.23M".
        if (calculatedvalue > 6 && calculatedvalue < 10)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // Same three layouts as the K band. "98765432" (length 8) gives "98.76M". "100000000"
            // (length 9) gives "100M", and the trailing zeros after the third digit are simply
            // left out.
            if (calculatedvalue == 7)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "M";
            else if (calculatedvalue == 8)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "M";
            else if (calculatedvalue == 9)
                return finalValue[0] + finalValue[1] + finalValue[2] + "M";
        }
        // Lengths 10 to 12 take B. A ten-digit value starts at 1,000,000,000, so "4294967295"
        // gives "4.29B".
        if (calculatedvalue > 9 && calculatedvalue < 13)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // Only the suffix letter differs from the bands above. A new band must keep this
            // pattern: a lower bound of 3k, an upper bound of 3k + 4, and equality tests for 3k +
            // 1, 3k + 2 and 3k + 3. Otherwise some length would match no branch and reach the
            // final return unchanged.
            if (calculatedvalue == 10)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "B";
            else if (calculatedvalue == 11)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "B";
            else if (calculatedvalue == 12)
                return finalValue[0] + finalValue[1] + finalValue[2] + "B";
        }
        // Lengths 13 to 15 take T, the last one-letter suffix. A 13-digit value starts at 10^12.
        if (calculatedvalue > 12 && calculatedvalue < 16)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // "9223372036854775807" is 19 characters, so it skips this band and lands in AB as
            // "9.22AB". "1234567890123" (13 characters) gives "1.23T".
            if (calculatedvalue == 13)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "T";
            else if (calculatedvalue == 14)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "T";
            else if (calculatedvalue == 15)
                return finalValue[0] + finalValue[1] + finalValue[2] + "T";
        }
        // After T the suffixes switch to two letters, starting at AA for lengths 16 to 18. The
        // first digit of a 16-digit value sits at 10^15, and each later band multiplies the scale
        // by 1000.
        if (calculatedvalue > 15 && calculatedvalue < 19)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // "1234567890123456" (16 characters) gives "1.23AA", and "123456789012345678" (18)
            // gives "123AA".
            if (calculatedvalue == 16)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AA";
            else if (calculatedvalue == 17)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AA";
            else if (calculatedvalue == 18)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AA";
        }
        // AB covers lengths 19 to 21, the scale 10^18. Each later band moves the second letter
        // forward by one.
        if (calculatedvalue > 18 && calculatedvalue < 22)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 19)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AB";
            else if (calculatedvalue == 20)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AB";
            else if (calculatedvalue == 21)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AB";
        }
        // AC covers lengths 22 to 24, the scale 10^21. The mapping from length to suffix is fixed
        // in code and nowhere else, so changing the suffix list means editing each band's letters
        // by hand.
        if (calculatedvalue > 21 && calculatedvalue < 25)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 22)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AC";
            else if (calculatedvalue == 23)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AC";
            else if (calculatedvalue == 24)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AC";
        }
        if (calculatedvalue > 24 && calculatedvalue < 28)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 25)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AD";
            else if (calculatedvalue == 26)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AD";
            else if (calculatedvalue == 27)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AD";
        }
        if (calculatedvalue > 27 && calculatedvalue < 31)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 28)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AE";
            else if (calculatedvalue == 29)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AE";
            else if (calculatedvalue == 30)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AE";
        }
        if (calculatedvalue > 30 && calculatedvalue < 34)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 31)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AF";
            else if (calculatedvalue == 32)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AF";
            else if (calculatedvalue == 33)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AF";
        }
        if (calculatedvalue > 33 && calculatedvalue < 37)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 34)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AG";
            else if (calculatedvalue == 35)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AG";
            else if (calculatedvalue == 36)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AG";
        }
        // AH covers lengths 37 to 39, the scale 10^36. From here the blocks differ from those
        // before only in their bounds and suffix.
        if (calculatedvalue > 36 && calculatedvalue < 40)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 37)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AH";
            else if (calculatedvalue == 38)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AH";
            else if (calculatedvalue == 39)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AH";
        }
        if (calculatedvalue > 39 && calculatedvalue < 43)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 40)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AI";
            else if (calculatedvalue == 41)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AI";
            else if (calculatedvalue == 42)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AI";
        }
        if (calculatedvalue > 42 && calculatedvalue < 46)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 43)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AJ";
            else if (calculatedvalue == 44)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AJ";
            else if (calculatedvalue == 45)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AJ";
        }
        if (calculatedvalue > 45 && calculatedvalue < 49)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 46)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AK";
            else if (calculatedvalue == 47)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AK";
            else if (calculatedvalue == 48)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AK";
        }
        // AL covers lengths 49 to 51, the scale 10^48. At 50 characters the point falls after the
        // second digit, giving a result like "12.34AL".
        if (calculatedvalue > 48 && calculatedvalue < 52)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 49)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AL";
            else if (calculatedvalue == 50)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AL";
            else if (calculatedvalue == 51)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AL";
        }
        if (calculatedvalue > 51 && calculatedvalue < 55)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 52)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AM";
            else if (calculatedvalue == 53)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AM";
            else if (calculatedvalue == 54)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AM";
        }
        if (calculatedvalue > 54 && calculatedvalue < 58)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 55)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AN";
            else if (calculatedvalue == 56)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AN";
            else if (calculatedvalue == 57)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AN";
        }
        if (calculatedvalue > 57 && calculatedvalue < 61)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 58)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AO";
            else if (calculatedvalue == 59)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AO";
            else if (calculatedvalue == 60)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AO";
        }
        if (calculatedvalue > 60 && calculatedvalue < 64)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 61)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AP";
            else if (calculatedvalue == 62)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AP";
            else if (calculatedvalue == 63)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AP";
        }
        // AQ covers lengths 64 to 66, the scale 10^63.
        if (calculatedvalue > 63 && calculatedvalue < 67)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 64)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AQ";
            else if (calculatedvalue == 65)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AQ";
            else if (calculatedvalue == 66)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AQ";
        }
        if (calculatedvalue > 66 && calculatedvalue < 70)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 67)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AR";
            else if (calculatedvalue == 68)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AR";
            else if (calculatedvalue == 69)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AR";
        }
        if (calculatedvalue > 69 && calculatedvalue < 73)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 70)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AS";
            else if (calculatedvalue == 71)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AS";
            else if (calculatedvalue == 72)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AS";
        }
        if (calculatedvalue > 72 && calculatedvalue < 76)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 73)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AT";
            else if (calculatedvalue == 74)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AT";
            else if (calculatedvalue == 75)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AT";
        }
        if (calculatedvalue > 75 && calculatedvalue < 79)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 76)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AU";
            else if (calculatedvalue == 77)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AU";
            else if (calculatedvalue == 78)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AU";
        }
        // AV covers lengths 79 to 81, the scale 10^78.
        if (calculatedvalue > 78 && calculatedvalue < 82)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 79)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AV";
            else if (calculatedvalue == 80)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AV";
            else if (calculatedvalue == 81)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AV";
        }
        if (calculatedvalue > 81 && calculatedvalue < 85)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 82)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AW";
            else if (calculatedvalue == 83)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AW";
            else if (calculatedvalue == 84)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AW";
        }
        if (calculatedvalue > 84 && calculatedvalue < 88)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 85)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AX";
            else if (calculatedvalue == 86)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AX";
            else if (calculatedvalue == 87)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AX";
        }
        if (calculatedvalue > 87 && calculatedvalue < 91)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 88)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AY";
            else if (calculatedvalue == 89)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AY";
            else if (calculatedvalue == 90)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AY";
        }
        // AZ covers lengths 91 to 93, the scale 10^90, and is the last suffix starting with A.
        if (calculatedvalue > 90 && calculatedvalue < 94)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 91)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "AZ";
            else if (calculatedvalue == 92)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "AZ";
            else if (calculatedvalue == 93)
                return finalValue[0] + finalValue[1] + finalValue[2] + "AZ";
        }
        // After AZ the first letter steps to B, so lengths 94 to 96 take BA, the scale 10^93.
        // These are separate from the one-letter B used for lengths 10 to 12.
        if (calculatedvalue > 93 && calculatedvalue < 97)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 94)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BA";
            else if (calculatedvalue == 95)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BA";
            else if (calculatedvalue == 96)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BA";
        }
        // BB covers lengths 97 to 99. The next band's bounds reach three digits, since 99 < length
        // < 103.
        if (calculatedvalue > 96 && calculatedvalue < 100)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 97)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BB";
            else if (calculatedvalue == 98)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BB";
            else if (calculatedvalue == 99)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BB";
        }
        if (calculatedvalue > 99 && calculatedvalue < 103)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 100)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BC";
            else if (calculatedvalue == 101)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BC";
            else if (calculatedvalue == 102)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BC";
        }
        // BD covers lengths 103 to 105, the scale 10^102.
        if (calculatedvalue > 102 && calculatedvalue < 106)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 103)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BD";
            else if (calculatedvalue == 104)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BD";
            else if (calculatedvalue == 105)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BD";
        }
        if (calculatedvalue > 105 && calculatedvalue < 109)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 106)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BE";
            else if (calculatedvalue == 107)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BE";
            else if (calculatedvalue == 108)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BE";
        }
        if (calculatedvalue > 108 && calculatedvalue < 112)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 109)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BF";
            else if (calculatedvalue == 110)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BF";
            else if (calculatedvalue == 111)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BF";
        }
        if (calculatedvalue > 111 && calculatedvalue < 115)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 112)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BG";
            else if (calculatedvalue == 113)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BG";
            else if (calculatedvalue == 114)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BG";
        }
        if (calculatedvalue > 114 && calculatedvalue < 118)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            if (calculatedvalue == 115)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BH";
            else if (calculatedvalue == 116)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BH";
            else if (calculatedvalue == 117)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BH";
        }
        // BI, covering lengths 118 to 120 at the scale 10^117, is the last band. A 121-character
        // string matches no band and is returned unchanged.
        if (calculatedvalue > 117 && calculatedvalue < 121)
        {
            string[] finalValue = new string[givenValue.Length];

            for (int i = 0; i < givenValue.Length; i++)
            {
                finalValue[i] = givenValue[i].ToString();
            }

            // "1" followed by 117 zeros (118 characters) gives "1.00BI". A 120-character value
            // gives its first three digits followed by "BI".
            if (calculatedvalue == 118)
                return finalValue[0] + "." + finalValue[1] + finalValue[2] + "BI";
            else if (calculatedvalue == 119)
                return finalValue[0] + finalValue[1] + "." + finalValue[2] + finalValue[3] + "BI";
            else if (calculatedvalue == 120)
                return finalValue[0] + finalValue[1] + finalValue[2] + "BI";
        }

        // Reached only when no band matched, meaning the length is below 4 or above 120. The
        // original string is returned as is, so "999" stays "999" and a 121-digit value comes back
        // at full length. Callers therefore get either a label of three digits plus a suffix, or
        // exactly what they passed in.
        return givenValue;
    }
}

/*
 * Stand-in for the I2 Localization plug-in (not the plug-in): no translation tables are shipped, so
 * setting a Localize term shows the term itself on the label of its object. LocalizationManager
 * keeps the current language in PlayerPrefs, as the plug-in keeps the player's choice, so that it
 * holds at the next start; English while none is saved.
 */
using UnityEngine;

namespace I2.Loc
{
    public class Localize : MonoBehaviour
    {
        string term;

        public string Term
        {
            get { return term; }
            set
            {
                term = value;
                GetComponent<UILabel>().text = value;
            }
        }
    }

    public static class LocalizationManager
    {
        const string Key = "I2 Language";

        public static string CurrentLanguage
        {
            get { return PlayerPrefs.HasKey(Key) ? PlayerPrefs.GetString(Key) : "English"; }
            set { PlayerPrefs.SetString(Key, value); }
        }
    }
}

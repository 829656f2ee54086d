/*
 * Stand-in for the I2 Localization plug-in (not the plug-in): no translation tables are shipped, so
 * setting a Localize term shows the term itself on the label of its object. LocalizationManager
 * keeps the current language.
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
        public static string CurrentLanguage { get; set; } = "English";
    }
}

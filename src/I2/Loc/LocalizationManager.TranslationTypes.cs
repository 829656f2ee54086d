/*
 * A byte-sized flag that marks a translation as normal or automatically translated.
 */
using UnityEngine;

namespace I2.Loc
{
    public enum TranslationFlag : byte { Normal=1, AutoTranslated=2 };
}

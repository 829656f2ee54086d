/*
 * Shared localization types: plural categories for choosing a word form, a source that returns
 * parameter values by name, and a hook that loads an asset of a given type from a bundle path.
 */
using UnityEngine;
using System;

namespace I2.Loc
{
    public enum ePluralType
    {
        Zero,
        One,
        Two,
        Few,
        Many,
        Plural
    }

    public interface ILocalizationParamsManager
    {
        string GetParameterValue(string Param);        	
    }

    public interface IResourceManager_Bundles
    {
        UnityEngine.Object LoadFromBundle (string path, Type assetType);
    }
}

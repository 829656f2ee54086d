/*
 * Localization enums: language flags with power-of-two values so they can be combined, and modes
 * for applying spreadsheet updates.
 */
namespace I2.Loc
{
    public enum eLanguageDataFlags
    {
        DISABLED      = 1,
        KEEP_LOADED   = 2,
        NOT_LOADED    = 4
    }   

    public enum eSpreadsheetUpdateMode
    {
        None, 
        Replace, 
        Merge, 
        AddNewTerms
    }
}

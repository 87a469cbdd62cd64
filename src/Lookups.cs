/*
 * Holds sixteen internal static string-to-int dictionaries as assembly-wide shared state; none has
 * an initializer, so each stays null until assigned.
 */
using System.Collections.Generic;

//设置表格列索引Dictionary
internal class Lookups
{
    /// <summary>
    /// Static, so one dictionary per field is shared by all callers; reading one before assignment
    /// throws NullReferenceException.
    /// </summary>
    internal static Dictionary<string, int> TokenIndex;
    internal static Dictionary<string, int> KeyOffsets;
    internal static Dictionary<string, int> LabelIndex;
    internal static Dictionary<string, int> ValueCodes;
    internal static Dictionary<string, int> NameRanks;
    internal static Dictionary<string, int> SymbolIndex;
    internal static Dictionary<string, int> CodeLookup;
    internal static Dictionary<string, int> WordWeights;
    internal static Dictionary<string, int> PhraseIndex;
    internal static Dictionary<string, int> TagPositions;
    internal static Dictionary<string, int> StemIndex;
    internal static Dictionary<string, int> RegionCodes;
    internal static Dictionary<string, int> AliasIndex;
    internal static Dictionary<string, int> CategoryRanks;
    internal static Dictionary<string, int> MarkerIndex;
    /// <summary>
    /// Indexing any of these with an absent key throws KeyNotFoundException, whereas TryGetValue
    /// returns false.
    /// </summary>
    internal static Dictionary<string, int> EntryOrders;
}

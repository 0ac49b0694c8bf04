namespace Localization
{
    /// <summary>
    /// Looks up the program's own strings by number. The strings are not part of this source, so
    /// each lookup gives a placeholder that names its number: lookups stay stable and distinct.
    /// </summary>
    internal static class StringLookup
    {
        public static string Get(int id)
        {
            return "{" + id + "}";
        }
    }
}

/*
 * Declares a nested enumeration of eighteen values, Value0 through Value17, numbered 0 to 17
 * upward from the explicit zero.
 */
namespace Localization
{
    internal partial class SlideExceptionLookup
    {
        public enum LanguageCode
        {
            Value0 = 0,
            Value1,
            Value2,
            Value3,
            Value4,
            Value5,
            Value6,
            Value7,
            Value8,
            Value9,
            Value10,
            Value11,
            Value12,
            Value13,
            Value14,
            Value15,
            Value16,
            Value17,
        };
    }
}

/*
 * Holds one pair of strings, a numbering class and a value, set together by the constructor.
 */
using DalsaBex.Meridian.Analysis.Logic;

namespace DalsaBex.Meridian.Analysis.Logic
{
    internal class AutoNumberLevel
    {
        public string NumberingClass;
        public string Value;

        internal AutoNumberLevel(string numberingclass, string value)
        {
            NumberingClass = numberingclass;
            Value = value;
        }
    }

}

// Stand-in for the UnityScript runtime (UnityScript.Lang, part of the engine): the JavaScript-style
// number parsing the game uses on message text.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        // The leading number of the text; parseFloat gives NaN and parseInt 0 when there is none.
        public static float parseFloat(string value)
        {
            var m = Regex.Match(value ?? "", @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return m.Success ? float.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : float.NaN;
        }

        public static int parseInt(string value)
        {
            var m = Regex.Match(value ?? "", @"^\s*[+-]?\d+");
            return m.Success && int.TryParse(m.Value, out var v) ? v : 0;
        }
    }

    public static class Extensions
    {
        public static int get_length(Array a) => a.Length;
    }
}

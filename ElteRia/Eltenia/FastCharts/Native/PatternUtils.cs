/*
 * Builds and splits text patterns that hold placeholders for argument, values, series name and
 * stacked group. CorrectTextForPattern escapes placeholders by doubling their opening brace.
 * ParsePattern uses ExtractElement to cut a pattern into literal runs and brace-delimited
 * elements, and turns a doubled brace back into one.
 */
using System;
using System.Collections.Generic;

namespace ElteRia.Eltenia.FastCharts.Native
{
    public static class PatternUtils
    {
        const string defaultSeparator = ": ";

        public const string ArgumentPattern = "{A}";
        public const string ArgumentPatternLowercase = "{a}";

        public const string ValuesPattern = "{V}";
        public const string ValuesPatternLowercase = "{v}";

        public const string SeriesNamePattern = "{S}";
        public const string SeriesNamePatternLowercase = "{s}";

        public const string StackedGroupPattern = "{G}";
        public const string StackedGroupPatternLowercase = "{g}";

        /// <summary>
        /// Expands to "{A}: {V}".
        /// </summary>
        public const string ArgumentAndValuesPattern = ArgumentPattern + defaultSeparator + ValuesPattern;

        public static string CorrectTextForPattern(string pattern)
        {
            string result = pattern;
            // "{A}" becomes "{{A}", which ParsePattern reads as a literal "{" followed by the text
            // "A}".
            result = result.Replace(ArgumentPattern, "{{A}");
            result = result.Replace(ArgumentPatternLowercase, "{{a}");
            result = result.Replace(ValuesPattern, "{{V}");
            result = result.Replace(ValuesPatternLowercase, "{{v}");
            result = result.Replace(SeriesNamePattern, "{{S}");
            result = result.Replace(SeriesNamePatternLowercase, "{{s}");
            return result;
        }

        public static List<string> ParsePattern(string pattern)
        {
            List<string> result = new List<string>();
            if (pattern == null)
                return result;

            while (pattern.Length > 0)
            {
                string element;
                // Example: "x{A}y" gives index 1 and element "{A}", so "x" and "{A}" are added and
                // the loop continues on "y", which has no brace and is added whole.
                int index = ExtractElement(pattern, out element);
                if (index == -1)
                {
                    result.Add(pattern);
                    return result;
                }
                if (index > 0)
                    result.Add(pattern.Substring(0, index));
                // The element is empty when ExtractElement stops at an inner brace, so only the
                // text before it is added. For "{a{B}" this gives "{a", then "{B}".
                if (element.Length > 0)
                    result.Add(element == "{{" ? "{" : element);
                pattern = pattern.Substring(index + element.Length);
            }
            return result;
        }

        static int ExtractElement(string pattern, out string element)
        {
            element = string.Empty;
            int openIndex = pattern.IndexOf('{');
            if (openIndex == -1 || (openIndex == pattern.Length - 1))
                return -1;

            if (pattern[openIndex + 1] == '{')
            {
                element = "{{";
                return openIndex;
            }

            int closeIndex = pattern.IndexOf('}', openIndex + 1);
            if (closeIndex == -1)
                return -1;

            // A second '{' before the closing brace makes the first one literal. Returning the
            // inner position with an empty element is always past index 0, so the caller's loop
            // still advances.
            int findOpenInside = pattern.IndexOf("{", openIndex + 1);
            if (findOpenInside >= 0 && findOpenInside < closeIndex)
                return findOpenInside;
            element = pattern.Substring(openIndex, closeIndex - openIndex + 1);
            return openIndex;
        }
    }
}

/*
 * Parses colour strings of the form "Color [...]" back into Color values, either a named colour,
 * Empty, or explicit A, R, G and B components.
 */
using System;
using System.Drawing;
using System.Xml;
namespace ElteRia.Usl.Core {
    public class StyleLayout
    {
        private static void WriteStyle(XmlTextWriter tw, AppearanceObject vs)
        {
            
        }

        /// <summary>
        /// Only checks that the string starts with "Color" and contains "[", so a true result
        /// doesn't promise that ColorFromString can parse the rest.
        /// </summary>
        public static bool ValidStringForColor(string s)
        {
            int n = s.IndexOf("[");
            if (s.Length < 5 || s.Substring(0, 5) != "Color" || n == -1)
                return false;       
            return true;
        }
       
        public static Color ColorFromString(string s)
        {
            if (ValidStringForColor(s))
            {
                int n = s.IndexOf("[") + 1;
                int n1;
                // Takes the text between "[" and the last character, e.g. "Color [Red]" gives
                // "Red".
                string p = s.Substring(n, s.Length - n - 1);
                // A missing alpha is treated as fully opaque, so "R=10, G=20, B=30" becomes
                // "A=255, R=10, G=20, B=30".
                if (p.Substring(0, 2) == "R=")
                    p = "A=255, " + p;

                if (p.Substring(0, 2) != "A=")
                {
                    if (p == "Empty")
                        return Color.Empty;

                    return Color.FromName(p);
                }
                else
                {
                    n = 2;
                    // Each marker index minus 2 lands on the preceding comma, and plus 4 skips ",
                    // X=". In "A=255, R=10, G=20, B=30", n1 is 5, so A reads "255" and R reads
                    // "10".
                    int A = Convert.ToInt32(p.Substring(n, (n1 = p.IndexOf("R=") - 2) - n));
                    int R = Convert.ToInt32(p.Substring(n1 + 4, (n = p.IndexOf("G=") - 2) - n1 - 4));
                    int G = Convert.ToInt32(p.Substring(n + 4, (n1 = p.IndexOf("B=") - 2) - n - 4));
                    int B = Convert.ToInt32(p.Substring(n1 + 4, p.Length - n1 - 4));
                    return Color.FromArgb(A, R, G, B);
                }
            }
            else
                return Color.Empty;
        }
    }
}

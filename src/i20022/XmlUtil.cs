/*
 * Rewrites element text inside an XML string with regular expressions and plain string replacement
 * instead of an XML parser. Date-time elements are cut to 23 characters and given a trailing Z,
 * and amount elements are reformatted to two decimals. Each method returns the rewritten string,
 * or the input unchanged when nothing matches.
 */
using System.Text.RegularExpressions;

namespace Core.i20022
{
    public class XmlUtil
    {
        public static string ModifyHeaderDateTime(string xml)
        {
            // Because . does not match a newline and .* is greedy, two CreDt elements on one line
            // form a single match from the first opening tag to the last closing tag; only the
            // first match is used.
            Regex r = new Regex("<CreDt>.*</CreDt>");
            string valueToBeRemoved = r.Match(xml).Value;
            if (!string.IsNullOrWhiteSpace(valueToBeRemoved))
            {
                var dt = valueToBeRemoved;
                dt = dt.Replace("<CreDt>", "").Replace("</CreDt>", "");
                // A 27-character value becomes its first 23 characters plus Z, 24 in all; if the
                // cut already ends in Z, nothing is added.
                if (dt.Length > 23) dt = dt.Substring(0, 23);
                if (!dt.EndsWith("Z")) dt += "Z";

                dt = "<CreDt>" + dt + "</CreDt>";
                // String.Replace swaps every occurrence of the matched text, not just the first.
                xml = xml.Replace(valueToBeRemoved, dt);
            }
            return xml;
        }
        public static string ModifyBodyDateTime(string xml, string tag)
        {
            // The tag is placed into the pattern unescaped, so it must be a plain element name
            // without regex metacharacters.
            Regex r = new Regex(string.Format("<{0}>.*</{0}>", tag));
            string valueToBeRemoved = r.Match(xml).Value;
            if (!string.IsNullOrWhiteSpace(valueToBeRemoved))
            {
                var dt = valueToBeRemoved;
                dt = dt.Replace(string.Format("<{0}>", tag), "").Replace(string.Format("</{0}>", tag), "");
                if (dt.Length > 23) dt = dt.Substring(0, 23);
                if (!dt.EndsWith("Z")) dt += "Z";

                dt = string.Format("<{0}>", tag) + dt + string.Format("</{0}>", tag);
                xml = xml.Replace(valueToBeRemoved, dt);
            }
            return xml;
        }
        public static string ModifyAmount(string xml, string tag)
        {
            // With no > after the tag, this also matches opening tags that carry attributes, and
            // longer element names that begin with the tag.
            Regex r = new Regex(string.Format("<{0}.*</{0}>", tag));

            string modified = xml;
            foreach (Match m in r.Matches(xml))
            {
                string valueToBeRemoved = m.Value;
                if (!string.IsNullOrWhiteSpace(valueToBeRemoved))
                {
                    // The opening tag, attributes included, runs up to the first >, and it is kept
                    // as it is.
                    int indx = valueToBeRemoved.IndexOf(">");
                    var openTag = valueToBeRemoved.Substring(0, indx + 1);
                    var amount = valueToBeRemoved.Substring(indx + 1).Replace(string.Format("</{0}>", tag), "");
                    // Parsing uses the current culture, and text that is not a number throws
                    // FormatException to the caller; 1500.5 becomes 1500.50.
                    amount = System.Convert.ToDecimal(amount).ToString("0.00");
                    amount = openTag + amount + string.Format("</{0}>", tag);
                    // Matches come from the original xml, while the replacements pile up in
                    // modified.
                    modified = modified.Replace(valueToBeRemoved, amount);
                }
            }
            return modified;
        }
    }
}

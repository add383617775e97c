using System.Globalization;
using System.Text.RegularExpressions;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.Runtime
{
    /// <summary>
    /// Fills an IRI segment format such as "/Authority/{MID}/Users/{UID}" from a record.
    /// </summary>
    public static class IriSegmentFormatter
    {
        /// <summary>
        /// Replaces each {Name} with the record's value for Name, escaped for an IRI.
        /// </summary>
        public static string Parse(string format, NullingExpandoObject data)
        {
            return Regex.Replace(format, @"\{(\w+)\}", match =>
                Uri.EscapeDataString(Convert.ToString((object?)data[match.Groups[1].Value], CultureInfo.InvariantCulture) ?? ""));
        }
    }
}

using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace FEAR.CLI.DataFormats
{
    /// <summary>
    /// JSON artifacts: a file holds an array of records, or one record; nested objects and arrays keep their shape.
    /// </summary>
    public class JsonDataFormatContext : IDataFormatContext
    {
        /// <inheritdoc/>
        public string Format => "json";

        /// <inheritdoc/>
        public IEnumerable<IDictionary<string, object?>> ReadRecords(string path)
        {
            string json = File.ReadAllText(path).TrimStart();
            var converter = new ExpandoObjectConverter();
            return json.StartsWith("[")
                ? JsonConvert.DeserializeObject<List<ExpandoObject>>(json, converter)!
                : new List<ExpandoObject> { JsonConvert.DeserializeObject<ExpandoObject>(json, converter)! };
        }
    }
}

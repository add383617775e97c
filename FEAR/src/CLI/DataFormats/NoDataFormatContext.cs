namespace FEAR.CLI.DataFormats
{
    /// <summary>
    /// What DataFormatContextFactory answers for a format name it does not know.
    /// </summary>
    public class NoDataFormatContext : IDataFormatContext
    {
        /// <inheritdoc/>
        public string Format => "none";

        /// <inheritdoc/>
        public IEnumerable<IDictionary<string, object?>> ReadRecords(string path) => Enumerable.Empty<IDictionary<string, object?>>();
    }
}

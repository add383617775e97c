namespace FEAR.CLI.DataFormats
{
    /// <summary>
    /// A data format that artifact files are read in.
    /// </summary>
    public interface IDataFormatContext
    {
        /// <summary>
        /// The format's name, as --input-format takes it.
        /// </summary>
        string Format { get; }

        /// <summary>
        /// Reads an artifact file into records; each record names its type in its Type member.
        /// </summary>
        IEnumerable<IDictionary<string, object?>> ReadRecords(string path);
    }
}

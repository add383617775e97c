namespace KnowledgeGraph.Core.Exceptions
{
    /// <summary>
    /// A prefixed name uses a prefix that the graph does not know.
    /// </summary>
    public class UnknownPrefixException : Exception
    {
        public UnknownPrefixException(string prefix)
            : base($"Unknown namespace prefix '{prefix}'")
        {
        }
    }
}

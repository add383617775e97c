namespace KnowledgeGraph.Core.Helpers
{
    /// <summary>
    /// Prefixed names of the datatypes that the graph codifiers write.
    /// </summary>
    public static class TypeUriHelpers
    {
        /// <summary>
        /// The date-time datatype.
        /// </summary>
        public const string DateTime = "xsd:DateTime";
    }
}

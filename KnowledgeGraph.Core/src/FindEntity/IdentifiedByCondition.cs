namespace KnowledgeGraph.Core.FindEntity
{
    /// <summary>
    /// How an identification clause takes part in finding an entity's node.
    /// </summary>
    public enum IdentifiedByCondition
    {
        /// <summary>
        /// The clause must hold.
        /// </summary>
        All,
        /// <summary>
        /// At least one of the entity's Any clauses must hold.
        /// </summary>
        Any,
        /// <summary>
        /// The clause must hold and the node must have the entity's type.
        /// </summary>
        HasTypeAndAllConditions,
        /// <summary>
        /// Any under another name.
        /// </summary>
        OR = Any,
        /// <summary>
        /// All under another name.
        /// </summary>
        AllPropertyEquivalence = All,
    }
}

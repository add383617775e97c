namespace FEAR.Domain.Ontology
{
    /// <summary>
    /// The UCO core ontology (uco-core), which the account codifiers alias.
    /// </summary>
    public static class UCOCore
    {
    }
}

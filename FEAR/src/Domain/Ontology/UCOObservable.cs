namespace FEAR.Domain.Ontology
{
    /// <summary>
    /// The UCO observable ontology (uco-observable), which the account codifiers alias.
    /// </summary>
    public static class UCOObservable
    {
    }
}

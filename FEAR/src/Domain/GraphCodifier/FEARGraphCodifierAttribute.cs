namespace FEAR.Domain.GraphCodifier
{
    /// <summary>
    /// Names a graph codifier; the name matches its GraphCodifierName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FEARGraphCodifierAttribute : Attribute
    {
        public FEARGraphCodifierAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The codifier's name.
        /// </summary>
        public string Name { get; }
    }
}

using System.Dynamic;

namespace KnowledgeGraph.Core.GraphCodify
{
    /// <summary>
    /// A dynamic view of a record (or of a plain value) in which a missing member reads as null.
    /// Nested records are wrapped the same way, so item?.Src?.IPAddress is null when Src is
    /// missing or lacks IPAddress.
    /// </summary>
    public class NullingExpandoObject : DynamicObject
    {
        public NullingExpandoObject(object? value)
        {
            Value = value is NullingExpandoObject wrapped ? wrapped.Value : value;
        }

        /// <summary>
        /// The wrapped record or value; internal, so that a record member of the same name stays readable.
        /// </summary>
        internal object? Value { get; }

        /// <summary>
        /// The record's value for the key, null when the record lacks it.
        /// </summary>
        public dynamic? this[string key]
        {
            get
            {
                object? value = null;
                (Value as IDictionary<string, object?>)?.TryGetValue(key, out value);
                return value is IDictionary<string, object?> ? new NullingExpandoObject(value) : value;
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object? result)
        {
            result = this[binder.Name];
            return true;
        }
    }
}

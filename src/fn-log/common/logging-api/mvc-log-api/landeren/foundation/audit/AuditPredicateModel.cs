/*
 * Serializable name/value predicate whose equality compares contents rather than references.
 */
using Newtonsoft.Json;
using System;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This model represents key - value pair item
    /// </summary>
    [Serializable]
    public class AuditPredicateModel : IAuditPredicateModel
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Returns true only when obj is an AuditPredicateModel whose Name and Value match with
        /// case-sensitive ordinal comparison. Two nulls count as a match.
        /// </summary>
        public override bool Equals(object obj)
        {
            AuditPredicateModel comparedObj = obj as AuditPredicateModel;

            // If parameter is null return false.
            if (comparedObj == null)
                return false;
            return this.Name == comparedObj.Name && this.Value == comparedObj.Value;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}

/*
 * Builds requests that count audit events by the values of one predicate, and describes each count
 * in the reply. AuditEventCountRequest puts the counted predicate into CountColumns and copies the
 * caller's filters into its own Filters dictionary. It then forces the requested values under the
 * counted predicate's key. It implements both request interfaces, but DuplicatedOn and
 * SearchParamsMap read as null and reject assignment. AuditEventCountDetails carries one predicate
 * name, value and count.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This class represents a response of a count audit event..
    /// </summary>
    [Serializable]
    public class AuditEventCountDetails
    {
        [JsonProperty(PropertyName = "PredicateName")]
        public string PredicateName { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "count")]
        public int Count { get; set; }
    }

    [Serializable]
    public class AuditEventCountRequest : IAuditCountRequestRoot, IAuditGetRequestRoot
    {
        public AuditEventCountRequest(string prediateToCount, List<string> requestedPredicateValues, List<string> additionalPredicatesToRetrieve, Dictionary<string, List<string>> searchFilters)
        {
            // When this argument is null, SelectAttributes stays null.
            if (additionalPredicatesToRetrieve != null)
            {
                SelectAttributes = new ArrayList(additionalPredicatesToRetrieve);
            }
            // CountColumns always holds exactly one entry. A null predicate is stored here, but
            // the Filters assignment at the end then throws ArgumentNullException.
            CountColumns = new ArrayList() { prediateToCount };
            Filters = new Dictionary<string, List<string>>();

            if (searchFilters != null)
            {
                foreach (KeyValuePair<string, List<string>> kvp in searchFilters)
                {
                    // Copying into a new dictionary keeps later changes to the caller's dictionary
                    // out of Filters, although the value lists are still the caller's own
                    // instances. For example, filters {status:[ok], app:[x]} counting app with
                    // [y,z] end as {status:[ok], app:[y,z]}.
                    Filters[kvp.Key] = kvp.Value;
                }
            }
            // Always overwrite the request values..
            Filters[prediateToCount] = requestedPredicateValues;
        }

        /// <summary>
        /// Passes null for the extra selects, so requests built this way leave SelectAttributes
        /// null.
        /// </summary>
        public AuditEventCountRequest(string prediateToCount, List<string> requestedPredicateValues, Dictionary<string, List<string>> searchFilters) :
            this(prediateToCount, requestedPredicateValues, null, searchFilters)
        {
        }

        [JsonProperty(PropertyName = "offset")]
        public int Offset { get; set; }

        [JsonProperty(PropertyName = "maxResults")]
        public int MaxResults { get; set; }

        [JsonProperty(PropertyName = "selects")]
        public ArrayList SelectAttributes { get; set; }

        [JsonProperty(PropertyName = "countColumns")]
        public ArrayList CountColumns { get; set; }
        public string DuplicatedOn { get => null; set => throw new NotSupportedException(); }
        [Obsolete("User Filters instead!")]
        public Dictionary<string, string> SearchParamsMap { get => null; set => throw new NotSupportedException("Use Filters instead!"); }

        [JsonProperty(PropertyName = "filters")]
        public Dictionary<string, List<string>> Filters { get; set; }

        [JsonProperty(PropertyName = "sorts")]
        public Dictionary<string, string> SortParams { get; set; }
    }
}

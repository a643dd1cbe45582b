/*
 * Shapes the reply to an audit query for Newtonsoft.Json. AuditGetResponse holds the filtered and
 * total record counts plus a list of AuditGetResponseItem. Each item maps the wire names onto its
 * own property names and can also carry predicates and per-value counts.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This class represents a response of type for single Audit Event
    /// </summary>
    [Serializable]
    public class AuditGetResponseItem
    {
        /// <summary>
        /// Several JSON names differ from the property names: "id" fills AuditID, "customerId"
        /// fills TenantID, and "type" fills AuditType.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string AuditID { get; set; }

        /// <summary>
        /// Read as a string here, while the audit models hold createdOn as a long.
        /// </summary>
        [JsonProperty(PropertyName = "createdOn")]
        public string CreatedOn { get; set; }

        [JsonProperty(PropertyName = "customerId")]
        public string TenantID { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string AuditType { get; set; }

        [JsonProperty(PropertyName = "applicationName")]
        public string ApplicationName { get; set; }

        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        [JsonProperty(PropertyName = "subject")]
        public string Subject { get; set; }

        [JsonProperty(PropertyName = "verb")]
        public string Verb { get; set; }

        [JsonProperty(PropertyName = "object")]
        public string Object { get; set; }

        [JsonProperty(PropertyName = "annotation")]
        public string Annotation { get; set; }

        [JsonProperty(PropertyName = "predicates")]
        public List<AuditPredicateModel> Predicates { get; set; }

        /// <summary>
        /// Uses AuditEventCountDetails, the same per-value count shape that describes each count
        /// returned for a count request.
        /// </summary>
        [JsonProperty(PropertyName = "counts")]
        public List<AuditEventCountDetails> Counts { get; set; }
    }

    /// <summary>
    /// This class represents a response of type that would contain list of Audit event items
    /// and filtered/total records
    /// </summary>
    [Serializable]
    public class AuditGetResponse
    {
        [JsonProperty(PropertyName = "filteredRecords")]
        public int FilteredRecords { get; set; }

        [JsonProperty(PropertyName = "results")]
        public List<AuditGetResponseItem> Results { get; set; }

        [JsonProperty(PropertyName = "totalRecords")]
        public int TotalRecords { get; set; }
    }
}

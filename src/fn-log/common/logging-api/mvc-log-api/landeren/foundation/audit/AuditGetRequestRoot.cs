/*
 * Plain request for fetching audit events. It carries paging, selected attributes, a match column,
 * list-valued filters and sort settings, serialized with Newtonsoft.Json under the JSON names
 * shown.
 */
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System;

namespace LandeRen.Foundation.Audit
{
    [Serializable]
    public class AuditGetRequestRoot : IAuditGetRequestRoot
    {
        [JsonProperty(PropertyName = "offset")]
        public int Offset { get; set; }

        [JsonProperty(PropertyName = "maxResults")]
        public int MaxResults { get; set; }

        [JsonProperty(PropertyName = "selects")]
        public ArrayList SelectAttributes { get; set; }

        /// <summary>
        /// Exposed in code as DuplicatedOn, but it travels in JSON as "matchColumn".
        /// </summary>
        [JsonProperty(PropertyName = "matchColumn")]
        public string DuplicatedOn { get; set; }

        [Obsolete]
        [JsonProperty(PropertyName = "searchParamsMap")]
        public Dictionary<string, string> SearchParamsMap { get; set; }

        [JsonProperty(PropertyName = "filters")]
        public Dictionary<string, List<string>> Filters { get; set; }

        [JsonProperty(PropertyName = "sorts")]
        public Dictionary<string, string> SortParams { get; set; }
    }
}

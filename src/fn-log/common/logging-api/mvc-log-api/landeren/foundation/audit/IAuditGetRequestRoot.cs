using System;
using System.Collections.Generic;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This class represents a request of getting audit events by search params
    /// </summary>
    public interface IAuditGetRequestRoot
    {
        /// <summary>
        /// This value represents index of record from the correct response
        /// </summary>        
        int Offset { get; set; }

        /// <summary>
        /// This value represents size of records in the response
        /// </summary>        
        int MaxResults { get; set; }

        /// <summary>
        /// This value represents attributes need to be included in each record.
        /// </summary>
        System.Collections.ArrayList SelectAttributes { get; set; }
        /// <summary>
        /// AuditGetRequestRoot sends this as matchColumn; AuditEventCountRequest always returns
        /// null and rejects assignment.
        /// </summary>
        string DuplicatedOn { get; set; }

        /// <summary>
        /// Key value pairs current endpoint supports.
        /// </summary>
        [Obsolete("Use Filters instead as that is the new API")]
        Dictionary<string, string> SearchParamsMap { get;set; }

        /// <summary>
        /// Each key is a predicate name mapped to the values accepted for it.
        /// </summary>
        Dictionary<string, List<string>> Filters {get;set;}

        Dictionary<string, string> SortParams { get; set; }
    }
}

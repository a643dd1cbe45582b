/*
 * Serializable audit event with lowercase property names that serialize as written. It carries its
 * name/value predicates as a list of the interface type.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This model represents auditable event
    /// </summary>
    [Serializable]
    public class AuditModel : IAuditModel
    {
        public long createdOn { get; set; }
        public string customerId { get; set; }
        public string type { get; set; }
        public string appName { get; set; }
        public string category { get; set; }
        public string subject { get; set; }
        public string verb { get; set; }
        public string @object { get; set; }
        /// <summary>
        /// Holds IAuditPredicateModel, so any implementation can be stored.
        /// </summary>
        public List<IAuditPredicateModel> predicates { get; set; }
    }

}

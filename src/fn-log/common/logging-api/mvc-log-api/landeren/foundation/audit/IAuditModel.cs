/*
 * Contract that AuditModel implements: event time, tenant, type, application, category,
 * subject-verb-object fields and predicates.
 */
using System.Collections.Generic;

namespace LandeRen.Foundation.Audit
{
    public interface IAuditModel
    {
        long createdOn { get; set; }
        string customerId { get; set; }
        string type { get; set; }
        string appName { get; set; }
        string category { get; set; }
        string subject { get; set; }
        string verb { get; set; }
        string @object { get; set; }
        List<IAuditPredicateModel> predicates { get; set; }
    }
}

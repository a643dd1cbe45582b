/*
 * Contract for one name/value pair, implemented by AuditPredicateModel.
 */
namespace LandeRen.Foundation.Audit
{
    public interface IAuditPredicateModel
    {
        string Name { get; set; }
        string Value { get; set; }
    }
}

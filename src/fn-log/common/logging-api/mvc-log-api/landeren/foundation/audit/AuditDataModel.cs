using System;

namespace LandeRen.Foundation.Audit
{
    [Serializable]
    public class AuditDataModel : IAuditDataModel
    {
        public long createdOn {get;set;}
        public string customerId {get;set;}
        public string type {get;set;}
        public string appName {get;set;}
        public string category {get;set;}
        public string subject {get;set;}
        public string verb {get;set;}
        public string @object {get;set;}
        public IDataModelBase dataModel {get;set;}
        public string correlationPredicate {get;set;}
        public string auditPredicate {get;set;}
        public string internalAuditPredicate {get;set;}
        
        public override string ToString()
        {
            AuditDataModel thisObj = this;
            var strBuild = new System.Text.StringBuilder();
            strBuild.Append(thisObj.createdOn);
            strBuild.Append(thisObj.customerId);
            strBuild.Append(thisObj.type);
            strBuild.Append(thisObj.appName);
            strBuild.Append(thisObj.category);
            strBuild.Append(thisObj.subject);
            strBuild.Append(thisObj.@object);
            strBuild.Append(thisObj.dataModel);
            return strBuild.ToString();
        }
    }
}

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This model is base data model for audit data models.
    /// </summary>
    public interface IDataModelBase
    {
        bool IsDirty();
        void Initialize();
    }
}

namespace Velrevex.Interface
{
    /// <summary>
    /// An edit (definition) form: one model opened for editing.
    /// </summary>
    public interface IEditForm : IBaseForm
    {
        INavigator ListeNavigator { get; set; }
    }
}

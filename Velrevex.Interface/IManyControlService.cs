namespace Velrevex.Interface
{
    /// <summary>
    /// Focus and validation events of a control that holds several editors.
    /// </summary>
    public interface IManyControlService
    {
    }
}

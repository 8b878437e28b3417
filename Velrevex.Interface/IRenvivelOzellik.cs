/*
 * Exposes GetModelId, GetModel and GetOzellik alongside settable OzellikId and ColumnOrder
 * integers.
 */
namespace Velrevex.Interface
{
	public interface IRenvivelOzellik
	{


		int GetModelId();
		IBaseModel GetModel();
		IBaseModel GetOzellik();

		int OzellikId { get; set; }
		int ColumnOrder { get; set; }
	}
}

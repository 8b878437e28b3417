/*
 * Carries Id, ColumnOrder and Silinmis, plus AltModel get/put, InitNew and a bosmu bool check.
 */
namespace Velrevex.Interface
{
	public interface IRenvivelMap
	{
		int ColumnOrder { get; set; }
		IBaseModel GetAltModel();
		void PutAltModel(IBaseModel AltModel);
		void InitNew();
		bool Silinmis { get; set; }
		int Id { get; set; }
		bool bosmu();
	}
}

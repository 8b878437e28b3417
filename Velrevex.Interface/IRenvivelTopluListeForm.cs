/*
 * ShowDialogRenvivel takes an IBaseForm owner and returns DialogResultRenvivel; Kaydet and Cik are
 * parameterless.
 */
namespace Velrevex.Interface
{
	public interface IRenvivelTopluListeForm
	{
		DialogResultRenvivel ShowDialogRenvivel(IBaseForm owner);

		void Kaydet();
		void Cik();
	}
}

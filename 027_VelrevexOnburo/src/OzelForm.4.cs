using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.DesktopUtil;
using Velrevex.Base;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici, IRezForm, ISuggestAlir
    {
    }
}

using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Base of the bulk-edit forms: the function buttons come from the form's own operation list
    /// (Interfaceler, FuncButon.btnolustur), Kaydet saves the form's context, Cik closes it.
    /// </summary>
    public class FrmTopluEditBase : BaseTanimForm, IRenvivelTopluListeForm
    {
        public List<InterfaceTopluEditBilgileri> Interfaceler = new List<InterfaceTopluEditBilgileri>();

        public virtual void Kaydet()
        {
            FormContext.SaveChanges();
        }

        public virtual void Cik()
        {
            Close();
        }
    }
}


/*
 * Declares a bool check method and a bool run method sharing one parameter object by ref, so
 * either may replace the caller's reference.
 */
namespace Velrevex.Interface
{ 
  public  interface IAcentaRezVarsayilanAc : IFormIslem
    {
        bool IAcentaRezVarsayilanAcRunable(ref IRenvivelParam parametreler);

        bool IAcentaRezVarsayilanAcRun(ref IRenvivelParam parametreler);
    }
}

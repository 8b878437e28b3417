/*
 * Adds an option-string list, a Runable check and a Run method to four base interfaces, including
 * IListeIslem. Both methods take parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface ISilRezGeriAl : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem
    {
        List<String> ISilRezGeriAlGetSecenekler();
        bool ISilRezGeriAlRunable(ref IRenvivelParam parametreler);
        bool ISilRezGeriAlRun(ref IRenvivelParam parametreler);
    }
}

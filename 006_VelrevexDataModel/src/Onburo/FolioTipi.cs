using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public enum FolioTipi
    {
        Fatura,
        Kabin,
        YetiskinKatk,
        Crm,
        Oda,
        Ek,
        Proforma,
        Cari,
    }
}

namespace Velrevex.Interface
{
    /// <summary>
    /// The program module a menu row, report or widget belongs to. Several names stand for one
    /// program (ONB and Onburo for the front office; Rzvrsyn and FrontOffice for the POS, which
    /// BaseAnaForm gives the waiter login), as the callers name them;
    /// the name is also used to build the model namespace ("Velrevex.Data.Model." + name).
    /// </summary>
    public enum MenuModul
    {
        Genel = 0,
        ONB = 1,
        Onburo = 2,
        FrontOffice = 11,
        POS = 4,
        Crm = 5,
        CrmRestoran = 6,
        Stok = 7,
        Muh = 8,
        InsanKaynaklari = 9,
        Santral = 10,
        Rzvrsyn = 11,
        Sirket = 12,
        Administration = 13,
        RENVIVELOnburo = 14,
        RENVIVELLeavetoDuty = 15,
    }
}

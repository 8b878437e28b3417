/*
 * Loads lookup rows from the database into static lists and into dictionaries keyed by Id, then
 * answers single-id lookups from memory. init fills every field and must run before GetDict or
 * ReadRam, because until then each dictionary is null. ReadRam asks GetDict for a dictionary
 * chosen by the generic type's name, then looks the id up in it. A second init call replaces all
 * lists and dictionaries with freshly read ones.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Velrevex.Base;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.IoC;

#endregion

namespace Velrevex.Onburo
{
public static class Listeler
{
    /// <summary>
    /// Each dictionary maps a row's Id to the object held in the matching list.
    /// </summary>
    public static Dictionary<int, BaseModelTanim> konumlardic;
    public static Dictionary<int, BaseModelTanim> pazarlardic;
    public static Dictionary<int, BaseModelTanim> acentalardic;
    public static Dictionary<int, BaseModelTanim> ulkelerdic;
    public static Dictionary<int, BaseModelTanim> odemelerdic;

    public static List<FiyatKonum> konumlar;
    public static List<Pazar> pazarlar;
    public static List<Acenta> acentalar;
    public static List<Ulke> ulkeler;
    public static List<Odeme> odemeler;
    /// <summary>
    /// Only dovizler gets no dictionary, so GetDict and ReadRam cannot reach currencies.
    /// </summary>
    public static List<Doviz> dovizler;    
    
    public static Dictionary<int, BaseModelTanim> GetDict<T>() where T : BaseModelTanim
    {
        // The switch compares the simple type name only, so a subclass with another name takes the
        // default branch.
        switch (typeof(T).Name)
        {               
            case "FiyatKonum":
                return konumlardic;            
            case "Acenta":
                return acentalardic;
            case "Pazar":
                return pazarlardic;
            case "Ulke":
                return ulkelerdic;
            case "Odeme":
                return odemelerdic;
            // Any unmatched type gets the FiyatKonum dictionary, so ReadRam<Doviz>(5) looks up id
            // 5 among the location rows.
            default:
                return konumlardic;
        }
    }

    public static void init()
    {
        // A currency is kept only when its linked bank has onlinekur true and neither row is
        // deleted; passive currencies are also dropped.
        dovizler = SQL2Model.readQueryToModel<Doviz>("select dov.id, dov.adi from doviz dov left join banka on dov.bankaid = banka.id where banka.onlinekur = true and dov.silinmis = false and dov.pasif = false and banka.silinmis = false").ToList();
        konumlar = SQL2Model.readQueryToModel<FiyatKonum>("Select id,adi from fiyatkonum where silinmis = false").ToList();
        pazarlar = SQL2Model.readQueryToModel<Pazar>("Select id,adi from pazar where silinmis = false").ToList();
        acentalar = SQL2Model.readQueryToModel<Acenta>("Select id,adi from acenta where silinmis = false").ToList();
        ulkeler = SQL2Model.readQueryToModel<Ulke>("Select id,adi from ulke where silinmis = false").ToList();
        odemeler = SQL2Model.readQueryToModel<Odeme>("Select id,adi from odeme where silinmis = false").ToList();
        // ToDictionary throws on a duplicate Id, and the dictionaries after the failing one are
        // then left unassigned.
        konumlardic = konumlar.ToDictionary(g => g.Id, g => (BaseModelTanim)g);
        pazarlardic = pazarlar.ToDictionary(g => g.Id, g => (BaseModelTanim)g);
        acentalardic = acentalar.ToDictionary(g => g.Id, g => (BaseModelTanim)g);
        ulkelerdic = ulkeler.ToDictionary(g => g.Id, g => (BaseModelTanim)g);
        odemelerdic = odemeler.ToDictionary(g => g.Id, g => (BaseModelTanim)g);
    }

    public static BaseModelTanim ReadRam<T>(int id) where T : BaseModelTanim
    {                          
        // An unknown id gives null; a call made before init throws, because the dictionary is
        // still null.
        if (GetDict<T>().TryGetValue(id, out var dic))
            return dic;
        return null;
    }     
}
}

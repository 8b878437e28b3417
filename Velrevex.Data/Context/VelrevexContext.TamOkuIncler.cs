/*
 * Loads a single entity by model type and integer Id for callers that hold only a Type, and
 * returns it as an IViewModel bound to this context. TamOku picks the DbSet by matching
 * ModelTip.Name against a fixed list of case labels and filters that set by Id. It then hands the
 * query to Includela with the requested navigation paths and runs it with FirstOrDefault. A type
 * with no case is read with the non-generic Set(Type).Find, and a found BaseModel is then given
 * this context through SetContext, while the two EnBaseModel cases return the entity directly.
 * Each call also leaves Database.Log pointing at Debug.WriteLine, which affects every later query
 * on the same context, and a null ModelTip throws a NullReferenceException when its Name is read.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using System;
using System.Data.Entity;
using System.Linq;

using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using Velrevex.Data.Model.Personel;
using Acenta = Velrevex.Data.Model.Onburo.Acenta;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    public partial class VelrevexContext : DbContext, IRenvivelDBContext
    {

        /// <summary>
        /// Loads the record of type ModelTip whose Id equals id, eager-loading the navigation paths
        /// named in incler, and returns it attached to this context. It returns null when no record
        /// has that id.
        /// </summary>
        public IViewModel TamOku(Type ModelTip, int id, params string[] incler)
        {
            // Database.Log stays set on the context, so every later query run through this context
            // is also written out. Debug.WriteLine is compiled only in DEBUG builds, so in release
            // builds the logged SQL goes nowhere.
            this.Database.Log = s => Debug.WriteLine(s);
            // Typed as BaseModel rather than IViewModel so that SetContext can be called on the
            // result before it is returned.
            BaseModel M;
            // Dispatch is on the simple type name only. Two model types with the same name in
            // different namespaces reach the same case, and that case always queries the set named
            // here.
            switch (ModelTip.Name)
            {
                // Each case filters its set by Id and passes that query to Includela together with
                // incler. FirstOrDefault then runs it as a tracking query against the database.
                // Entities added to the context but not yet saved are not found this way. If more
                // than one row matched, the first one returned would be used, since no ordering is
                // applied.
                case "KolBandi":
                    // As a tracking query, an entity already tracked by this context comes back as
                    // that same instance. Under EF6's default merge behaviour its in-memory
                    // values, including unsaved edits, are kept rather than overwritten by the row
                    // just read, and related entities brought in by the paths that are already
                    // tracked behave the same way.
                    M = KolBandi.Includela(KolBandi.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Personel":
                    // EF6 contexts do not support concurrent use, so this method must not run on
                    // one VelrevexContext from two threads at once. That covers both its queries
                    // and its Database.Log assignments.
                    M = Personel.Includela(Personel.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "OrtakGrup":
                    // Each label is compared with ModelTip.Name ordinally and case-sensitively.
                    // Here the label and the DbSet property share the same name, so renaming a
                    // model class without renaming its label sends that type to the default case,
                    // where incler is dropped.
                    M = OrtakGrup.Includela(OrtakGrup.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "PersonelSirket":
                    // The Id filter is a lambda that captures id, so EF6 sends the value to the
                    // database as a query parameter rather than as literal SQL text. For example,
                    // id 12 gives a WHERE on Id with 12 bound as that parameter.
                    M = PersonelSirket.Includela(PersonelSirket.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Puantaj":
                    // Assigning the query result to M needs an implicit conversion to BaseModel,
                    // so every entity type handled by an M = case must convert to BaseModel. A
                    // type that does not needs a direct-return case, as SipHrkAna has.
                    M = Puantaj.Includela(Puantaj.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "YasKod":
                    // incler comes from a params array, so a caller that passes no paths gives an
                    // empty array, while an explicit null gives null. How either is treated is
                    // decided inside Includela.
                    M = YasKod.Includela(YasKod.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Formul":
                    M = Formul.Includela(Formul.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Depkod":
                    M = Depkod.Includela(Depkod.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "DepkodGrup":
                    M = DepkodGrup.Includela(DepkodGrup.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Doviz":
                    M = Doviz.Includela(Doviz.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "ExtraDepkod":
                    M = ExtraDepkod.Includela(ExtraDepkod.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Rez":
                    M = Rez.Includela(Rez.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Rapor":
                    M = Rapor.Includela(Rapor.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                // From here on each case sets Database.Log again before querying. The value is the
                // same delegate that was assigned at the top of the method.
                case "Acenta":
                    // EF6 writes more than SQL text to Database.Log. Connection opening and
                    // closing, parameter values and execution times are written as well, so in
                    // DEBUG builds each query here produces several output lines.
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Acenta.Includela(Acenta.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Kullanici":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Kullanici.Includela(Kullanici.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "YetkiGrup":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = YetkiGrup.Includela(YetkiGrup.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "StopSale":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = StopSale.Includela(StopSale.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "OnbGrup":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = OnbGrup.Includela(OnbGrup.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Musteri":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Musteri.Includela(Musteri.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Fatura":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Fatura.Includela(Fatura.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Kur":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Kur.Includela(Kur.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Folio":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Folio.Includela(Folio.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Dovboz":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Dovboz.Includela(Dovboz.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "OutOfOrder":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = OutOfOrder.Includela(OutOfOrder.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "KasaAvans":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = KasaAvans.Includela(KasaAvans.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CiktiTaslak":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CiktiTaslak.Includela(CiktiTaslak.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "WhitePage":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = WhitePage.Includela(WhitePage.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Hrk":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Hrk.Includela(Hrk.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Maid":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Maid.Includela(Maid.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Teknik":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Teknik.Includela(Teknik.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Operasyon":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Operasyon.Includela(Operasyon.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "BakimStok":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = BakimStok.Includela(BakimStok.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Cevap":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Cevap.Includela(Cevap.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "BakimMakina":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = BakimMakina.Includela(BakimMakina.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Anket":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Anket.Includela(Anket.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "AnketSira":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = AnketSira.Includela(AnketSira.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "AnketSoru":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = AnketSoru.Includela(AnketSoru.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "AnketTema":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = AnketTema.Includela(AnketTema.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Toplanti":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Toplanti.Includela(Toplanti.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Kayip":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Kayip.Includela(Kayip.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "DayEventGrup":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = DayEventGrup.Includela(DayEventGrup.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "DayEventGrupAdresUlke":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = DayEventGrupAdresUlke.Includela(DayEventGrupAdresUlke.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "GoogleOzelGun":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = GoogleOzelGun.Includela(GoogleOzelGun.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmPersBegHrk":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmPersBegHrk.Includela(CrmPersBegHrk.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "ATkpListeIzin":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = ATkpListeIzin.Includela(ATkpListeIzin.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SatAnlasmaAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = SatAnlasmaAna.Includela(SatAnlasmaAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SatAnlasmaDetay":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = SatAnlasmaDetay.Includela(SatAnlasmaDetay.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SatUrunGrupKurumsal":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = SatUrunGrupKurumsal.Includela(SatUrunGrupKurumsal.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "OnayAdimKullanici":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = OnayAdimKullanici.Includela(OnayAdimKullanici.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SipHrkAna":
                    // Returning here leaves the switch before the null check and SetContext at the
                    // end. A missing row still yields null, but a found one is handed back without
                    // any context binding, and the return compiles only because the entity
                    // converts to IViewModel.
                    this.Database.Log = s => Debug.WriteLine(s);
                    // SipHrkAna and SipHrkDetay are EnBaseModel, which has no SetContext, so they
                    // are returned as read.
                    return SipHrkAna.Includela(SipHrkAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SipHrkDetay":
                    this.Database.Log = s => Debug.WriteLine(s);
                    return SipHrkDetay.Includela(SipHrkDetay.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "KanalAcente":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = KanalAcente.Includela(KanalAcente.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmRezervasyonMenu":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmRezervasyonMenu.Includela(CrmRezervasyonMenu.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "RestoranBolumMasaTanimCrmMenuTanim":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = RestoranBolumMasaTanimCrmMenuTanim.Includela(RestoranBolumMasaTanimCrmMenuTanim.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmMenuTanim":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmMenuTanim.Includela(CrmMenuTanim.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmMenuTanimMenuYemek":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmMenuTanimMenuYemek.Includela(CrmMenuTanimMenuYemek.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmYorumAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmYorumAna.Includela(CrmYorumAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmYorumSira":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmYorumSira.Includela(CrmYorumSira.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmEvent":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmEvent.Includela(CrmEvent.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmSaglik":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmSaglik.Includela(CrmSaglik.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Reklamasyon":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Reklamasyon.Includela(Reklamasyon.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Rezervasyon":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Rezervasyon.Includela(Rezervasyon.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "RezervasyonMusteri":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = RezervasyonMusteri.Includela(RezervasyonMusteri.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmGorevAtamaAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmGorevAtamaAna.Includela(CrmGorevAtamaAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmGorevAtamaSira":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmGorevAtamaSira.Includela(CrmGorevAtamaSira.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "MGBSablon":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = MGBSablon.Includela(MGBSablon.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "RestoranBolumMasaTanim":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = RestoranBolumMasaTanim.Includela(RestoranBolumMasaTanim.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "CrmGenelInfo":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = CrmGenelInfo.Includela(CrmGenelInfo.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Servisler":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Servisler.Includela(Servisler.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Santral":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Santral.Includela(Santral.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "OnbReferans":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = OnbReferans.Includela(OnbReferans.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Oda":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Oda.Includela(Oda.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Carpan":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Carpan.Includela(Carpan.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Envanter":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Envanter.Includela(Envanter.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Urun":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Urun.Includela(Urun.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "StokhrkAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = StokhrkAna.Includela(StokhrkAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "SayimHrkAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = SayimHrkAna.Includela(SayimHrkAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "ReceteHrkAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = ReceteHrkAna.Includela(ReceteHrkAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "DepDevir":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = DepDevir.Includela(DepDevir.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "DepartmanAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = DepartmanAna.Includela(DepartmanAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "PosSipAna":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = PosSipAna.Includela(PosSipAna.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "PosSatKod":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = PosSatKod.Includela(PosSatKod.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "PosDepBaglanti":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = PosDepBaglanti.Includela(PosDepBaglanti.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "PosYaziciDizayn":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = PosYaziciDizayn.Includela(PosYaziciDizayn.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Recete":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Recete.Includela(Recete.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "UrunFiyatTipi":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = UrunFiyatTipi.Includela(UrunFiyatTipi.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Psirket":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Psirket.Includela(Psirket.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Pshift":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Pshift.Includela(Pshift.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "Kurumsal":
                    this.Database.Log = s => Debug.WriteLine(s);
                    M = Kurumsal.Includela(Kurumsal.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                case "EFatHesapKurumsal":
                    this.Database.Log = s => Debug.WriteLine(s);
                    // The label matches a type named EFatHesapKurumsal. A type whose Name is
                    // EFaturaHesapKurumsal does not match this label and falls through to the
                    // default case.
                    M = EFatHesapKurumsal.Includela(EFatHesapKurumsal.Where(s => s.Id == id), incler).FirstOrDefault();
                    break;
                // Any type not listed above ends up here. To give such a type eager loading, it
                // needs its own case that goes through Includela.
                default:
                    // Find ignores incler, so none of the requested related data is loaded by this
                    // call. Find first looks in the entities already tracked by this context,
                    // including added but unsaved ones, and queries the database only if nothing
                    // matches. The id must match the type and arity of the entity's key. The cast
                    // fails if the found entity does not derive from BaseModel, and the call fails
                    // if ModelTip is not an entity type of this context.
                    M = (BaseModel)Set(ModelTip).Find(id);
                    // Set(ModelTip) gives the non-generic DbSet, and id is boxed into Find's
                    // object array. TamOku(type, 7) therefore looks up the single key value 7 in
                    // whatever key property EF6 maps for that type, which, unlike the case queries
                    // above, need not be a property named Id.
                    break;
            }

            // Both FirstOrDefault and Find yield null for an unknown id, so only a found record is
            // bound to this context. Callers must handle a null return.
            if (M != null) M.SetContext(this);
            // M is definitely assigned here because every case either assigns it or returns, so a
            // new case that does neither is rejected by the compiler. The BaseModel value converts
            // to IViewModel on return.
            return M;
        }

    }
}

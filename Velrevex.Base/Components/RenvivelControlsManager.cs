/*
 * Chooses which editor control a data layout uses for a field, based only on the field's Type.
 * GetSuggestedControl runs an ordered if/else chain and returns the first match as the default
 * editor, falling back to the base manager. GetSuggestedControls starts from the base list and
 * appends every editor whose test passes, giving the choices offered. Both compare with == against
 * closed types, so derived classes and unnamed collection forms such as HashSet<Musteri> get no
 * specific match. The two methods keep separate tables, so a type's default can be missing from
 * its list, as with List<FaturaSira>. No state is kept between calls.
 */
using Velrevex.Data.Model.Onburo;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.XtraEditors.DXErrorProvider;


using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraSplashScreen;
using System.Resources;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Stok;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraDialogs;
using Velrevex.Data.Model.Personel;
using Velrevex.Base.Components.UserContol.PersonelUc;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraUserDesigner;
using DevExpress.Accessibility;
using DevExpress.XtraEditors.Repository;


using Velrevex.Base.Components.UserContol;
using static Velrevex.Base.Components.RepositoryItemPopupContainerPersonelSirket;
using static Velrevex.Base.Components.RepositoryItemPopupContainerAcentaSecim;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Inherits the DevExpress data layout ControlsManager and changes only which editor types are
    /// suggested; everything else comes from the base class.
    /// </summary>
    public class RenvivelControlsManager : DevExpress.XtraDataLayout.ControlsManager
    {
        /// <summary>
        /// Adds nothing beyond the base constructor; the class holds no fields, so each suggestion
        /// depends only on the Type passed in.
        /// </summary>
        public RenvivelControlsManager() : base()
        {
        }

        /// <summary>
        /// Picks the single default editor for a field type. The first matching test returns, so
        /// the order of the chain decides the result. An int or int? field always gets
        /// LookUpEditRenvivel, and a DateTime or DateTime? field always gets DateEditRenvivel, even
        /// though later tests also check those types. Any generic type not matched earlier returns
        /// PopupContainerEditRenvivel, including nullable enums; List&lt;RezOzellik&gt; and the
        /// permission collections are tested before that point. Types that match no test fall
        /// through to the base manager.
        /// </summary>
        public override System.Type GetSuggestedControl(Type dataType)
        {

      // The enum test compares BaseType with Enum, so a plain enum gets ComboBoxEditRenvivel. A
      // nullable enum has ValueType as its BaseType, so it fails this test and is handled by the
      // generic-type test further down. List<Musteri> matches the Musteri test before the
      // collection test that follows it, so it gets MTekMusteri.
      if (dataType == typeof(Share))
        return typeof(UserContol.ListBoxRenvivel);
     else if (dataType == typeof(Int32) || dataType == typeof(Int32?))
        return typeof(LookUpEditRenvivel);
    else if (dataType.BaseType == typeof(Enum))
        return typeof(ComboBoxEditRenvivel);
     else if (dataType == typeof(int) || dataType == typeof(Int32?))
        return typeof(TextEditRenvivel);
     else if (dataType == typeof(double) || dataType == typeof(double?))
        return typeof(TextEditRenvivel);
     else if (dataType == typeof(Int32) || dataType == typeof(Int32?))
        return typeof(PopupContainerEditRenvivelTekSecim);
     else if (dataType == typeof(Musteri) || dataType == typeof(List<Musteri>))
        return typeof(MTekMusteri);
     else if (dataType == typeof(List<Musteri>) || dataType == typeof(ICollection<Musteri>) || dataType == typeof(BindingList<Musteri>))
        return typeof(PopUpContainerFaturaMusteri);
     else if (dataType == typeof(string) || dataType == typeof(string))
        return typeof(TextEditRenvivel);
     else if (dataType == typeof(string) || dataType == typeof(string))
        return typeof(MemoEditRenvivel);
     else if (dataType == typeof(bool) || dataType == typeof(bool?))
        return typeof(CheckEditRenvivel);
     else if (dataType == typeof(List<GecelemeMusteri>) || dataType == typeof(HashSet<GecelemeMusteri>))
        return typeof(MCokluMusteri);
     else if (dataType == typeof(List<Hesayr>) || dataType == typeof(HashSet<Hesayr>) || dataType == typeof(ICollection<Hesayr>))
        return typeof(Velrevex.Base.Components.UserContol.HesayrListesi);
     else if (dataType == typeof(BindingList<YasKodSira>) || dataType == typeof(List<YasKodSira>) || dataType == typeof(HashSet<YasKodSira>)|| dataType == typeof(ICollection<YasKodSira>))
        return typeof(Velrevex.Base.Components.UserContol.YasKodTanim);
     else if (dataType == typeof(BindingList<YasKodSiraIstisna>) || dataType == typeof(List<YasKodSiraIstisna>) || dataType == typeof(HashSet<YasKodSiraIstisna>) || dataType == typeof(ICollection<YasKodSiraIstisna>))
        return typeof(Velrevex.Base.Components.UserContol.YasKodTanimIstisna);
     else if (dataType == typeof(AcenteBavelEk))
        return typeof(Velrevex.Base.Components.UserContol.BavelBilgi);
     else if (dataType == typeof(List<Anket>))
  return typeof(Velrevex.Base.Components.UserContol.AnketWrapperUC);
     else if (dataType == typeof(List<Reklamasyon>))
  return typeof(Velrevex.Base.Components.UserContol.ReklamasyonWrapperUc);
     else if (dataType == typeof(List<Rezervasyon>))
  return typeof(Velrevex.Base.Components.UserContol.AlacarteWrapperUc);
     else if (dataType == typeof(List<CrmSaglik>))
  return typeof(Velrevex.Base.Components.UserContol.CrmSaglikWrapperUC);
     else if (dataType == typeof(List<CrmYorumAna>))
  return typeof(Velrevex.Base.Components.UserContol.MGBWrapperUc);
     else if (dataType == typeof(UrunMuhasebeHesap))
  return typeof(Velrevex.Base.Components.UserContol.StokUc.UrunHesapUc);
     else if (dataType == typeof(List<DepkodHeskod>) || dataType == typeof(ICollection<DepkodHeskod>) || dataType == typeof(ICollection<AcenteHeskod>) || dataType == typeof(List<AcenteHeskod>) || dataType == typeof(ICollection<DovizHeskod>) || dataType == typeof(List<DovizHeskod>))
  return typeof(Velrevex.Base.Components.UserContol.OnburoHesapKodlari);
     else if (dataType == typeof(List<MusteriKurumsal>))
  return typeof(Velrevex.Base.Components.UserContol.MusteriKurumsalUC);
     else if (dataType == typeof(List<MusteriAdres>) || dataType == typeof(HashSet<MusteriAdres>) || dataType == typeof(ICollection<MusteriAdres>))
        return typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris);
     else if (dataType == typeof(List<CarpanHrk>) || dataType == typeof(HashSet<CarpanHrk>) || dataType == typeof(ICollection<CarpanHrk>))
  return typeof(Velrevex.Base.Components.UserContol.CarpanUC);
     else if (dataType == typeof(List<FaturaSira>) || dataType == typeof(HashSet<FaturaSira>) || dataType == typeof(ICollection<FaturaSira>))
  return typeof(Velrevex.Base.Components.UserContol.FaturaSiraGrid);
     else if (dataType == typeof(List<MusteriTel>) || dataType == typeof(HashSet<MusteriTel>) || dataType == typeof(ICollection<MusteriTel>))
        return typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris);
     else if (dataType == typeof(List<MusteriEmail>) || dataType == typeof(HashSet<MusteriEmail>) || dataType == typeof(ICollection<MusteriEmail>))
        return typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris);
     else if (dataType == typeof(List<GecelemeFiyatpaket>) || dataType == typeof(HashSet<GecelemeFiyatpaket>) || dataType == typeof(ICollection<GecelemeFiyatpaket>))
        return typeof(PopupContainerPaket);
     else if (dataType == typeof(List<MusteriPlaka>) || dataType == typeof(HashSet<MusteriPlaka>) || dataType == typeof(ICollection<MusteriPlaka>))
        return typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris);
     else if (dataType == typeof(List<PuantajHakedis>) || dataType == typeof(HashSet<PuantajHakedis>) || dataType == typeof(ICollection<PuantajHakedis>))
  return typeof(Velrevex.Base.Components.UserContol.PersonelUc.PuantajHakedisUC);
     else if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
        return typeof(DateEditRenvivel);
     else if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
  return typeof(Velrevex.Base.Components.UserContol.PersonelUc.PuantajDonemUC);
     else if (dataType == typeof(Int32) || dataType == typeof(Int32?))
        return typeof(PopupContainerPersonelSirket);
         else if (dataType == typeof(Int32) || dataType == typeof(Int32?))
            return typeof(PopupContainerAcentaSecim);
     else if (dataType == typeof(Int32) || dataType == typeof(Int32?))
        return typeof(RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim);
     else if (dataType == typeof(List<RezOzellik>))
  return typeof(OzCokRez);
     else if (dataType == typeof(List<IslemYetkiKullanici>))
  return typeof(Velrevex.Base.Components.UserContol.YetkiTree);
     else if (dataType == typeof(ICollection<IslemYetkiKullanici>) || dataType == typeof(ICollection<MenuYetkiKullanici>))
  return typeof(Velrevex.Base.Components.UserContol.YetkiTree);
     else if (dataType == typeof(List<IslemYetkiYetkiGrup>))
  return typeof(Velrevex.Base.Components.UserContol.YetkiTree);
     else if (dataType == typeof(ICollection<IslemYetkiYetkiGrup>) || dataType == typeof(ICollection<MenuYetkiYetkiGrup>))
  return typeof(Velrevex.Base.Components.UserContol.YetkiTree);
     else if (dataType == typeof(List<KullaniciOzelYetki>) || dataType == typeof(ICollection<KullaniciOzelYetki>))
  return typeof(Velrevex.Base.Components.UserContol.OzelYetkiUC);
     else if (dataType.IsGenericType)
  return typeof(PopupContainerEditRenvivel);
     else if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
        return typeof(TimeEditRenvivel);
            // Reached only when no test above matches, which means a non-generic type such as
            // decimal, long, an array or a class derived from Musteri; generic types never get
            // here because the IsGenericType test catches them first. double and string have
            // already returned TextEditRenvivel before this point.
            return base.GetSuggestedControl(dataType);

        }


        /// <summary>
        /// Builds the list of editors offered for a field. Entries appear in the order they are
        /// added, and the list is never de-duplicated. For example, List&lt;YasKodSira&gt; lists
        /// YasKodTanim twice, once from the unconditional add and once from its own test. int lists
        /// TextEditRenvivel alongside LookUpEditRenvivel.
        /// </summary>
        public override System.Type[] GetSuggestedControls(Type dataType)
        {

            // Seeding the list with the base suggestions keeps the base editors at the front, in
            // the base order; every later Add appends after them.
            var list = new List<Type>(base.GetSuggestedControls(dataType));
            // The entries from here through YasKodTanim below are added whatever dataType is, so
            // even a bool field is offered these grids and wrapper controls; that makes 14 entries
            // before any type test runs.
            list.Add(typeof(VelrevexGridControl));
            list.Add(typeof(ListeRackBaseUser));
            list.Add(typeof(UserContol.VelrevexEditableGridview));
            list.Add(typeof(UserContol.VelrevexEditableGridviewInheritance));
     list.Add(typeof(UserContol.OSBGirisUC));
     // These five wrapper controls are appended again further down when the field is the matching
     // List type, so List<Anket> shows AnketWrapperUC twice.
     list.Add(typeof(Velrevex.Base.Components.UserContol.AnketWrapperUC));
     list.Add(typeof(Velrevex.Base.Components.UserContol.ReklamasyonWrapperUc));
     list.Add(typeof(Velrevex.Base.Components.UserContol.AlacarteWrapperUc));
     list.Add(typeof(Velrevex.Base.Components.UserContol.CrmSaglikWrapperUC));
     list.Add(typeof(Velrevex.Base.Components.UserContol.MGBWrapperUc));
     list.Add(typeof(UserContol.MusteriDetayUC));
            list.Add(typeof(PopupContainerPaket));
            list.Add(typeof(UserContol.MusteriSecLookup));

            // YasKodTanim is appended for every type, unlike YasKodTanimIstisna, which appears
            // only for its own collection types.
            list.Add(typeof(Velrevex.Base.Components.UserContol.YasKodTanim));
     // int and Int32 are the same type, so this block and the later Int32 tests all fire for one
     // field. Trace for int: after the 14 fixed entries come LookUpEditRenvivel, BolumYerLookup,
     // IsTipiLookup, the three popup containers below, PopupContainerEditRenvivelTekSecim,
     // ComboBoxEditRenvivel, TextEditRenvivel and TextRenvivel, ten more in that order; int? also
     // gets PopupContainerEditRenvivel after them.
     if (dataType == typeof(int) || dataType == typeof(int?))
            {
                list.Add(typeof(LookUpEditRenvivel));
                list.Add(typeof(BolumYerLookup));
          list.Add(typeof(UserContol.IsTipiLookup));
            }

     // Share is compared exactly, so a type derived from Share gets no ListBoxRenvivel here.
     if (dataType == typeof(Share))
                list.Add(typeof(UserContol.ListBoxRenvivel));

     if (dataType == typeof(List<KullaniciOzelYetki>) || dataType == typeof(ICollection<KullaniciOzelYetki>))
                list.Add(typeof(UserContol.OzelYetkiUC));
     // ICollection<MusteriKurumsal> is offered MusteriKurumsalUC here, but the default pick only
     // names List<MusteriKurumsal>, so the ICollection form defaults to
     // PopupContainerEditRenvivel.
     if (dataType == typeof(List<MusteriKurumsal>) || dataType == typeof(ICollection<MusteriKurumsal>))
                list.Add(typeof(UserContol.MusteriKurumsalUC));
     // HashSet<YasKodSira> is not tested here, so it gets YasKodTanim only once, from the
     // unconditional add, although the default pick does map it to YasKodTanim.
     if (dataType == typeof(List<YasKodSira>) || dataType == typeof(ICollection<YasKodSira>) || dataType == typeof(BindingList<YasKodSira>))
                list.Add(typeof(UserContol.YasKodTanim));
     if (dataType == typeof(List<YasKodSiraIstisna>) || dataType == typeof(ICollection<YasKodSiraIstisna>) || dataType == typeof(BindingList<YasKodSiraIstisna>))
                list.Add(typeof(UserContol.YasKodTanimIstisna));
     // BindingList<CarpanHrk> is tested here but HashSet<CarpanHrk> is not; the default pick
     // covers List, HashSet and ICollection instead.
     if (dataType == typeof(List<CarpanHrk>) || dataType == typeof(ICollection<CarpanHrk>) || dataType == typeof(BindingList<CarpanHrk>))
                list.Add(typeof(UserContol.CarpanUC));
     // Three element types share one editor: DepkodHeskod, AcenteHeskod and DovizHeskod, in List
     // or ICollection form, all get OnburoHesapKodlari.
     if (dataType == typeof(List<DepkodHeskod>) || dataType == typeof(ICollection<DepkodHeskod>) || dataType == typeof(ICollection<AcenteHeskod>) || dataType == typeof(List<AcenteHeskod>) || dataType == typeof(ICollection<DovizHeskod>) || dataType == typeof(List<DovizHeskod>))
                list.Add(typeof(UserContol.OnburoHesapKodlari));

     if (dataType == typeof(List<Hesayr>) || dataType == typeof(HashSet<Hesayr>) || dataType == typeof(ICollection<Hesayr>))
                list.Add(typeof(UserContol.HesayrListesi));
     // UrunMuhasebeHesap is a single object, not a collection, so it does not also receive
     // PopupContainerEditRenvivel from the IsGenericType test below.
     if (dataType == typeof(UrunMuhasebeHesap))
                list.Add(typeof(UserContol.StokUc.UrunHesapUc));
     if (dataType == typeof(List<Anket>))
                list.Add(typeof(UserContol.AnketWrapperUC));
     if (dataType == typeof(List<Rezervasyon>))
                list.Add(typeof(UserContol.AlacarteWrapperUc));
     if (dataType == typeof(List<Reklamasyon>))
                list.Add(typeof(UserContol.ReklamasyonWrapperUc));
     if (dataType == typeof(List<CrmYorumAna>))
                list.Add(typeof(UserContol.MGBWrapperUc));
     if (dataType == typeof(List<CrmSaglik>))
                list.Add(typeof(UserContol.CrmSaglikWrapperUC));
     // The three popup containers are appended in this fixed order. The default pick never returns
     // any of them for int, because the first Int32 test there returns earlier, so they can only
     // be chosen from this list.
     if (dataType == typeof(Int32) || dataType == typeof(Int32?))
                list.Add(typeof(RepositoryItemPopupContainerPersonelSirket.PopupContainerPersonelSirket));
         if (dataType == typeof(Int32) || dataType == typeof(Int32?))
                list.Add(typeof(RepositoryItemPopupContainerAcentaSecim.PopupContainerAcentaSecim));
     if (dataType == typeof(Int32) || dataType == typeof(Int32?))
                list.Add(typeof(RepositoryItemPopupContainerOrtakGrupAramaSecim.PopupContainerOrtakGrupAramaSecim));
     // DateTime fields get PuantajDonemUC first, then DateEditRenvivel and TimeEditRenvivel at the end of
     // the list.
     if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
                list.Add(typeof(UserContol.PersonelUc.PuantajDonemUC));
     // List<Musteri> gets PopUpContainerFaturaMusteri here and MTekMusteri a few lines later;
     // ICollection<Musteri> gets PopUpContainerFaturaMusteri and then the stock LookUpEdit.
     // HashSet<Musteri> matches none of these tests.
     if (dataType == typeof(List<Musteri>) || dataType == typeof(ICollection<Musteri>) || dataType == typeof(BindingList<Musteri>))
                list.Add(typeof(PopUpContainerFaturaMusteri));
     if (dataType == typeof(AcenteBavelEk))
                list.Add(typeof(UserContol.BavelBilgi));
     // MusteriTel, MusteriAdres, MusteriEmail and MusteriPlaka collections all get the same
     // CokluGiris popup editor; each test covers one element type, so a single field receives it
     // once.
     if (dataType == typeof(List<MusteriTel>) || dataType == typeof(HashSet<MusteriTel>) || dataType == typeof(ICollection<MusteriTel>))
                list.Add(typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris));
     if (dataType == typeof(List<MusteriAdres>) || dataType == typeof(HashSet<MusteriAdres>) || dataType == typeof(ICollection<MusteriAdres>))
                list.Add(typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris));
     if(dataType == typeof(List<MusteriEmail>) || dataType == typeof(HashSet<MusteriEmail>) || dataType == typeof(ICollection<MusteriEmail>))
                list.Add(typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris));
     if( dataType == typeof(List<MusteriPlaka>) || dataType == typeof(HashSet<MusteriPlaka>) || dataType == typeof(ICollection<MusteriPlaka>))
                list.Add(typeof(RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris));
     if( dataType == typeof(List<PuantajHakedis>) || dataType == typeof(HashSet<PuantajHakedis>) || dataType == typeof(ICollection<PuantajHakedis>))
                list.Add(typeof(UserContol.PersonelUc.PuantajHakedisUC));
     if (dataType == typeof(Int32) || dataType == typeof(Int32?))
                list.Add(typeof(PopupContainerEditRenvivelTekSecim));
     if (dataType == typeof(Musteri) || dataType == typeof(List<Musteri>))
                list.Add(typeof(MTekMusteri));

                // Only the ICollection form of Musteri gets the stock DevExpress LookUpEdit rather
                // than the project's LookUpEditRenvivel.
                if (dataType == typeof(ICollection<Musteri>))
                list.Add(typeof(DevExpress.XtraEditors.LookUpEdit));
     // ComboBoxEditRenvivel is added for every type, not only for enums.
     list.Add(typeof(ComboBoxEditRenvivel));
     // double takes the same two entries in the next block, so int and double lists differ only by
     // the int-only entries added earlier.
     if (dataType == typeof(int) || dataType == typeof(int?))
            {
                list.Add(typeof(TextEditRenvivel));
                list.Add(typeof(Velrevex.Base.Components.UserContol.TextRenvivel));
            }
     if (dataType == typeof(double) || dataType == typeof(double?))
            {
                list.Add(typeof(TextEditRenvivel));
                list.Add(typeof(Velrevex.Base.Components.UserContol.TextRenvivel));
            }

     if (dataType == typeof(bool) || dataType == typeof(bool?))
            {
                list.Add(typeof(CheckEditRenvivel));

            }
     // String fields are offered TextEditRenvivel, MemoEditRenvivel and VelrevexPopUpGalleryEdit,
     // while the default pick returns TextEditRenvivel.
     if (dataType == typeof(string) || dataType == typeof(string))
            {
                list.Add(typeof(TextEditRenvivel));
                list.Add(typeof(MemoEditRenvivel));
                list.Add(typeof(VelrevexPopUpGalleryEdit));
            }
     // ICollection<GecelemeMusteri> is offered MCokluMusteri here, but the default pick only maps
     // List and HashSet, so the ICollection form defaults to PopupContainerEditRenvivel.
     if (dataType == typeof(List<GecelemeMusteri>) || dataType == typeof(HashSet<GecelemeMusteri>) || dataType == typeof(ICollection<GecelemeMusteri>))
                list.Add(typeof(MCokluMusteri));
     // OzCokRez is offered only for List<RezOzellik>; other collection forms of RezOzellik get
     // just the generic popup below.
     if (dataType == typeof(List<RezOzellik>))
                list.Add(typeof(OzCokRez));

     // Nullable value types are generic too, so int?, double?, bool? and DateTime? also receive
     // PopupContainerEditRenvivel here.
     if (dataType.IsGenericType)
                list.Add(typeof(PopupContainerEditRenvivel));
     // List and ICollection of the four permission element types, eight types in all, each get
     // YetkiTree once from these tests. The default pick names only six of them:
     // List<MenuYetkiYetkiGrup> and List<MenuYetkiKullanici> default to
     // PopupContainerEditRenvivel, though YetkiTree is on their list.
     if (dataType == typeof(List<IslemYetkiYetkiGrup>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(ICollection<IslemYetkiYetkiGrup>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(List<IslemYetkiKullanici>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(List<MenuYetkiYetkiGrup>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(List<MenuYetkiKullanici>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(ICollection<MenuYetkiYetkiGrup>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(ICollection<MenuYetkiKullanici>))
                list.Add(typeof(UserContol.YetkiTree));
     // Only ICollection<FaturaSira> is tested here; the List and HashSet forms default to
     // FaturaSiraGrid but are not offered it in this list.
     if (dataType == typeof(ICollection<FaturaSira>))
                list.Add(typeof(UserContol.FaturaSiraGrid));
     if (dataType == typeof(ICollection<IslemYetkiKullanici>))
                list.Add(typeof(UserContol.YetkiTree));
     if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
                list.Add(typeof(DateEditRenvivel));
     if (dataType == typeof(DateTime) || dataType == typeof(DateTime?))
                list.Add(typeof(TimeEditRenvivel));


    // The array keeps insertion order, so base editors come first and the DateTime-only editors
    // last.
    return list.ToArray();

        }

    }
}

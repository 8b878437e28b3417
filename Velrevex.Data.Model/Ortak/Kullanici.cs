using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Kullanici : BaseModel, IKullanici
    {
        public DateTime? SonSifreTarihi { get; set; }
        public int? KalanSifreHakki { get; set; }
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public string Kodu { get; set; }
        public string Sifre { get; set; }
        public string AdSoyad { get; set; }
        public bool Pasif { get; set; }

        /// <summary>
        /// The logged-in user's permitted references (null: every one) and whether they are
        /// front-office or CRM references; set when the user logs in.
        /// </summary>
        public static int[] KulYetkiliRefler { get; set; }
        public static ReferansNereden RefNereden { get; set; }

        /// <summary>The user's screen skin.</summary>
        public string Skin { get; set; }

        /// <summary>The permission groups the user belongs to.</summary>
        public virtual ICollection<YetkiGrupKullanici> YetkiGrupKullanicilar { get; set; } = new List<YetkiGrupKullanici>();
        /// <summary>The user's own rights and special permissions (the editor reads them with the user).</summary>
        public virtual ICollection<IslemYetkiKullanici> IslemYetkiKullanicilar { get; set; } = new List<IslemYetkiKullanici>();
        public virtual ICollection<MenuYetkiKullanici> MenuYetkiKullanicilar { get; set; } = new List<MenuYetkiKullanici>();
        public virtual ICollection<RaporYetkiKullanici> RaporYetkiKullanicilar { get; set; } = new List<RaporYetkiKullanici>();
        public virtual ICollection<KullaniciOzelYetki> KullaniciOzelYetkiler { get; set; } = new List<KullaniciOzelYetki>();

        System.Threading.CancellationTokenSource dinleme;

        static bool Yetkili(List<int> yetkiler, Func<int, bool> kullanicida, Func<List<int>, bool> gruplarda, int kullaniciId)
        {
            if (yetkiler.Count == 0 || kullanicida(kullaniciId)) return true;
            var gruplar = Velrevex.Interface.Data.ReadRam<YetkiGrupKullanici>(x => !x.Silinmis && x.KullaniciId == kullaniciId).Select(x => x.YetkiGrupId).ToList();
            return gruplarda(gruplar);
        }

        /// <summary>
        /// A menu with no MenuYetki row is open to everyone; one with rows to the users linked to
        /// one of them directly or through one of their permission groups. The rows of the program
        /// passwords' group (FrmMenuIslemSifreleri) hold a menu's password, not who may use it.
        /// </summary>
        public bool MenuYetkiKontrol(int menuid)
        {
            var sifreler = Velrevex.Interface.Data.ReadRam<MenuYetkiYetkiGrup>(x => !x.Silinmis && x.YetkiGrupID == GenelStaticler.Siftrelermenuyetkiid).Select(x => x.MenuYetkiId).ToList();
            var yetkiler = Velrevex.Interface.Data.ReadRam<MenuYetki>(x => !x.Silinmis && x.MenuId == menuid && !sifreler.Contains(x.Id)).Select(x => x.Id).ToList();
            return Yetkili(yetkiler,
                k => Velrevex.Interface.Data.ReadRam<MenuYetkiKullanici>(x => !x.Silinmis && x.KullaniciId == k && yetkiler.Contains(x.MenuYetkiId)).Any(),
                g => Velrevex.Interface.Data.ReadRam<MenuYetkiYetkiGrup>(x => !x.Silinmis && g.Contains(x.YetkiGrupID) && yetkiler.Contains(x.MenuYetkiId)).Any(), Id);
        }

        /// <summary>The same rule for a report, by its code.</summary>
        public bool RaporYetkiKontrol(string raporkodu)
        {
            var yetkiler = Velrevex.Interface.Data.ReadRam<RaporYetki>(x => !x.Silinmis && x.RaporKodu == raporkodu).Select(x => x.Id).ToList();
            return Yetkili(yetkiler,
                k => Velrevex.Interface.Data.ReadRam<RaporYetkiKullanici>(x => !x.Silinmis && x.KullaniciId == k && yetkiler.Contains(x.RaporYetkiId)).Any(),
                g => Velrevex.Interface.Data.ReadRam<RaporYetkiYetkiGrup>(x => !x.Silinmis && g.Contains(x.YetkiGrupID) && yetkiler.Contains(x.RaporYetkiId)).Any(), Id);
        }

        /// <summary>
        /// Listens for changes to the user's rights until UpdateDinleme: the checks above read
        /// the cached rows, which the cache keeps current, so listening is keeping the task alive.
        /// </summary>
        public System.Threading.Tasks.Task UpdateDinle()
        {
            dinleme?.Cancel();
            dinleme = new System.Threading.CancellationTokenSource();
            var token = dinleme.Token;
            return System.Threading.Tasks.Task.Delay(System.Threading.Timeout.Infinite, token).ContinueWith(t => { });
        }

        public void UpdateDinleme()
        {
            dinleme?.Cancel();
        }
        /// <summary>
        /// Adds the module's menu rows (AnaMenu, under their parent menu or under ustId) to
        /// liste, named in ModelAdi (the column the menu tree shows beside the module rows), with the rights of yetkiKaynagi (the edited user's or group's MenuYetki links)
        /// and of the user's groups.
        /// </summary>
        public static void DataOlusturMenuYetki(MenuModul modul, int ustId, object yetkiKaynagi, List<YetkiGrupKullanici> gruplari, List<IslemYetkiTree> liste)
        {
            var kendi = (yetkiKaynagi as System.Collections.IEnumerable)?.OfType<IMenuYetki>().Select(x => x.MenuYetki ?? Interface.Data.ReadRam<MenuYetki>(x.MenuYetkiId)).Where(x => x != null).ToList() ?? new List<MenuYetki>();
            var grupIdleri = GrupIdleri(gruplari);
            var grupYetkileri = Interface.Data.ReadRam<MenuYetkiYetkiGrup>(x => !x.Silinmis && grupIdleri.Contains(x.YetkiGrupID))
                .Select(x => x.MenuYetki ?? Interface.Data.ReadRam<MenuYetki>(x.MenuYetkiId)).Where(x => x != null).ToList();
            foreach (var menu in Interface.Data.ReadRam<AnaMenu>(x => !x.Silinmis && x.Modul == modul).OrderBy(x => x.SiraNo))
            {
                var yetki = kendi.FirstOrDefault(x => x.MenuId == menu.Id);
                var satir = new IslemYetkiTree
                {
                    Id = menu.Id, UstId = menu.UstMenuId ?? ustId, IslemAdi = menu.Adi, ModelAdi = menu.Adi, MenuId = menu.Id, AnaMenu = menu,
                    MenuYetki = yetki, MenuYetkiId = yetki?.Id, Yetki = yetki?.Yetki, Sifre = yetki?.Sifre, SirketId = yetki?.SirketId,
                    GrupYetki = GrupYetki(grupYetkileri.Where(x => x.MenuId == menu.Id).Select(x => x.Yetki))
                };
                satir.SonucYetki = satir.Yetki ?? satir.GrupYetki ?? false;
                liste.Add(satir);
            }
        }

        /// <summary>The module's reports (Rapor.MenuModul) under ustId, numbered on from i.</summary>
        public static void DataOlusturRaporYetki(MenuModul modul, int ustId, ref int i, object yetkiKaynagi, List<YetkiGrupKullanici> gruplari, List<IslemYetkiTree> liste)
        {
            var kendi = (yetkiKaynagi as System.Collections.IEnumerable)?.OfType<IRaporYetki>().Select(x => x.RaporYetki ?? Interface.Data.ReadRam<RaporYetki>(x.RaporYetkiId)).Where(x => x != null).ToList() ?? new List<RaporYetki>();
            var grupIdleri = GrupIdleri(gruplari);
            var grupYetkileri = Interface.Data.ReadRam<RaporYetkiYetkiGrup>(x => !x.Silinmis && grupIdleri.Contains(x.YetkiGrupID))
                .Select(x => x.RaporYetki ?? Interface.Data.ReadRam<RaporYetki>(x.RaporYetkiId)).Where(x => x != null).ToList();
            foreach (var rapor in Interface.Data.ReadRam<Rapor>(x => !x.Silinmis && x.MenuModul == modul).OrderBy(x => x.Adi))
            {
                var yetki = kendi.FirstOrDefault(x => x.RaporKodu == rapor.Kodu);
                var satir = new IslemYetkiTree
                {
                    Id = i++, UstId = ustId, IslemAdi = rapor.Adi, ModelAdi = modul.ToString(), RaporKodu = rapor.Kodu, RaporAdi = rapor.Adi,
                    RaporYetki = yetki, RaporYetkiId = yetki?.Id, Yetki = yetki?.Yetki, SirketId = yetki?.SirketId,
                    GrupYetki = GrupYetki(grupYetkileri.Where(x => x.RaporKodu == rapor.Kodu).Select(x => x.Yetki))
                };
                satir.SonucYetki = satir.Yetki ?? satir.GrupYetki ?? false;
                liste.Add(satir);
            }
        }

        /// <summary>
        /// The module's tables (model classes of this assembly in that module that have a Tablo
        /// row), each with its operations (the action interfaces it implements) under it, numbered
        /// on from i. A table with no operation is listed only when bosTablolar is set.
        /// </summary>
        public static void DataOlusturIslemYetki(MenuModul modul, int ustId, ref int i, object yetkiKaynagi, List<YetkiGrupKullanici> gruplari, List<IslemYetkiTree> liste, bool bosTablolar)
        {
            var kendi = (yetkiKaynagi as System.Collections.IEnumerable)?.OfType<IIslemYetki>().Select(x => x.IslemYetki ?? Interface.Data.ReadRam<IslemYetki>(x.IslemYetkiId)).Where(x => x != null).ToList() ?? new List<IslemYetki>();
            var grupIdleri = GrupIdleri(gruplari);
            var grupYetkileri = Interface.Data.ReadRam<IslemYetkiYetkiGrup>(x => !x.Silinmis && grupIdleri.Contains(x.YetkiGrupID))
                .Select(x => x.IslemYetki ?? Interface.Data.ReadRam<IslemYetki>(x.IslemYetkiId)).Where(x => x != null).ToList();
            var tipler = typeof(Kullanici).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(BaseModel).IsAssignableFrom(t) && ModelModulu(t) == modul).OrderBy(t => t.Name);
            foreach (var tip in tipler)
            {
                int tablId = TablId(tip);
                if (tablId == 0) continue;
                var islemler = GenelStaticler.InterfaceListeAdi.Where(x => x.Key.IsAssignableFrom(tip)).OrderBy(x => x.Value.Id).ToList();
                if (islemler.Count == 0 && !bosTablolar) continue;
                var tablo = Satir(i++, ustId, tablId, null, tip.Name, kendi, grupYetkileri);
                liste.Add(tablo);
                foreach (var islem in islemler)
                {
                    var satir = Satir(i++, tablo.Id, tablId, islem.Value.Id, tip.Name, kendi, grupYetkileri);
                    satir.IslemAdi = islem.Value.IslemAdi;
                    liste.Add(satir);
                }
            }
        }

        static IslemYetkiTree Satir(int id, int ustId, int tablId, int? islemId, string modelAdi, List<IslemYetki> kendi, List<IslemYetki> grupYetkileri)
        {
            var yetki = kendi.FirstOrDefault(x => x.TabloId == tablId && x.IslemId == islemId);
            var satir = new IslemYetkiTree
            {
                Id = id, UstId = ustId, IslemAdi = modelAdi, IslemId = islemId, ModelId = tablId, ModelAdi = modelAdi,
                IslemYetki = yetki, IslemYetkiId = yetki?.Id, Yetki = yetki?.Yetki, Sifre = yetki?.Sifre, SirketId = yetki?.SirketId,
                GrupYetki = GrupYetki(grupYetkileri.Where(x => x.TabloId == tablId && x.IslemId == islemId).Select(x => x.Yetki))
            };
            satir.SonucYetki = satir.Yetki ?? satir.GrupYetki ?? false;
            return satir;
        }

        /// <summary>
        /// The web permissions (WebIzin rows) the user holds: a permission is held unless it has
        /// IslemYetki rows (table WebIzin, operation = the permission's id) and none of them
        /// reaches the user directly or through a group, the same rule as the desktop operations.
        /// </summary>
        public static List<WebKisaIzin> WebIzinListesi(int kullaniciId)
        {
            int tablId = TablId(typeof(WebIzin));
            return Interface.Data.ReadRam<WebIzin>(x => !x.Silinmis)
                .Where(x => IslemYetkiKontrol(tablId, x.Id, kullaniciId))
                .Select(x => new WebKisaIzin
                {
                    Con = x.Controller,
                    Act = x.Action,
                    Tip = Enum.TryParse(x.WebIzinTipi, out WebIzinTipi tip) ? tip : WebIzinTipi.Listele
                }).ToList();
        }

        /// <summary>The module a model class belongs to: its VelrevexWeb attribute, else its namespace.</summary>
        public static MenuModul ModelModulu(Type tip)
        {
            var web = (VelrevexWebAttribute)Attribute.GetCustomAttribute(tip, typeof(VelrevexWebAttribute));
            if (web != null) return web.MenuModul;
            switch (tip.Namespace?.Split('.').Last())
            {
                case "Onburo": return MenuModul.Onburo;
                case "Crm": return MenuModul.Crm;
                case "Pos": return MenuModul.POS;
                case "Stok": return MenuModul.Stok;
                case "Muhasebe": return MenuModul.Muh;
                case "Personel": return MenuModul.InsanKaynaklari;
                default: return MenuModul.Genel;
            }
        }

        static List<int> GrupIdleri(List<YetkiGrupKullanici> gruplari)
        {
            return gruplari?.Where(x => !x.Silinmis).Select(x => x.YetkiGrupId).ToList() ?? new List<int>();
        }

        /// <summary>A group right grants when one group grants it, denies when one denies and none grants.</summary>
        static bool? GrupYetki(IEnumerable<bool?> yetkiler)
        {
            var liste = yetkiler.Where(x => x != null).ToList();
            if (liste.Count == 0) return null;
            return liste.Any(x => x == true);
        }

        /// <summary>Called when the user's rights change, so open forms refresh their buttons.</summary>
        [NotMapped]
        public Action YetkiUpdateler { get; set; }
        /// <summary>The password that authorises room upgrades.</summary>
        public string UpgradeSifre { get; set; }

        /// <summary>Held in the memory cache: the code reads users with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}

/*
 * Wraps one Rez as an editable list row. The row holds the reservation, the Geceleme returned by
 * DefGeceleme, and three guest slots (Musteri1..3) that are clones of the first three live
 * GecelemeMusteri entries. An edit to a slot raises PropertyChanged, and
 * MusteriOrtak_PropertyChanged writes the first and last name back into the linked entity,
 * creating the entity when the slot had none. AnaModelYenile must run after every change of rez so
 * the slots and handlers match the new reservation. GetList reads the reservations that match a
 * predicate and returns them as rows, together with the column paths the grid binds to.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.Onburo
{
    public partial class RezViewer : IViewModel, IUpdateEdilirViewModel
    {
        /// <summary>
        /// The reservation being shown; every constructor and both SetAnaModel overloads assign it,
        /// and GetAnaModel returns it.
        /// </summary>
        public Rez rez {get;set;}
        /// <summary>
        /// The night this row edits, as returned by rez.DefGeceleme(); its GecelemeMusteriler
        /// collection feeds the guest slots and receives new guests.
        /// </summary>
        public Geceleme geceleme { get; set; }

        public List<GecelemeMusteri> gecelememusteriler {get;set;}
  
        /// <summary>
        /// Set only by the id constructor: the Hesayr entries of every night whose Gun equals
        /// rez.CinTarih.
        /// </summary>
        public List<Hesayr> hesayrler { get; set; }

        /// <summary>
        /// The entity each guest slot writes back to; null means the slot has no entity yet, and
        /// its first edit creates one. These are fields, not properties, because they are passed by
        /// ref.
        /// </summary>
        public GecelemeMusteri GMEntity1 = null;
        public GecelemeMusteri GMEntity2 = null;
        public GecelemeMusteri GMEntity3 = null;

        /// <summary>
        /// The slots start as empty Musteri objects, so handlers can be attached and bound even
        /// when fewer than three guests exist.
        /// </summary>
        public Musteri Musteri1 { get; set; } = new Musteri();
        public Musteri Musteri2 { get; set; } = new Musteri();
        public Musteri Musteri3 { get; set; } = new Musteri();

        public bool _secili { get; set; }
        public object Strings { get; private set; }


        /// <summary>
        /// Navigation paths handed to ReadSrvAsync with each query; they cover the paths the grid
        /// columns and AnaModelYenile reach into, such as Gecelemeler.GecelemeMusteriler.Musteri,
        /// RezDetayEk and Gecelemeler.GecelemeDetayEk.
        /// </summary>
        protected string[] GetIncler()
        {
            return new[] { "RezWeb", "RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.GecelemeMusteriler", "Rateler",
                "Gecelemeler.FiyatPlanlar","Gecelemeler.GecelemeMusteriler.Musteri","RezDetayEk","Gecelemeler.GecelemeDetayEk",
                "Gecelemeler.GecelemeFiyatpaketler","Gecelemeler.GecelemeFiyatpaketler.Paket", "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Gecelemeler.Hesayrler","Gecelemeler.Hesayrler.KonumHamFiyat", "Gecelemeler.Hesayrler.Rate", "Gecelemeler.Oda",
                "Foliolar", "Foliolar.Hareketler","Foliolar.KaynakHareketler","Foliolar.Hareketler.Depkod", "Foliolar.Hareketler.KaynakFolio", "Foliolar.Fatura",
                "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv",
                "RezOdaKilitler", "UpgradeHrkler"
            };
        }

        /// <summary>
        /// Opens a fresh context through YeniContext and keeps it on the returned link; the
        /// repository and the read both use that context. Each result becomes a RezViewer, so its
        /// constructor runs AnaModelYenile and fills the guest slots.
        /// </summary>
        public async Task<IUpdateEdilirViewModelLink> GetList<T, U>(System.Linq.Expressions.Expression<Func<T, bool>> pre)
                where T : EnBaseModel
                where U : IUpdateEdilirViewModel
        {
            var viewlink = new UpdateEdilirViewModelLink<T, U>();
            var ct = new System.Threading.CancellationTokenSource();
            viewlink.Context = ((IRenvivelDBContext)datastatic._dbContext).YeniContext();
            var Repo = new Repository<T>((DbContext)viewlink.Context);
            var dr = await Velrevex.Interface.Data.ReadSrvAsync(pre, GetIncler(), ct.Token, Repo);
            var MyProdukts = new BindingList<RezViewer>();
            foreach (var de in dr)
            {
                // The cast goes through object because a generic T cannot be cast to Rez directly;
                // if T is not Rez or a subtype at runtime, this throws InvalidCastException.
                MyProdukts.Add(new RezViewer((Rez)(object)de));
            }
            viewlink.DataTipler = new[] { typeof(Rez)}; ;
            viewlink.Liste = MyProdukts;

            // Each FieldText is a property path resolved against a RezViewer row (rez., Musteri1.,
            // geceleme.), paired with the name of the editor to use.
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.Voucher" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.SatisTarih" , Repositoryitem = "RepositoryItemDateEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.CinTarih" , Repositoryitem = "RepositoryItemDateEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.CoutTarih" , Repositoryitem = "RepositoryItemDateEditRenvivel" });
            // Guest names bind to the cloned slots, not to the entities, so every edit passes
            // through MusteriOrtak_PropertyChanged.
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri1.Ad" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri1.Soyadi" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri2.Ad" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri2.Soyadi", Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri3.Ad" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "Musteri3.Soyadi" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.AcentaId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.GecelemeDetayEk.PazarId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.OdaKonumId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.FiyatKonumId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.RezDetayEk.UlkeId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.PansiyonId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.Pax", Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.Chi" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.Fre" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "geceleme.Beb" , Repositoryitem = "RepositoryItemTextEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.RezDetayEk.VipId", Repositoryitem = "RepositoryItemLookUpEditRenvivel" });
            viewlink.Fieldlar.Add(new DataField { FieldText = "rez.RezDetayEk.Aciklama" , Repositoryitem = "RepositoryItemTextEditRenvivel" });

            return viewlink;
        }

        public RezViewer()
        {
            rez = new Rez();
            AnaModelYenile();
        }
        public RezViewer(Rez rezg)
        {
            rez = rezg;
            AnaModelYenile();
        }
        /// <summary>
        /// Unlike the other constructors, this one does not call AnaModelYenile: the slots stay
        /// empty with no handlers, and the detail objects are not created. Only this constructor
        /// fills hesayrler.
        /// </summary>
        public RezViewer(int id)
        {
            var rezh = (Rez) GenelStaticler.RenvivelData.CreateModel(typeof(Rez), id, null);
            rez = rezh;
            geceleme = rez.DefGeceleme();
            // Pairs each night with each of its Hesayr, then keeps those whose night's Gun equals
            // CinTarih exactly. A night on CinTarih with two Hesayr gives two entries; a time part
            // on either date drops the match.
            hesayrler = rez.Gecelemeler.SelectMany(tekgece => tekgece.Hesayrler, (tekgece, tekhesayr) => new { tekgece, tekhesayr }).Where(a => a.tekgece.Gun == rez.CinTarih).Select(a => a.tekhesayr).ToList();
        }

        /// <summary>
        /// Live entries (Silinmis false) are ordered by ColumnOrder, and the first three go to
        /// slots 1 to 3. A fourth and any later guest get no slot, and slots beyond the count keep
        /// the empty Musteri and a null entity.
        /// </summary>
        public void MusteriOlustur()
        {
            var sayac = 0;
            var ingecelememusteri = geceleme.GecelemeMusteriler.Where(s1 => s1.Silinmis == false).OrderBy(s => s.ColumnOrder).ToList();
            foreach (var gecelememusteri in ingecelememusteri)
            {
                sayac++;
                if (sayac == 1)
                {
                    Musteri1 = (Musteri)gecelememusteri.Musteri.Clone();
                    GMEntity1 = gecelememusteri;
                }
                if (sayac == 2)
                {
                    Musteri2 = (Musteri)gecelememusteri.Musteri.Clone();
                    GMEntity2 = gecelememusteri;
                }
                if (sayac == 3)
                {
                    Musteri3 = (Musteri)gecelememusteri.Musteri.Clone();
                    GMEntity3 = gecelememusteri;
                }
            }
            // Handlers are attached only after the clones are assigned, so filling the slots does
            // not trigger a write-back.
            Musteri1.PropertyChanged += Musteri1_PropertyChanged;
            Musteri2.PropertyChanged += Musteri2_PropertyChanged;
            Musteri3.PropertyChanged += Musteri3_PropertyChanged;
        }
        /// <summary>
        /// Each wrapper passes its own field by ref, so an entity created for an empty slot is
        /// stored back into GMEntity1..3.
        /// </summary>
        private void Musteri1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MusteriOrtak_PropertyChanged(Musteri1, ref GMEntity1, sender, e);
            
        }
        private void Musteri2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
            MusteriOrtak_PropertyChanged(Musteri2, ref GMEntity2, sender, e);
        }
        private void Musteri3_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
            MusteriOrtak_PropertyChanged(Musteri3, ref GMEntity3, sender, e);
        }
        /// <summary>
        /// Precondition: geceleme is set. When the trimmed Ad or Soyadi differs from the stored
        /// guest, a guest with a positive Id is replaced by a new Musteri instead of being renamed;
        /// a guest with Id 0 or less is edited in place. Example: stored Ali/Kaya with Id 15, and
        /// the slot changes Soyadi to Demir, so a new Musteri receives Ali/Demir. Changing only
        /// surrounding spaces ("Ali " vs "Ali") is not a difference.
        /// </summary>
        private void MusteriOrtak_PropertyChanged(Musteri EkranMusteri, ref GecelemeMusteri GMEntity, object sender, PropertyChangedEventArgs e)
        {
            if(GMEntity != null)
            {
                if(EkranMusteri.Ad?.Trim(' ') != GMEntity.Musteri.Ad?.Trim(' ') || EkranMusteri.Soyadi?.Trim(' ') != GMEntity.Musteri.Soyadi?.Trim(' '))
                {
                    if (GMEntity.Musteri.Id > 0)
                    {
                        GMEntity.Musteri = new Musteri() ;
                    }
                    else
                    {

                    }
                }
            }
            else
            {
                // The new entry is numbered one past the highest ColumnOrder, deleted entries
                // included (orders 1 and 4 give 5); an empty collection gives 1.
                GMEntity = new GecelemeMusteri {
                    ColumnOrder = geceleme.GecelemeMusteriler.Count == 0 ? 1 : geceleme.GecelemeMusteriler.Max(s => s.ColumnOrder) + 1, SirketId = OnburoParams.Sid };
                geceleme.GecelemeMusteriler.Add(GMEntity);
                GMEntity.Musteri = new Musteri();
            }
            // The names are copied on every property change, including changes to other Musteri
            // fields; the replacement Musteri receives only these two values.
            GMEntity.Musteri.Ad = EkranMusteri.Ad;
            GMEntity.Musteri.Soyadi = EkranMusteri.Soyadi;
            // Instead of removing the entity, the flag hides it when bosmu() reports it empty and
            // restores it otherwise, so clearing a slot and typing again reuses the same entry.
            if (GMEntity.bosmu())
            {
                GMEntity.Silinmis = true;
            }
            else
                GMEntity.Silinmis = false;
            
        }

        public IBaseModel GetAnaModel()
        {
            return rez;
        }

        /// <summary>
        /// Replaces the reservation and rebuilds geceleme and the guest slots from it.
        /// </summary>
        public void SetAnaModel(IBaseModel entity)
        {
            rez = (Rez)entity;
            AnaModelYenile();
        }

        public void SetAnaModel(int id)
        {
            rez = (Rez) GenelStaticler.RenvivelData.CreateModel(typeof(Rez), id, null);
            AnaModelYenile();
        }

        /// <summary>
        /// Order matters. Old handlers are removed first so previous clones stop writing into the
        /// previous reservation's entities. The slots are reset so a reservation with fewer guests
        /// keeps none of the old ones. MusteriOlustur runs last because it needs geceleme.
        /// </summary>
        private void AnaModelYenile()
        {
            Musteri1.PropertyChanged -= Musteri1_PropertyChanged;
            Musteri2.PropertyChanged -= Musteri2_PropertyChanged;
            Musteri3.PropertyChanged -= Musteri3_PropertyChanged;
            GMEntity1 = null;
            GMEntity2 = null;
            GMEntity3 = null;
            Musteri1 = new Musteri();
            Musteri2 = new Musteri();
            Musteri3 = new Musteri();
            geceleme = rez.DefGeceleme();
            geceleme.SetHataAlici(this.rez);
            // The missing detail objects are created so grid paths such as rez.RezDetayEk.UlkeId
            // and geceleme.GecelemeDetayEk.PazarId have an object to bind to; each is given rez
            // through SetHataAlici.
            if (rez.RezDetayEk == null) rez.RezDetayEk = new RezDetayEk();
            rez.RezDetayEk.SetHataAlici(this.rez);
            if (geceleme.GecelemeDetayEk == null) geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            geceleme.GecelemeDetayEk.SetHataAlici(this.rez);
            MusteriOlustur();
        }

        public List<RezOzellik> RezOzellik { get; set; }

        public void KaydetHazirlik()
        {
            
        }

        public IUpdateEdilirViewModelLink UpdateEdilirViewModelLink { get; set; }

        /// <summary>Fills the link again for the predicate given in param.</summary>
        public void LinkUpdate(object param)
        {
            // Blocks until GetList finishes. param must be an Expression<Func<Rez, bool>>, or the
            // cast throws.
            UpdateEdilirViewModelLink = GetList<Rez, RezViewer>((System.Linq.Expressions.Expression<Func<Rez, bool>>)param).Result;
        }
    }
}

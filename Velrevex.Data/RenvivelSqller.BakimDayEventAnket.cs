/*
 * Wraps model entities in RamView subclasses, each keyed by one primary entity's Id and carrying
 * references to related entities. esitmi takes two wrappers of the same class and compares their
 * primary entities by Id. On a match it copies the related references from the new wrapper onto
 * the old one, raises "Degisti" and returns true. kaynakvarmi tests whether a raw model object is
 * the wrapped primary entity by comparing Ids. The constructors that take an IControlRenvivel
 * store it in the inherited cont field, and the remaining overrides are empty or return null.
 */
using Velrevex.Data;
using Velrevex.Interface;
using System;

namespace Velrevex.Data
{
	public static partial class RenvivelSqller
	{
		public partial class ArizaTakipSablonPredicate : RamView
		{
			/// <summary>
			/// Both switch branches cast gid to Model.Crm.ArizaTakipSablon and compare Ids, so the
			/// type-name check changes only the operand order. A gid of any other type throws
			/// InvalidCastException, and a null gid throws at GetType().
			/// </summary>
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "ArizaTakipSablon":
						return ArizaTakipSablon.Id == ((Model.Crm.ArizaTakipSablon)gid)?.Id;
					default:
						return ((Model.Crm.ArizaTakipSablon)gid)?.Id == ArizaTakipSablon.Id;
				};
			}
			/// <summary>
			/// The body is empty, so a call through RamView changes neither argument.
			/// </summary>
			public override void esitle( object eski, object yeni )
			{
				
			}
		}
		
		/// <summary>
		/// Keyed by BakimMakina.Id. The other five entity references travel with it and are
		/// overwritten together in esitmi.
		/// </summary>
		public class BakimMakinaPredicate : RamView
		{
			private Model.Crm.BakimMakina _BakimMakina;
			private Model.Crm.BakimMakinaEk _BakimMakinaEk;
			private Model.Crm.BakimStok _BakimStok;
			private Model.Crm.BolumYer _BolumYer;
			private Model.Crm.IstipiTum _IstipiTum;
			private Model.Crm.BakimStokEk _BakimStokEk;
			public Velrevex.Data.Model.Crm.BakimMakina BakimMakina
			{
				get { return _BakimMakina; }
				set
				{
					// Each setter in this file assigns only when != reports a difference. No
					// change notification is raised here, so callers that need a refresh rely on
					// the "Degisti" event from esitmi.
					if( _BakimMakina != value )
						_BakimMakina = value;
				}
			}
			public Velrevex.Data.Model.Crm.BakimMakinaEk BakimMakinaEk
			{
				get { return _BakimMakinaEk; }
				set
				{
					if( _BakimMakinaEk != value )
						_BakimMakinaEk = value;
				}
			}
			public Velrevex.Data.Model.Crm.BakimStok BakimStok
			{
				get { return _BakimStok; }
				set
				{
					if( _BakimStok != value )
						_BakimStok = value;
				}
			}
			public Velrevex.Data.Model.Crm.BolumYer BolumYer
			{
				get { return _BolumYer; }
				set
				{
					if( _BolumYer != value )
						_BolumYer = value;
				}
			}
			public Velrevex.Data.Model.Crm.IstipiTum IstipiTum
			{
				get { return _IstipiTum; }
				set
				{
					if( _IstipiTum != value )
						_IstipiTum = value;
				}
			}
			public Velrevex.Data.Model.Crm.BakimStokEk BakimStokEk
			{
				get { return _BakimStokEk; }
				set
				{
					if( _BakimStokEk != value )
						_BakimStokEk = value;
				}
			}

			public BakimMakinaPredicate() { }
			/// <summary>
			/// Keeps the controller in the inherited cont field. The parameterless constructor
			/// leaves cont at whatever RamView initialises it to.
			/// </summary>
			public BakimMakinaPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			/// <summary>
			/// Both arguments must be BakimMakinaPredicate instances with BakimMakina set.
			/// Otherwise the `as` cast or the member access yields null and the Id access throws
			/// NullReferenceException. For example, old Id 5 against new Id 5 copies five
			/// references and returns true, while 5 against 7 returns false and leaves eski
			/// untouched.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as BakimMakinaPredicate;
				var yeni = yen as BakimMakinaPredicate;
				if( eski.BakimMakina.Id == yeni.BakimMakina.Id )
				{
					// BakimMakina itself is not reassigned: both sides already share its Id, and
					// only the dependent references are refreshed.
					eski.BakimMakinaEk = yeni.BakimMakinaEk;
					eski.BakimStok = yeni.BakimStok;
					eski.BakimStokEk = yeni.BakimStokEk;
					eski.BolumYer = yeni.BolumYer;
					eski.IstipiTum = yeni.IstipiTum;
					// Raised on the instance whose esitmi was called, which need not be eski.
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			/// <summary>
			/// Returns null and produces no chart data for this view.
			/// </summary>
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			/// <summary>
			/// Same pattern as the other kaynakvarmi overrides: a cast to Model.Crm.BakimMakina in
			/// both branches, then an Id comparison against the BakimMakina property.
			/// </summary>
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "BakimMakina":
						return BakimMakina.Id == ((Model.Crm.BakimMakina)gid)?.Id;
					default:
						return ((Model.Crm.BakimMakina)gid)?.Id == BakimMakina.Id;
				};
			}
			/// <summary>
			/// Empty, so calling it releases nothing for this wrapper.
			/// </summary>
			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Holds a single DayEvent. Equality rests on its Id alone.
		/// </summary>
		public class DayEventPredicate : RamView
		{
			private Model.Crm.DayEvent _DayEvent;
			public Velrevex.Data.Model.Crm.DayEvent DayEvent
			{
				get { return _DayEvent; }
				set
				{
					if( _DayEvent != value )
						_DayEvent = value;
				}
			}

			public DayEventPredicate() { }
			public DayEventPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			/// <summary>
			/// No related references exist here, so a match only raises "Degisti" and returns true.
			/// A null argument or a null DayEvent throws on the Id access.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as DayEventPredicate;
				var yeni = yen as DayEventPredicate;
				if( eski.DayEvent.Id == yeni.DayEvent.Id )
				{
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			/// <summary>
			/// Both branches cast to Model.Crm.DayEvent. A different type throws
			/// InvalidCastException before any comparison.
			/// </summary>
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "DayEvent":
						return DayEvent.Id == ((Model.Crm.DayEvent)gid)?.Id;
					default:
						return ((Model.Crm.DayEvent)gid)?.Id == DayEvent.Id;
				};
			}
			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Keyed by DayEventGrup.Id. The DayEvent reference is carried along and replaced on a
		/// match.
		/// </summary>
		public class DayEventGrupPredicate : RamView
		{
			private Model.Crm.DayEventGrup _DayEventGrup;
			public Velrevex.Data.Model.Crm.DayEventGrup DayEventGrup
			{
				get { return _DayEventGrup; }
				set
				{
					if( _DayEventGrup != value )
						_DayEventGrup = value;
				}
			}

			private Model.Crm.DayEvent _DayEvent;
			public Velrevex.Data.Model.Crm.DayEvent DayEvent
			{
				get { return _DayEvent; }
				set
				{
					if( _DayEvent != value )
						_DayEvent = value;
				}
			}

			public DayEventGrupPredicate() { }
			public DayEventGrupPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			/// <summary>
			/// Matching DayEventGrup Ids copy only DayEvent from yen to eski before the
			/// notification.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as DayEventGrupPredicate;
				var yeni = yen as DayEventGrupPredicate;
				if( eski.DayEventGrup.Id == yeni.DayEventGrup.Id )
				{
					eski.DayEvent = yeni.DayEvent;
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "DayEventGrup":
						return DayEventGrup.Id == ((Model.Crm.DayEventGrup)gid)?.Id;
					default:
						return ((Model.Crm.DayEventGrup)gid)?.Id == DayEventGrup.Id;
				};
			}
			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Keyed by CrmPersonel.Id, with an OnbReferans reference that esitmi refreshes.
		/// </summary>
		public class CrmPersonelPredicate : RamView
		{
			private Model.Crm.CrmPersonel _CrmPersonel;
			public Velrevex.Data.Model.Crm.CrmPersonel CrmPersonel
			{
				get { return _CrmPersonel; }
				set
				{
					if( _CrmPersonel != value )
						_CrmPersonel = value;
				}
			}

			private Model.Onburo.OnbReferans _OnbReferans;
			public Velrevex.Data.Model.Onburo.OnbReferans OnbReferans
			{
				get { return _OnbReferans; }
				set
				{
					if( _OnbReferans != value )
						_OnbReferans = value;
				}
			}

			public CrmPersonelPredicate( IControlRenvivel c )
			{
				cont = c;
			}
			public CrmPersonelPredicate() { }

			/// <summary>
			/// Equal CrmPersonel Ids copy OnbReferans onto eski. Unequal Ids return false with no
			/// side effects.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as CrmPersonelPredicate;
				var yeni = yen as CrmPersonelPredicate;
				if( eski.CrmPersonel.Id == yeni.CrmPersonel.Id )
				{
					eski.OnbReferans = yeni.OnbReferans;
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "CrmPersonel":
						return CrmPersonel.Id == ((Model.Crm.CrmPersonel)gid)?.Id;
					default:
						return ((Model.Crm.CrmPersonel)gid)?.Id == CrmPersonel.Id;
				};
			}

			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Keyed by Anket.Id and holding the room, guest, customer, reservation and user references
		/// linked to that record.
		/// </summary>
		public class AnketPredicate : RamView
		{
			private Model.Crm.Anket _Anket;
			public Velrevex.Data.Model.Crm.Anket Anket
			{
				get { return _Anket; }
				set
				{
					if( _Anket != value )
						_Anket = value;
				}
			}
			
			private Model.Onburo.Oda _Oda;
			public Velrevex.Data.Model.Onburo.Oda Oda
			{
				get { return _Oda; }
				set
				{
					if( _Oda != value )
						_Oda = value;
				}
			}
			private Model.Ortak.Musteri _WebdeKayitEden;
			public Velrevex.Data.Model.Ortak.Musteri WebdeKayitEden
			{
				get { return _WebdeKayitEden; }
				set
				{
					if( _WebdeKayitEden != value )
						_WebdeKayitEden = value;
				}
			}
			private Model.Onburo.GecelemeMusteri _GecelemeMusteri;
			public Velrevex.Data.Model.Onburo.GecelemeMusteri GecelemeMusteri
			{
				get { return _GecelemeMusteri; }
				set
				{
					if( _GecelemeMusteri != value )
						_GecelemeMusteri = value;
				}
			}
			private Model.Crm.AnketTema _AnketTema;
			public Velrevex.Data.Model.Crm.AnketTema AnketTema
			{
				get { return _AnketTema; }
				set
				{
					if( _AnketTema != value )
						_AnketTema = value;
				}
			}
			/// <summary>
			/// A nullable int. esitmi does not copy it, so it keeps whatever was set on the old
			/// wrapper.
			/// </summary>
			private int? _R;
			public int? R
			{
				get { return _R; }
				set
				{
					if( _R != value )
						_R = value;
				}
			}
			private Model.Ortak.Musteri _Musteri;
			public Velrevex.Data.Model.Ortak.Musteri Musteri
			{
				get { return _Musteri; }
				set
				{
					if( _Musteri != value )
						_Musteri = value;
				}
			}
			private Model.Onburo.Rez _Rez;
			public Velrevex.Data.Model.Onburo.Rez Rez
			{
				get { return _Rez; }
				set
				{
					if( _Rez != value )
						_Rez = value;
				}
			}
			
			private Model.Crm.CrmOda _CrmOda;
			public Velrevex.Data.Model.Crm.CrmOda CrmOda
			{
				get { return _CrmOda; }
				set
				{
					if( _CrmOda != value )
						_CrmOda = value;
				}
			}
			private Model.Ortak.Kullanici _Kullanici;
			public Velrevex.Data.Model.Ortak.Kullanici Kullanici
			{
				get { return _Kullanici; }
				set
				{
					if( _Kullanici != value )
						_Kullanici = value;
				}
			}
			/// <summary>
			/// Returns an empty string when Kullanici is null. Otherwise it looks up the Musteri by
			/// Kullanici.MusteriId through ReadRam and returns its Adsoyad, or null when the lookup
			/// returns null.
			/// </summary>
			public String KullaniciAdi { get { if( Kullanici == null ) return ""; return Kullanici.MusteriId.ReadRam<Model.Ortak.Musteri>()?.Adsoyad; } }

			public AnketPredicate( IControlRenvivel c )
			{
				cont = c;
			}
			public AnketPredicate() { }

			/// <summary>
			/// Requires both arguments to be AnketPredicate instances with Anket set, or the Id
			/// access throws.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as AnketPredicate;
				var yeni = yen as AnketPredicate;
				if( eski.Anket.Id == yeni.Anket.Id )
				{
					// Seven references are copied from yen. AnketTema and R are not among them and
					// keep eski's values.
					eski.CrmOda = yeni.CrmOda;
					eski.GecelemeMusteri = yeni.GecelemeMusteri;
					eski.Kullanici = yeni.Kullanici;
					eski.Musteri = yeni.Musteri;
					eski.WebdeKayitEden = yeni.WebdeKayitEden;
					eski.Oda = yeni.Oda;
					eski.Rez = yeni.Rez;
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "Anket":
						return Anket.Id == ((Model.Crm.Anket)gid)?.Id;
					default:
						return ((Model.Crm.Anket)gid)?.Id == Anket.Id;
				};
			}

			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Keyed by AnketTema.Id. OnbReferans is exposed as a property but is not touched by
		/// esitmi.
		/// </summary>
		public class AnketTemaPredicate : RamView
		{
			private Model.Crm.AnketTema _AnketTema;
			public Velrevex.Data.Model.Crm.AnketTema AnketTema
			{
				get { return _AnketTema; }
				set
				{
					if( _AnketTema != value )
						_AnketTema = value;
				}
			}

			private Model.Onburo.OnbReferans _OnbReferans;
			public Velrevex.Data.Model.Onburo.OnbReferans OnbReferans
			{
				get { return _OnbReferans; }
				set
				{
					if( _OnbReferans != value )
						_OnbReferans = value;
				}
			}

			public AnketTemaPredicate() { }
			public AnketTemaPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			/// <summary>
			/// A match only notifies and returns true. OnbReferans on eski is left as it was.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as AnketTemaPredicate;
				var yeni = yen as AnketTemaPredicate;
				if( eski.AnketTema.Id == yeni.AnketTema.Id )
				{
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "AnketTema":
						return AnketTema.Id == ((Model.Crm.AnketTema)gid)?.Id;
					default:
						return ((Model.Crm.AnketTema)gid)?.Id == AnketTema.Id;
				};
			}
			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Wraps a Model.Ortak.Hesap. Equality and kaynakvarmi both use Hesap.Id.
		/// </summary>
		public class HesapPredicate : RamView
		{
			private Model.Ortak.Hesap _Hesap;
			public Velrevex.Data.Model.Ortak.Hesap Hesap
			{
				get { return _Hesap; }
				set
				{
					if( _Hesap != value )
						_Hesap = value;
				}
			}

			public HesapPredicate() { }
			public HesapPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as HesapPredicate;
				var yeni = yen as HesapPredicate;
				// The Hesap Ids alone decide the result. Nothing is copied between the two
				// wrappers.
				if( eski.Hesap.Id == yeni.Hesap.Id )
				{
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "Hesap":
						return Hesap.Id == ((Model.Ortak.Hesap)gid)?.Id;
					default:
						return ((Model.Ortak.Hesap)gid)?.Id == Hesap.Id;
				};
			}
			public override void TumBagkes()
			{
				
			}
		}
		
		/// <summary>
		/// Wraps a Model.Muhasebe.SubeKodu, compared by its Id.
		/// </summary>
		public class SubeKoduPredicate : RamView
		{
			private Model.Muhasebe.SubeKodu _SubeKodu;
			public Velrevex.Data.Model.Muhasebe.SubeKodu SubeKodu
			{
				get { return _SubeKodu; }
				set
				{
					if( _SubeKodu != value )
						_SubeKodu = value;
				}
			}

			public SubeKoduPredicate() { }
			public SubeKoduPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as SubeKoduPredicate;
				var yeni = yen as SubeKoduPredicate;
				// Same rule as HesapPredicate: equal Ids notify and return true, and no fields are
				// copied.
				if( eski.SubeKodu.Id == yeni.SubeKodu.Id )
				{
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
			public override bool kaynakvarmi( object gid )
			{
				switch( gid.GetType().Name )
				{
					case "SubeKodu":
						return SubeKodu.Id == ((Model.Muhasebe.SubeKodu)gid)?.Id;
					default:
						return ((Model.Muhasebe.SubeKodu)gid)?.Id == SubeKodu.Id;
				};
			}
			public override void TumBagkes()
			{
				
			}
		}
		
		public partial class RestoranBolumMasaTanimPredicate : RamView
		{
			/// <summary>
			/// The primary entity is a RestoranBolumMasaTanim exposed under the name
			/// BolumMasaTanim, and esitmi keys on its Id. BolumSaat rides along with it.
			/// </summary>
			private Model.Crm.RestoranBolumMasaTanim _BolumMasaTanim;
			public Velrevex.Data.Model.Crm.RestoranBolumMasaTanim BolumMasaTanim
			{
				get { return _BolumMasaTanim; }
				set
				{
					if( _BolumMasaTanim != value )
						_BolumMasaTanim = value;
				}
			}

			private Model.Crm.BolumSaat _BolumSaat;
			public Velrevex.Data.Model.Crm.BolumSaat BolumSaat
			{
				get { return _BolumSaat; }
				set
				{
					if( _BolumSaat != value )
						_BolumSaat = value;
				}
			}

			public RestoranBolumMasaTanimPredicate() { }
			public RestoranBolumMasaTanimPredicate( IControlRenvivel c )
			{
				cont = c;
			}

			/// <summary>
			/// Matching BolumMasaTanim Ids replace eski.BolumSaat with yen's before raising
			/// "Degisti". A null argument or a null BolumMasaTanim throws on the Id access.
			/// </summary>
			public override bool esitmi( object esk, object yen )
			{
				var eski = esk as RestoranBolumMasaTanimPredicate;
				var yeni = yen as RestoranBolumMasaTanimPredicate;
				if( eski.BolumMasaTanim.Id == yeni.BolumMasaTanim.Id )
				{
					eski.BolumSaat = yeni.BolumSaat;
					OnPropertyChanged( "Degisti" );
					return true;
				}
				return false;
			}

			public override void esitle( object eski, object yeni )
			{
				
			}
			public override object GrafikVeriHazirla( object Data )
			{
				return null;
			}
		}

	}
}

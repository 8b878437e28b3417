/*
 * MGBSablon pairs one CrmDepartman and one CrmBildirimTur, each held by id and by navigation
 * property, with three free-text strings: BildirimAciklama, GeriDonusAciklama and SonucAciklama.
 * Each setter raises OnPropertyChanged only when the value changes. The class overrides DefEditor
 * and IEditGetSecenekler to name "FrmMgbSablonTanim" and returns true from GetRamde. It has no
 * Index attributes and does not override modellisteadi.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class MGBSablon : BaseModel, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IEkle, IslemYetkiKontrol
    {
        /// <summary>
        /// Sets nothing, so no OnburoParams.Sid value is copied at creation, unlike most models in
        /// this namespace.
        /// </summary>
        public MGBSablon()
        {

        }
        int _CrmDepartmanId;
        public int CrmDepartmanId
        {
            get { return _CrmDepartmanId; }
            set
            {
                if (_CrmDepartmanId != value)
                {
                    _CrmDepartmanId = value;
                    OnPropertyChanged("CrmDepartmanId");
                }
            }
        }
        /// <summary>
        /// Virtual navigation for CrmDepartmanId; because that key is a non-nullable int, a new
        /// instance holds 0 until the key is assigned.
        /// </summary>
        public virtual CrmDepartman CrmDepartman { get; set; }

        int _CrmBildirimTurId;
        public int CrmBildirimTurId
        {
            get { return _CrmBildirimTurId; }
            set
            {
                if (_CrmBildirimTurId != value)
                {
                    _CrmBildirimTurId = value;
                    OnPropertyChanged("CrmBildirimTurId");
                }
            }
        }
        /// <summary>
        /// Virtual navigation for CrmBildirimTurId, which likewise starts at 0.
        /// </summary>
        public virtual CrmBildirimTur CrmBildirimTur { get; set; }

        string _BildirimAciklama;
        public string BildirimAciklama
        {
            get { return _BildirimAciklama; }
            set
            {
                if (_BildirimAciklama != value)
                {
                    _BildirimAciklama = value;
                    OnPropertyChanged("BildirimAciklama");
                }
            }
        }

        string _GeriDonusAciklama;
        public string GeriDonusAciklama
        {
            get { return _GeriDonusAciklama; }
            set
            {
                if (_GeriDonusAciklama != value)
                {
                    _GeriDonusAciklama = value;
                    OnPropertyChanged("GeriDonusAciklama");
                }
            }
        }

        string _SonucAciklama;
        public string SonucAciklama
        {
            get { return _SonucAciklama; }
            set
            {
                if (_SonucAciklama != value)
                {
                    _SonucAciklama = value;
                    OnPropertyChanged("SonucAciklama");
                }
            }
        }

        public override string DefEditor()
        {
            return "FrmMgbSablonTanim";
        }

        /// <summary>
        /// Keeps whatever the base list offers and appends "FrmMgbSablonTanim" at the end.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmMgbSablonTanim");
            return secenekler;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}

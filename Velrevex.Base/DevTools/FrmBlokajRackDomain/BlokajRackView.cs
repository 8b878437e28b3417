/*
 * Holds one reservation's row of values as plain get/set properties, each backed by its own
 * private field with no validation or change notification. RezKey is the only derived member,
 * joining RezId and RezSira into one string.
 */
using System;
using Velrevex.Data.Model;
using Velrevex.Data;

namespace Velrevex.Base.DevTools.FrmBlokajRackDomain
{
    public class BlokajRackView
    {
        private int _RezId;
        private int _RezSira;
        private DateTime _BasTar;
        private DateTime _BitTar;
        private int _OdaId;
        private string _OdaKodu;
        private int _OdaTemizId;
        private int _OdaTemizRenk;
        private string _MusteriAdSoyad;
        private string _AcentaAdi;
        private bool _PlanlamaRoomChange;
        private Velrevex.Interface.TipRezStatus _RezStatus;
        private DateTime _CoutTarih;
        private string _RezNo;
        /// <summary>
        /// Because the key is never stored, changing RezId or RezSira changes RezKey on its next
        /// read.
        /// </summary>
        public int RezId
        {
            get { return _RezId; }
            set { _RezId = value; }
        }
        public int RezSira
        {
            get { return _RezSira; }
            set { _RezSira = value; }
        }
        public string RezKey
        {
            get
            {
                // Built fresh on each read: RezId 42 and RezSira 3 give "42_3", and RezId -5 with
                // RezSira 1 gives "-5_1".
                return RezId.ToString() + "_" + RezSira.ToString();
            }
        }
        /// <summary>
        /// The setters accept any dates; nothing here relates BasTar, BitTar and CoutTarih to each
        /// other.
        /// </summary>
        public DateTime BasTar
        {
            get { return _BasTar; }
            set { _BasTar = value; }
        }
        public DateTime BitTar
        {
            get { return _BitTar; }
            set { _BitTar = value; }
        }
        /// <summary>
        /// OdaId and OdaKodu are set independently, and nothing keeps them consistent.
        /// </summary>
        public int OdaId
        {
            get { return _OdaId; }
            set { _OdaId = value; }
        }
        /// <summary>
        /// String properties stay null until assigned.
        /// </summary>
        public string OdaKodu
        {
            get { return _OdaKodu; }
            set { _OdaKodu = value; }
        }
        public int OdaTemizId
        {
            get { return _OdaTemizId; }
            set { _OdaTemizId = value; }
        }
        public int OdaTemizRenk
        {
            get { return _OdaTemizRenk; }
            set { _OdaTemizRenk = value; }
        }
        public string MusteriAdSoyad
        {
            get { return _MusteriAdSoyad; }
            set { _MusteriAdSoyad = value; }
        }
        public string AcentaAdi
        {
            get { return _AcentaAdi; }
            set { _AcentaAdi = value; }
        }
        public bool PlanlamaRoomChange
        {
            get { return _PlanlamaRoomChange; }
            set { _PlanlamaRoomChange = value; }
        }
        /// <summary>
        /// Until assigned, RezStatus holds the enum's zero value.
        /// </summary>
        public Velrevex.Interface.TipRezStatus RezStatus
        {
            get { return _RezStatus; }
            set { _RezStatus = value; }
        }
        public DateTime CoutTarih
        {
            get { return _CoutTarih; }
            set { _CoutTarih = value; }
        }
        public string RezNo
        {
            get { return _RezNo; }
            set { _RezNo = value; }
        }
    }
}

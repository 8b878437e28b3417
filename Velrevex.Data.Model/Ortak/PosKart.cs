/*
 * POS card record tied to a reservation, and optionally to a folio and a complimentary-consumption
 * setting (PosOdenmezIkram). RezId is a required int, while FolioId and PosOdenmezIkramId are
 * nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class PosKart : BaseModelData, IEdit
    {
        public string KartNo { get; set; }
        public int? FolioId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Folio Folio { get; set; }
        public int? PosOdenmezIkramId { get; set; }
        public virtual Velrevex.Data.Model.Pos.PosOdenmezIkram PosOdenmezIkram { get; set; }
        public float Aktifbakiye { get; set; }
        public int Aktifpaket { get; set; }
        public int? Datasayac { get; set; }
        public bool Silindimi { get; set; }
        public int RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        /// <summary>
        /// IndirimOrani and LimitTutar are nullable, so a null value stays distinct from a zero
        /// discount or a zero limit amount.
        /// </summary>
        public double? IndirimOrani { get; set; }
        public PosKartTip PosKartTip { get; set; }
        public EnumEH LimitKontrolu { get; set; }
        public double? LimitTutar { get; set; }
    }
}

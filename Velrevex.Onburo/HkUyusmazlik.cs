/*
 * Holds one room's reception and housekeeping counts side by side, and plugs into the
 * document-printing flow. Runable only checks that an "HkRapor" parameter exists. Run passes that
 * parameter's value on to the form it opens and puts the form back into the same parameter set.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// One room of the housekeeping check (FrmHkKontrol): the reception's counts (O...) beside
    /// housekeeping's (H...), with the room, stay and guest they belong to. Printing sends the
    /// "HkRapor" list to the document printer form.
    /// </summary>
    public class HkUyusmazlik : IDokumanYazdir
    {
        public int Id { get; set; }
        public int OdaId { get; set; }
        public string Odano { get; set; }
        public string katadi { get; set; }
        public int Odatemizid { get; set; }
        public string odatemizadi { get; set; }
        public int? RezId { get; set; }
        public int? Rezno { get; set; }
        public int? Gecelemeid { get; set; }
        public string Misafiradi { get; set; }
        public DateTime? Cintarih { get; set; }
        public DateTime? Couttarih { get; set; }
        public DateTime? Tarih { get; set; }
        public TimeSpan? Zaman { get; set; }
        public int? Opax { get; set; }
        public int? Ochild { get; set; }
        public int? Ofree { get; set; }
        public int? Obebek { get; set; }
        public int? Hpax { get; set; }
        public int? Hchild { get; set; }
        public int? Hfree { get; set; }
        public int? Hbebek { get; set; }
        public int? HOdatemizid { get; set; }
        public string HkAciklama { get; set; }
        public string Rezaciklama { get; set; }
        public string Pansiyonadi { get; set; }
        public string Acentaadi { get; set; }
        public string Odaozellik { get; set; }
        public string Rezozellik { get; set; }

        public List<string> IDokumanYazdirGetSecenekler()
        {
            // An empty list offers no print options.
            return new List<string>();
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return parametreler.GetParam("HkRapor") != null;
        }

        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            // Only the "HkRapor" value, whatever its type, becomes the data source. None of this
            // instance's own fields are used. Run does not check for null itself.
            var vs = new VaytpeycmngSettings { Adet = 1, DataSource = parametreler.GetParam("HkRapor") };
            // The caller reads the opened form from parametreler under "Form" after this call
            // returns.
            parametreler.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", vs, ref parametreler));
            // Returns true whenever no exception is thrown.
            return true;
        }
    }
}

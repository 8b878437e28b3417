/*
 * Plain data holder with no logic: Gelis and Donus flags, a flight number, nullable date and
 * time-of-day, a person's name, optional Otel and OrganizeEden ids, a reservation number, a Lobby
 * time and a note.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    using System;

    public class UcakRezervasyonView
    {
        public int Id { get; set; }
        public bool Gelis { get; set; }
        public bool Donus { get; set; }
        public string UcusNo { get; set; }
        public DateTime? Tarih { get; set; }
        public TimeSpan? Saat { get; set; }
        /// <summary>
        /// Kept as a string, so nothing here checks that it holds a number.
        /// </summary>
        public string KisiSayisi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public int? Otel { get; set; }
        public int? OrganizeEden { get; set; }
        public string RezNo { get; set; }
        public TimeSpan? Lobby { get; set; }
        public string Not { get; set; }
        public int ExpandId { get; set; }
    }
}

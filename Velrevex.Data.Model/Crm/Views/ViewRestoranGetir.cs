/*
 * Holds a date, an Id and integer Pax and Child counts, with no logic.
 */
using System;


namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewRestoranGetir
    {
        public DateTime Tarih { get; set; }

        public int Id { get; set; }

        public int Pax { get; set; }
        public int Child { get; set; }
    }
}

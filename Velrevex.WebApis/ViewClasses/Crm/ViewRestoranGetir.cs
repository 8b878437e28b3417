/*
 * Plain mutable data holder for a date, an integer Id, and two integer counts, Pax and Child.
 */
using System;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.ViewClasses.Crm
{
    public class ViewRestoranGetir
    {
        public DateTime Tarih { get; set; }
        public int Id { get; set; }
        public int Pax { get; set; }

        public int Child { get; set; }
      



    }
}

/*
 * Pairs a SatKurumsal and its SatKurumsalMail with an OperationResult, so each entry in a mail
 * list carries its own outcome.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatKurumsalSendMailView
    {
        public Velrevex.Data.Model.Stok.SatKurumsal SatKurumsal { get; set; }
        public OperationResult OperationResult { get; set; }
        public Velrevex.Data.Model.Stok.SatKurumsalMail SatKurumsalMail { get; set; }
    }
}

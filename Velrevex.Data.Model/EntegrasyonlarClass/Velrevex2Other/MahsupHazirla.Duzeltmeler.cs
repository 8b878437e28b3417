/*
 * Prepares accounting voucher data: it makes line amounts non-negative and rounds them, checks
 * that the signed voucher totals net to zero, flips the debit/credit side of balance and cash
 * lines by the TahakkukKapanis flag and the amount's sign, and loads reservation ids from
 * PostgreSQL into EbRezList. The adjusting methods change the objects passed in and return those
 * same objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using Npgsql;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Works in place, so the returned list is the argument itself; the BA side, not the sign
        /// of TutarTl, decides whether a line adds or subtracts.
        /// </summary>
        public static List<Mahsup> MahsupTutarDuzelt(List<Mahsup> mahsuplar)
        {
            double toplam = 0;
            foreach (var itemmahsup in mahsuplar)
            {
                foreach (var itemsira in itemmahsup.MahsupSiralar)
                {
                    // A negative amount such as -7.5 becomes 7.5, so the direction comes only from
                    // BA.
                    itemsira.TutarTl = itemsira.TutarTl < 0 ? itemsira.TutarTl * -1 : itemsira.TutarTl;
                    itemsira.TutarTl = Math.Round(itemsira.TutarTl, 2, MidpointRounding.AwayFromZero);
                    itemsira.TutarDv = Math.Round(itemsira.TutarDv, 2, MidpointRounding.AwayFromZero);
                    // Bakiye lines add and every other BA value subtracts; a Bakiye 100 line and
                    // an Alacak 100 line net to 0.
                    toplam += itemsira.TutarTl * (itemsira.BA == MuhasebeMahsupBA.Bakiye ? 1 : -1);
                }
            }
            // Rounding the sum clears floating-point leftovers, such as 1e-15, before it is
            // compared with zero.
            toplam = Math.Round(toplam, 2, MidpointRounding.AwayFromZero);
            if (toplam != 0)
            {
                // An imbalance is reported only when AreYouInVisualStudio is true; otherwise the
                // list comes back with no sign of the mismatch.
                if (GenelStaticler.AreYouInVisualStudio)
                {
                    GenelStaticler.UserMessages.MesajVer("Tutmadi--" + toplam);
                }
            }

            return mahsuplar;
        }

        /// <summary>
        /// The two checks run in turn, so the second sees the result of the first; with the flag
        /// true, Alacak with AlacakTutar 50 and BorcTutar -5 becomes Borc and then Alacak.
        /// </summary>
        public static ListeMahsup BalansTersHesapBA(ListeMahsup listeMahsup, bool TahakkukKapanis)
        {
            if (TahakkukKapanis == true)
            {
                if (listeMahsup.BorcAlacak == BorcAlacak.Alacak && listeMahsup.AlacakTutar > 0)
                    listeMahsup.BorcAlacak = BorcAlacak.Borc;
                if (listeMahsup.BorcAlacak == BorcAlacak.Borc && listeMahsup.BorcTutar < 0)
                    listeMahsup.BorcAlacak = BorcAlacak.Alacak;
            }
            else
            {
                if (listeMahsup.BorcAlacak == BorcAlacak.Borc && listeMahsup.BorcTutar > 0)
                    listeMahsup.BorcAlacak = BorcAlacak.Alacak;
                if (listeMahsup.BorcAlacak == BorcAlacak.Alacak && listeMahsup.AlacakTutar < 0)
                    listeMahsup.BorcAlacak = BorcAlacak.Borc;
            }

            return listeMahsup;
        }

        /// <summary>
        /// Same scheme as BalansTersHesapBA, with Bakiye as the debit side and the sign of TutarTl;
        /// with the flag false, Bakiye with TutarTl 20 becomes Alacak and stays there.
        /// </summary>
        public static MahsupSira KasaTersHesapBA(MahsupSira mahsupSira, bool TahakkukKapanis)
        {
            if (TahakkukKapanis == true)
            {
                if (mahsupSira.BA == MuhasebeMahsupBA.Alacak && mahsupSira.TutarTl > 0)
                    mahsupSira.BA = MuhasebeMahsupBA.Bakiye;
                if (mahsupSira.BA == MuhasebeMahsupBA.Bakiye && mahsupSira.TutarTl < 0)
                    mahsupSira.BA = MuhasebeMahsupBA.Alacak;
            }
            else
            {
                if (mahsupSira.BA == MuhasebeMahsupBA.Bakiye && mahsupSira.TutarTl > 0)
                    mahsupSira.BA = MuhasebeMahsupBA.Alacak;
                if (mahsupSira.BA == MuhasebeMahsupBA.Alacak && mahsupSira.TutarTl < 0)
                    mahsupSira.BA = MuhasebeMahsupBA.Bakiye;
            }

            return mahsupSira;
        }

        public static void EbRezListHazirla()
        {
            try
            {

                // A copy of the shared connection (its settings, password included): the shared one is
                // already open and serves the rest of the program, so it is not opened, closed or disposed here.
                NpgsqlConnection npgsqlConnection = (NpgsqlConnection)((ICloneable)staticbag.GetNpgsqlConnection()).Clone();
                NpgsqlDataAdapter npgsqlDataAdapter;
                NpgsqlTransaction trn = null;
                DataSet dset = new DataSet();
                try
                {

                    npgsqlConnection.Open();
                    // The query only reads, and the transaction is committed before the connection
                    // is closed.
                    trn = npgsqlConnection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    // Grouping by rezid returns each reservation once, restricted to nights whose
                    // package discount type is 1.
                    string commandStr = "select geceleme.rezid from hesayr  " +
                                   "inner join geceleme on geceleme.id = hesayr.gecelemeid " +
                                   "inner join paket on paket.id = hesayr.paketid " +
                                   "inner join paketindirimtipi ptip on ptip.id = paket.paketindirimtipiid " +
                                   "where ptip.indirimtipi = 1 and geceleme.rezid is not null " +
                                   "group by geceleme.rezid ";
                    npgsqlDataAdapter = new NpgsqlDataAdapter(commandStr, npgsqlConnection);

                    npgsqlDataAdapter.Fill(dset);

                    trn.Commit();

                    npgsqlConnection.Close();

                    // EbRezList is assigned only on success; if the query fails, it keeps its
                    // previous value and the failure goes on to the caller.
                    if (dset.Tables[0] != null)
                            EbRezList = dset.Tables[0].AsEnumerable().Select(row => row.Field<int>("rezid")).ToList();
                }
                catch
                {
                    // The cloned connection is disposed only on failure, and the exception is
                    // rethrown unchanged; on success it is only closed.
                    npgsqlConnection.Dispose();
                    throw;
                }

            }
            catch
            {
                // Only rethrows, so every error reaches the caller as it was.
                throw;
            }

        }
    }

}

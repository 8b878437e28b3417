/*
 * Reads and maintains PosKart records for a reservation through the context given to the
 * constructor. CreateModelIqueryable builds a filtered query with optional eager-loaded paths, and
 * CreateModel runs it or runs a query the caller supplies instead. PosKartIptal, PosKartGeriAl and
 * PosKartGuncelle each find one card by RezId and KartNo, change its Silinmis flag or copy
 * settings onto it, and save at once. rezdenViewOlustur builds a display view from a reservation
 * by chaining several Velrevex.Interface.Data.ReadSrv lookups.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using ExpressMapper;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosKartService : BaseRenvivelService
    {

        public IBaseRepository baseRepository;
        /// <summary>
        /// Set of the same context the repository wraps, so changes through it are saved by the
        /// same SaveChanges.
        /// </summary>
        public DbSet<PosKart> dbSet;
        /// <summary>
        /// Context used for the lookups and SaveChanges calls in PosKartIptal, PosKartGeriAl and
        /// PosKartGuncelle, and CreateModel's default.
        /// </summary>
        private IRenvivelDBContext _renvivelDBContext;
        private bool IsDisposed = false;


        public PosKartService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<PosKart>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosKart>();

        }
        /// <summary>
        /// Runs a PosKart query and returns the results as a list. When no context is passed, the
        /// one held by this service is used.
        /// </summary>
        public List<PosKart> CreateModel(Expression<Func<PosKart, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<PosKart> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<PosKart> posKartQuery;

            // With ExternalQuery supplied, expression and Includes are not applied; the caller's
            // query runs exactly as given.
            if (ExternalQuery == null)
            {
                // Query

                posKartQuery = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                posKartQuery = ExternalQuery;
            }

            // ToList runs the query against the database; until here nothing has been executed.
            List<PosKart> posKart = posKartQuery.ToList();
            return posKart;
        }

        /// <summary>
        /// Returns an unexecuted query, so callers can add further filters before it runs. With no
        /// context passed, GetContext from the base service is used.
        /// </summary>
        public IQueryable<PosKart> CreateModelIqueryable(Expression<Func<PosKart, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            IQueryable<PosKart> posKartQuery;

            posKartQuery = (renvivelDBContext as DbContext).Set<PosKart>().Where(expression);



            if (Includes != null)
            {
                // Each entry is a navigation path string added as an eager load, for example two
                // entries load two related sets in the same query.
                foreach (string include in Includes)
                {
                    posKartQuery = posKartQuery.Include(include);
                }
            }
            return posKartQuery;
        }

        public ServiceOperationResult<PosKartView> rezdenViewOlustur(Rez rez, PosKart posKart)
        {
            PosKartView posKartView = new PosKartView();
            posKartView.Rez = rez;
            posKartView.RezId = rez.Id;

            // Night rows are matched only when Gun equals this exact date and time.
            string nullDay = "1900-01-01 00:00:00";

            var gece = Velrevex.Interface.Data.ReadSrv<Geceleme>(x => x.Silinmis == false && x.RezId == posKartView.RezId).ToList();

            var geceleme = gece.Where(x => x.Gun == Convert.ToDateTime(nullDay) && x.Silinmis == false);

            foreach (Geceleme gi in geceleme)
            {
                List<Oda> odalar = Velrevex.Interface.Data.ReadSrv<Oda>(x => x.Silinmis == false && x.Pasif == false && x.Id == gi.OdaId).ToList();
                List<GecelemeMusteri> gmus;
                gmus = Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.GecelemeId == gi.Id && x.ColumnOrder == 1).ToList();

                List<Acenta> acs;
                acs = Velrevex.Interface.Data.ReadSrv<Acenta>(x => x.Silinmis == false && x.Pasif == false && x.Id == gi.AcentaId).ToList();

                // Every loop level writes into the same view fields, so when several guests, rooms
                // or agencies match, the last one read is what the view keeps.
                foreach (var psi in gmus)
                {
                    List<Musteri> mus;
                    mus = Velrevex.Interface.Data.ReadSrv<Musteri>(x => x.Silinmis == false && x.Id == psi.MusteriId).ToList();

                    foreach (var m in mus)
                    {
                        posKartView.MusteriAdSoyad = m.Adsoyad;

                        posKartView.MusteriCinTar = rez.CinTarih;

                        posKartView.MusteriCoutTar = rez.CoutTarih;

                        foreach (var item in odalar)
                        {
                            posKartView.Oda = item;
                            posKartView.OdaId = item.Id;
                            foreach (var item2 in acs)
                            {
                                posKartView.AcentaAdi = item2.Adi;
                            }
                        }

                    }
                }
            }


            // Always reports success; if no night matched, the customer, room and agency fields
            // stay at their defaults.
            return new ServiceOperationResult<PosKartView>(true, false, posKartView, null, null);
        }

        public void PosKartIptal(PosKart posKart)
        {

            // Only a card that is not yet soft-deleted is cancelled; cancelling sets Silinmis
            // rather than removing the row.
            var posk = (_renvivelDBContext as DbContext).Set<PosKart>().Where(x => x.Silinmis == false && x.RezId == posKart.RezId && x.KartNo == posKart.KartNo).FirstOrDefault();


            if (posk != null)
            {
                posk.Silinmis = true;
            }

            // Runs even when no card matched, so any other pending changes on this shared context
            // are saved too.
            var result = _renvivelDBContext.SaveChanges();

        }

        public void PosKartGeriAl(PosKart posKart)
        {

            // Looks only among cancelled cards, so calling this on an active card changes nothing.
            var posk = (_renvivelDBContext as DbContext).Set<PosKart>().Where(x => x.Silinmis == true && x.RezId == posKart.RezId && x.KartNo == posKart.KartNo).FirstOrDefault();


            if (posk != null)
            {
                posk.Silinmis = false;

                // On restore the caller's discount, complimentary and limit settings replace the
                // ones stored before cancellation.
                posk.IndirimOrani = posKart.IndirimOrani;
                posk.PosOdenmezIkram = posKart.PosOdenmezIkram;
                posk.PosOdenmezIkramId = posKart.PosOdenmezIkramId;
                posk.LimitKontrolu = posKart.LimitKontrolu;
                posk.LimitTutar = posKart.LimitTutar;
                posk.PosKartTip = posKart.PosKartTip;

            }
            var result = _renvivelDBContext.SaveChanges();

        }

        public void PosKartGuncelle(PosKart posKart)
        {

            // Updates only an active card; a cancelled one must first be restored with
            // PosKartGeriAl.
            var posk = (_renvivelDBContext as DbContext).Set<PosKart>().Where(x => x.Silinmis == false && x.RezId == posKart.RezId && x.KartNo == posKart.KartNo).FirstOrDefault();


            if (posk != null)
            {


                posk.IndirimOrani = posKart.IndirimOrani;
                posk.PosOdenmezIkram = posKart.PosOdenmezIkram;
                posk.PosOdenmezIkramId = posKart.PosOdenmezIkramId;
                posk.LimitKontrolu = posKart.LimitKontrolu;
                posk.LimitTutar = posKart.LimitTutar;
                posk.PosKartTip = posKart.PosKartTip;

            }
            var result = _renvivelDBContext.SaveChanges();

            

        }

        public List<PosOdenmezIkram> OdenmezIkramSorgula(PosKartTip posKartTip)
        {
            List<PosOdenmezIkram> piPosOdenmezIkramList;
            // Matches by numeric value: an OdenmezIkramTip whose integer equals the PosKartTip
            // integer is returned, for example both being 2.
            piPosOdenmezIkramList = Velrevex.Interface.Data.ReadSrv<PosOdenmezIkram>(x => x.Silinmis == false && (int)x.OdenmezIkramTip == (int)posKartTip).ToList();

            return piPosOdenmezIkramList;

        }

    }
}

/*
 * Turns reservation night records into DevExpress scheduler appointments and keeps them in step
 * with the database. One path takes a reservation predicate plus its nightly rows, as a DataTable
 * or a Geceleme list, splits the stay into runs of consecutive nights in one room, and returns one
 * appointment per run chained by finish-to-start dependencies. The other path loads room segments
 * with ViewHazirla, builds appointments whose ids are the row keys, and on each
 * TumRezervasyonlariGuncelle call diffs the fresh rows against the previous snapshot to add,
 * remove or update appointments in the shared SchedulerDataStorage. The remaining methods decide
 * whether a drag or resize may go ahead and ask the user to confirm a move.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraSplashScreen;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using static Velrevex.Base.DevTools.FrmBlokajRackDomain.SchedulerManager;

namespace Velrevex.Base.DevTools.FrmBlokajRackDomain
{
    public class SchedulerManager
    {
        private FrmBlokajRackDbManager frmBlokajRackDbManager;
        /// <summary>
        /// Every appointment and dependency is created through this storage, and
        /// TumRezervasyonlariGuncelle adds to and removes from its collections directly.
        /// </summary>
        private SchedulerDataStorage schedulerDataStorage;
        /// <summary>
        /// Latest rows read by ViewHazirla; TumRezervasyonlariGuncelle diffs against it, so
        /// ViewHazirla must run first.
        /// </summary>
        public List<BlokajRackView> BlokajRackViewList;
        /// <summary>
        /// Rows as they stood after the previous TumRezervasyonlariGuncelle call, the baseline the
        /// next diff is measured against.
        /// </summary>
        public List<BlokajRackView> EskiBlokajRackViewList;

        /// <summary>
        /// Uses a storage of its own and does not create the snapshot list; only the other
        /// constructor does.
        /// </summary>
        public SchedulerManager()
        {
            frmBlokajRackDbManager = new FrmBlokajRackDbManager();
            schedulerDataStorage = new SchedulerDataStorage();
        }

        public SchedulerManager(SchedulerDataStorage schedulerDataStorageForm)
        {
            frmBlokajRackDbManager = new FrmBlokajRackDbManager();
            schedulerDataStorage = schedulerDataStorageForm;
            // An empty snapshot makes the first TumRezervasyonlariGuncelle treat every loaded row
            // as new and create all of its appointments.
            EskiBlokajRackViewList = new List<BlokajRackView>();
        }

        /// <summary>
        /// Builds one appointment for the whole stay, from the reservation's check-in to check-out
        /// dates on the predicate's room.
        /// </summary>
        private Appointment FillAppointmentBase(OdaViewPredicate odaViewPredicate)
        {
            Appointment apt = schedulerDataStorage.CreateAppointment(AppointmentType.Normal);
            apt.Start = odaViewPredicate.Rez.CinTarih;
            apt.End = odaViewPredicate.Rez.CoutTarih;
            apt.ResourceId = odaViewPredicate.Oda.Id;
            // A missing guest gives "- / -", so with agency X the subject reads "- / - - [X]".
            apt.Subject = (odaViewPredicate.Musteri != null ? odaViewPredicate.Musteri.Adsoyad : "- / -");
            apt.Subject = apt.Subject + " - [" + odaViewPredicate.Acenta.Adi + "]";
            // The reservation object itself is kept as the status key.
            apt.StatusKey = odaViewPredicate.Rez;
            // A fresh Guid per appointment; CreateReservation links segments by this value when it
            // builds dependencies.
            apt.CustomFields["id"] = Guid.NewGuid();
            apt.CustomFields["odaRenk"] = odaViewPredicate.OdaTemiz.ArkaPlanRengi.ToArgb();
            // Not planned and marked as the base part, which lets CanMovementBase allow drags and
            // resizes of an unsplit stay.
            apt.CustomFields["planning"] = false;
            apt.PercentComplete = 0;
            apt.CustomFields["planning_base_part"] = true;
            return apt;
        }

        /// <summary>
        /// Builds one segment of a stay that changes rooms, with its own dates and room, flagged as
        /// planned so the Can* checks refuse to move it.
        /// </summary>
        private Appointment FillAppointmentBase(OdaViewPredicate odaViewPredicate, DateTime cinDate, DateTime coutDate, int roomId)
        {
            Appointment apt = schedulerDataStorage.CreateAppointment(AppointmentType.Normal);
            apt.Start = cinDate;
            apt.End = coutDate;
            apt.ResourceId = roomId;
            apt.Subject = (odaViewPredicate.Musteri != null ? odaViewPredicate.Musteri.Adsoyad : "- / -");
            apt.Subject = apt.Subject + " - [" + odaViewPredicate.Acenta.Adi + "]";
            apt.StatusKey = odaViewPredicate.Rez;
            apt.CustomFields["id"] = Guid.NewGuid();
            apt.CustomFields["odaRenk"] = odaViewPredicate.OdaTemiz.ArkaPlanRengi.ToArgb();
            apt.CustomFields["planning"] = true;
            apt.PercentComplete = 0;
            // The status is read back through Reservation() after StatusKey is set, so this must
            // stay below that assignment.
            if (apt.Reservation().Status == TipRezStatus.IciRez)
            {
                // For IciRez only the first segment counts as the base part: it starts on check-in
                // but ends before check-out. A stay of the 1st to 5th split at the 3rd gives true
                // for 1st–3rd and false for 3rd–5th.
                if (apt.Reservation().CinTarih == cinDate && apt.Reservation().CoutTarih != coutDate)
                {
                    apt.CustomFields["planning_base_part"] = true;
                }
                else
                {
                    apt.CustomFields["planning_base_part"] = false;
                }
            }
            else if (apt.Reservation().Status == TipRezStatus.OutRez)
            {
                // For OutRez it is the reverse: only the segment that ends on check-out but starts
                // after check-in is the base part.
                if (apt.Reservation().CinTarih != cinDate && apt.Reservation().CoutTarih == coutDate)
                {
                    apt.CustomFields["planning_base_part"] = true;
                }

                else
                {
                    apt.CustomFields["planning_base_part"] = false;
                }
            }

            // For any other status the planning_base_part field is left unset.
            return apt;
        }
        /// <summary>
        /// Reports whether the nightly rows ever switch room between neighbouring rows; RezId and
        /// OdaId play no part. The comparison only runs while i + 1 &lt; Count - 1, so with 4 rows
        /// it checks rows 0–1 and 1–2, and fewer than 3 rows always give false.
        /// </summary>
        public bool PlaningControlDataTable(DataTable gecelemeler, int RezId, int OdaId)
        {
            bool deger = false;
            for (int i = 0; i < gecelemeler.Rows.Count; i++)
            {
                if (i + 1 < gecelemeler.Rows.Count - 1)
                {
                    if (gecelemeler.Rows[i].Field<int>("odaid") != gecelemeler.Rows[i + 1].Field<int>("odaid"))
                    {
                        deger = true;
                        break;
                    }
                }
            }

            return deger;
        }

        /// <summary>
        /// Same check as PlaningControlDataTable over a Geceleme list, with the same range: with 4
        /// nights only pairs 0–1 and 1–2 are compared.
        /// </summary>
        public bool PlaningControl(IList<Geceleme> gecelemeler, int RezId, int OdaId)
        {
            bool deger = false;
            for (int i = 0; i < gecelemeler.Count; i++)
            {
                if (i + 1 < gecelemeler.Count - 1)
                {
                    if (gecelemeler[i].OdaId != gecelemeler[i + 1].OdaId)
                    {
                        deger = true;
                        break;
                    }
                }
            }

            return deger;
        }

        /// <summary>
        /// One night of a stay: its day and room; lastPart is not set by the code here.
        /// </summary>
        private class PlaningModel
        {
            public DateTime day { get; set; }
            public int room { get; set; }
            public bool lastPart { get; set; }
        }

        /// <summary>
        /// Splits the rows into runs of consecutive rows with the same room, in the order given;
        /// nothing here sorts by day. Rooms 101, 101, 102, 101 give three runs: [101, 101], [102],
        /// [101], so returning to an earlier room starts a new run.
        /// </summary>
        private List<List<PlaningModel>> SeperateNightByRoomNameDataTable(DataTable gecelemeler)
        {
            var groupParts = new List<List<PlaningModel>>();
            var children = new List<PlaningModel>();
            // FirstOrDefault on an empty table gives null, so the table must hold at least one
            // row.
            int baseNikRoomId = Convert.ToInt32(gecelemeler.AsEnumerable().FirstOrDefault().Field<int>("odaid"));
            for (int i = 0; i < gecelemeler.Rows.Count; i++)
            {
                if (i != 0)
                {
                    if (gecelemeler.Rows[i].Field<int>("odaid") == gecelemeler.Rows[i - 1].Field<int>("odaid"))
                    {
                        children.Add(new PlaningModel()
                        {
                            day = gecelemeler.Rows[i].Field<DateTime>("gun"),
                            room = Convert.ToInt32(gecelemeler.Rows[i].Field<int>("odaid"))
                        });
                    }
                    else
                    {
                        // A copy goes into the result before children is cleared and reused,
                        // otherwise the stored run would be emptied too.
                        groupParts.Add(children.ToList());
                        children.Clear();
                        children.Add(new PlaningModel()
                        {
                            day = gecelemeler.Rows[i].Field<DateTime>("gun"),
                            room = Convert.ToInt32(gecelemeler.Rows[i].Field<int>("odaid"))
                        });
                    }
                }
                else
                {
                    children.Add(new PlaningModel()
                    {
                        day = gecelemeler.Rows[i].Field<DateTime>("gun"),
                        room = Convert.ToInt32(gecelemeler.Rows[i].Field<int>("odaid"))
                    });
                }
            }
            // The last run is never closed inside the loop, so it is added here; the list is not
            // reused afterwards, so no copy is needed.
            groupParts.Add(children);
            return groupParts;
        }

        /// <summary>
        /// List version of SeperateNightByRoomNameDataTable with the same run rules; it also needs
        /// at least one night.
        /// </summary>
        private List<List<PlaningModel>> SeperateNightByRoomName(IList<Geceleme> gecelemeler)
        {
            var groupParts = new List<List<PlaningModel>>();
            var children = new List<PlaningModel>();
            int baseNikRoomId = Convert.ToInt32(gecelemeler.FirstOrDefault().OdaId);
            for (int i = 0; i < gecelemeler.Count(); i++)
            {
                if (i != 0)
                {
                    if (gecelemeler[i].OdaId == gecelemeler[i - 1].OdaId)
                    {
                        children.Add(new PlaningModel()
                        {
                            day = gecelemeler[i].Gun,
                            room = Convert.ToInt32(gecelemeler[i].OdaId)
                        });
                    }
                    else
                    {
                        groupParts.Add(children.ToList());
                        children.Clear();
                        children.Add(new PlaningModel()
                        {
                            day = gecelemeler[i].Gun,
                            room = Convert.ToInt32(gecelemeler[i].OdaId)
                        });
                    }
                }
                else
                {
                    children.Add(new PlaningModel()
                    {
                        day = gecelemeler[i].Gun,
                        room = Convert.ToInt32(gecelemeler[i].OdaId)
                    });
                }
            }
            groupParts.Add(children);
            return groupParts;
        }

        /// <summary>
        /// Returns the appointments for one reservation from a DataTable of nights with "odaid" and
        /// "gun" columns: one segment per room run when PlaningControlDataTable finds a change,
        /// otherwise one whole-stay appointment with no dependencies.
        /// </summary>
        public AppointmentGroupModelSingle CreateReservation(OdaViewPredicate odaViewPredicate, DataTable geceleme)
        {
            AppointmentGroupModelSingle apptGroupSingle = new AppointmentGroupModelSingle();
            List<Appointment> appointments = new List<Appointment>();
            if (PlaningControlDataTable(geceleme, odaViewPredicate.Rez.Id, odaViewPredicate.Oda.Id))
            {

                var groupParts = SeperateNightByRoomNameDataTable(geceleme);
                foreach (var item in groupParts)
                {
                    if (item.Count > 0)
                    {
                        // Each segment runs from its first night to the day after its last night.
                        // Nights on the 1st and 2nd in room 5 and the 3rd in room 7 give 1st–3rd
                        // in room 5 and 3rd–4th in room 7.
                        var app = FillAppointmentBase(odaViewPredicate,
                                   item[0].day,
                                   item[item.Count - 1].day.AddDays(1),
                                   item[0].room);

                        apptGroupSingle.appointment.Add(app);
                        appointments.Add(app);
                    }
                }

                #region Appointments Dependency
                // Links each segment to the next with a finish-to-start dependency keyed by the
                // Guids in the "id" field, so n segments give n − 1 dependencies.
                for (int i = 0; i < appointments.Count(); i++)
                {
                    if (!(i == appointments.Count() - 1))
                    {
                        var appDep = schedulerDataStorage.CreateAppointmentDependency(appointments[i].CustomFields["id"], appointments[i + 1].CustomFields["id"],
                                                                                      DevExpress.XtraScheduler.AppointmentDependencyType.FinishToStart);

                        apptGroupSingle.appointmentDependency.Add(appDep);
                    }
                }
                #endregion
            }
            else
            {
                // With no room change detected the stay is drawn from the reservation's own dates
                // and room, not from the night rows.
                apptGroupSingle.appointment.Add(FillAppointmentBase(odaViewPredicate));
            }
            return apptGroupSingle;
        }
        /// <summary>
        /// List version of CreateReservation; with no room on the predicate it returns an empty
        /// group.
        /// </summary>
        public AppointmentGroupModelSingle CreateReservation(OdaViewPredicate odaViewPredicate, IList<Geceleme> geceleme)
        {
            AppointmentGroupModelSingle apptGroupSingle = new AppointmentGroupModelSingle();
            if (odaViewPredicate.Oda != null)
            {
                List<Appointment> appointments = new List<Appointment>();
                if (PlaningControl(geceleme, odaViewPredicate.Rez.Id, odaViewPredicate.Oda.Id))
                {
                    var groupParts = SeperateNightByRoomName(geceleme);
                    foreach (var item in groupParts)
                    {
                        if (item.Count > 0)
                        {
                            // Unlike the DataTable version, the last run ends on the date of its
                            // final night, not the day after; earlier runs still end the day
                            // after. The last run is recognised by reference through
                            // LastOrDefault.
                            var app = FillAppointmentBase(odaViewPredicate,
                                       item[0].day,
                                       item != groupParts.LastOrDefault() ? item[item.Count - 1].day.AddDays(1) : item[item.Count - 1].day,
                                       item[0].room);

                            apptGroupSingle.appointment.Add(app);
                            appointments.Add(app);
                        }
                    }

                    #region Appointments Dependency
                    for (int i = 0; i < appointments.Count(); i++)
                    {
                        if (!(i == appointments.Count() - 1))
                        {
                            var appDep = schedulerDataStorage.CreateAppointmentDependency(appointments[i].CustomFields["id"], appointments[i + 1].CustomFields["id"],
                                                                                          DevExpress.XtraScheduler.AppointmentDependencyType.FinishToStart);

                            apptGroupSingle.appointmentDependency.Add(appDep);
                        }
                    }
                    #endregion
                }
                else
                {
                    apptGroupSingle.appointment.Add(FillAppointmentBase(odaViewPredicate));
                }
            }
            return apptGroupSingle;
        }

        /// <summary>
        /// Loads one row per reservation and room: nights grouped by reservation and room, numbered
        /// per reservation in order of their first night (RezSira), starting on the first night and
        /// ending the day after the last night unless that last night equals the reservation's
        /// check-out date. Guest, agency, room colour and room code come from joins on a
        /// reservation-level night row matched by a fixed date; guest data uses only column order
        /// 1.
        /// </summary>
        public List<BlokajRackView> ViewHazirla()
        {
            // Only reservations and nights not marked deleted, with a room assigned, inside the
            // status and date bounds written in the query, are read; rows come back ordered by
            // reservation and start date.
            BlokajRackViewList = SQL2Model.readQueryToModel<BlokajRackView>("select rez.id as RezId,rez.no as RezNo, rezsira as RezSira,rez.status as RezStatus,rez.couttarih as CoutTarih,bastar as BasTar,bittar as BitTar,grupdata.odaid as OdaId,oda.kodu as OdaKodu,odatemiz.id as OdaTemizId,odatemiz.arkaplanargb as OdaTemizRenk,a.adi as AcentaAdi,musteri.adsoyadigin as MusteriAdSoyad from \r\n" +
                "             --\r\n" +
                "            (select geceleme.rezid as rezid , geceleme.odaid as odaid, row_number() OVER (PARTITION BY rezid ORDER BY  min (geceleme.gun)) AS rezsira , min (geceleme.gun) as bastar, \r\n" +
                "            case when max(geceleme.gun) <> rez.couttarih then max(geceleme.gun) + INTERVAL '1 day'\r\n" +
                "            else max(geceleme.gun) end \r\n" +
                "            as bittar from geceleme inner join rez on geceleme.rezid  = rez.id \r\n" +
                "            where rez.status between 3 and 7 and geceleme.gun between '2000-01-01' and '2050-01-01' and rez.silinmis  = false \r\n" +
                "            and \r\n" +
                "            geceleme.silinmis  = false and geceleme.odaid is not null\r\n" +
                "            group by geceleme.rezid , geceleme.odaid, rez.couttarih  ) as grupdata inner join  geceleme on geceleme.rezid = grupdata.rezid and geceleme.gun = '1900-01-01'\r\n" +
                "            inner join oda on grupdata.odaid  = oda.id \r\n" +
                "            inner join rez on rez.id = grupdata.rezid\r\n" +
                "            inner join gecelememusteri gm on gm.columnorder =1 and gm.gecelemeid  = geceleme.id \r\n" +
                "            inner join musteri on gm.musteriid = musteri.id\r\n" +
                "            inner join odatemiz on odatemiz.id = oda.odatemizid \r\n" +
                "            inner join gecelemedetayek on geceleme.id = gecelemedetayek.id\r\n" +
                "            inner join acenta a on a.id = geceleme.acentaid\r\n" +
                "             order by grupdata.rezid, bastar");
            return BlokajRackViewList;
        }

        /// <summary>
        /// Applies the difference between the freshly loaded rows and the last snapshot to the
        /// scheduler, matching rows by RezKey, then makes the fresh rows the new snapshot.
        /// </summary>
        public void TumRezervasyonlariGuncelle()
        {
            // Keys present now but not before: these become new appointments.
            var resEskiYeni = BlokajRackViewList.Where(s => !EskiBlokajRackViewList.Any(x => x.RezKey == s.RezKey)).ToList();
            // Keys present before but gone now: their appointments are removed.
            var resYokEski = EskiBlokajRackViewList.Where(s => !BlokajRackViewList.Any(x => x.RezKey == s.RezKey)).ToList();
            // Keys in both lists where a compared field differs; AcentaAdi and RezSira are not
            // among the compared fields, so a change only there is not applied.
            var resEskiVarYeniVar = BlokajRackViewList.Where(
                    s => EskiBlokajRackViewList.Any(x => x.RezKey == s.RezKey && (x.OdaId != s.OdaId || x.BasTar != s.BasTar || x.BitTar != s.BitTar || x.CoutTarih != s.CoutTarih || x.MusteriAdSoyad != s.MusteriAdSoyad || x.OdaTemizId != s.OdaTemizId || x.OdaTemizRenk != s.OdaTemizRenk || x.RezStatus != s.RezStatus))).ToList();

            var blokajRackViewList = TumRezervasyonlariOlustur(resEskiYeni);

            // New appointments are added before removals and updates run, and the removal and
            // update searches scan every appointment in the storage, these included.
            schedulerDataStorage.Appointments.AddRange(blokajRackViewList.Appointments);
            schedulerDataStorage.AppointmentDependencies.AddRange(blokajRackViewList.AppointmentsDependencies);

            foreach (var item in resYokEski)
            {
                // Only the first appointment holding the key is removed; a key with no appointment
                // is skipped.
                var res = schedulerDataStorage.Appointments.Items.FirstOrDefault(x => x.GetBlokajRackView().RezKey == item.RezKey);
                if (res != null)
                {
                    schedulerDataStorage.Appointments.Remove(res);
                }
            }

            foreach (var item in resEskiVarYeniVar)
            {
                var res = schedulerDataStorage.Appointments.Items.FirstOrDefault(x => x.GetBlokajRackView().RezKey == item.RezKey);
                // The matched appointment is passed on without a null check.
                AppointmentGuncelle(res, item);
            }

            //Eski listeyi yeniden Hazirla.
            EskiBlokajRackViewList = BlokajRackViewList.ToList();
        }

        /// <summary>
        /// Rewrites dates, room, subject, row and colour from the fresh row; the appointment id,
        /// set once from RezKey, and any dependencies stay as they were.
        /// </summary>
        public void AppointmentGuncelle(Appointment appointment, BlokajRackView blokajRackView)
        {
            appointment.Start = blokajRackView.BasTar;
            appointment.End = blokajRackView.BitTar;
            appointment.ResourceId = blokajRackView.OdaId;
            appointment.Subject = blokajRackView.MusteriAdSoyad + " / " + blokajRackView.AcentaAdi;
            appointment.CustomFields["BlokajRackView"] = blokajRackView;
            appointment.CustomFields["OdaRenk"] = blokajRackView.OdaTemizRenk;
            appointment.PercentComplete = 0;
        }

        /// <summary>
        /// Builds appointments for the given rows, one per row. Rows sharing a reservation id are
        /// ordered by RezSira, flagged as room changes and chained in that order, so three segments
        /// yield two dependencies; a lone row gives one appointment and no dependency.
        /// </summary>
        public AppointmentsGroupModel TumRezervasyonlariOlustur(List<BlokajRackView> res)
        {
            #region Appointment Oluştur
            AppointmentsGroupModel appointmentsGroupModel = new AppointmentsGroupModel();
            appointmentsGroupModel.Appointments = new List<Appointment>();
            appointmentsGroupModel.AppointmentsDependencies = new List<AppointmentDependency>();

            var result = res.GroupBy(x => x.RezId);
            foreach (var gr in result)
            {
                if (gr.ToList().Count > 1)
                {
                    var orderedList = gr.ToList().OrderBy(x => x.RezSira).ToList();
                    Appointment previousAppointment = null;

                    for (int i = 0; i < orderedList.Count(); i++)
                    {
                        orderedList[i].PlanlamaRoomChange = true;
                        var appointment = AppointmentOlustur(orderedList[i]);
                        appointmentsGroupModel.Appointments.Add(appointment);
                        if (i > 0)
                        {
                            // The dependency is keyed by the two RezKey values, which match
                            // because AppointmentOlustur sets each appointment id to its RezKey.
                            appointmentsGroupModel.AppointmentsDependencies.Add(schedulerDataStorage
                                .CreateAppointmentDependency((previousAppointment.CustomFields["BlokajRackView"] as BlokajRackView).RezKey, (appointment.CustomFields["BlokajRackView"] as BlokajRackView).RezKey));
                        }
                        previousAppointment = appointment;

                    }
                }
                else
                {
                    // A single-row group leaves PlanlamaRoomChange as it was.
                    var appointmentBlokajRackView = gr.ToList().FirstOrDefault();
                    var appointment = AppointmentOlustur(appointmentBlokajRackView);
                    appointmentsGroupModel.Appointments.Add(appointment);
                }
            }
            #endregion

            return appointmentsGroupModel;
        }

        /// <summary>
        /// Creates an appointment from one row and sets its id to RezKey, which
        /// TumRezervasyonlariOlustur uses for dependencies; the row itself is stored in the
        /// "BlokajRackView" field, which the lookups in TumRezervasyonlariGuncelle read back.
        /// </summary>
        public Appointment AppointmentOlustur(BlokajRackView blokajRackView)
        {
            Appointment apt = schedulerDataStorage.CreateAppointment(AppointmentType.Normal);
            schedulerDataStorage.SetAppointmentId(apt, blokajRackView.RezKey);
            apt.Start = blokajRackView.BasTar;
            apt.End = blokajRackView.BitTar;
            apt.ResourceId = blokajRackView.OdaId;
            apt.Subject = blokajRackView.MusteriAdSoyad + " / " + blokajRackView.AcentaAdi;
            apt.CustomFields["BlokajRackView"] = blokajRackView;
            apt.CustomFields["OdaRenk"] = blokajRackView.OdaTemizRenk;
            apt.PercentComplete = 0;
            return apt;

        }

        /// <summary>
        /// Tells the user whether a drop succeeded: an information box for true, an error box for
        /// false.
        /// </summary>
        public void ShowDropperResultMessage(bool state)
        {
            if (state == true)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Başarısız. Dönüş Parametresi 0", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Result of TumRezervasyonlariOlustur; the lists start null here and are filled by that
        /// method.
        /// </summary>
        public class AppointmentsGroupModel
        {
            public List<Appointment> Appointments { get; set; }
            public List<AppointmentDependency> AppointmentsDependencies { get; set; }
        }
        /// <summary>
        /// Result of CreateReservation; both lists are created up front so callers can add to them
        /// and an empty result still has non-null lists.
        /// </summary>
        public class AppointmentGroupModelSingle
        {
            public AppointmentGroupModelSingle()
            {
                appointment = new List<Appointment>();
                appointmentDependency = new List<AppointmentDependency>();
            }
            public List<Appointment> appointment { get; set; }
            public List<AppointmentDependency> appointmentDependency { get; set; }
        }
        /// <summary>
        /// Shared gate for drops and resizes: false for a planned segment, for a new start before
        /// OnburoParams.OnburoTarihi, or when start date, end date and room are all unchanged,
        /// since only the date parts are compared; true otherwise.
        /// </summary>
        private bool CanMovementBase(Appointment appointmentOld, Appointment appointmentNew)
        {
            //Plan atanmış ise değişiklik yapılmamalı - kural1
            if (Convert.ToBoolean(appointmentNew.CustomFields["planning"]) == true)
                return false;
            //Appointment Onburo tarihinden önce bir tarihe ekleniyorsa işlem yapılmaz kural- date
            else if (appointmentNew.Start < OnburoParams.OnburoTarihi)
                return false;
            else if (appointmentOld.Start.Date == appointmentNew.Start.Date && appointmentOld.End.Date == appointmentNew.End.Date && appointmentOld.ResourceId == appointmentNew.ResourceId)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Allows a drop exactly when CanMovementBase does.
        /// </summary>
        public bool CanDroppedConfirmation(Appointment appointmentOld, Appointment appointmentNew)
        {

            if (CanMovementBase(appointmentOld, appointmentNew) == false) return false;
            else
                return true;
        }

        /// <summary>
        /// Allows a resize exactly when CanMovementBase does.
        /// </summary>
        public bool CanResizeConfirm(Appointment appointmentOld, Appointment appointmentNew)
        {
            if (CanMovementBase(appointmentOld, appointmentNew) == false) return false;
            else
                return true;
        }

        /// <summary>
        /// Stricter drop check with no date limit: besides the planning and no-change tests, any
        /// change to the start, time included, is refused. Keeping the start and moving the end
        /// from the 5th to the 6th passes; shifting the start by an hour does not.
        /// </summary>
        public bool CanDroppedCin(Appointment appointmentOld, Appointment appointmentNew)
        {
            if (Convert.ToBoolean(appointmentNew.CustomFields["planning"]) == true)
                return false;
            else if (appointmentOld.Start.Date == appointmentNew.Start.Date && appointmentOld.End.Date == appointmentNew.End.Date && appointmentOld.ResourceId == appointmentNew.ResourceId)
                return false;
            else if (appointmentOld.Start != appointmentNew.Start)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Same rules as CanDroppedCin, applied to resizes: only the end or the room may change.
        /// </summary>
        public bool CanResizeCin(Appointment appointmentOld, Appointment appointmentNew)
        {
            if (Convert.ToBoolean(appointmentNew.CustomFields["planning"]) == true)
                return false;
            else if (appointmentOld.Start.Date == appointmentNew.Start.Date && appointmentOld.End.Date == appointmentNew.End.Date && appointmentOld.ResourceId == appointmentNew.ResourceId)
                return false;
            else if (appointmentOld.Start != appointmentNew.Start)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Makes every resource visible again and clears the resource filter string, so rooms
        /// hidden either way reappear.
        /// </summary>
        public void ResourceRemoveAllFilters()
        {
            schedulerDataStorage.Resources.Items.ForEach(x => x.Visible = true);
            schedulerDataStorage.Resources.Filter = "";
        }

        /// <summary>
        /// Clears the appointment filter so every appointment shows again.
        /// </summary>
        public void AppointmentRemoveAllFilters()
        {
            schedulerDataStorage.Appointments.Filter = "";
        }

        /// <summary>
        /// Looks up the old and new rooms by resource id, which must convert to an int, then asks
        /// the user to confirm moving the reservation from the old room and dates to the new ones
        /// and returns the answer.
        /// </summary>
        public bool GetConfirmation(Appointment oldAppointment, Appointment newAppointment)
        {
            Oda oldOda = Velrevex.Interface.Data.ReadRam<Oda>(Convert.ToInt32(oldAppointment.ResourceId));
            Oda newOda = Velrevex.Interface.Data.ReadRam<Oda>(Convert.ToInt32(newAppointment.ResourceId));
            return GenelStaticler.UserMessages.SoruSor(
                                      oldOda.Adi + " Numaraları " + oldAppointment.Start.ToShortDateString() + " / " + oldAppointment.End.ToShortDateString() + " Tarihli Rezervasyon" + Environment.NewLine +
                                      newOda.Adi + " Oda Numarası ve " + newAppointment.Start.ToShortDateString() + " / " + newAppointment.End.ToShortDateString() + " Tarihli Olarak Değiştirilecektir." + Environment.NewLine + "Emin Misiniz?");



        }




    }
}

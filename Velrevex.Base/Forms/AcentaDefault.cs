/*
 * Edits and saves default values held on a Rez and on its geceleme dated
 * Interface.GenelStaticler.sonsuzgiristarihi, plus a per-field "Zorunlu" flag for Grez's AcentaId.
 * The constructor binds the lookup editors to paths on a RezViewer and binds each check box to a
 * DefaultDegerler row. Load then fills the editors from Grez. The Tamam button requires every
 * lookup to have a value, copies the edited geceleme's values onto the NullDay geceleme, and saves
 * Grez before the flags. rezmottanalinan builds a new Rez carrying these values, after
 * soft-deleting an earlier one found for the same AcentaId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraBars.Docking;

namespace Velrevex.Base.Forms
{
    public partial class AcentaDefault : BaseForm
    {
        /// <summary>
        /// The Rez given to the constructor; it feeds the editors, supplies the AcentaId for the
        /// flags, and is what the Tamam button saves.
        /// </summary>
        private Rez Grez;
        private BindingSource rezViewer2BindingSource;
        /// <summary>
        /// Its rez and geceleme properties are the roots of every binding path, such as
        /// "rez.RezDetayEk.UlkeId" or "geceleme.PansiyonId".
        /// </summary>
        private RezViewer ViewModel = new RezViewer();
        /// <summary>
        /// Passed by ref to every save; "SadeceKaydet" is put into it before each IKaydetRun call.
        /// </summary>
        private Interface.IRenvivelParam parametreler;
        /// <summary>
        /// Only rezmottanalinan assigns this, first to the given Rez and then to the newly built
        /// one.
        /// </summary>
        private Data.Model.Onburo.Rez rez;
        /// <summary>
        /// DefaultDegerler rows keyed by Rez's table id and the AcentaId; each check box's Checked
        /// is bound to one of them.
        /// </summary>
        private Interface.IDataRw<Data.Model.Ortak.DefaultDegerler> okunan;

        /// <summary>
        /// Builds the controls only: Grez, parametreler and okunan stay null, and no bindings or
        /// flags are set up.
        /// </summary>
        public AcentaDefault()
        {
            InitializeComponent();
        }

        public AcentaDefault(Rez rez, Interface.IRenvivelParam renvivelParam)
        {

            Grez = rez;
            parametreler = renvivelParam;
            // Must run before the bindings below, because it creates the editors they are attached
            // to.
            InitializeComponent();
            {
                this.components = new System.ComponentModel.Container();
                rezViewer2BindingSource = new System.Windows.Forms.BindingSource(this.components);
                // A type rather than an instance lets the binding paths resolve against
                // RezViewer's properties before any data exists.
                this.rezViewer2BindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezViewer);
                // rezozellik
                this.rezozellik.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.rezViewer2BindingSource, "rez.RezOzellik", true));
                // lookUpEditAsyaulke
                this.lookUpEditAsyaulke.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.UlkeId", true));
                // lookUpEditRenvivelVip
                this.lookUpEditRenvivelVip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.VipId", true));
                // lookUpEditRenvivelPansiyon
                this.lookUpEditRenvivelPansiyon.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.PansiyonId", true));
                // lookUpEditAsyapazar
                this.lookUpEditAsyapazar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.PazarId", true));
                // lookUpEditAsyaokonum
                this.lookUpEditAsyaokonum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaKonumId", true));
                // lookUpEditAsyafkonum
                this.lookUpEditAsyafkonum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.FiyatKonumId", true));
                // Odeme and Pazar bind one level deeper, through geceleme.GecelemeDetayEk, unlike
                // OdaKonum, FiyatKonum and Pansiyon.
                this.lookUpEditRenvivelOdeme.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.OdemeId", true));
            }
            // The form reports Cancel unless the Tamam handler reaches its OK branch.
            this.DialogResult = DialogResult.Cancel;
            // Relies on Grez, set above, because it reads AcentaId from Grez.DefGeceleme2().
            ZorunlulariOku();
            this.Load += ProgramSifre_Load;
        }

        private void ProgramSifre_Load(object sender, EventArgs e)
        {
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;

            ViewModel.rez = Grez;
            // Null when Grez has no geceleme on that day; the Tamam handler checks for this and
            // refuses to save.
            ViewModel.geceleme = Grez.Gecelemeler.FirstOrDefault(s => s.Gun == Interface.GenelStaticler.sonsuzgiristarihi);
            // Replacing the type with the instance fills the editors from ViewModel.rez and
            // ViewModel.geceleme.
            rezViewer2BindingSource.DataSource = ViewModel;
        }



        /// <summary>
        /// Soft-deletes any earlier default Rez for this AcentaId, then builds a new one in
        /// this.rez from Grez's values.
        /// </summary>
        private void rezmottanalinan(Data.Model.Onburo.Rez Grez)
        {

            rez = Grez;
            parametreler.PutParam("Liste", true);
            // Its AcentaId selects which earlier default record is looked up.
            var defgeceleme = Grez.DefGeceleme2();
            //burdaki amaclamiz bulunan default gecelemeye gore bu acenta daha onceden default olarak degerlerimizi kaydetmis mi kaydetmemis mi buna bakioyoruz.
            var gecelemem = Interface.Data.ReadSrv<Data.Model.Onburo.Geceleme>(c => c.Silinmis == false && c.AcentaId == defgeceleme.AcentaId && c.Gun == Interface.GenelStaticler.sonsuzgiristarihi).FirstOrDefault();
            //bulduysa eski kaydi siliyoruz.
            if (gecelemem != null)
            {
                // Loads the earlier Rez together with its gecelemeler, their GecelemeDetayEk and
                // its RezDetayEk, because all of them get flagged below.
                var tekrezList = Interface.Data.ReadWrite<Rez>(r => r.Silinmis == false && r.Id == gecelemem.RezId, new string[] { nameof(Rez.Gecelemeler), $"{nameof(Rez.Gecelemeler)}.GecelemeDetayEk", nameof(Rez.RezDetayEk) }).DataList;
                foreach (var item in tekrezList)
                {
                    // Only a Rez for which IKaydetRunable returns true is flagged and saved; any
                    // other is left untouched.
                    if (item != null)
                        if (((Interface.EnBaseModel)item).IKaydetRunable(ref parametreler))
                        {
                            foreach (var item2 in item.Gecelemeler)
                            {

                                // Deletion is done by setting Silinmis and saving, not by removing
                                // rows.
                                item2.Silinmis = true;

                                if (item2.GecelemeDetayEk != null)
                                {
                                    item2.GecelemeDetayEk.Silinmis = true;
                                }
                            }
                            item.Silinmis = true;
                            item.RezDetayEk.Silinmis = true;


                            parametreler.PutParam("SadeceKaydet", true);
                            ((Interface.EnBaseModel)item).IKaydetRun(ref parametreler);
                        }
                }

            }

            //sonsuz bir rez yaratir.
            this.rez = new Data.Model.Onburo.Rez();
            // The new Rez covers one night, from sonsuzgiristarihi to the following day.
            rez.CinTarih = Interface.GenelStaticler.sonsuzgiristarihi;
            rez.CoutTarih = Interface.GenelStaticler.sonsuzgiristarihi.AddDays(1);
            rez.No = rez.rezfisnoal();
            rez.Tipi = Interface.TipRezTipi.Acenta;
            rez.Turu = Interface.RezTuru.Reservation;
            rez.Status = Interface.TipRezStatus.Confirm;
            rez.Voucher = "ACENTADEFAULTDEGERLER";
            rez.RezOzellik = new System.Collections.Generic.List<Data.Model.Onburo.RezOzellik>();
            // RezDetayEk is created only when the new Rez has none, taking UlkeId and VipId from
            // Grez.
            if (rez.RezDetayEk == null)
            {
                rez.RezDetayEk = new Data.Model.Onburo.RezDetayEk() { UlkeId = Grez.RezDetayEk.UlkeId, VipId = Grez.RezDetayEk.VipId };
            }

            rez.SirketId = Interface.OnburoParams.Sid;


            // Copies each non-deleted RezOzellik into a new object; RezId is taken from the source
            // row, not from the new Rez.
            if (Grez.RezOzellik != null)
                foreach (var item in Grez.RezOzellik.Where(c => c.Silinmis == false))
                {
                    var rezo = new Data.Model.Onburo.RezOzellik();
                    rezo.ColumnOrder = item.ColumnOrder;
                    rezo.RezId = item.RezId;
                    rezo.OzellikId = item.OzellikId;
                    rezo.SirketId = Interface.OnburoParams.Sid;
                    rez.RezOzellik.Add(rezo);

                }





            // AcentaId is cleared here, so the extra geceleme built below also gets a null
            // AcentaId.
            rez.DefGeceleme2().AcentaId = null;
            rez.DefGeceleme2().OdaKonumId = Grez.DefGeceleme2().OdaKonumId;
            rez.DefGeceleme2().FiyatKonumId = Grez.DefGeceleme2().FiyatKonumId;
            rez.DefGeceleme2().PansiyonId = Grez.DefGeceleme2().PansiyonId;
            rez.DefGeceleme2().OdaSayisi = 0;
            rez.DefGeceleme2().RezId = rez.Id;

            rez.DefGeceleme2().SirketId = Interface.OnburoParams.Sid;



            // The existing GecelemeDetayEk is reused if present; otherwise a new one is created,
            // filled and attached.
            var GecelemeDetayEk1 = rez.DefGeceleme2().GecelemeDetayEk;
            if (GecelemeDetayEk1 == null)
            {
                GecelemeDetayEk1 = new Data.Model.Onburo.GecelemeDetayEk() { };
            }
            GecelemeDetayEk1.OdemeId = Grez.DefGeceleme2().GecelemeDetayEk.OdemeId;

            GecelemeDetayEk1.PazarId = Grez.DefGeceleme2().GecelemeDetayEk.PazarId;

            rez.DefGeceleme2().GecelemeDetayEk = GecelemeDetayEk1;

            // A second geceleme dated sonsuzgiristarihi, with its own new GecelemeDetayEk holding
            // the Pazar and Odeme values just set.
            var GecelemeDefgun = new Data.Model.Onburo.Geceleme
            {
                AcentaId = rez.DefGeceleme2().AcentaId,
                OdaKonumId = rez.DefGeceleme2().OdaKonumId,
                FiyatKonumId = rez.DefGeceleme2().FiyatKonumId,
                PansiyonId = rez.DefGeceleme2().PansiyonId,
                OdaSayisi = 0,
                RezId = rez.Id,
                SirketId = Interface.OnburoParams.Sid,
                Gun = Interface.GenelStaticler.sonsuzgiristarihi,
                Silinmis = false,
                GecelemeDetayEk = new Data.Model.Onburo.GecelemeDetayEk
                {
                    PazarId = rez.DefGeceleme2().GecelemeDetayEk.PazarId,
                    OdemeId = rez.DefGeceleme2().GecelemeDetayEk.OdemeId,
                },
            };


            rez.Gecelemeler.Add(GecelemeDefgun);
        }

        private void ZorunlulariOku()
        {

            // Controls lists only the form's direct children, so only check boxes placed directly
            // on the form get a flag.
            var checklist = Controls.Cast<Control>().OfType<Components.CheckEditRenvivel>().ToList();
            var tabid = Data.Model.BaseModel.TablId(typeof(Rez));
            var acentaid = Grez.DefGeceleme2().AcentaId;//bu acentaya veri okunuyor

            okunan = Interface.Data.ReadWrite<Data.Model.Ortak.DefaultDegerler>(s => s.TabloId == tabid && s.Altid == acentaid);
            foreach (var tekcheck in checklist)
            {
                // The check box's Tag is matched against Propname; for example, the box tagged
                // "Pazar" binds to the row whose Propname is "Pazar".
                var eski = okunan.DataList.FirstOrDefault(d => d.Propname == (string)tekcheck.Tag);
                if (eski == null)
                {
                    //burda eger kayit yok ise yeni bir default degerler kaydi yaratiyoruz 
                    eski = new Data.Model.Ortak.DefaultDegerler
                    {
                        TabloId = tabid,
                        Altid = acentaid,
                        Propname = (string)tekcheck.Tag
                    };
                    // A missing row goes into DataList and into the Repository, so it is part of
                    // what okunan holds when Save runs.
                    okunan.DataList.Add(eski);
                    okunan.Repository.Add(eski);
                }
                // Ticking a box writes its Zorunlu value into the matched row.
                tekcheck.DataBindings.Add(new System.Windows.Forms.Binding(nameof(tekcheck.Checked), eski, nameof(Data.Model.Ortak.DefaultDegerler.Zorunlu)));
            }
        }
        private void ZorunlulariKaydet()
        {
            // Writes the DefaultDegerler rows, including those created in ZorunlulariOku.
            okunan.Save();
        }

        private void velrevexSimpleButton1_Click(object sender, EventArgs e)
        {

            // The fields are checked in this order, and only the first empty one is reported;
            // nothing is saved and the form stays open. Only DBNull.Value counts as empty.
            if (lookUpEditAsyaulke.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Ülke Kodu Boş Geçilemez...");
            }
            else if (lookUpEditAsyapazar.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Pazar Kodu Boş Geçilemez...");
            }
            else if (lookUpEditAsyaokonum.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Oda Konum Kodu Boş Geçilemez...");
            }
            else if (lookUpEditAsyafkonum.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Fiyat Konum Kodu Boş Geçilemez...");
            }
            else if (lookUpEditRenvivelVip.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Misafir Durum Kodu Boş Geçilemez...");
            }
            else if (lookUpEditRenvivelPansiyon.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Pansiyon Kodu Boş Geçilemez...");
            }
            else if (lookUpEditRenvivelOdeme.EditValue == DBNull.Value)
            {
                Interface.GenelStaticler.UserMessages.MesajVer("Ödeme Kodu Boş Geçilemez...");
            }
            else
            {
                parametreler.PutParam("SadeceKaydet", true);

                var Anagecleme = Grez.Gecelemeler.FirstOrDefault(x => x.Gun == Interface.GenelStaticler.sonsuzgiristarihi);
                // The geceleme on NullDay receives the edited values; the bound one is on
                // sonsuzgiristarihi.
                var Tegecleme = Grez.Gecelemeler.FirstOrDefault(x => x.Gun == Interface.GenelStaticler.NullDay);
                // Both gecelemeler and both GecelemeDetayEk objects must exist, because each is
                // read or written below.
                if (Anagecleme == null || Tegecleme == null || Anagecleme.GecelemeDetayEk == null || Tegecleme.GecelemeDetayEk == null)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer("Geceleme Bilgisi Bulunamadı...");
                    return;
                }
                // Copies the edited values across, so a Pansiyon chosen in the editor ends up on
                // both gecelemeler before Grez is saved.
                Tegecleme.PansiyonId = Anagecleme.PansiyonId;
                Tegecleme.OdaKonumId = Anagecleme.OdaKonumId;
                Tegecleme.FiyatKonumId = Anagecleme.FiyatKonumId;
                Tegecleme.GecelemeDetayEk.OdemeId = Anagecleme.GecelemeDetayEk.OdemeId;
                Tegecleme.GecelemeDetayEk.PazarId = Anagecleme.GecelemeDetayEk.PazarId;
                // The reservation is saved before the mandatory flags. A failed save keeps the
                // form open, as an editor's does, and the flags unsaved; otherwise the form is
                // closed with OK after both saves have run.
                var sefef = Grez.IKaydetRun(ref parametreler);
                if (!sefef)
                    return;
                ZorunlulariKaydet();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
    }
}

/*
 * Edits one Musteri's first name, surname, age and birth date in a single row, keeping the editors
 * bound to Bindmusteri and copying trimmed values into EditlenenMusteri and then into the current
 * musteri when the editors are left. RefreshData loads musteri either from TekModel as a
 * GecelemeMusteri or from TekModelapo as a Musteri, and ModelDegisti wires the shared suggest pane
 * and leave handlers once per control. On leave, UpdateYazılanModel runs before LeaveIslemkler,
 * which either keeps the current record or copies the typed values into it. LeaveIslemkler may
 * also link an existing row with the same name and birth date through idlibagla, and it queries in
 * the background for same-name rows marked karalistede. While typing, SuggestOnKeyUp ranks prefix
 * matches with MusteriComparer for the form's suggest list, and GuestRepeatGoster and Renklendir
 * turn Kalis and the karalistede flags into the count button text and the group colour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;


namespace Velrevex.Base.Components
{
    public partial class MTekMusteri : MTekBase
    {
        /// <summary>
        /// The record this row currently edits. RefreshData, idlibagla and LeaveIslemkler replace
        /// it, and LeaveIslemkler may replace it with a copy.
        /// </summary>
        public Musteri musteri { get; set; }


        /// <summary>
        /// Type of the model that RefreshData last loaded from. LeaveIslemkler uses it to choose
        /// between copying into a new record (GecelemeMusteri) and writing TekModelapo (Musteri).
        /// </summary>
        private Type tektype;

        /// <summary>
        /// Set only while still null, to the musteri in place before the first link or edit, so
        /// later links do not overwrite it.
        /// </summary>
        public Musteri Idilegelenmusteri;

        /// <summary>
        /// Binding source for all four editors; Ad and Soyadi start as empty strings rather than
        /// null.
        /// </summary>
        public Musteri Bindmusteri = new Musteri() { Ad = "", Soyadi = "" };

        /// <summary>
        /// Snapshot of the trimmed editor values written by UpdateYazılanModel. It is compared with
        /// musteri on leave and is the reference for suggestion ranking.
        /// </summary>
        public Musteri EditlenenMusteri = new Musteri();

        /// <summary>
        /// Keeps ModelDegisti from subscribing the Leave and Enter handlers again on every model
        /// change.
        /// </summary>
        private bool delegeeklendi = false;

        /// <summary>
        /// True when the shown Kalis is above 1; Renklendir uses it for the repeat colour.
        /// </summary>
        public bool Repeat = false;
        /// <summary>
        /// The musteri held just before it was replaced, captured by OncekiMusAt and handed to
        /// AutoMergeBirlestir when idlibagla merges.
        /// </summary>
        private Musteri OncekiMus = null;
        /// <summary>
        /// Set from the background karalistede lookup in LeaveIslemkler and cleared when the name
        /// changes; in Renklendir it outranks Repeat.
        /// </summary>
        public bool Benzerisimkaralistede = false;
        /// <summary>
        /// True only while an automatic link started inside LeaveIslemkler is running, so the
        /// nested leave call skips the lookup and refreshes the count instead.
        /// </summary>
        public bool AutoMerge = false;
        private bool atlanacak = false;
        private bool isimkopyadangeldi = false;

        /// <summary>
        /// Holds the raw, untrimmed name text, filled by TextEdit1_Leave before the merge panel is
        /// built.
        /// </summary>
        public Musteri textmusteri = new Musteri();


        public MTekMusteri()
        {
            InitializeComponent();
            // Both name editors force upper case, so typed names reach Bindmusteri and the
            // database queries in upper case.
            textEdit1.Properties.CharacterCasing = CharacterCasing.Upper;
            textEdit2.Properties.CharacterCasing = CharacterCasing.Upper;
            textEdit1.DataBindings.Add(new Binding("EditValue", Bindmusteri, "Ad"));
            textEdit2.DataBindings.Add(new Binding("EditValue", Bindmusteri, "Soyadi"));
            // Formatting is enabled so the binding can convert between the editor text and the age
            // property's type.
            textEdit3.DataBindings.Add(new Binding("EditValue", Bindmusteri, "yas", true));

            dateEdit1.EditValue = null;
            // Birth dates after OnburoParams.OnburoTarihi cannot be picked.
            dateEdit1.Properties.MaxValue = OnburoParams.OnburoTarihi;
            // OnPropertyChanged pushes a picked date into Bindmusteri at once instead of waiting
            // for validation.
            dateEdit1.DataBindings.Add(new Binding("EditValue", Bindmusteri, "DogumTarihi", true, DataSourceUpdateMode.OnPropertyChanged));

        }

        /// <summary>
        /// Orders candidates by descending similarity to RefMusteri, so List.Sort puts the closest
        /// match first; equal scores compare as 0.
        /// </summary>
        public class MusteriComparer:IComparer<Musteri>
        {
            public Musteri RefMusteri { get; set; }


            public MusteriComparer(Musteri m)
            {
                RefMusteri = m;

            }

            public int Compare(Musteri x, Musteri y)
            {
                int xsinifpuan = puanla(x, RefMusteri);
                int ysinifpuan = puanla(y, RefMusteri);
                // Higher score sorts earlier: if x scores 92000 and y 3000, the result is -1 and x
                // comes first.
                if (xsinifpuan > ysinifpuan) return -1;
                else if (xsinifpuan < ysinifpuan) return 1;
                else return 0;




            }

            /// <summary>
            /// Adds the Ad and Soyadi scores, so a candidate matching both exactly scores 180000.
            /// </summary>
            protected int puanla(Musteri bakModel, Musteri refModel)
            {
                int puan = 0;

                puan += altpuanla(bakModel.Ad, refModel.Ad);
                
                puan += altpuanla(bakModel.Soyadi, refModel.Soyadi);

                return puan;
            }



            /// <summary>
            /// Null on either side scores 0 and exact equality scores 90000. Otherwise each i below
            /// the shorter length whose first i characters agree adds 1000*i, and the check is
            /// case-sensitive. "ABCD" against "ABXD" gives 0+1000+2000 = 3000, and "AB" against
            /// "ABC" gives 1000 because the loop stops before the full shorter length.
            /// </summary>
            protected virtual int altpuanla(string bakModel,string refModel) {
                int puan = 0;
                if (bakModel == null || refModel == null) return 0;
                if (bakModel.Equals(refModel)) return 90000;

                int minleng = Math.Min(bakModel.Length, refModel.Length);

                for (int i = 0; i < minleng; i++)
                {
                    if (bakModel.Substring(0, i).Equals(refModel.Substring(0, i))) puan += 1000*i;
                }
                return puan;
            }
        }



        /// <summary>
        /// Returns true only when the trimmed Ad or Soyadi differs from the previous
        /// EditlenenMusteri, which lets SuggestOnKeyUp skip keys that do not change the name.
        /// </summary>
        public bool UpdateYazılanModel()
        {
            bool silinecek = false;
            Bindmusteri.Ad = textEdit1.Text.Trim();
            Bindmusteri.Soyadi = textEdit2.Text.Trim();
            int whY = 0;
            // Unparsable text leaves 0, and 0 is stored as null, so an age of 0 cannot be kept.
            Int32.TryParse(textEdit3.Text, out whY);
            Bindmusteri.yas = whY == 0 ? (int?)null : whY;

            // A date editor can hold either null or DBNull when empty, and both mean no birth
            // date.
            if (dateEdit1.EditValue != null && dateEdit1.EditValue != DBNull.Value)
            {
                Bindmusteri.DogumTarihi =Convert.ToDateTime(dateEdit1.EditValue);
            }
            else
            {
                Bindmusteri.DogumTarihi = null;
            }

            // The comparison must come before EditlenenMusteri is overwritten below.
            if (EditlenenMusteri.Ad != Bindmusteri.Ad || EditlenenMusteri.Soyadi != Bindmusteri.Soyadi) silinecek = true;

            EditlenenMusteri.Ad = Bindmusteri.Ad;
            EditlenenMusteri.Soyadi = Bindmusteri.Soyadi;
            EditlenenMusteri.yas = Bindmusteri.yas;
            EditlenenMusteri.DogumTarihi = Bindmusteri.DogumTarihi;
            // Ad and Soyadi are already trimmed here, so bos becomes true only when both names are
            // empty.
            if (Bindmusteri.Ad?.Trim().Length > 0 || Bindmusteri.Soyadi?.Trim().Length > 0)
            {
                bos = false;
            }
            else
            {
                bos = true;
            }

            return silinecek;
        }

        /// <summary>
        /// The first call made while the control sits on a BaseForm shares that form's SuggestForm,
        /// creating and storing one if the form has none so that every row uses the same pane.
        /// Until a BaseForm is found the wiring waits for a later call, but RefreshData runs on
        /// every call.
        /// </summary>
        public override void ModelDegisti()
        {
            if (FindForm() as BaseForm != null && !delegeeklendi)
            {
                delegeeklendi = true;
                base.BaseSuggestpane = (FindForm() as BaseForm).SuggestForm;

                if (BaseSuggestpane == null)
                {

                    BaseSuggestpane = new SuggestForm();
                    (FindForm() as BaseForm).SuggestForm = BaseSuggestpane;

                }

                BaseSuggestListe = (ListBoxControl)BaseSuggestpane.SuggestListe;

                // The name editors carry a reference back to this control in Tag.
                textEdit1.Tag = this;
                textEdit2.Tag = this;

                // Both name editors share one Leave handler.
                textEdit1.Leave += TextEdit1_Leave;
                textEdit2.Leave += TextEdit1_Leave;

                textEdit1.EnterMoveNextControl = true;
                textEdit2.EnterMoveNextControl = true;

                leaveekle();




                this.Enter += MTekMusteri_Enter;

            }


            RefreshData();

        }



        /// <summary>
        /// Loads the row by Id, then asks the database function getmusterikalis for Kalis. If the
        /// query returns no table, Kalis is 0.
        /// </summary>
        public Musteri MusteriFromDb(int musteriId)
        {
            Musteri mus = Velrevex.Interface.Data.ReadWrite<Musteri>(x => x.Id == musteriId).DataList.FirstOrDefault();

            DataSet ds = staticbag.DataSetAl("select getmusterikalis(" + musteriId + ")");
            if (ds.Tables.Count > 0)
            {
                mus.Kalis = ds.Tables[0].AsEnumerable().FirstOrDefault().Field<int>("getmusterikalis");
            }
            else
            {
                mus.Kalis = 0;
            }

            return mus;
        }



        /// <summary>
        /// Shows the stay count: the cached or database Kalis, plus 1 when eskimus marks a linked
        /// record being added now. A stored Kalis of 2 with eskimus true shows 3 and sets Repeat.
        /// Records with Id 0 show 0.
        /// </summary>
        void GuestRepeatGoster()
        {
            int simdiGeliyor = eskimus == true ? 1 : 0;

            if (musteri.Id > 0)
            {
                Musteri fm = Velrevex.Interface.Data.ReadRam<Musteri>(musteri.Id);
                // The in-memory copy is preferred, and the database is read only when the cache
                // has no entry for this Id.
                Musteri checkmus = fm == null ? MusteriFromDb(musteri.Id) : fm;
                Bindmusteri.Kalis = checkmus == null ? 0 : checkmus.Kalis + simdiGeliyor;
                Bindmusteri.EkKalis = checkmus.EkKalis;
            }
            else
            {
                Bindmusteri.Kalis = 0;
            }



            BGelisSayisi.Text = Bindmusteri.Kalis.ToString();
            
            if (Bindmusteri.Kalis > 1)
            {
                Repeat = true;
            }
            else
            {
                Repeat = false;
            }
            Renklendir();

        }

        /// <summary>
        /// Colours come from the current skin so they follow the theme. Either karalistede flag
        /// gives the critical colour, otherwise Repeat gives the information colour, otherwise the
        /// window colour.
        /// </summary>
        void Renklendir() {

            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel);

            Color REpeatColor = skin.Colors[DevExpress.Skins.CommonSkins.SkinInformationColor];
            Color NormalColor = skin.CommonSkin.Colors.GetColor(DevExpress.Skins.CommonColors.Window);
            Color RedColor = skin.Colors[DevExpress.Skins.CommonSkins.SkinCriticalColor];

            if (Benzerisimkaralistede || (musteri.Karalistede??false) || (musteri.Benzerisimkaralistede??false))
            {
                // The message is shown only when the group turns red, not on every repaint call.
                if (layoutControlGroup1.AppearanceGroup.BackColor != RedColor)
                {
                    GenelStaticler.UserMessages?.MesajVer("Bu Rezervasyon KaraListede Misafir İçeriyor");
                }
                layoutControlGroup1.AppearanceGroup.BackColor = RedColor;
            }
            else
            {
                if (Repeat)
                {
                    layoutControlGroup1.AppearanceGroup.BackColor = REpeatColor;

                }
                else
                {
                    layoutControlGroup1.AppearanceGroup.BackColor = NormalColor;
                }
            }
        }



        /// <summary>
        /// Stops the form's context tracking musteri and its MusteriKonaklamaEk. For
        /// GecelemeMusteri rows it clears Id and MusteriId, so the same object carries no existing
        /// key.
        /// </summary>
        private void MusteriDegistirModelDegistir()
        {
            var db = (FindForm() as BaseTanimForm).AnaModel.GetRep()._dbContext;
            var enstate =db.Entry(musteri).State;
            // The MusteriKonaklamaEk reference is saved before detaching and assigned back
            // afterwards.
            var musekık = musteri.MusteriKonaklamaEk;

            db.Entry(musteri.MusteriKonaklamaEk).State = System.Data.Entity.EntityState.Detached;
            db.Entry(musteri).State = System.Data.Entity.EntityState.Detached;
            musteri.MusteriKonaklamaEk = musekık;



            if (TekModel.GetType() == typeof(GecelemeMusteri))
            {
                musteri.Id = 0;
                (TekModel as GecelemeMusteri).MusteriId = 0;
                (TekModel as GecelemeMusteri).Musteri = musteri;
            }


        }

        /// <summary>
        /// Fills Bindmusteri from whichever model is set; if both are set, TekModelapo is handled
        /// last and its musteri wins. A null musteri is replaced by an empty one with a fresh
        /// MusteriKonaklamaEk.
        /// </summary>
        protected override void RefreshData(bool modeldengeldi = false)
        {

            if (TekModel != null)//Gecelemeden geliyor
            {
                tektype = TekModel.GetType();
                musteri = (TekModel as GecelemeMusteri).Musteri;
                // The Bekle button shows the row's ColumnOrder.
                Bekle.Text = ((GecelemeMusteri)TekModel).ColumnOrder.ToString();
                BCikar.Visible = true;
                Bekle.Visible = true;
                if (musteri == null)
                {
                    musteri = new Musteri() { MusteriKonaklamaEk = new MusteriKonaklamaEk(), Kalis = 0, Benzerisimkaralistede = null };
                }
                Bindmusteri.Ad = musteri.Ad;
                Bindmusteri.Soyadi = musteri.Soyadi;
                Bindmusteri.yas = musteri.yas;
                Bindmusteri.DogumTarihi = musteri.DogumTarihi;

                // When modeldengeldi is true, Bindmusteri is updated but the editors keep their
                // current text.
                if (!modeldengeldi)
                {
                    // ReadValue pulls the new Bindmusteri values into the editors.
                    textEdit1.DataBindings[0].ReadValue();
                    textEdit2.DataBindings[0].ReadValue();
                    textEdit3.DataBindings[0].ReadValue();
                    dateEdit1.DataBindings[0].ReadValue();
                }
                // Only the GecelemeMusteri path refreshes the stay count and colour.
                GuestRepeatGoster();
            }

            if (TekModelapo != null)//Rezervasyon panelden değiştiriliyor
            {
                tektype = TekModelapo.GetType();
                musteri = (Musteri)TekModelapo;
                // Editing a Musteri directly hides the add, remove and count buttons.
                BCikarLayout2.Visibility = LayoutVisibility.Never;
                BEkleLayout.Visibility = LayoutVisibility.Never;
                layoutControlItem5.Visibility = LayoutVisibility.Never;
                if (musteri == null) musteri = new Musteri() { MusteriKonaklamaEk = new MusteriKonaklamaEk(), Kalis = 0, Benzerisimkaralistede = null };
                Bindmusteri.Ad = musteri.Ad;
                Bindmusteri.Soyadi = musteri.Soyadi;
                Bindmusteri.yas = musteri.yas;
                Bindmusteri.DogumTarihi = musteri.DogumTarihi;
                textEdit1.DataBindings[0].ReadValue();
                textEdit2.DataBindings[0].ReadValue();
                textEdit3.DataBindings[0].ReadValue();
                dateEdit1.DataBindings[0].ReadValue();
            }




        }

        /// <summary>
        /// Loads musteri's related entities through the form's context before remembering it as
        /// OncekiMus, so a later AutoMergeBirlestir gets the previous record with its related data
        /// loaded.
        /// </summary>
        public override void OncekiMusAt()
        {

            musteri.TumEkleriniIncludeEt((FindForm() as BaseTanimForm).baseentity.aktifrep._dbContext);
            OncekiMus = musteri;

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'NEIL becomes
        /// O''NEIL. Null stays null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger?.Replace("'", "''");
        }

        /// <summary>
        /// Applies the snapshot taken by UpdateYazılanModel to musteri and pushes the result back
        /// to the model. It may link an existing record automatically and then updates the
        /// karalistede state from a background query, with UI changes going through bt.Invoke.
        /// </summary>
        public async Task LeaveIslemkler()

        {



            var bt = FindForm() as BaseForm;
            if (bt != null)
            {
                bt.Invoke(new MethodInvoker(delegate
                {
                    bt.Suggestpane.Visible = false;
                }));
            }



            // Same name and birth date as typed: only the age and date are written to the current
            // record, and nothing is copied or replaced.
            if (musteri?.Ad == EditlenenMusteri.Ad && musteri?.Soyadi == EditlenenMusteri.Soyadi && (musteri?.DogumTarihi == EditlenenMusteri.DogumTarihi))
            {
                musteri.DogumTarihi = EditlenenMusteri.DogumTarihi;
                musteri.yas = EditlenenMusteri.yas;
                if (idilebaglandi) degisenigoster();
            }
            else
            {
                if (Benzerisimkaralistede)
                {
                    Benzerisimkaralistede = false;
                    Renklendir();

                }

                // The row no longer stands for a linked record, so the count will not add the
                // current stay.
                eskimus = false;


                if (musteri == null)
                {
                    musteri = new Musteri() { Ad = EditlenenMusteri.Ad, Soyadi = EditlenenMusteri.Soyadi, yas = EditlenenMusteri.yas, DogumTarihi = EditlenenMusteri.DogumTarihi, Kalis = 0, MusteriKonaklamaEk = new MusteriKonaklamaEk() };
                }
                else
                {

                    // The record is remembered before its fields are overwritten, so a later merge
                    // can still reach the earlier person.
                    OncekiMusAt();


                    if (musteri.Id > 0)//db den geliyorsa
                    {

                        if (Idilegelenmusteri == null)
                        {
                            Idilegelenmusteri = musteri;
                        }

                        // For GecelemeMusteri rows the typed values go to the object returned by
                        // YeniMusteriKopyala, not to the loaded record.
                        if (tektype == typeof(GecelemeMusteri))
                        {
                            musteri = musteri.YeniMusteriKopyala((FindForm() as BaseTanimForm).baseentity.aktifrep._dbContext,AnaFormFrez);
                        }

                       

                        musteri.Ad = EditlenenMusteri.Ad;
                        musteri.Soyadi = EditlenenMusteri.Soyadi;
                        musteri.yas = EditlenenMusteri.yas;
                        musteri.DogumTarihi = EditlenenMusteri.DogumTarihi;
                        // The count belonged to the loaded person, so it is reset once the name
                        // differs.
                        musteri.Kalis = 0;


                    }
                    else//Eğer yeni eklenmişse, Value ataması gerekiyor
                    {
                        musteri.Ad = EditlenenMusteri.Ad;
                        musteri.Soyadi = EditlenenMusteri.Soyadi;
                        musteri.DogumTarihi = EditlenenMusteri.DogumTarihi;
                        musteri.yas = EditlenenMusteri.yas;
                    }


                }
                degisenigoster();

                if (TekModelapo == null)
                {
                    if (tektype != typeof(GecelemeMusteri) && bt != null)  //Eğer MtekBaseden değil de rezervasyon'dan geliyorsa sürekli içeriği goster denilirse boş geliyor rezervasyona girince yazılı geliyor, gecelemeden gelen musteri zaten dbye kaydediliyor
                    {

                        bt.Invoke(new MethodInvoker(delegate
                        {
                            TekModelapo = musteri;
                        }));
                    }
                }
            }


            // Writes the resulting musteri back into the owning model, refreshes the count for
            // GecelemeMusteri rows and runs the form's OzelAction if one is set.
            if (bt != null && TekModel != null)
            {
                bt.Invoke(new MethodInvoker(delegate
                {

                    if (tektype == typeof(GecelemeMusteri))
                    {
                        if (TekModel != null)
                        {
                            (TekModel as GecelemeMusteri).Musteri = musteri;
                            GuestRepeatGoster();
                        }
                    }
                    if (tektype == typeof(Musteri))
                    {
                        TekModelapo = musteri;
                    }
                    if ((bt as BaseTanimForm).OzelAction != null) (bt as BaseTanimForm).OzelAction();
                }));
            }




            

            // Started before the automatic link so it runs while that work proceeds; it is awaited
            // further down and skips musteri's own Id.
            var Karalistetask = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnectAsync("select musteri.* from musteri where ad = '" + SqlMetin(musteri.Ad) + "' and soyadi ='" + SqlMetin(musteri.Soyadi) + "'  and karalistede = true and id != " + musteri.Id + ";");
            
            // Automatic linking is tried only for new records (Id 0) that have a birth date, and
            // never inside the nested leave run. The query keeps the single row with the same Ad,
            // Soyadi and birth date and the highest kalis, and the date is written as yyyy-MM-dd
            // in the invariant culture so the locale cannot change the literal.
            if (!AutoMerge &&  musteri.Id == 0  && musteri.DogumTarihi != null)
            {
                DataSet ds = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnect("select musteri.*,muskalis.kalis from musteri left join getmusterikalis(musteri.id) as muskalis on true  where ad = '" + SqlMetin(musteri.Ad) + "' and soyadi ='" + SqlMetin(musteri.Soyadi) + "' and dogumtarihi  = '" + musteri.DogumTarihi.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' order by muskalis.kalis desc limit 1;");
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    DataRow dr = ds.Tables[0].Rows[0];

                    int musid = dr.Field<int>("id");
                    // Read as nullable because the joined kalis column can be null.
                    int? kalis = dr.Field<int?>("kalis");

                    // AutoMerge is set before linking so the nested leave call below takes the
                    // refresh path rather than searching again.
                    AutoMerge = true;
                    idlibagla(musid, true);

                    // The parameter check below runs only when the linked person is the
                    // ColumnOrder 1 guest of the first Geceleme.
                    Musteri firstMus = AnaFormFrez.Gecelemeler.FirstOrDefault().GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault().Musteri;

                    if(firstMus.Adsoyad == musteri.Adsoyad && firstMus.DogumTarihi == musteri.DogumTarihi)
                    {
                        OnbParam otoGR =Velrevex.Interface.Data.ReadRam<OnbParam>(x=>x.Silinmis == false && x.Parametre == OnbParamTip.OtomatikGolden).FirstOrDefault();
                        if(otoGR != null)
                        {
                            if (Convert.ToBoolean(otoGR.Deger))
                            {
                                OnbParam otoGRMin = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.OtomatikGoldenMin).FirstOrDefault();

                                if (otoGRMin != null)
                                {
                                    if (Convert.ToInt32(otoGRMin.Deger) > 0)
                                    {
                                        // With OtomatikGoldenMin 5, a kalis of 5 gives 6 > 5 and
                                        // sets VipId, while 4 gives 5 and does not. A null kalis
                                        // makes the sum null and the comparison false.
                                        if (kalis + 1  >  Convert.ToInt32(otoGRMin.Deger))
                                        {
                                            AnaFormFrez.RezDetayEk.VipId = Velrevex.Interface.Data.ReadSrv<Vip>(s => s.Kodu == "G").FirstOrDefault().Id;
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // Runs the whole leave sequence again for the linked record; with AutoMerge
                    // still true that run only refreshes the count and clears the flag.
                    MTekBase_Leave("ATLA", new EventArgs());
                    
                    GenelStaticler.RForm.BasitAlert("OTO MERGE", musteri.Ad +" "+ musteri.Soyadi + "  " + musteri.Id);

                    AutoMerge = false;
                }
               
                

            }

            if (AutoMerge)
            {
                
                GuestRepeatGoster();
                AutoMerge = false;
            }

            
            // When musteri is itself marked Karalistede the flag is left alone; otherwise
            // Renklendir is called only when the flag actually changes.
            var dt5 = await Karalistetask;
            if(musteri.Karalistede != true || musteri.Karalistede == null)
            {
                if(dt5.Tables.Count > 0)
                {
                    if (dt5.Tables[0].Rows.Count > 0)
                    {
                        if (!Benzerisimkaralistede)
                        {
                            Benzerisimkaralistede = true;
                            Renklendir();
                        }
                    }
                    else
                    {
                        if (Benzerisimkaralistede)
                        {
                            Benzerisimkaralistede = false;
                            Renklendir();
                        }
                    }

                    // The lookup result is stored on the record as well as on the control.
                    musteri.Benzerisimkaralistede = Benzerisimkaralistede;




                }
            }


        }

        /// <summary>
        /// The form's baseentity as a Rez, or null when it is some other type.
        /// </summary>
        public Rez AnaFormFrez { get
            {
                return (FindForm() as BaseTanimForm).baseentity as Rez;
            }
         }

        /// <summary>
        /// Only clears idilebaglandi, which marks a row linked by an automatic merge.
        /// </summary>
        void degisenigoster()
        {
            
            idilebaglandi = false;
        }

        /// <summary>
        /// async void because it is an event handler; callers cannot await it.
        /// </summary>
        public override async void MTekBase_Leave(object sender, EventArgs e)
        {
            await LeaveIslem(sender, e);

        }



        /// <summary>
        /// UpdateYazılanModel must run first so EditlenenMusteri holds the editor values that
        /// LeaveIslemkler compares.
        /// </summary>
        public override async Task LeaveIslem(Object sender, EventArgs e)
        {
            UpdateYazılanModel();
            await LeaveIslemkler();
        }




        private async void MTekMusteri_Enter(object sender, EventArgs e)
        {

        }

        #region Suggestbox Yazıyor

        /// <summary>
        /// Runs on leaving either name editor. When the form implements ISuggestAlir, it builds a
        /// ProfilMergeUserControl from the form's panel and this row.
        /// </summary>
        private void TextEdit1_Leave(object sender, EventArgs e)
        {
            textmusteri.Ad = textEdit1.Text;
            textmusteri.Soyadi = textEdit2.Text;

            if (FindForm() is ISuggestAlir)
            {
                panendeg pv = (panendeg)(FindForm() as ISuggestAlir).panel;
                ProfilMergeUserControl.Craate(pv.panelmus, pv.Liste, this, pv);
            }

        }

        /// <summary>
        /// Searches in tiers: if both names have at least 2 characters, candidates share the first
        /// two letters of each. Otherwise Ad with 3 or more characters matches on its first three,
        /// then Soyadi likewise. Ad "ABC" with Soyadi "D" uses the Ad tier; "AB" with "C" matches
        /// none and sends an empty list.
        /// </summary>
        protected void SuggestOnKeyUp(Object sender, KeyEventArgs e)
        {

            if (!UpdateYazılanModel()) return;
            List<Musteri> mus = new List<Musteri>();

            if (EditlenenMusteri.Ad.Length > 1 && EditlenenMusteri.Soyadi.Length > 1)
            {
               

                mus = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableListPredicate<Musteri>(s => s.Ad != null
                                                                                                          && s.Soyadi != null
                                                                                                          && s.Ad.Length > 1
                                                                                                          && EditlenenMusteri.Ad.Length > 1
                                                                                                          && s.Ad.Substring(0, 2) == EditlenenMusteri.Ad.Substring(0,2)
                                                                                                          && s.Soyadi.Length > 1
                                                                                                          && EditlenenMusteri.Soyadi.Length > 1
                                                                                                          && s.Soyadi.Substring(0,2) == EditlenenMusteri.Soyadi.Substring(0, 2)).ToList();

            }else if (EditlenenMusteri.Ad.Length > 2 )
            {

                mus = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableListPredicate<Musteri>(s => s.Ad != null
                                                                                                        && s.Ad.Length > 2 
                                                                                                        && EditlenenMusteri.Ad.Length > 2 
                                                                                                        && s.Ad.Substring(0, 3) == EditlenenMusteri.Ad.Substring(0, 3)).ToList();

            }
            else if (EditlenenMusteri.Soyadi.Length > 2  )
            {
                mus = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableListPredicate<Musteri>(s => s.Soyadi != null 
                                                                                                        && s.Soyadi.Length > 2
                                                                                                        && EditlenenMusteri.Soyadi.Length > 2
                                                                                                       && s.Soyadi.Substring(0, 3) == EditlenenMusteri.Soyadi.Substring(0, 3)).ToList();
            }

            mus.Sort(new MusteriComparer(EditlenenMusteri));



            Musteri llm = mus.FirstOrDefault();
            bool esittir = false;

            // esittir tells the form that the best-ranked candidate has exactly the typed name.
            if (llm?.Ad == EditlenenMusteri.Ad && llm?.Soyadi == EditlenenMusteri.Soyadi)
                esittir = true;


            (FindForm() as BaseForm).SuggestOnKeyUp(sender, e, mus, esittir);
        }

        /// <summary>
        /// Passes key-down handling straight to the form's shared suggest logic.
        /// </summary>
        protected void SuggestOnKeyDown(Object sender, KeyEventArgs e)
        {
            (FindForm() as BaseForm).SuggestOnKeyDown(sender, e);
        }
        #endregion

        /// <summary>
        /// Copies only the names into the editors and clears eskimus; musteri itself is not
        /// replaced.
        /// </summary>
        public override void idsizkopya(Object obj)
        {
            eskimus = false;
            Musteri incmus = obj as Musteri;
            
            Bindmusteri.Ad = incmus.Ad;
            Bindmusteri.Soyadi = incmus.Soyadi;
            textEdit1.DataBindings[0].ReadValue();
            textEdit2.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Accepts a Musteri, a Muskısa or an int Id, but only the Id is used afterwards: the
        /// record is loaded through the form's context and replaces musteri and the editor values.
        /// The previous musteri is captured first so that a merge can pass it to
        /// AutoMergeBirlestir.
        /// </summary>
        public override void idlibagla(Object obj,bool merge = false)
        {

            eskimus  = true;

            if(Idilegelenmusteri == null)
            {
                Idilegelenmusteri = musteri;
            }

            Musteri incmus = null;

            if (obj is Musteri)
            {
                incmus = obj as Musteri;
            }


            if (obj is ProfilMergeUserControl.Muskısa)
            {
                ProfilMergeUserControl.Muskısa  muskasa = obj as ProfilMergeUserControl.Muskısa;
                incmus = new Musteri();
                incmus.Id = muskasa.id;
                incmus.Ad = muskasa.adi;
                incmus.yas = muskasa.yas;
                incmus.Soyadi = muskasa.soyadi;
                incmus.DogumTarihi = muskasa.Dogtar;
            }





            if (obj is int)
            {
                incmus = new Musteri();
                incmus.Id = (int)obj;
            }




            OncekiMusAt();



            // Find returns the entity the context already tracks, or loads it.
            musteri = (FindForm() as BaseTanimForm).baseentity.aktifrep._dbContext.Set<Musteri>().Find(incmus.Id);

            
            musteri.TumEkleriniIncludeEt((FindForm() as BaseTanimForm).baseentity.aktifrep._dbContext);

            Bindmusteri.Ad = musteri.Ad;
            Bindmusteri.Soyadi = musteri.Soyadi;
            Bindmusteri.yas = musteri.yas;
            Bindmusteri.DogumTarihi = musteri.DogumTarihi;
            textEdit1.DataBindings[0].ReadValue();
            textEdit2.DataBindings[0].ReadValue();
            textEdit3.DataBindings[0].ReadValue();
            dateEdit1.DataBindings[0].ReadValue();
            
            if (merge)
            {
                musteri.AutoMergeBirlestir(OncekiMus, AnaFormFrez,(FindForm() as BaseTanimForm).baseentity.aktifrep._dbContext);
            }
            // Marks the row as linked by a merge; degisenigoster clears this on a later leave.
            if (merge) idilebaglandi = true;

            if(musteri.MusteriKonaklamaEk != null)
            {
                // Both notification states on the linked record's MusteriKonaklamaEk are reset to
                // null.
                musteri.MusteriKonaklamaEk.KbsCinBildirimDurumu = null;
                musteri.MusteriKonaklamaEk.KbsCoutBildirimDurumu = null;
            }

        }

        /// <summary>
        /// Removes the row only while MCoklu holds more than one non-deleted GecelemeMusteri, so
        /// the last guest cannot be removed; without MCoklu nothing happens.
        /// </summary>
        public override void MTekSil(MTekBase mtekbase)
        {
            if (MCoklu != null)
            {

                List<GecelemeMusteri> sililiste = ((IList<GecelemeMusteri>)MCoklu.AAltModel).Where(c => !c.Silinmis).ToList();

                if (sililiste.Count > 1)

                {

                    MCoklu.MTekSil2<GecelemeMusteri>(mtekbase);

                }



            }
        }

        #region Database ilişkiler
        public override void ModelUpdate(object obj)
        {
            // Passes the object to the base ModelIncele2 as a Musteri, with the extra argument set
            // to true.
            ModelIncele2<Musteri>((Musteri)obj, true);

        }





        public override bool ModelIncele(IRenvivelMap Model)
        {
           // Passes the model to the base ModelIncele2 with GecelemeMusteri and Musteri as the
           // type arguments.
           return ModelIncele2<GecelemeMusteri, Musteri>(Model);
            
            
        }
        #endregion

    }
}

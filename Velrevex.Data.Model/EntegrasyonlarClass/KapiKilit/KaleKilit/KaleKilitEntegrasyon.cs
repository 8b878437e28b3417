using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using System;
using System.Linq;
using System.Runtime.InteropServices;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.KapiKilit.KaleKilit
{
    /// <summary>
    /// Wraps the LevelLock encoder library; every native call returns a short where zero means
    /// success and any other value is shown to the user as an error code.
    /// </summary>
    public class KaleKilitEntegrasyon
    {
        /// <summary>
        /// The library is loaded from a fixed absolute path, so the DLL must be installed in that
        /// folder on every workstation that encodes cards.
        /// </summary>
        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_InitializeSystem(short LockType);

        /// <summary>
        /// Native arrays are passed as "ref byte" to their first element, so the managed array must
        /// already be as long as the library expects to read or write.
        /// </summary>
        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_SetAuthCode(ref byte RegCode,
            short WorkSector, short ShowSectorMain, short ShowExtSector1,
            short ShowExtSector2, short PubDoorSector,
            short ExtendSector1, short ExtendSector2);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_ReadRoomStructure();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_CheckIssuer();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_CompareRegCode(ref byte OldRegCode,
            ref byte NewRegCode);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_IssueChiefCard();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_IssueBlankCard();

        /// <summary>
        /// RoomPara takes four bytes (area, building, floor, lock number) and StartTime/EndTime
        /// take twelve ASCII digits each.
        /// </summary>
        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_IssueGuestCard(ref byte RoomPara,
            ref byte Suite, ref short PubDoor, ref byte OptionNO, ref byte StartTime,
            ref byte EndTime, ref byte OpPara, short ExtRoomAmt);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_SetGuestCardExtData(ref byte RoomPara,
            ref byte Suite, ref byte StartTime, ref byte OpPara, short SequenceNO);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_GuestCardByName(ref byte RoomName, ref byte Suite,
            ref short PubDoor, ref byte OptionNO, ref byte StartTime, ref byte EndTime,
            ref byte OpPara, short ExtRoomAmt);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_SetGuestCardExtByName(ref byte RoomName, ref byte Suite,
            ref byte StartTime, ref byte OpPara, short SequenceNO);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_WriteData(ref byte WriteData,
            ref byte WriteKey, short SectorToWrite);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_WriteKey(ref byte OldKey, ref byte NewKey,
            short SectorToWrite);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_ReadCardInfo(short lang, ref byte CardType,
            ref byte CardInfo);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_ReadCard(ref byte CardType, ref byte CardInfo);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_ReadCardID(ref byte CardID);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_ReadData(ref byte ReaadData, ref byte ReaadKey,
            short SectorToRead);

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_BeepOk();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_BeepFailure();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_BeepAlarm();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_FreeSystem();

        [DllImport("C:\\Velrevex2KaleKilit\\LevelLock.dll")]
        private static extern short LV3_FreeRoomStructure();

        /// <summary>
        /// Holds the result of the last issuer check; nonzero there triggers initialisation and
        /// authorisation.
        /// </summary>
        public short Control { get; set; }

        /// <summary>
        /// Initialisation must run before Auth, because the authorisation code is set on a system
        /// the library has already initialised.
        /// </summary>
        public void Kontrol()
        {
            Control = LV3_CheckIssuer();
            if (Control != 0)
            {
                InitKapi();
                Auth();
            }
        }

        /// <summary>
        /// Bu metot şef kartı yaratma işini yapmaktadır.
        /// </summary>
        public void SefKartYap()
        {
            short kontrol;
            kontrol = LV3_IssueChiefCard();
            if (kontrol != 0)
                MessageBox.Show("Error Code: " + kontrol);
            else
                LV3_BeepOk();
        }

        /// <summary>
        /// Bu metot kartı temizlemek için kullanılmaktadır.
        /// </summary>
        public void KartTemizle()
        {
            short kontrol;
            kontrol = LV3_IssueBlankCard();
            if (kontrol != 0)
                MessageBox.Show("Error Code: " + kontrol);
            else
                LV3_BeepOk();
        }

        /// <summary>
        /// Bu metot kart okutmak için kullanılmaktadır.
        /// </summary>
        public string KartOku()
        {
            // The card type byte is an out value filled by the library; the 5000-byte buffer must
            // be large enough for whatever text it writes back.
            byte kartBilgisi;
            byte[] kartBilgisiV = new byte[5000];
            kartBilgisi = 0;
            string olay;
            short Oku = LV3_ReadCardInfo(0, ref kartBilgisi, ref kartBilgisiV[0]);
            if (Oku != 0)
                return "Error Code: " + Oku;
            else
            {
                LV3_BeepOk();
                // The whole buffer is decoded, so the returned string carries trailing zero
                // characters after the card text.
                olay = System.Text.Encoding.Default.GetString(kartBilgisiV);
                return olay;
            }
        }

        public string KartIdOku()
        {
            // The library writes the card identifier into these eight bytes.
            byte[] cardId = new byte[8];
            string donenId;
            short Oku = LV3_ReadCardID(ref cardId[0]);
            if (Oku != 0)
            {
                // A failed read returns an empty string rather than an error text, unlike KartOku.
                return "";
            }
            else
            {
                donenId = System.Text.Encoding.Default.GetString(cardId);
                return donenId;
            }
        }

        /// <summary>
        /// Issues a guest card for the room of the reservation's default night, valid from check-in
        /// to check-out. It returns false only when the room has no door mapping; encoder errors
        /// are shown but still return true.
        /// </summary>
        public bool KapiKilitYap(Rez rez)
        {
            var kapi = Interface.Data.ReadRam<OdaKapiBaglanti>(s => s.OdaId == rez.DefGeceleme().OdaId).FirstOrDefault();
            if (kapi == null)
            {
                GenelStaticler.UserMessages.MesajVer("Odanın Kapı İle Olan Bağlantısını Tanımlayın");
                return false;
            }
            short kontrol;
            // The card is blanked first so an old key is overwritten; a failure here is reported
            // but issuing still goes on.
            kontrol = LV3_IssueBlankCard();
            if (kontrol != 0)
                MessageBox.Show("Error Code: " + kontrol);
            byte[] roomPara = new byte[4];
            byte[] suite = new byte[8];
            short[] pubDoorV;
            byte[] optionNO = new byte[3];
            byte[] startTime = new byte[12];
            byte[] endTime = new byte[12];
            DateTime firstDate;
            string formattedNgay;
            DateTime secondDatum;
            string format2Ngay;
            byte[] opPara = new byte[8];
            short extRoomAmt;
            // The extra reservation details are looked up by the reservation's own Id; a missing
            // row falls back to the default times below.
            var siramrezdetayek = Interface.Data.ReadRam<RezDetayEk>(s => s.Id == rez.Id).FirstOrDefault();
            var defaultDate = Convert.ToDateTime("13:00:00");
            var tarihSaat2 = Convert.ToDateTime("13:00:00");
            // A stored time of exactly midnight is treated as unset and falls back to 13:00, the
            // same default used for check-out.
            var cinsaat = siramrezdetayek?.CinSaat != null && (siramrezdetayek.CinSaat.Value.Minutes != 0
                                                              || siramrezdetayek.CinSaat.Value.Hours != 0 ||
                                                              siramrezdetayek.CinSaat.Value.Seconds != 0) ? siramrezdetayek.CinSaat.Value : defaultDate.TimeOfDay;
            var coutsaat = siramrezdetayek?.CoutSaat != null && (siramrezdetayek.CoutSaat.Value.Minutes != 0
                             || siramrezdetayek.CoutSaat.Value.Hours != 0 ||
                             siramrezdetayek.CoutSaat.Value.Seconds != 0) ? siramrezdetayek.CoutSaat.Value : tarihSaat2.TimeOfDay;
            firstDate = rez.CinTarih + cinsaat;
            // For example, check-in on 5 March 2024 with the default time gives "202403051300",
            // exactly the twelve bytes the buffer holds.
            formattedNgay = firstDate.ToString("yyyyMMddHHmm");
            for (int i = 0; i < startTime.Length; i++)
                startTime[i] = System.Text.Encoding.ASCII.GetBytes(formattedNgay)[i];
            secondDatum = rez.CoutTarih + coutsaat;
            format2Ngay = secondDatum.ToString("yyyyMMddHHmm");
            for (int i = 0; i < endTime.Length; i++)
                endTime[i] = System.Text.Encoding.ASCII.GetBytes(format2Ngay)[i];
            // Each mapping value is cast to a byte, so values above 255 wrap silently.
            roomPara[0] = (byte)kapi.Area;
            roomPara[1] = (byte)kapi.Build;
            roomPara[2] = (byte)kapi.Floor;
            roomPara[3] = (byte)kapi.RoomKilit;
            // No public doors and no extra rooms are granted; the suite, option and operation
            // buffers stay all zero.
            pubDoorV = new short[1];
            pubDoorV[0] = 0;
            extRoomAmt = 0;
            kontrol = LV3_IssueGuestCard(ref roomPara[0], ref suite[0],
                ref pubDoorV[0], ref optionNO[0], ref startTime[0],
                ref endTime[0], ref opPara[0], extRoomAmt);
            if (kontrol != 0)
                MessageBox.Show("Error Code: " + kontrol);
            else
            {
                LV3_BeepOk();
            }
            return true;
        }

        /// <summary>
        /// Reads the sixteen-character registration code from the front-office parameters and
        /// passes it to the encoder with fixed sector numbers.
        /// </summary>
        public void Auth()
        {
            byte[] regCode = new byte[16];
            string regCodeV = "";
            short Kontrol;
            var satir = Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.KaleKilitInitialize).FirstOrDefault();
            if (satir != null)
            {
                if (satir.Deger.Length != 0)
                {
                    regCodeV = satir.Deger;
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Lütfen Entegrasyon Numarasını Tanımlayın");
                    return;
                }
            }
            else
            {
                // With no parameter row at all, authorisation is skipped without any message.
                return;
            }
            // The code must be exactly sixteen ASCII bytes to fill the buffer; any other length is
            // rejected before calling the library.
            if (System.Text.Encoding.ASCII.GetBytes(regCodeV).Length != 16)
            {
                MessageBox.Show("Registration Code Error");
            }
            else
            {
                for (int i = 0; i < System.Text.Encoding.ASCII.GetBytes(regCodeV).Length; i++)
                    regCode[i] = System.Text.Encoding.ASCII.GetBytes(regCodeV)[i];
                // Sector order is work, main show, two extra show sectors, public door, then two
                // extend sectors.
                Kontrol = LV3_SetAuthCode(ref regCode[0], Convert.ToInt16(11), Convert.ToInt16(4),
                         Convert.ToInt16(2), Convert.ToInt16(3), Convert.ToInt16(7),
                         Convert.ToInt16(5), Convert.ToInt16(6));
                if (Kontrol != 0)
                    MessageBox.Show("Error Code: " + Kontrol);
                else
                {
                    LV3_BeepOk();
                }
            }
        }

        public void InitKapi()
        {
            short Okey;
            // Lock type five is passed to the library; the initialisation result is not checked.
            short lockType = Convert.ToInt16(5);
            Okey = LV3_InitializeSystem(lockType);
        }
    }
}

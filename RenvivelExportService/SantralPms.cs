using System;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

/// <summary>
/// The export service's link to the telephone exchange (PBX) of a Santral row: over a com port the
/// exchange sends one call record a line; a tellog link leaves the records in a file that Manager
/// reads. Each record goes to Teldata.TelDataCekIsle, which charges the call to the room.
/// </summary>
public class SantralPms
{
    public Santral getSantral;
    public SerialPort comPort;
    private readonly StringBuilder gelen = new StringBuilder();

    /// <summary>
    /// Opens the com port with the row's settings; a tellog link has no port. False (logged)
    /// when the port cannot be opened.
    /// </summary>
    public async Task<bool> Open()
    {
        if (getSantral.Baglanti == SantralBaglanti.Tellog)
            return true;
        try
        {
            comPort = new SerialPort(getSantral.ComPort, getSantral.ComBaudrate, (Parity)getSantral.ComParity,
                                     getSantral.ComDataBit, (StopBits)getSantral.ComStopBit);
            comPort.Handshake = (Handshake)getSantral.ComFlowControl;
            comPort.Open();
            await TextLog.WriteToIslemLog("SANTRAL", "Com Port Açıldı. Port:" + getSantral.ComPort);
            return true;
        }
        catch (Exception ex)
        {
            await TextLog.WriteToIslemLog("HATA", "Com Port Açılamadı. Port:" + getSantral.ComPort + " Hata:" + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Hands each complete line that arrives on the port to getPacketToRenvivel; a part line
    /// waits for the rest.
    /// </summary>
    public void PacketListen()
    {
        comPort.DataReceived += async (sender, e) =>
        {
            string[] satirlar;
            lock (gelen)
            {
                gelen.Append(comPort.ReadExisting());
                string metin = gelen.ToString();
                int son = metin.LastIndexOf('\n');
                if (son < 0) return;
                gelen.Remove(0, son + 1);
                satirlar = metin.Substring(0, son).Split('\n');
            }
            foreach (string satir in satirlar)
            {
                string packet = satir.TrimEnd('\r');
                if (packet.Trim() == "") continue;
                await TextLog.WriteToIslemLog("SANTRAL", "GELEN <= " + packet);
                try
                {
                    await getPacketToRenvivel(packet);
                }
                catch (Exception ex)
                {
                    await TextLog.WriteToIslemLog("SANTRAL", "KAYIT ISLENEMEDI <= " + packet + " Hata:" + ex.ToString());
                }
            }
        };
    }

    /// <summary>
    /// Records one call record with the field positions and pricing of the Santral row.
    /// </summary>
    public async Task getPacketToRenvivel(string packet)
    {
        var islem = new SantralTelIslem
        {
            OdaBas = getSantral.OdaBas, OdaBit = getSantral.OdaBit,
            KontorBas = getSantral.KontorBas, KontorBit = getSantral.KontorBit,
            TelBas = getSantral.TelBas, TelBit = getSantral.TelBit,
            ZamanBas = getSantral.ZamanBas, ZamanBit = getSantral.ZamanBit,
            SureBas = getSantral.SureBas, SureBit = getSantral.SureBit,
            DepkodId = getSantral.DepkodId,
            DovizId = getSantral.DovizId,
            KontorSaniye = getSantral.KontorSaniye,
            Maliyet = getSantral.Maliyet, Satis = getSantral.Satis,
            IslemeTipi = (SantralIslemeTipi)getSantral.IslemeTipi,
            TellogAdres = getSantral.TellogAdres,
            SantralMarka = getSantral.Marka,
            SantralBaglanti = getSantral.Baglanti,
            Packet = packet
        };
        ReturnService sonuc = Teldata.TelDataCekIsle(islem);
        if (sonuc != null && sonuc.Kodu == ReturnServiceKodu.Hata)
            await TextLog.WriteToIslemLog("SANTRAL", "KAYIT ISLENEMEDI <= " + packet + " " + sonuc.Mesaj);
    }
}

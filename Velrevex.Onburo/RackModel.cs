/*
 * Holds one rack row: reservation and room ids, room texts, reservation status, guest names and
 * the Rez object, all as settable auto-properties.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.ComponentModel;

public class RackModel : INotifyPropertyChanged
{
    public int RezId { get; set; }
    public int OdaId { get; set; }
    public string OdaAdi { get; set; }
    public string OdaTemiz { get; set; }
    public string OdaKonum { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    #region Rez Status

    public string RezStatus { get; set; }

    /// <summary>
    /// Status is kept both as text and as a TipRezStatus value, and neither property updates the
    /// other.
    /// </summary>
    public TipRezStatus RezStatusTip { get; set; }

    #endregion Rez Status

    public string MisafirAdi { get; set; }
    public string TumMisafirler { get; set; }    // TÜM Misafirler

    public Rez rez { get; set; }
}

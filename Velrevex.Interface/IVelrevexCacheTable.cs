using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// One table held in memory (ReadRam reads it), kept up to date by change notices.
    /// </summary>
    public interface IVelrevexCacheTable
    {
        /// <summary>
        /// Applies changed rows (a List of RamTekUpdate of the table's type) to the table and
        /// tells the receivers.
        /// </summary>
        void ControlleriUpdateEt(object ramtekler);
        /// <summary>
        /// Loads the table: all rows when tam, else the rows changed since the last load.
        /// </summary>
        void Init(bool tam);
        /// <summary>
        /// A change notice for the row version gelenxid arrived.
        /// </summary>
        Task NotifyGeldi(string gelenxid);
        /// <summary>
        /// Writes the rows to the Cache folder, so the next start can begin from them.
        /// </summary>
        void Serilestir();
        string GetTypeName();
        string tabloadi();
        /// <summary>
        /// Rows held, and distinct ids among them (a difference means a row is held twice).
        /// </summary>
        int kayitsayver();
        int distkayitvsayver();
        DateTime LastUpdateTime { get; }
        string LastUpdateXmin { get; }
    }

    /// <summary>
    /// The in-memory rows of T, by id, and the receivers told of their changes.
    /// </summary>
    public interface IVelrevexCacheTable<T> : IVelrevexCacheTable where T : EnBaseModel
    {
        List<T> TableList { get; }
        IQueryable<T> Table { get; }
        IDictionary<int, T> Dict { get; }
        void SetAlici(IDataUpdateAlici alici);
        void UnSetAlici(IDataUpdateAlici alici);
    }
}

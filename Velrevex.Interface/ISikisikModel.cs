/*
 * Describes a model that returns a table name and a variable name and builds SQL text through
 * shared string buffers. It also exposes an Id, a Silinmis flag and RamdenInclude.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;

namespace Velrevex.Interface
{
    public interface ISikisikModel
    {
        String tabloadi();

        String SqlDegiskenadi();

        /// <summary>
        /// SqlBody and SqlDeclare are passed by ref, so this call and the two below can reassign
        /// the caller's strings as well as return one. SqlArrayAdi defaults to null and ustid to 0.
        /// </summary>
        String SqlArrayekle(ref String SqlBody, ref String SqlDeclare, String SqlDegikenAdi, String SqlArrayAdi = null, Int32 ustid = 0);

        String Sqlwhere(ref String SqlBody, ref String SqlDeclare, String SqlDegikenAdi, String SqlArrayAdi = null, Int32 ustid = 0);

        String SqlInsert(ref String SqlBody, ref String SqlDeclare, String SqlDegikenAdi, String SqlArrayAdi = null, Int32 ustid = 0);

        Boolean Silinmis { get; set; }

        Int32 Id { get; set; }

        void RamdenInclude();

    }
}

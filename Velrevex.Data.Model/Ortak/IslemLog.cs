/*
 * Serializable log record with a number, program name, title and message that can save itself on a
 * thread-pool thread.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class IslemLog : BaseModel
    {
        public IslemLog()
        {

        }

        public int No { get; set; }
        public string Program { get; set; }
        public string Baslik { get; set; }
        public string Mesaj { get; set; }

        /// <summary>Saves the log record off the caller's thread.</summary>
        public System.Threading.Tasks.Task<bool> IKaydetRunAsync()
        {
            // A new BasitParams is kept in a local because IKaydetRun takes it by ref; the task's
            // result is IKaydetRun's return value.
            return System.Threading.Tasks.Task.Run(() =>
            {
                IRenvivelParam p = new BasitParams();
                return IKaydetRun(ref p);
            });
        }
    }
}

/*
 * Collects id and type pairs and hands them in batches to a callback from a background loop.
 * Callers queue entries with AddToIncomingIdList, and StartTask launches TaskOperation. Every 2500
 * ms the loop takes the shared GenelStaticler.SelimlockObject lock, copies and clears the pending
 * list, and passes the copy to the action given to the constructor. EndTask cancels the token,
 * which the loop checks after each pass before it stops by throwing.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Base.DevTools
{
    public class DataUpdateListener
    {
        public Task UpdateTask;
        /// <summary>
        /// EndTask cancels this source, and the constructor reads its token for TaskOperation to
        /// check.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();
        private CancellationToken token;


        /// <summary>
        /// The callback receives a new list on each pass, and only when at least one entry is
        /// pending.
        /// </summary>
        public Action<List<IncomingIdList>> _OperationAction = null;
        public List<IncomingIdList> IncomingIdList = new List<IncomingIdList>();
        public int TimeElapse = 1500;

        public DataUpdateListener(Action<List<IncomingIdList>> OperationAction)
        {
            token = tokenSource.Token;
            _OperationAction = OperationAction;
        }
        public void StartTask()
        {
            UpdateTask = new Task(TaskOperation, token);
            UpdateTask.Start();
        }
        public async void TaskOperation()
        {
            await Task.Delay(0);

            try
            {
                if (token.IsCancellationRequested)
                {
                    Console.WriteLine(DateTime.Now.ToString() + " -> " + "Task Başlamadan İptal Edildi."); //Eğer bu task başladıktan çalışmıyorsa burada bitirilecek.
                    token.ThrowIfCancellationRequested();
                }

                while (true)
                {
                    await Task.Delay(2500);

                    Console.WriteLine(DateTime.Now.ToString() + " -> " + "Task Çalışıyor - " + Task.CurrentId);

                    // The lock is held across the callback too, so other code locking the same
                    // object waits until the action returns.
                    lock (GenelStaticler.SelimlockObject)
                    {
                        if (IncomingIdList.Count > 0)
                        {
                            // The copy lets the shared list be cleared at once while the callback
                            // keeps its own batch. Entries added later wait for the next pass.
                            List<IncomingIdList> NewIncomingIdList = IncomingIdList.Select(x => x).ToList(); // Listede ne veri varsa yeni listeye aktar.
                            IncomingIdList.Clear();// önce listeyi temizle.

                            try
                            {
                                _OperationAction.Invoke(NewIncomingIdList); // Gelen Nesne Listesini Action kısmına gönder
                            }
                            catch (Exception actionEx)
                            {
                                Console.WriteLine(DateTime.Now.ToString() + " -> " + "Action Hatası" + Environment.NewLine + actionEx.ToString());
                            }
                        }
                    }

                    // This is checked only after a pass. If EndTask runs during the 2500 ms wait,
                    // entries already queued are still delivered once before the loop stops.
                    if (token.IsCancellationRequested)
                    {
                        Console.WriteLine(DateTime.Now.ToString() + " -> " + "Task İptal İsteiği Alındı"); // İptal isteği gelirse iptal ediyor
                        token.ThrowIfCancellationRequested();
                    }

                }
            }
            catch (Exception ex)
            {
                // A cancellation ends here and the loop stops for good; an exception thrown by
                // the callback is logged inside the loop, which then goes on.
                Console.WriteLine("Task İptal Edildi" + Environment.NewLine + ex.Message.ToString());
            }
        }
        public void EndTask()
        {
            tokenSource.Cancel();
        }
        /// <summary>
        /// IncomingData is left unset, and the entry goes out on the next pass that finds the list
        /// non-empty.
        /// </summary>
        public void AddToIncomingIdList(int Id, Type DataType)
        {
            IncomingIdList.Add(new IncomingIdList()
            {
                DataId = Id,
                DataType = DataType
            });
        }
    }

    /// <summary>
    /// One queued entry. The code here fills only DataType and DataId.
    /// </summary>
    public class IncomingIdList
    {
        public Type DataType { get; set; }
        public int DataId { get; set; }
        public dynamic IncomingData { get; set; }
    }
}

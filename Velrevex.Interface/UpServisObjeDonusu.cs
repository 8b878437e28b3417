using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    [Serializable]
    public class ServiceOperationResult<T> : OperationResult where T : new()
    {
        public ServiceOperationResult(bool operationResultStatus, bool isPendingProcessMessage = false, object data = null, List<string> messages = null, List<ValidationRowView> rowValidations = null) : base(operationResultStatus, isPendingProcessMessage, data, messages, rowValidations)
        {
        }
        public ServiceOperationResult(bool operationResultStatus, object objectData, List<string> errorList = null) : base(operationResultStatus, objectData, errorList)
        {
        }
        public T GetData()
        {
            return GetData<T>();
        }
    }
    [Serializable]
    public class OperationResult
    {
        /// <summary>
        /// The parameterless constructor starts with an empty message list, while the other
        /// constructor can leave it null.
        /// </summary>
        public OperationResult()
        {
            OperationResultMessages = new List<string>();
        }
        public OperationResult(bool operationResultStatus, bool isPendingProcessMessage = false, object data = null, List<string> messages = null, List<ValidationRowView> rowValidations = null)
        {
            OperationResultStatus = operationResultStatus;
            AutoSave = isPendingProcessMessage;
            OperationResultMessages = messages;
            Data = data;
            ValidationRowViewList = rowValidations;
        }
        /// <summary>
        /// The status with the data and the error messages.
        /// </summary>
        public OperationResult(bool operationResultStatus, object objectData, List<string> errorList = null)
            : this(operationResultStatus, false, objectData, errorList)
        {
        }

        /// <summary>
        /// Data'yi Istenen tipte geri döndürür
        /// </summary>
        /// <typeparam name="T">Donus Tipi</typeparam>
        /// <returns>Donus Tipi</returns>
        public T GetData<T>()
        {
            // For example, a Data of 5 asked for as a string gives "5"; a Data that already is a T
            // (a model read through EF, whose type is a proxy deriving from T) is returned as it
            // is; a Data that cannot be converted throws.
            return Data is T veri ? veri : (T)Convert.ChangeType(Data, typeof(T));
        }
        /// <summary>
        /// OperationResultMessages'öi satır satır newline'lı birleştirip verir
        /// </summary>
        public string GetErrorMessagesRows()
        {
            // A null message list gives an empty string rather than an exception.
            if (OperationResultMessages == null)
            {
                return "";
            }
            else return string.Join(Environment.NewLine, OperationResultMessages);

        }
        /// <summary>
        /// Same text as GetErrorMessagesRows, offered as a property so it can be bound.
        /// </summary>
        public string GetErrorMessagesRowsProp
        {
            get
            {
                if (OperationResultMessages == null)
                {
                    return "";
                }
                else return string.Join(Environment.NewLine, OperationResultMessages);

            }
        }
        /// <summary>
        /// Operasyonun başarılı olup olmadıgı. Dönüş ttipi
        /// </summary>
        /// <remarks>Ne dönüyorsa dönsün Başarılı ise True, Hatalı ise False döner</remarks>
        /// <returns>True Başarılı, False Başarısız</returns>
        /// <example>
        /// bool bsrl =OperationResultStatus
        /// </example>
        public bool OperationResultStatus { get; set; }
        /// <summary>
        /// Operasyon yapılırken yapılan işlemler, kaydet butonuna tıklandıktan sonraki olay
        /// </summary>
        /// <example>
        /// bool autosave=AutoSave
        /// </example>
        public bool AutoSave { get; set; }
        /// <summary>
        /// Operasyonun mesajı
        /// </summary>
        /// <returns>Messages</returns>
        public List<string> OperationResultMessages { get; set; }
        /// <summary>
        /// Operasyonda dönen object tip
        /// </summary>
        /// <returns>Operasyonun sonucu</returns>
        public object Data { get; set; }
        /// <summary>
        /// Row-level validation results of the operation.
        /// </summary>
        public List<ValidationRowView> ValidationRowViewList { get; set; }
    }
}

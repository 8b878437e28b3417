/*
 * Builds the response envelope that ApiHelper serializes: Result, Message, the payload in Data, a
 * Validation list of failed checks and an optional TotalDataSize. The main constructor stores the
 * payload as given and, for model types, gathers the failed FormValidate entries from the model's
 * ModelResultList.Tumhatalar; the four-argument constructor does the same and also records a total
 * size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.Helpers
{
    public class ReturnHelper<T> where T : class, new()
    {
        /// <summary>
        /// Leaves Validation null and Data holding a new, empty T.
        /// </summary>
        public ReturnHelper()
        {
            Data = new T();
        }

        

        /// <summary>
        /// Leaves Data and Validation null, so such an envelope carries only the flag and the
        /// message.
        /// </summary>
        public ReturnHelper(bool _result, string _message)
        {
            Message = _message;
            Result = _result;
        }

        public ReturnHelper(bool _result, T _data = null, string _message = null)
        {
            try
            {
                Result = _result;
                // The test reads the runtime type's name, so a List payload matches by name;
                // either branch ends with Data set to _data itself, replacing the value assigned
                // just before.
                if (_data != null && _data.GetType().FullName.Contains("List"))
                {
                    Data = new List<T>();
                    Data = _data;
                }
                else
                {
                    Data = new T();
                    Data = _data;
                }
                Validation = new List<FormValidate>();

                // EnBaseModel, BaseModelTanim and BaseModelData all contain BaseModel, so the
                // whole test reduces to whether T's direct base type name contains BaseModel. A
                // List payload has object as its base, so its items' validation is never copied.
                if (!((((_data != null && _data.GetType().FullName.Contains("List")) == false
                    && typeof(T).BaseType.FullName.Contains("EnBaseModel")) == false)
                    && typeof(T).BaseType.FullName.Contains("BaseModelTanim") == false
                    && typeof(T).BaseType.FullName.Contains("BaseModelData") == false)
                    || typeof(T).BaseType.FullName.Contains("BaseModel"))
                    if (_data != null && (_data as EnBaseModel).ModelResultList != null)
                        foreach (var item in (_data as EnBaseModel).ModelResultList.Tumhatalar)
                        {
                            FormValidate a = item as FormValidate;
                            // Only entries whose sonuc is false are kept, so passed checks stay
                            // out of the response.
                            if (!a.sonuc)
                                Validation.Add(a);
                        }
                Message = _message;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Same steps as the three-argument constructor plus TotalDataSize, which stays 0 through
        /// the other constructors.
        /// </summary>
        public ReturnHelper(bool _result, T _data, string _message,int _totalDataSize)
        {
            try
            {
                TotalDataSize = _totalDataSize;
                Result = _result;
                if (_data != null && _data.GetType().FullName.Contains("List"))
                {
                    Data = new List<T>();
                    Data = _data;
                }
                else
                {
                    Data = new T();
                    Data = _data;
                }
                Validation = new List<FormValidate>();

                if (!((((_data != null && _data.GetType().FullName.Contains("List")) == false
                    && typeof(T).BaseType.FullName.Contains("EnBaseModel")) == false)
                    && typeof(T).BaseType.FullName.Contains("BaseModelTanim") == false
                    && typeof(T).BaseType.FullName.Contains("BaseModelData") == false)
                    || typeof(T).BaseType.FullName.Contains("BaseModel"))
                    if (_data != null && (_data as EnBaseModel).ModelResultList != null)
                        foreach (var item in (_data as EnBaseModel).ModelResultList.Tumhatalar)
                        {
                            FormValidate a = item as FormValidate;
                            if (!a.sonuc)
                                Validation.Add(a);
                        }
                Message = _message;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int TotalDataSize { get; set; }
        public bool Result { get; set; }
        public string Message { get; set; }
        public List<FormValidate> Validation { get; set; }
        /// <summary>
        /// Typed as object so it can hold either a T or a list passed in as the payload.
        /// </summary>
        public object Data { get; set; }
    }

}

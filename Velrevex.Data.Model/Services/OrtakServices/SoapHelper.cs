/*
 * Posts an XML request to a SOAP endpoint and returns the raw response text. GetData checks its
 * three inputs, loads the XML, builds a POST with a SOAPAction header, writes the XML body, and
 * then waits up to the request timeout for a reply. Network and abort errors come back as a failed
 * OperationResult holding the exception message.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public class SoapHelper
    {
        /// <summary>
        /// xmlReq must already be a complete SOAP envelope, because it is only parsed and never
        /// wrapped. Malformed XML throws from LoadXml before the try block and reaches the caller.
        /// </summary>
        public static OperationResult GetData(string xmlReq, string _url, string _action)
        {
            if (String.IsNullOrEmpty(xmlReq))
                return new OperationResult(false, false, null, new List<string>() { "XML Sorgusu Boş Olamaz" });
            else if (String.IsNullOrEmpty(_url))
                return new OperationResult(false, false, null, new List<string>() { "Sorgunun Gideceği URL BOş Olamaz" });
            else if (String.IsNullOrEmpty(_action))
                return new OperationResult(false, false, null, new List<string>() { "Sorgunun Actionu Boş Olamaz" });

            XmlDocument soapEnvelopeXml = CreateSoapEnvelope(xmlReq);
            HttpWebRequest webRequest = CreateWebRequest(_url, _action);
            InsertSoapEnvelopeIntoWebRequest(soapEnvelopeXml, webRequest);

            // begin async call to web request.
            IAsyncResult asyncResult = webRequest.BeginGetResponse(null, null);

            // suspend this thread until call is complete or the request timeout elapses.
            if (!asyncResult.AsyncWaitHandle.WaitOne(webRequest.Timeout))
                webRequest.Abort();

            // get the response from the completed web request.

            string soapResult;
            try
            {
                bool k = asyncResult.IsCompleted;

                // If the wait timed out and the request was aborted, GetResponse throws, and the
                // catch returns that message as a failure.
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    using (StreamReader rd = new StreamReader(webResponse.GetResponseStream()))
                    {
                        soapResult = rd.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                return new OperationResult(false, false, null, new List<string>() { ex.Message });
            }

            return new OperationResult(true, false, soapResult);

        }

        /// <summary>
        /// The body is declared as UTF-8 XML, and the action goes into the SOAPAction header.
        /// </summary>
        private static HttpWebRequest CreateWebRequest(string url, string action)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Headers.Add("SOAPAction", action);
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";

            return webRequest;
        }

        private static void InsertSoapEnvelopeIntoWebRequest(XmlDocument soapEnvelopeXml, HttpWebRequest webRequest)
        {
            using (Stream stream = webRequest.GetRequestStream())
            {
                soapEnvelopeXml.Save(stream);
            }
        }

        private static XmlDocument CreateSoapEnvelope(string xmlRequest)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the XML are not fetched while it
            // loads.
            doc.XmlResolver = null;
            doc.LoadXml(xmlRequest);
            return doc;
        }
    }
}

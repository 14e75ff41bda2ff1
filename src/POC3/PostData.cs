/*
 * Sends an UpdateEmail to a URL as a JSON POST and discards the reply, logging any failure instead
 * of throwing.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using LordeRia;

namespace POC3
{
    public class PostData
    {

        public static void Post(String url, Json.UpdateEmail objUpdatemail)
        {
         
            try
            {
                var serializer = new JavaScriptSerializer();
                var jsonData = serializer.Serialize(objUpdatemail);
                byte[] postBytes = Encoding.UTF8.GetBytes(jsonData);
                // Parsed inside the try, so a malformed URL is logged here rather than thrown to
                // the caller, unlike GetData.
                Uri address = new Uri(url);
                HttpWebRequest request = WebRequest.Create(address) as HttpWebRequest;
                request.Method = "POST";
                request.Timeout = 30000;
                // Must be the byte count, not the string length: a body containing é counts that
                // character as two UTF-8 bytes.
                request.ContentLength = postBytes.Length;
                request.ContentType = "application/json";


                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(postBytes, 0, postBytes.Length);
                    requestStream.Close();
                }



                HttpWebResponse response = (HttpWebResponse)request.GetResponse();


                // Reading to the end and disposing the reader closes the response and frees the
                // connection; the reply text itself is not used.
                using (var streamReader = new StreamReader(response.GetResponseStream()))
                {
                    streamReader.ReadToEnd();
                }

       
            }
            catch (Exception e)
            {
                JalreTecUtils.logger(e.ToString());
                // A non-2xx answer carries its response; close it to free the connection.
                (e as WebException)?.Response?.Close();
            }

        }

    }
}

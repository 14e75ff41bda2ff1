/*
 * Fetches a URL with a GET request and returns the body as text, or an empty string if the request
 * fails.
 */
using System;
using System.Net;
using System.IO;
using LordeRia;

namespace POC3
{
    public class GetResponse
    {

        public static String GetData(String url)
        {
            // Created outside the try, so a malformed URL throws to the caller instead of
            // returning "".
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            // Timeout is in milliseconds, so 30000 gives up after 30 seconds and lands in the
            // catch.
            request.Timeout = 30000;
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();


                using (var streamReader = new StreamReader(response.GetResponseStream()))
                {
                    return streamReader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                JalreTecUtils.logger(e.ToString());
                // A non-2xx answer carries its response; close it to free the connection.
                (e as WebException)?.Response?.Close();
            }


            // An empty body and a failed request both yield "", so callers cannot tell them apart.
            return "";
        }

    }
}

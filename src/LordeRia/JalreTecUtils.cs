/*
 * Keeps a user profile as XML and a text log, both in a "FenlaVio" folder under the roaming
 * application-data directory. CreateSetting writes a fresh profile with empty credentials and
 * zeroed numbers, and ReadSetting later parses userId and showLogin into
 * AddinModule.CurrentInstance. Both methods send failures to logger, which appends timestamped
 * lines to a log file in the same folder.
 */
using System;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AddinExpress.MSO;
using POC3;


namespace LordeRia
{
    class JalreTecUtils 
    {
        /// <summary>
        /// Taken by logger, so concurrent calls append to the log one at a time.
        /// </summary>
        private static object lockItem = new object();
        static string Location = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        static string finalPath = Path.Combine(Location, "FenlaVio");
        public static string path = Path.Combine(finalPath, "Fenlavio.xml");
        #region Setting Profile

        public static void CreateSetting()
        {
            try
            {
                if (!Directory.Exists(finalPath))
                {
                    Directory.CreateDirectory(finalPath);
                }

                // An existing profile is deleted first, so any earlier values are replaced by the
                // defaults below.
                FileInfo file = new FileInfo(path);
                if (file.Exists)
                {
                    file.Delete();
                }
                // Create the XmlWriter object and write some content.
                using (XmlWriter writer = XmlWriter.Create(path))
                {

                    writer.WriteStartDocument();
                    writer.WriteStartElement("UserProfile");

                    writer.WriteElementString("username", "");
                    writer.WriteElementString("password", "");
                    // userId and showLogin are written as "0" rather than empty so that
                    // ReadSetting's int.Parse succeeds on a fresh profile.
                    writer.WriteElementString("userId", "0");
                    writer.WriteElementString("showLogin", "0");
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

            }
            catch (Exception ex)
            {
                logger(ex.ToString());
            }

        }

        public static void ReadSetting()
        {
            try
            {
                FileInfo file = new FileInfo(path);
                // With no profile on disk, the add-in's userid and showLogin keep their current
                // values and no message is shown.
                if (file.Exists)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(path);
                    // A missing node or non-numeric text throws and lands in the catch below. If
                    // userId parses but showLogin fails, userid stays updated.
                    AddinModule.CurrentInstance.userid = int.Parse(doc.SelectSingleNode("/UserProfile/userId").InnerText);
                    AddinModule.CurrentInstance.showLogin = int.Parse(doc.SelectSingleNode("/UserProfile/showLogin").InnerText);
                }

            }
            catch (Exception ex)
            {
                logger(ex.ToString());
                MessageBox.Show("Failed to Read Setting" + ex.Message, "FenlaVio", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        #endregion
        public static void Release(Object myObject)
        {
            if (myObject != null)
            {
                // Null is skipped, so callers can pass an object that was never assigned.
                Marshal.ReleaseComObject(myObject);
            }
        }

        #region logger
        public static void logger(string msg)
        {
            // Empty messages write nothing, while a null msg throws here.
            if (msg.Length > 0)
            {
                // The file is opened and closed inside the lock, so no two writers hold it at
                // once.
                lock (lockItem)
                {
                    StreamWriter logfl = File.AppendText(finalPath + "/FenlaViolog.txt");
                    logfl.WriteLine("{0} {1}: {2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), msg);
                    logfl.Flush();
                    logfl.Close();
                }
            }

        }
        #endregion
    }
    public class RootObject
    {
        public string subject { get; set; }
        public string title { get; set; }
        public string body { get; set; }
    }
}

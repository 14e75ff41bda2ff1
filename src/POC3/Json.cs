/*
 * Plain data classes nested in Json; UpdateEmail is the object PostData.Post serializes to JSON,
 * and the others group file lists, file content and settings as string properties.
 */
using System;
using System.Collections.Generic;

namespace POC3
{
    public class Json { 
    

        public class UpdateEmail
        {
            /// <summary>
            /// JavaScriptSerializer writes public fields under their exact names, so these
            /// snake_case names become the JSON keys that are sent.
            /// </summary>
            public String template_id;
            public String group_unique_code;
            public String to_email;
            public String subject;
            /// <summary>
            /// Starts empty, so an email with no files serializes as [] rather than null.
            /// </summary>
            public List<String> filegroup = new List<String>();
            /// <summary>
            /// Kept as a string, so it serializes as "0", not the number 0.
            /// </summary>
            public String is_scheduled = "0";
        }
      
        public class File {
            public String pretty_name { get; set; }
            public String id { get; set; }
           
        }
        public class FileList
        {
            public List<File> Files { get; set; }
            
        }


        public class FileContent {

            public String img_url { get; set; }
            public String link { get; set; }
            public String group_unique_code { get; set; }
            public String html { get; set; }
        

        }
        public class FileHtml
        {
            public List<FileContent> File_content { get; set; }

        }
        public class Settings
        {
            public String access_level { get; set; }
            public String branding_status { get; set; }
            public String always_on { get; set; }
            public String bcc_to_crm { get; set; }
        }
    }
}

/*
 * Maps a scan reply whose keys are lowercase or snake_case: a bool status, a message and a list of
 * Data entries. Each Data entry keeps every document field as a string, dates and check numbers
 * included, so no format is checked when the entry is read. It also carries scan_image and its own
 * string status.
 */
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class ScanDataResponse
    {
        public bool status { get; set; }
        public string message { get; set; }
        public List<Data> data { get; set; }
    }

    public class Data
    {
        public string mrz { get; set; }
        public string document_type { get; set; }
        public string surname { get; set; }
        public string given_names { get; set; }
        public string document_no { get; set; }

        public string documentchecknumber { get; set; }

        public string nationality { get; set; }

        public string country { get; set; }
        public string sex { get; set; }
        public string dateofbirth { get; set; }

        public string birthchecknumber { get; set; }
        public string dateofexpiry { get; set; }

        public string expirationchecknumber { get; set; }
        public string otherid { get; set; }

        public string otheridcheck { get; set; }
        public string secondrowchecknumber { get; set; }
        public string status { get; set; }
        public string scan_image { get; set; }
    }
}

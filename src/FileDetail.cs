/*
 * Describes one file: its short and full names, invoice number and date, a sequence number, a
 * renameTo target, its extension, the customer code, name and group, and a dateFormat string.
 */
using System;

namespace GartaTo
{
    public class FileDetail
    {
        public string name { get; set; }
        public string fullName { get; set; }
        public string invoiceNumber { get; set; }
        public DateTime invoiceDate { get; set; }
        public int sequence { get; set; }
        public string renameTo { get; set; }
        public string extension { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }
        public string group { get; set; }
        public string dateFormat { get; set; }
    }
}

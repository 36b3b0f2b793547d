/*
 * Holds the five string fields that DOInfo has, plus a totalPage count and a dateCreated DateTime.
 */
using System;

namespace GartaTo
{
    public class ReportPDF
    {
        public string company { get; set; }
        public string date { get; set; }
        public string doNo { get; set; }
        public string customer { get; set; }
        public string folder { get; set; }
        public int totalPage { get; set; }
        public DateTime dateCreated { get; set; }
    }
}

/*
 * Holds one invoice record: invoice, order, FP, delivery and customer references, a value string,
 * and three pairs of dates.
 */
using System;

namespace GartaTo
{
    public class DbMaster
    {
        public string invoiceNo { get; set; }
        /// <summary>
        /// The invoice date is kept twice, as a DateTime and as a string; nothing here keeps the
        /// two in step.
        /// </summary>
        public DateTime invoiceDate { get; set; }
        public string invoiceDateStr { get; set; }
        public string soType { get; set; }
        public string soNo { get; set; }
        public string fp { get; set; }
        public string deliveryNo { get; set; }
        public string custCode { get; set; }
        public string custName { get; set; }
        public string custPO { get; set; }
        public string value { get; set; }
        /// <summary>
        /// A DateTime that is never set keeps its default, DateTime.MinValue, so unset dates in
        /// these three pairs can be told apart by that value.
        /// </summary>
        public DateTime compileDate1 { get; set; }
        public DateTime compileDate2 { get; set; }
        public DateTime tukarFPDate1 { get; set; }
        public DateTime tukarFPDate2 { get; set; }
        public DateTime receiptDate1 { get; set; }
        public DateTime receiptDate2 { get; set; }
    }
}

/*
 * Carries one receipt row as strings only, including invoiceDate and value, while DbMaster holds
 * its invoice date as a DateTime.
 */
namespace GartaTo
{
    public class Receipt
    {
        public string invoiceDate { get; set; }
        public string custName { get; set; }
        public string fp { get; set; }
        public string invoiceNo { get; set; }
        public string deliveryNo { get; set; }
        public string value { get; set; }
    }
}

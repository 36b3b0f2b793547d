/*
 * Links an invoice number string to a customer group name.
 */
namespace GartaTo
{
    public class Invoice
    {
        public string invoiceNo { get; set; }
        public string custGroup { get; set; }
    }
}

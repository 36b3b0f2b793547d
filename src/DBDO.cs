/*
 * Groups three strings: customer, company and doNo.
 */
namespace GartaTo
{
    public class DBDO
    {
        public string customer { get; set; }
        public string company { get; set; }
        public string doNo { get; set; }
    }
}

/*
 * Carries company, date, doNo, customer and folder, all as strings, so the date stays text.
 */
namespace GartaTo
{
    public class DOInfo
    {
        public string company { get; set; }
        public string date { get; set; }
        public string doNo { get; set; }
        public string customer { get; set; }
        public string folder{ get; set; }
    }
}

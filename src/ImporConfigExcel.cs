/*
 * Carries one customer row of imported settings, all as strings, including email and web, which
 * CustDetail holds as the bools isEmail and isWeb.
 */
namespace GartaTo
{
    public class ImporConfigExcel
    {
        public string custName { get; set; }
        public string custCode { get; set; }
        public string fileName { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public string to { get; set; }
        public string cc { get; set; }
        public string bcc { get; set; }
        public string subject { get; set; }
        public string remark { get; set; }
    }
}

/*
 * Pairs a DbMaster record with a CustDetail; both are created empty with the object.
 */
namespace GartaTo
{
    public class WebMail
    {
        public DbMaster dbMaster = new DbMaster();
        public CustDetail custDetail = new CustDetail();
    }
}

/*
 * Ties a file name and page to a DbMaster record, a CustDetail and a list of PageType entries; all
 * three start as new empty objects.
 */
using System.Collections.Generic;

namespace GartaTo
{
    public class FileSplit
    {
        public string fileName { get; set; }
        public int page { get; set; }
        public DbMaster dbMaster = new DbMaster();
        public CustDetail custDetail = new CustDetail();
        public List<PageType> pageTypeList = new List<PageType>();
    }
}

/*
 * Names a group, with a member count and a member list; memberCount is set on its own and is not
 * derived from memberList.
 */
using System.Collections.Generic;

namespace GartaTo
{
    public class CustGroup
    {
        public string groupName { get; set; }
        public int memberCount { get; set; }
        public List<string> memberList = new List<string>();
    }
}

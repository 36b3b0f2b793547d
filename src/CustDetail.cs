/*
 * Holds one customer group's settings: a group name, flags for email, bundle, keep and web, the
 * mail addresses, subject and message, notes, and the web address and login strings.
 */
using System.Collections.Generic;

namespace GartaTo
{
    public class CustDetail
    {
        public string groupName { get; set; }
        public bool isEmail { get; set; }
        public bool isBundle { get; set; }
        public bool isKeep { get; set; }
        public string mailTo { get; set; }
        public string mailCc { get; set; }
        public string mailBcc { get; set; }
        public string mailSubject { get; set; }
        public string mailMessage { get; set; }
        public string notes { get; set; }
        public bool isWeb { get; set; }
        public string webUrl { get; set; }
        public string webUser { get; set; }
        public string webPass { get; set; }
        /// <summary>
        /// Both lists start empty, so a new object can be added to without a null check.
        /// </summary>
        public List<string> memberList = new List<string>();
        public List<DocPattern> docPatternList = new List<DocPattern>();
    }
}

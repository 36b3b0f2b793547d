/*
 * Pairs a document type string with a pattern string.
 */
namespace GartaTo
{
    public class DocPattern
    {
        public string type { get; set; }
        public string pattern { get; set; }
    }
}

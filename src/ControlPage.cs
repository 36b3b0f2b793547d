/*
 * Pairs a page number with a barcode string and a type string.
 */
using System;

namespace GartaTo
{
    public class ControlPage
    {
        public int page { get; set; }
        public String barcode { get; set; }
        public string type { get; set; }
    }
}

/*
 * Pairs a page number with a type string; it is the same as ControlPage without a barcode.
 */
using System;

namespace GartaTo
{
    public class PageType
    {
        public int page { get; set; }
        public String type { get; set; }
    }
}

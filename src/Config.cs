/*
 * Holds one ini setting as four strings: file, section, key and value.
 */
namespace GartaTo
{
    public class Config
    {
        public string file { get; set; }
        public string section { get; set; }
        public string key { get; set; }
        public string value { get; set; }
    }
}

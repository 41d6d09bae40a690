/*
 * Entity pairing a Field name with a text Value, keyed by AutoID.
 */
namespace EntityDB
{
    public class SysPara
    {
        public int AutoID { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
    }
}

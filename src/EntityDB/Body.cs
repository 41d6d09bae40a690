/*
 * Row shape pairing an integer AutoID with a Description string.
 */
namespace EntityDB
{
    public class Body
    {
        public int AutoID { get; set; }
        public string Description { get; set; }
    }
}

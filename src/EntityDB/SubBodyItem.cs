/*
 * Entity keyed by AutoID; its integer columns are non-nullable, hence required.
 */
namespace EntityDB
{
    public class SubBodyItem
    {
        public int AutoID { get; set; }
        public int SubBodyID { get; set; }
        public string Description { get; set; }
        public int BoHuyetID { get; set; }
    }
}

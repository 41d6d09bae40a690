/*
 * Entity holding a Name and Description, keyed by AutoID.
 */
namespace EntityDB
{
    public class GroupHuyet
    {
        public int AutoID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

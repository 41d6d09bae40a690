/*
 * Entity whose key PositionID is set explicitly in the context.
 */
namespace EntityDB
{
    public class SubBody
    {
        public int PositionID { get; set; }
        public string Description { get; set; }
    }
}

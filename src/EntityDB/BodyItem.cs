/*
 * Entity row keyed by AutoID, with nullable integer BodyID and BoHuyetID columns.
 */
namespace EntityDB
{
    using System;
    
    public class BodyItem
    {
        public int AutoID { get; set; }
        public Nullable<int> BodyID { get; set; }
        public string Description { get; set; }
        public Nullable<int> BoHuyetID { get; set; }
    }
}

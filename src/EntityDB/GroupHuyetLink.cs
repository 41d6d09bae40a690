/*
 * Entity keyed by LinkID through the context; GroupID is a nullable integer with no configured
 * relationship.
 */
namespace EntityDB
{
    using System;
    
    public class GroupHuyetLink
    {
        public int LinkID { get; set; }
        public Nullable<int> GroupID { get; set; }
        public string Link { get; set; }
        public string Frame { get; set; }
        public string Description { get; set; }
    }
}

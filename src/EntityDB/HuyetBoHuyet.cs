/*
 * Entity keyed by AutoID tying a BoHuyetID to a PointID with PointIndex, Action, CountAction and
 * Number; its other integers are nullable.
 */
namespace EntityDB
{
    using System;
    
    public class HuyetBoHuyet
    {
        public int AutoID { get; set; }
        public Nullable<int> BoHuyetID { get; set; }
        public Nullable<int> PointID { get; set; }
        public Nullable<int> PointIndex { get; set; }
        public string Action { get; set; }
        public Nullable<int> CountAction { get; set; }
        public string Number { get; set; }
    }
}

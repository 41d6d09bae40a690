/*
 * Entity keyed by AutoID with two nullable integer pairs, X/Y and XReal/YReal, plus text columns.
 */
namespace EntityDB
{
    using System;
    
    public class Huyet
    {
        public int AutoID { get; set; }
        public Nullable<int> X { get; set; }
        public Nullable<int> Y { get; set; }
        public Nullable<int> XReal { get; set; }
        public Nullable<int> YReal { get; set; }
        public string Region { get; set; }
        public string Number { get; set; }
        public string Position { get; set; }
        public string Description { get; set; }
        public string CongDung { get; set; }
        public string ChuTri { get; set; }
        /// <summary>
        /// Held as a string column, not a bool.
        /// </summary>
        public string IsMirron { get; set; }
    }
}

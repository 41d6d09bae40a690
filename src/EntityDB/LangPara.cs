/*
 * Entity storing a Value per LangID and UserKey, keyed by AutoID.
 */
namespace EntityDB
{
    public class LangPara
    {
        public int AutoID { get; set; }
        public string LangID { get; set; }
        public string UserKey { get; set; }
        public string Value { get; set; }
    }
}

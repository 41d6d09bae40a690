/*
 * Row shape holding an AutoID with user name and password strings.
 */
namespace EntityDB
{
    public class User
    {
        public int AutoID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

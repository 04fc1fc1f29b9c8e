/*
 * Stores one Account built from an id and a password. IsMatch compares ids ignoring case and
 * passwords case-sensitively, both using the current culture.
 */
namespace TaltaLix.Verification
{
    public class Login
    {
        public Account LoginAccount { get; set; }
        public Login(string id, string password)
        {
            LoginAccount = new Account();
            LoginAccount.Id = id;
            LoginAccount.Password = password;
        }
        public bool IsMatch(string id, string password) => string.Compare(LoginAccount.Id, id, true) == 0 && string.Compare(LoginAccount.Password, password) == 0;
    }
}

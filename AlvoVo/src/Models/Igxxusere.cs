/*
 * Holds a user's id, name, pass code, email, last-login depot and Otp. One constructor fills id,
 * name, pass code and email. The other fills id, pass code and last-login depot, leaving name and
 * email null.
 */
namespace AlvoVo.Models
{
    public class Igxxusere
    {
        public string? UserId { get; set; }
        public string? UserName { get; set; }
        public string? PassCode { get; set; }
        public string? EmailAddress { get; set; }
        public int? DepotLastLogin { get; set; }
        /// <summary>The one-time code a password reset sends with the new password.</summary>
        public string? Otp { get; set; }

        public Igxxusere(string userId, string userName, string passCode, string emailAddress)
        {
            UserId = userId;
            UserName = userName;
            PassCode = passCode;
            EmailAddress = emailAddress;
        }
        public Igxxusere(string userId, string passCode, int depotLastLogin)
        {
            UserId = userId;
            PassCode = passCode;
            DepotLastLogin=depotLastLogin;
        }
        public Igxxusere() { }
    }
}

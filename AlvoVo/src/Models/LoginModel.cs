/*
 * Defines the login request of username, password and device ID, the response with its success
 * flag, error message and optional auth details, and the auth details returned for a user.
 */
namespace AlvoVo.Models
{
    public class LoginModel
    {
        public string username { get; set; }
        public string password { get; set; }
        public string deviceId { get; set; }
        /// <summary>
        /// server is not set by the constructor and stays null until it is assigned.
        /// </summary>
        public string server { get; set; }
        public LoginModel(string username, string password, string deviceId)
        {
            this.username = username;
            this.password = password;
            this.deviceId = deviceId;
        }
    }

    public class LoginResponseModel
    {
        public bool success { get; set; }
        public string errorMessage { get; set; }

        /// <summary>
        /// v6ApiServer is not set by the constructor either.
        /// </summary>
        public string v6ApiServer { get; set; }
        public AuthDetails authDetails { get; set; }

        /// <summary>
        /// authDetails defaults to null when omitted, so a response built with only success and
        /// errorMessage carries no auth details.
        /// </summary>
        public LoginResponseModel(bool success, string errorMessage, AuthDetails authDetails = null)
        {
            this.success = success;
            this.errorMessage = errorMessage;
            this.authDetails = authDetails;
        }
    }

    public class AuthDetails
    {
        public string username { get; set; }
        public string email { get; set; }        
        public string authToken { get; set; }
        public string depotCode { get; set; }
        public string userid { get; set; }

        public AuthDetails()
        {
        }

    }
}

/*
 * The login data RLSRegistryCtrl reads from and writes to the registry. A class, not a struct:
 * OptionForm hands one object to ChgAuthForm and then stores that same object.
 */
namespace Alvaro.OriginalCtrl.Login
{
    public class LoginConfiguration
    {
        public string UserID { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// True hides the login dialog at start.
        /// </summary>
        public bool Hide { get; set; }
    }
}

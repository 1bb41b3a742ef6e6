/*
 * Supplies fixed authentication time limits, fixed failure-message texts and two SAP web service
 * credentials read from application settings. Every property is read-only. The limits and messages
 * come from private constants, while the credentials are looked up in the configuration each time
 * they are read.
 */
using System.Configuration;

namespace Encore.Service.DataContainers
{
    public class WcfRequestAuthenticationSettings
    {
        /// <summary>
        /// 600 seconds, that is 10 minutes.
        /// </summary>
        private const long MAXREQUESTLINGERTIMEINSECONDS = 600;
        /// <summary>
        /// 604800 seconds = 7 × 24 × 3600, that is seven days.
        /// </summary>
        private const long SECURITYKEYNAMELIFETIMEINSECONDS = 604800;

        /// <summary>
        /// These texts are returned unchanged by the matching Message properties below.
        /// </summary>
        private const string SECURITY_KEY_EXPIRED = "Security key has expired";
        private const string USER_AUTHENTICATION_FAILURE = "User authentication failure";
        private const string TOKEN_AUTHENTICATION_FAILURE = "Security token authentication failure";
        private const string UNAUTHORIZED_ACCESS = "Unauthorized access";
        private const string DELAYED_CALL = "Authentication Request was received much later than it was sent";

        /// <summary>
        /// The maximum amount of time message can linger before being considered expired.
        /// </summary>
        public long MaxRequestLingerTimeInSeconds
        {
            get
            {
                return MAXREQUESTLINGERTIMEINSECONDS;
            }
        }

        /// <summary>
        /// The amount of time the security key name lives before being considered expired.
        /// </summary>
        public long SecurityKeyNameLifeTimeInSeconds
        {
            get
            {
                return SECURITYKEYNAMELIFETIMEINSECONDS;
            }
        }

        /// <summary>
        /// No setter and no caching: each get reads the current AppSettings value.
        /// </summary>
        public string SAPGlobalWebServiceUserName {
            get
            {
                // AppSettings returns null for a missing key, so the ToString call then throws
                // NullReferenceException rather than returning null.
                return ConfigurationManager.AppSettings["SAPGlobalWebServiceUserName"].ToString();
            }
        }

        public string SAPGlobalWebServicePassword
        {
            get
            {
                // Same lookup as the user name, so a missing SAPGlobalWebServicePassword key
                // throws NullReferenceException the same way.
                return ConfigurationManager.AppSettings["SAPGlobalWebServicePassword"].ToString();
            }
        }

        public string SecurityKeyExpiredMessage
        {
            get
            {
                return SECURITY_KEY_EXPIRED;
            }
        }

        public string UserAuthenticationFailureMessage
        {
            get
            {
                return USER_AUTHENTICATION_FAILURE;
            }
        }

        public string TokenAuthenticationFailureMessage
        {
            get
            {
                return TOKEN_AUTHENTICATION_FAILURE;
            }
        }

        public string UnauthorizedAccessMessage
        {
            get
            {
                return UNAUTHORIZED_ACCESS;
            }
        }

        public string DelayedCallMessage
        {
            get
            {
                return DELAYED_CALL;
            }
        }
    }
}

/*
 * Builds the settings with no arguments and checks the SAP credentials against the test values,
 * with request linger limited to 600 seconds (ten minutes) and key lifetime to 604800 seconds
 * (seven days).
 */
using Xunit;

namespace Encore.Service.DataContainers.Tests
{
    public class WcfRequestAuthenticationSettingsTests
    {
        [Fact]
        public void GivesSapCredentialsFromTheApplicationConfigAndTheLimits()
        {
            var settings = new WcfRequestAuthenticationSettings();

            Assert.Equal("test-sap-user", settings.SAPGlobalWebServiceUserName);
            Assert.Equal("test-sap-password", settings.SAPGlobalWebServicePassword);
            Assert.Equal(600, settings.MaxRequestLingerTimeInSeconds);
            Assert.Equal(604800, settings.SecurityKeyNameLifeTimeInSeconds);
        }
    }
}

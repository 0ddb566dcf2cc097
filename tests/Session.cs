/*
 * Keeps the seeded client and admin sign-in for the tests, and one data-server connection for the
 * whole run. The first Connect fills Current as Login would, builds the wrapper from the
 * NodeServiceUrl setting, and stores it both here and in Current.NodeService; later calls return
 * that same wrapper.
 */
using System.Configuration;
using Reckoner.References;

namespace iReckoner.Tests
{
    using Current = Reckoner.References.Current;

    /// <summary>The seed's client and user, and a data-server connection as Login makes it.</summary>
    internal static class Session
    {
        internal const string ClientId = "92000001";
        /// <summary>
        /// The profile is the client id followed by "_Live".
        /// </summary>
        internal const string Profile = ClientId + "_Live";
        internal const string LoginId = "admin";
        internal const string Password = "Admin@123";

        /// <summary>
        /// Null until the first Connect.
        /// </summary>
        static NodeServiceWrapper service;

        internal static NodeServiceWrapper Connect()
        {
            if (service == null)
            {
                Current.UserId = LoginId;
                Current.MaCId = "00-00-00-00-00-00;";
                Current.Profileid = Profile;
                Current.ClientId = ClientId;
                service = new NodeServiceWrapper(ConfigurationManager.AppSettings["NodeServiceUrl"]);
                Current.NodeService = service;
            }
            return service;
        }
    }
}

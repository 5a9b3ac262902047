/*
 * Sends a single POST to /V1/SharepointNotifications/Notify through the shared Client, passing
 * null as the body and false as the flag, and returns nothing.
 */
namespace GalnoRel.Api.Client.Classes
{
    #pragma warning disable 108 // new keyword hiding
    #pragma warning disable 114 // new keyword hiding
    public class SharepointNotificationsV1 
    {
        private readonly Client Client;

        private readonly string Path;

        public SharepointNotificationsV1(Client client)
        {
            // Refuses a null client at construction.
            Client = client ?? throw new System.ArgumentNullException("client");
            
            Path = "/V1/SharepointNotifications/";
        }
    
        /// <returns>OK</returns>
        public async System.Threading.Tasks.Task Notify()
        {
            await Client.Post(Path + "Notify", null, false);
        
        }
    }
    #pragma warning restore 108
    #pragma warning restore 114
}

/*
 * Stores the proxy given to the constructor for subclasses; TABLE_NAME and PK_NAME are never
 * assigned here, so stay null.
 */
using ApServerProvider;

namespace Com.Garravik.MES.App
{
    public class BaseApp
    {
        protected RemotingProxy _remotingProxy;
        protected string TABLE_NAME, PK_NAME;

        public BaseApp(RemotingProxy remotingProxy)
        {
            _remotingProxy = remotingProxy;
        }
    }
}

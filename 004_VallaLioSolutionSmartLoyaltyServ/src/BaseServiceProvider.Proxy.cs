using System.ServiceModel;

namespace VallaLio.Solution.SmartLoyalty.Service
{
    public abstract partial class BaseServiceProvider
    {
        /// <summary>
        /// Replaces the proxy with a new one from the process configuration, carrying this
        /// provider's user name and token and reporting the server date of each reply.
        /// </summary>
        public void NewProxy<T, TI>() where T : InteropProxy<TI>, new() where TI : class
        {
            (proxy as ICommunicationObject)?.Abort();
            var newProxy = new T();
            newProxy.ClientCredentials.UserName.UserName = userName;
            newProxy.ClientCredentials.UserName.Password = password;
            newProxy.AfterReceiveMessage += OnAfterReceiveMessage;
            proxy = newProxy;
        }
    }
}

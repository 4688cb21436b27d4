// Stand-in for the maker's ZENMETRA.Platform.Services.Client library: singleton WCF clients that open
// a channel to the address their subclass gives, and hand call failures to an error delegate.
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZENMETRA.Common.Types.Patterns;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Common.Utils.Settings;

namespace ZENMETRA.Platform.Services.Client.Base
{
    public interface INConnectionControl
    {
        bool Connect();
        string GetName();
    }

    public abstract class NWcfClientConnectBase<TService, TSelf> : NSingleton<TSelf> where TSelf : new()
    {
        /// <summary>An app settings key holding the address; empty means GetEndPointAddress gives it.</summary>
        protected abstract string GetClientConnAddrKey();
        protected abstract string GetEndPointAddress();
        protected abstract string Msg_EndPointNotFoundException();
        protected abstract string Msg_ServiceClosing();
        protected abstract string Msg_ServiceClosed();
        protected abstract string Msg_ServiceFaulted();

        protected virtual Binding CreateBinding(Uri address)
        {
            BasicHttpBinding binding = new BasicHttpBinding(address.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            return binding;
        }

        private string GetAddress()
        {
            string key = GetClientConnAddrKey();
            return key.Assigned() ? NAppSettings.ReadSetting(key, GetEndPointAddress()) : GetEndPointAddress();
        }

        protected void Call(Action<TService> call, Action<Exception> onError)
        {
            ChannelFactory<TService> factory = null;
            try
            {
                Uri address = new Uri(GetAddress());
                factory = new ChannelFactory<TService>(CreateBinding(address), new EndpointAddress(address));
                TService channel = factory.CreateChannel();
                call(channel);
                ((IClientChannel)channel).Close();
                factory.Close();
            }
            catch (Exception ex)
            {
                if (factory != null) factory.Abort();
                onError(Translate(ex));
            }
        }

        private Exception Translate(Exception ex)
        {
            if (ex is EndpointNotFoundException) return new EndpointNotFoundException(Msg_EndPointNotFoundException(), ex);
            if (ex is CommunicationObjectFaultedException) return new CommunicationException(Msg_ServiceFaulted(), ex);
            if (ex is CommunicationObjectAbortedException) return new CommunicationException(Msg_ServiceClosing(), ex);
            if (ex is ObjectDisposedException) return new CommunicationException(Msg_ServiceClosed(), ex);
            return ex;
        }

        /// <summary>Throws EndpointNotFoundException unless the service at connString, or at the
        /// configured address, answers.</summary>
        public void Connect(string connString = null)
        {
            string address = connString.Assigned() ? connString : GetAddress();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                request.Timeout = 5000;
                request.GetResponse().Close();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // Any HTTP answer, an error status too, means the service is there.
                ex.Response.Close();
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(Msg_EndPointNotFoundException(), ex);
            }
        }

        public bool CheckIfConnected()
        {
            try
            {
                Connect();
                return true;
            }
            catch (EndpointNotFoundException)
            {
                return false;
            }
        }
    }

    /// <summary>SOAP client; the binding follows the address scheme (http or https).</summary>
    public abstract class NWcfClientConnectMixBindingBase<TService, TSelf> : NWcfClientConnectBase<TService, TSelf> where TSelf : new()
    {
    }

    /// <summary>Client of a REST service. Mono's WebChannelFactory cannot carry the generated contracts
    /// (operations without WebInvoke go out as GET), so this stand-in talks SOAP over BasicHttpBinding.</summary>
    public abstract class NWcfClientConnectWebHttpBindingBase<TService, TSelf> : NWcfClientConnectBase<TService, TSelf> where TSelf : new()
    {
    }
}

/*
 * Publishes a type as a .NET Remoting service over HTTP. The constructor only stores the type, URI
 * and port. Start opens a listening channel on that port and registers the type, and End stops and
 * unregisters that channel. End returns at once when no channel is held, so it does nothing before
 * Start or after an earlier End.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

namespace BradaZo.QuavaNia
{
    /// <summary>
    /// Serves a MarshalByRefObject type over .NET Remoting on HTTP, at http://HOST:port/uri.
    /// </summary>
    public class WebServiceHost
    {
        private readonly Type mType;
        private readonly string mUri;
        private readonly int mPort;
        private HttpChannel mChannel;

        public WebServiceHost(Type type, string uri, int port)
        {
            mType = type;
            mUri = uri;
            mPort = port;
        }

        public void Start()
        {
            mChannel = new HttpChannel(mPort);
            ChannelServices.RegisterChannel(mChannel, false);
            // With SingleCall the remoting runtime makes a new instance of mType for every
            // incoming call, so no state is kept between calls.
            RemotingConfiguration.RegisterWellKnownServiceType(mType, mUri, WellKnownObjectMode.SingleCall);
        }

        public void End()
        {
            if (mChannel == null)
                return;
            mChannel.StopListening(null);
            ChannelServices.UnregisterChannel(mChannel);
            // Clearing the field makes a second End return at once.
            mChannel = null;
        }
    }
}

using System.Runtime.Remoting.Channels.Http;

namespace BradaZo.QuavaNia
{
    /// <summary>
    /// The manager's HTTP server channel.
    /// </summary>
    public class EHBServerChannel : HttpServerChannel
    {
    }
}

using System;

namespace EvteTo.Hv
{
    /// <summary>
    /// A client of one view server's SOAP API: where it is, its session and the service objects.
    /// </summary>
    public interface HviClient
    {
        /// <summary>The address of the SOAP endpoint, e.g. https://server/view-vlsi/sdk.</summary>
        Uri ServiceUri { get; }

        /// <summary>Milliseconds a call may take.</summary>
        int ServiceTimeout { get; set; }

        /// <summary>The session the server gave at login (or the one the client was made with).</summary>
        string SessionSecret { get; }

        /// <summary>The service objects of the server.</summary>
        Services Services { get; }

        /// <summary>The channel the service objects send their requests through.</summary>
        ViewApi.ViewApiPortType ViewApiService { get; }
    }
}

/*
 * Lets a plain string be passed where a ViewServer is expected. The constructor stores the string
 * through StringWrapperImpl, which supplies String, ExtendedInfo and the version conversion and
 * type checks, while this class adds the ViewServer and VIConnection members.
 */
using System;

namespace EvteTo.VimAutomation.HorizonView.Types.V1
{
    public class StringWrapperViewServer : StringWrapperImpl, ViewServer
    {
        /// <summary>
        /// The string is reachable only through the inherited String property; none of the
        /// ViewServer members declared here read it.
        /// </summary>
        public StringWrapperViewServer(string str) : base(str)
        {
        }

        public int RefCount => throw new NotImplementedException();

        public string Domain => throw new NotImplementedException();

        public bool IsConnected => throw new NotImplementedException();

        public Uri ServiceUri => throw new NotImplementedException();

        public string SessionSecret => throw new NotImplementedException();

        public string User => throw new NotImplementedException();

        public string Id => throw new NotImplementedException();

        public string Name => throw new NotImplementedException();

        public string Uid => throw new NotImplementedException();

        public object ExtensionData => throw new NotImplementedException();

        public void LockUpdates()
        {
            throw new NotImplementedException();
        }

        public void UnlockUpdates()
        {
            throw new NotImplementedException();
        }
    }
}

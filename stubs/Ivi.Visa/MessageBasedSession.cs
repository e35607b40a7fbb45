// Stand-in for the IVI Foundation's VISA.NET shared components (Ivi.Visa.dll), which no package
// registry serves: only the message-based session members RbFreqStandMeasure calls.
using System;

namespace Ivi.Visa
{
    /// <summary>
    /// Unformatted writes and reads on a message-based session.
    /// </summary>
    public interface IMessageBasedRawIO
    {
        void Write(string buffer);

        string ReadString();
    }

    /// <summary>
    /// A session with an instrument that talks in messages; disposing it closes the session.
    /// </summary>
    public interface IMessageBasedSession : IDisposable
    {
        string ResourceName { get; }

        IMessageBasedRawIO RawIO { get; }
    }
}

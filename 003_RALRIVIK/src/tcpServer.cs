using System;

namespace RALRIVIK
{
    /// <summary>
    /// Autofocus flags shared with the focus script: FocusAutoIsBusy mirrors the script's state and
    /// AutoFocusRequestedFlag, when set, makes the display timer start an autofocus run. Nothing in
    /// the program listens for it on a network; the HTTP server's startautofocus is the remote path.
    /// </summary>
    public class tcpServer : IDisposable
    {
        public bool FocusAutoIsBusy = false;
        public bool AutoFocusRequestedFlag = false;

        public void Dispose() { }
    }
}

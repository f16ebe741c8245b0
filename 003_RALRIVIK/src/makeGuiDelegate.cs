namespace RALRIVIK
{
    /// <summary>
    /// Passes text from a worker thread to a method on the GUI thread through Invoke.
    /// </summary>
    public delegate void makeGuiDelegate(string text);
}

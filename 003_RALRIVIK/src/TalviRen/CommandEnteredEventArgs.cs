using System;

namespace TalviRen
{
    /// <summary>The line the user typed into a terminal control, without the line end.</summary>
    public class CommandEnteredEventArgs : EventArgs
    {
        public CommandEnteredEventArgs(string command)
        {
            Command = command;
        }

        public string Command { get; private set; }
    }
}

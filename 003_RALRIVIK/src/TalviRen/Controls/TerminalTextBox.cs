using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.Controls
{
    /// <summary>
    /// A text terminal: Write appends what the far end sends; the user types after it, and Enter
    /// raises CommandEntered with the typed line. Text before the input line cannot be edited.
    /// </summary>
    public class TerminalTextBox : TextBox
    {
        private int _inputStart = 0;

        public event EventHandler<CommandEnteredEventArgs> CommandEntered;

        public TerminalTextBox()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
            Font = new Font(FontFamily.GenericMonospace, 9f);
            BackColor = Color.Black;
            ForeColor = Color.LightGreen;
        }

        /// <summary>Shows text received from the far end; a line being typed stays after it.</summary>
        public void Write(string text)
        {
            string typed = CurrentInput;
            if (typed.Length > 0)
            {
                Select(_inputStart, typed.Length);
                SelectedText = "";
            }
            AppendText(text);
            _inputStart = TextLength;
            AppendText(typed);
            SelectionStart = TextLength;
            ScrollToCaret();
        }

        /// <summary>The line typed so far and not yet entered.</summary>
        public string CurrentInput
        {
            get { return Text.Substring(Math.Min(_inputStart, TextLength)); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                EnterLine();
                return;
            }
            if (SelectionStart < _inputStart)
            {
                // Keys that edit go to the end of the input line; arrows and copy still work.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                if (!e.Control && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
                {
                    SelectionLength = 0;
                    SelectionStart = TextLength;
                }
            }
            else if (e.KeyCode == Keys.Back && SelectionStart == _inputStart && SelectionLength == 0)
            {
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private void EnterLine()
        {
            string command = CurrentInput;
            AppendText(Environment.NewLine);
            _inputStart = TextLength;
            var handler = CommandEntered;
            if (handler != null) handler(this, new CommandEnteredEventArgs(command));
        }
    }
}

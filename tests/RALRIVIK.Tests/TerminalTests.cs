/*
 * Checks a terminal text box that shows written output and keeps the line being typed after it. It
 * also checks that Backspace cannot delete the prompt and that Enter raises the typed line as a
 * command.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Controls;
using Xunit;

namespace RALRIVIK.Tests
{
    public class TerminalTests
    {
        static void Key(Control box, Keys key)
        {
            typeof(TerminalTextBox).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(key) });
        }

        [Fact]
        public void TypedLineIsRaisedAsCommandAndWrittenTextIsShown()
        {
            using (var form = new Form())
            {
                var terminal = new TerminalTextBox { Dock = DockStyle.Fill };
                form.Controls.Add(terminal);
                // Showing the form gives the terminal a live window before text and keys are sent
                // to it.
                form.Show();
                string entered = null;
                terminal.CommandEntered += (s, e) => entered = e.Command;

                terminal.Write("SYS>");
                Assert.Equal("SYS>", terminal.Text);
                terminal.AppendText("P12");
                // Text that arrives while a line is typed goes before it; the line stays at the end.
                terminal.Write("\r\nP0 = 1\r\nSYS>");
                Assert.Equal("SYS>\r\nP0 = 1\r\nSYS>P12", terminal.Text);
                // Backspace at the start of the line does not eat the prompt.
                terminal.SelectionStart = terminal.TextLength - 3;
                Key(terminal, Keys.Back);
                Assert.EndsWith("SYS>P12", terminal.Text);

                Key(terminal, Keys.Enter);
                Assert.Equal("P12", entered);
                terminal.Write("P12 = 5\r\n");
                // Enter has ended the line with Environment.NewLine, and later output follows it.
                Assert.EndsWith("SYS>P12" + Environment.NewLine + "P12 = 5\r\n", terminal.Text);
            }
        }
    }
}

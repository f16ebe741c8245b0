/*
 * Binds one named field or property of an object, public or not and reached by reflection, to a
 * text box. GetControl chooses a string converter pair from the value's type and creates the text
 * box on its first call; UpdateControl copies the member into the box unless the user is editing.
 * Typing marks the box yellow, Return parses the text and writes it back, and Escape restores the
 * text from focus time. Types outside the supported list get no control.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace TalviRen.UserControls {
    internal class ValueGridItem {
        public TextBox TextBox;
        public object TargetObject;
        public string PropertyName;
        /// <summary>
        /// Set by typing while focused and cleared by a successful Return or by Escape; while it is
        /// set, refreshes leave the text alone and GotFocus keeps the earlier original text.
        /// </summary>
        bool _textBoxIsChanging = false;
        /// <summary>
        /// The text at focus time, when no edit is open; Escape restores it.
        /// </summary>
        string _textBoxOriginalValue;

        /// <summary>
        /// Both converters stay null until GetControl has chosen them for a supported type, so
        /// GetValue and SetValue depend on that call coming first.
        /// </summary>
        public Func<object, string> ValueToString;
        public Func<string, object> StringToValue;

        #region Constructor
        public ValueGridItem(object targetObject, string propertyName) {
            TargetObject = targetObject;
            PropertyName = propertyName;
        }
        #endregion Constructor

        public object GetRawValue() {
            // GetProperty and GetField together read the member whichever kind it is, and a name
            // that matches neither fails with an exception.
            var val = TargetObject.GetType().InvokeMember(PropertyName,
                BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField,
                null, TargetObject, null);

            return val;
        }

        public void SetRawValue(object value) {
            TargetObject.GetType().InvokeMember(PropertyName,
                BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetField,
                null, TargetObject, new object[] { value });
        }

        public string GetValue() {
            return ValueToString(GetRawValue());
        }

        public void SetValue(string str) {
            // A parse failure throws from here, for example "12a" for an int or "300" for a byte,
            // which overflows; the Return handler catches it.
            SetRawValue(StringToValue(str));
        }

        public void UpdateControl() {
            var ctrl = GetControl();

            if (ctrl == TextBox)
            {
                // Without these checks, a refresh would overwrite text the user is typing or has
                // not yet confirmed.
                if (!TextBox.Focused && !_textBoxIsChanging)
                {
                    TextBox.Text = GetValue();
                }
            }
        }

        public Control GetControl() {
            // The runtime type of the current value decides the converter, not the declared member
            // type; the declared type is used only while the value is null.
            var rawValue = GetRawValue();
            var memberInfo = TargetObject.GetType().GetMember(PropertyName,
                MemberTypes.Field | MemberTypes.Property,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
            if (memberInfo.Length == 0)
            {
                throw new Exception("Unable to find field '{0}'".Fmt(PropertyName));
            }
            var member = memberInfo[0];
            // For example, an object-typed property holding an int gives int; if it holds null,
            // the declared type object matches no case and no control is made.
            var targettype = rawValue != null ? rawValue.GetType()
                : (member is PropertyInfo ? ((PropertyInfo)member).PropertyType : ((FieldInfo)member).FieldType);
            var readOnly = false;
            if (member is PropertyInfo)
            {
                // readOnly stays false for fields, so only a property without a setter disables
                // the box.
                readOnly = !((PropertyInfo)member).CanWrite;
            }

            var textBox = new TextBox
            {
                Anchor = AnchorStyles.Left,
                BorderStyle = BorderStyle.None,
                Margin = new Padding(0)
            };

            textBox.GotFocus += TextBox_GotFocus;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.LostFocus += TextBox_LostFocus;
            textBox.KeyDown += TextBox_KeyDown;

            textBox.Enabled = !readOnly;

            if (targettype == typeof(byte)
                || targettype == typeof(int)
                || targettype == typeof(uint)
                || targettype == typeof(short)
                || targettype == typeof(ushort)
                || targettype == typeof(long)
                || targettype == typeof(ulong)
                || targettype == typeof(bool)
                || targettype == typeof(string)
                || targettype == typeof(double)
                || targettype == typeof(float))
            {
                // Only the first call stores the box and sets the converters, so converters chosen
                // then stay even if the value's runtime type changes later.
                if (TextBox == null)
                {
                    TextBox = textBox;

                    // For a bool this gives "True" or "False", which bool.Parse reads back.
                    this.ValueToString = v => v == null ? "" : v.ToString();

                    if (targettype == typeof(byte)) StringToValue = s => byte.Parse(s);
                    else if (targettype == typeof(int)) StringToValue = s => int.Parse(s);
                    else if (targettype == typeof(uint)) StringToValue = s => uint.Parse(s);
                    else if (targettype == typeof(short)) StringToValue = s => short.Parse(s);
                    else if (targettype == typeof(ushort)) StringToValue = s => ushort.Parse(s);
                    else if (targettype == typeof(long)) StringToValue = s => long.Parse(s);
                    else if (targettype == typeof(ulong)) StringToValue = s => ulong.Parse(s);
                    else if (targettype == typeof(bool)) StringToValue = s => bool.Parse(s);
                    else if (targettype == typeof(string)) StringToValue = s => s;
                    else if (targettype == typeof(double)) StringToValue = s => double.Parse(s);
                    else if (targettype == typeof(float)) StringToValue = s => float.Parse(s);
                }

                return TextBox;
            }

            // Null tells the caller to skip this member.
            return null;
        }

        void TextBox_GotFocus(object sender, EventArgs e) {
            // Focus comes back after the error dialog of a refused value; the edit is still
            // open then, so the text to restore stays the one from before the edit.
            if (!_textBoxIsChanging)
                _textBoxOriginalValue = TextBox.Text;
        }

        void TextBox_TextChanged(object sender, EventArgs e) {
            // Text set by code while the box is unfocused therefore does not count as an edit.
            if (TextBox.Focused)
            {
                _textBoxIsChanging = true;
                TextBox.BackColor = Color.Yellow;
            }
        }

        void TextBox_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // If SetValue throws, the steps below are skipped, so the box stays yellow and
                    // the edit stays open.
                    SetValue(TextBox.Text);
                    _textBoxOriginalValue = TextBox.Text;
                    _textBoxIsChanging = false;
                    TextBox.ResetBackColor();
                }
                catch (Exception ex)
                {
                    // While the dialog is up the box loses focus; when focus returns, GotFocus
                    // keeps the pre-edit text because the edit is still open.
                    GuiUtil.ErrorDialog(ex.Message, "Error");
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                TextBox.Text = _textBoxOriginalValue;
                _textBoxIsChanging = false;
                TextBox.ResetBackColor();
                // Moving focus to the parent ends the edit, so later refreshes can update the text
                // again.
                TextBox.Parent.Focus();
            }
        }

        void TextBox_LostFocus(object sender, EventArgs e) {
        }
    }
}

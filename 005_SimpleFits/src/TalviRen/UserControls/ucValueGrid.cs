/*
 * Shows object members as rows of a two-column table, with the label in column 0 and the item's
 * text box in column 1. Adding just an object adds all of its public fields and properties in name
 * order, and members whose type has no control leave no row. Refresh pulls the current member
 * values into the boxes, skipping any box being edited.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace TalviRen.UserControls {
    public partial class ucValueGrid : UserControl {
        #region Private vars
        private List<ValueGridItem> _gridItems = new List<ValueGridItem>();
        #endregion Private vars

        #region Methods
        public void Add(object targetObject, string propertyName, string labelText) {
            var gridItem = new ValueGridItem(targetObject, propertyName);

            var control = gridItem.GetControl();
            // A null control means the type is unsupported, so there is no row and the item is not
            // kept.
            if (control == null)
            {
                return;
            }

            // The row count grows first, so the new row's index is RowCount minus one.
            controlGrid.RowCount++;
            controlGrid.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            int row = controlGrid.RowCount - 1;
            var label = new Label
            {
                AutoSize = true,
                Text = labelText,
                Anchor = AnchorStyles.Left
            };
            controlGrid.Controls.Add(label, column: 0, row: row);
            controlGrid.Controls.Add(control, column: 1, row: row);

            _gridItems.Add(gridItem);
        }

        public void Add(object targetObject) {
            var fieldInfos = targetObject.GetType().GetFields();
            var props = targetObject.GetType().GetProperties();

            var members = new List<MemberInfo>();
            members.AddRange(fieldInfos);
            members.AddRange(props);
            // Fields and properties are merged into one name-sorted list; for example, "Gain" and
            // "Exposure" come out as Exposure and then Gain.
            members.Sort((MemberInfo x, MemberInfo y) => x.Name.CompareTo(y.Name));

            // Layout is suspended while all rows are added, so it runs once at the end.
            controlGrid.SuspendLayout();
            foreach (var memberInfo in members)
            {
                Add(targetObject, memberInfo.Name, memberInfo.Name);
            }
            controlGrid.ResumeLayout();
        }
        public void RemoveAll() {
            controlGrid.SuspendLayout();
            controlGrid.Controls.Clear();
            controlGrid.RowCount = 0;
            controlGrid.RowStyles.Clear();
            // Items are cleared with their controls, so a later Refresh does not touch removed
            // boxes.
            _gridItems.Clear();
            controlGrid.ResumeLayout();
        }
        #endregion Methods

        // =========
        // Overrides
        // =========

        #region Overrides
        public override void Refresh() {
            // Rather than repainting, this override only copies each member's current value into
            // its text box.
            foreach (var gridItem in _gridItems)
            {
                gridItem.UpdateControl();
            }
        }
        #endregion Overrides
    }
}

/*
 * Exercises the combo box and the query date picker through their public members and, where that
 * isn't enough, by calling protected Control methods on their child controls through reflection.
 * Pairs flattens combo items into value=text strings for short assertions, and Raise fires a
 * child's OnClick or OnKey method as real input would. Several tests rely on Controls[0] being the
 * editor and Controls[1] the caption label. A small design host serves as both descriptor context
 * and editor service, so the items editor can run outside a designer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Core.Dev.ComponentLibrary.View;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace Core.Dev.ComponentLibrary.Tests
{
    public class EditorControlsTests
    {
        /// <summary>
        /// An item whose value and text are both empty shows up as "=", which is how the tests spot
        /// the blank first item.
        /// </summary>
        static string[] Pairs(E_ComboBox cb)
        {
            return cb.Items.Select(i => i.DataValue + "=" + i.DisplayText).ToArray();
        }

        /// <summary>
        /// Finds the protected Control method by name and invokes it on the child, so the child's
        /// own event wiring runs; a wrong name makes GetMethod return null and Invoke throw.
        /// </summary>
        static void Raise(Control inner, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(inner, new object[] { e });
        }

        [Fact]
        public void BindDataTable_takes_value_and_text_filters_and_adds_empty_first_item()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID");
            t.Columns.Add("NAME");
            t.Rows.Add("1", "甲");
            t.Rows.Add("2", "乙");
            t.Rows.Add("3", "丙");
            E_ComboBox cb = new E_ComboBox();

            // The filter ID<>'2' keeps rows 1 and 3, and the true flag puts an empty item ahead of
            // them, giving three items.
            Assert.True(cb.BindDataTable(t, "ID<>'2'", true));
            Assert.Equal(new[] { "=", "1=甲", "3=丙" }, Pairs(cb));
            cb.EditorValue = "3";
            Assert.Equal("丙", cb.EditorText);
            Assert.Equal("3", cb.SelectedItem.DataValue);

            E_ComboBox none = new E_ComboBox();
            // When the filter matches no rows the call still reports success, and the test expects
            // no items at all, not even the empty one.
            Assert.True(none.BindDataTable(t, "ID='9'", true));
            Assert.Empty(none.Items);
            // A null filter takes every row, and false leaves out the empty item.
            Assert.True(none.BindDataTable(t, null, false));
            Assert.Equal(new[] { "1=甲", "2=乙", "3=丙" }, Pairs(none));

            DataTable one = new DataTable();
            one.Columns.Add("ID");
            one.Rows.Add("1");
            // With a one-column table the test expects binding to fail and the three items from
            // the earlier bind to stay untouched.
            Assert.False(cb.BindDataTable(one, null, true));
            Assert.Equal(3, cb.Items.Count);
        }

        [Fact]
        public void Caption_widens_the_control_and_keeps_the_editor_width()
        {
            E_ComboBox cb = new E_ComboBox();
            Q_DateTimePicker q = new Q_DateTimePicker();
            Control editor = cb.Controls[0], label = cb.Controls[1];
            // Widths are taken before the captions change, so growth can be measured against them.
            int cbWidth = cb.Width, qWidth = q.Width, editorWidth = editor.Width;

            cb.Caption = "很长很长的数据项标题";
            q.Caption = "很长很长的查询条件标题";

            // A long caption must widen the whole control by more than 30 pixels, while the editor
            // keeps its width, starts one pixel right of the label and ends at the control's right
            // edge.
            Assert.True(cb.Width > cbWidth + 30);
            Assert.True(q.Width > qWidth + 30);
            Assert.Equal(editorWidth, editor.Width);
            Assert.Equal(label.Right + 1, editor.Left);
            Assert.Equal(cb.Width, editor.Right);
        }

        [Fact]
        public void Events_come_with_the_control_as_sender()
        {
            E_ComboBox cb = new E_ComboBox();
            Q_DateTimePicker q = new Q_DateTimePicker();
            var senders = new System.Collections.Generic.List<object>();
            EventHandler h = (s, e) => senders.Add(s);
            KeyEventHandler k = (s, e) => senders.Add(s);
            // Every handler logs only its sender, so the final array shows which control each
            // event came from and in what order.
            cb.ValueChanged += h; cb.CaptionClick += h; cb.EditorKeyDown += k; cb.EditorKeyUp += k;
            cb.EditorKeyPress += (s, e) => senders.Add(s);
            q.ValueChanged += h; q.EditorKeyDown += k; q.EditorKeyUp += k;
            q.EditorKeyPress += (s, e) => senders.Add(s);

            cb.Items.Add("1", "甲");
            cb.EditorValue = "1";
            Control cbEditor = cb.Controls[0], cbLabel = cb.Controls[1];
            // A click on the inner label is expected to surface as CaptionClick with cb as sender,
            // not the label.
            Raise(cbLabel, "OnClick", EventArgs.Empty);
            q.DateTime = new DateTime(2001, 2, 3);
            foreach (Control inner in new[] { cbEditor, q.Controls[0] })
            {
                Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.A));
                Raise(inner, "OnKeyPress", new KeyPressEventArgs('a'));
                Raise(inner, "OnKeyUp", new KeyEventArgs(Keys.A));
            }

            // The order is: cb from ValueChanged and cb from CaptionClick, q from ValueChanged on
            // DateTime, then key down, press and up from cb's editor, then the same three from q's
            // editor.
            Assert.Equal(new object[] { cb, cb, q, cb, cb, cb, q, q, q }, senders.ToArray());
        }

        [Fact]
        public void Q_DateTimePicker_check_box_enables_editor_StrSQL_and_EditorValue()
        {
            Q_DateTimePicker q = new Q_DateTimePicker();
            // Single throws unless the picker holds exactly one CheckBox.
            CheckBox box = q.Controls.OfType<CheckBox>().Single();
            Assert.True(q.EditorEnable);
            box.Checked = false;
            Assert.False(q.EditorEnable);
            Assert.False(q.Checked);
            box.Checked = true;
            Assert.True(q.EditorEnable);

            q.EditorValue = new DateTime(2020, 1, 2);
            // A null EditorValue must leave the previous date in place rather than clear it.
            q.EditorValue = null;
            Assert.Equal(new DateTime(2020, 1, 2), q.DateTime);

            // a date picked in the shown editor is the condition's value
            using (Form form = new Form())
            {
                // The picker sits on a shown form before the inner editor's value is set; StrSQL
                // is then expected to give the field compared with that date as a quoted
                // year-month-day string, prefixed by " and ".
                form.Controls.Add(q);
                form.Show();
                q.BindField = "DAY";
                q.Controls.OfType<UltraDateTimeEditor>().Single().Value = new DateTime(2021, 3, 4);
                Assert.Equal(" and DAY='2021-03-04'", q.StrSQL);
            }
        }

        /// <summary>
        /// GetService hands back this object for any type, ShowDialog runs Edit once the form has
        /// appeared, and OnComponentChanged counts calls so the test can check for exactly one
        /// change notice.
        /// </summary>
        class DesignHost : ITypeDescriptorContext, IWindowsFormsEditorService
        {
            public Action<Form> Edit;
            public int Changed;
            public object GetService(Type t) { return this; }
            /// <summary>
            /// Edit is hooked to Shown so it runs inside the modal loop; the OK click it performs
            /// ends ShowDialog.
            /// </summary>
            public DialogResult ShowDialog(Form f) { f.Shown += (s, e) => Edit(f); return f.ShowDialog(); }
            public void CloseDropDown() { }
            public void DropDownControl(Control c) { }
            public IContainer Container { get { return null; } }
            public object Instance { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { Changed++; }
        }

        [Fact]
        public void Items_editor_puts_edited_pairs_into_the_collection()
        {
            E_ComboBox cb = new E_ComboBox();
            cb.Items.Add("1", "甲");
            cb.Items.Add("2", "乙");
            DesignHost host = new DesignHost();
            host.Edit = f =>
            {
                // The grid is found by control name at any depth; row 0 is the first item and cell
                // 1 holds its text.
                DataGridView grid = (DataGridView)f.Controls.Find("dataGridView1", true)[0];
                grid.Rows[0].Cells[1].Value = "甲改";
                grid.Rows.RemoveAt(1);
                grid.Rows.Add("3", "丙");
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            };

            // The host is passed both as context and as service provider.
            object result = new ItemsUITypeEditor().EditValue(host, host, cb.Items);

            // The editor must refill the same collection instance rather than return a new one.
            Assert.Same(cb.Items, result);
            Assert.Equal(new[] { "1=甲改", "3=丙" }, Pairs(cb));
            Assert.Equal(1, host.Changed);
            // The added row has to work as a real item, so its value selects its text.
            cb.EditorValue = "3";
            Assert.Equal("丙", cb.EditorText);
        }
    }
}

/*
 * Checks the rules of three BaseControlLib input controls that the forms rely on: how the numeric
 * box converts between its number and its text, how the date box reads its value and what it shows
 * when empty, and how the combo box selects by a data-source value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseControlLib;
using Xunit;

namespace LorsaFen.Tests
{
    // The BaseControlLib rules the forms rest on
    public class ControlTests
    {
        [Fact]
        public void Numeric_box_keeps_one_value_as_double_int_and_text()
        {
            TextBox_Numeric box = new TextBox_Numeric();
            box.Double = 1234.5;
            // The thousands are grouped with a space and the decimal point is kept.
            Assert.Equal("1 234.5", box.Text);
            // Int rounds 1234.5 up to 1235.
            Assert.Equal(1235, box.Int);
            box.Text = "25 000";
            Assert.Equal(25000d, box.Double);
            box.Text = "abc";
            // Text that is not a number reads as 0.
            Assert.Equal(0d, box.Double);
        }

        [Fact]
        public void Date_box_gives_its_value_and_the_empty_mask_when_empty()
        {
            TextBox_DateTime box = new TextBox_DateTime();
            box.Text = "05/03/2010";
            // Text is read day first, so "05/03/2010" is 5 March 2010.
            Assert.Equal(new DateTime(2010, 3, 5), box.Value);
            box.Text = "";
            // Cleared text still shows the mask separators, and Value falls back to
            // DateTime.MinValue.
            Assert.Equal("/  /", box.Text.Trim());
            Assert.Equal(DateTime.MinValue, box.Value);
        }

        [Fact]
        public void Combo_box_selects_by_the_value_of_its_data_source()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ma");
            dt.Columns.Add("ten");
            dt.Rows.Add("0001", "Kho sách giáo khoa");
            dt.Rows.Add("0002", "Kho tham khảo");
            using (Form form = new Form())
            {
                ComboBox_Normal combo = new ComboBox_Normal();
                // The combo is placed on a form before SetDataSource, so it is bound inside a form
                // as it is in the program.
                form.Controls.Add(combo);
                combo.SetDataSource(ref dt, "ma", "ten");
                combo.SelectedValueWithDataSource = "0002";
                Assert.Equal("Kho tham khảo", combo.Text);
                Assert.Equal("0002", combo.SelectedValueWithDataSource);
                combo.SelectedValueWithDataSource = "9999";
                // A value missing from the data source leaves nothing selected, and the getter
                // returns "".
                Assert.Equal("", combo.SelectedValueWithDataSource);
            }
        }
    }
}

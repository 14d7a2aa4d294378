/*
 * Shows, in a DataGrid column, the lookup table's display name for each stored code, and lets the
 * user change the code through one shared drop-down list. The constructor puts a hidden ComboBox
 * bound to the lookup table on the grid. Edit moves that list over the cell and preselects the
 * row's code. A user's pick sets isEditing, and Commit writes the picked value back only while
 * that flag is set. Painting and sizing both take their text from DisplayText.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BravaVan
{
	/// <summary>
	/// DataGrid column that stores a code and shows the name that a lookup table holds for it.
	/// While a cell is edited, a drop-down list of the lookup rows lies over the cell; the code of
	/// the picked row is written back to the grid's row.
	/// </summary>
	public class DataGridComboBoxColumn : DataGridColumnStyle
	{
		/// <summary>
		/// One ComboBox serves every row of the column; Edit moves and shows it for each edit, and
		/// no control is made per cell.
		/// </summary>
		private ComboBox comboBox;
		private DataTable lookup;
		private string displayMember, valueMember;
		/// <summary>
		/// Only a committed pick in the list sets this, so Commit leaves the row unchanged when the
		/// user just enters and leaves the cell.
		/// </summary>
		private bool isEditing = false;

		public DataGridComboBoxColumn(string name, DataTable lookup, string displayMember, string valueMember, DataGrid grid)
		{
			this.lookup = lookup;
			this.displayMember = displayMember;
			this.valueMember = valueMember;

			comboBox = new ComboBox();
			comboBox.Name = name;
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox.Visible = false;
			// It must belong to the grid so that Edit can lay it over that grid's cells.
			grid.Controls.Add(comboBox);
			comboBox.DataSource = lookup;
			comboBox.DisplayMember = displayMember;
			comboBox.ValueMember = valueMember;
			// In WinForms this event fires for user picks, not for the SelectedValue assignment in
			// Edit, so preselecting a value does not count as an edit.
			comboBox.SelectionChangeCommitted += new EventHandler(comboBox_SelectionChangeCommitted);
		}

		private void comboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			isEditing = true;
			base.ColumnStartedEditing(comboBox);
		}

		/// <summary>
		/// The lookup row's display text for a code; a code without a row shows as it is.
		/// </summary>
		public string DisplayText(object value)
		{
			if (value == null || value == DBNull.Value)
			{	return NullText;	}
			foreach (DataRow row in lookup.Rows)
			{
				// Codes are compared as strings, so an int 5 matches a string "5"; the first
				// matching row wins.
				if (row[valueMember].ToString() == value.ToString())
				{	return row[displayMember].ToString();	}
			}
			return value.ToString();
		}

		protected override void Abort(int rowNum)
		{
			isEditing = false;
			comboBox.Visible = false;
			Invalidate();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			comboBox.Visible = false;
			if (isEditing)
			{
				isEditing = false;
				object value = comboBox.SelectedValue;
				// A null SelectedValue, with nothing picked, is stored as DBNull.
				SetColumnValueAtRow(dataSource, rowNum, value == null ? DBNull.Value : value);
				Invalidate();
			}
			// Returns true even when nothing was written, so the grid always accepts leaving the
			// cell.
			return true;
		}

		protected override void ConcedeFocus()
		{
			comboBox.Visible = false;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible)
		{
			if (readOnly || ReadOnly || !cellIsVisible)
			{
				comboBox.Visible = false;
				return;
			}
			object value = GetColumnValueAtRow(source, rowNum);
			comboBox.Bounds = bounds;
			// Clears the previous row's pick first, so a DBNull cell opens with no selection.
			comboBox.SelectedIndex = -1;
			if (value != DBNull.Value)
			{	comboBox.SelectedValue = value;	}
			comboBox.Visible = true;
			comboBox.BringToFront();
			comboBox.Focus();
		}

		protected override int GetMinimumHeight()
		{
			return comboBox.PreferredHeight;
		}

		protected override int GetPreferredHeight(Graphics g, object value)
		{
			return comboBox.PreferredHeight;
		}

		protected override Size GetPreferredSize(Graphics g, object value)
		{
			Size size = Size.Ceiling(g.MeasureString(DisplayText(value), DataGridTableStyle.DataGrid.Font));
			// The width is the text width plus 20 pixels, and the height matches the combo box:
			// text measuring 60.3 is rounded up to 61, giving 81.
			return new Size(size.Width + 20, comboBox.PreferredHeight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			// Without brushes from the grid, the cell is drawn black on white.
			Paint(g, bounds, source, rowNum, Brushes.White, Brushes.Black, alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			g.FillRectangle(backBrush, bounds);
			string text = DisplayText(GetColumnValueAtRow(source, rowNum));
			// The text is inset by 2 pixels from the cell's top-left corner.
			g.DrawString(text, DataGridTableStyle.DataGrid.Font, foreBrush, new RectangleF(bounds.X + 2, bounds.Y + 2, bounds.Width - 2, bounds.Height - 2));
		}
	}
}

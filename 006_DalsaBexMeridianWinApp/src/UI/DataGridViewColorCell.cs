/*
 * Shows a Color value in a grid cell as a small filled swatch followed by the colour's name or its
 * R,G,B numbers. The grid builds its editor from EditType, and InitializeEditingControl then loads
 * the cell's current Color into it. Paint uses GetDisplayLayout to split the cell into swatch and
 * label areas, and new rows start as White.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp.UI
{
	public class DataGridViewColorCell : DataGridViewTextBoxCell 
	{		
		private DataGridViewColorEditingControl m_colorEditingControl;

		public DataGridViewColorCell() : base()
		{

		}

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, 
			DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);  
			// The grid creates its editor from EditType, so this cast finds the colour editor. If
			// the editor is some other type, the result is null and nothing is loaded.
			DataGridViewColorEditingControl dgvEdCtrl = DataGridView.EditingControl as DataGridViewColorEditingControl;
			m_colorEditingControl = dgvEdCtrl;
			try
			{
				Object objValue = GetValue(rowIndex);
				// Only a real Color is pushed into the editor. An empty or non-Color value leaves
				// the editor's own selection as it is.
				if(dgvEdCtrl != null && objValue != null && objValue is Color)
				{
					dgvEdCtrl.SelectedColor = (Color)objValue;
				}
			}
			catch(ArgumentOutOfRangeException)
			{
				MethodBase.GetCurrentMethod();
			}
		}

		public override Type EditType
		{
			get
			{
				return typeof(DataGridViewColorEditingControl);
			}
		}

		public override Type ValueType
		{
			 get
			{
				return typeof(Color);
			}
		}

		public override object DefaultNewRowValue
		{
			get
			{
				return	Color.White;
			}
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
						object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
						DataGridViewPaintParts paintParts)
		{						
			// Clearing the formatted value makes the base draw background, borders and selection
			// without text, which would otherwise overlap the swatch and label drawn below.
			formattedValue = null;
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, 
				formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			Rectangle colorBoxRect = new Rectangle();
			RectangleF textBoxRect = new RectangleF();			
			GetDisplayLayout(cellBounds, ref colorBoxRect, ref textBoxRect);
			SolidBrush brushColor;
			if(value != null && value is Color)
			{
				brushColor = new SolidBrush((Color)value);
			}
			else
			{
				brushColor = new SolidBrush(cellStyle.BackColor);
			}
			graphics.FillRectangle(brushColor, colorBoxRect);
			graphics.DrawRectangle(Pens.Black, colorBoxRect);
			// A non-Color value is labelled White even though its swatch used the style's back
			// colour. Named Red prints "Red", while Color.FromArgb(255,128,0) is not named and
			// prints "255,128,0".
			Color color = value is Color ? (Color)value : Color.White;
			if(color.IsNamedColor)
				graphics.DrawString(color.Name.ToString(), cellStyle.Font, Brushes.Black, textBoxRect);
			else
				graphics.DrawString(string.Format("{0},{1},{2}", color.R, color.G, color.B), cellStyle.Font, Brushes.Black, textBoxRect);

			brushColor.Dispose();
		}


		public override object ParseFormattedValue(object formattedValue,  DataGridViewCellStyle cellStyle,  TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{			
			// Text that parses as a hexadecimal Int32, such as "FF8000", reaches the base parser
			// as "0xFF8000". Any other text, such as a colour name, is passed on unchanged.
			int v;			
			string hex = "0x" + formattedValue.ToString();
			// If a valid color string is set, return the rgb hex value
			if(Int32.TryParse(formattedValue.ToString(), NumberStyles.HexNumber, null, out v))
				return base.ParseFormattedValue("0x" + formattedValue.ToString(), cellStyle, formattedValueTypeConverter, valueTypeConverter);
			else
				return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}
		
		/// <summary>
		/// For a cell at X=100, Y=50, W=200, H=22, the swatch is 25x18 at (102,51). The label spans
		/// left 132, top 53, right 298, bottom 69.
		/// </summary>
		protected virtual void GetDisplayLayout(Rectangle CellRect, ref Rectangle colorBoxRect, ref RectangleF textBoxRect)
		{				
			colorBoxRect.X = CellRect.X + 2;
			colorBoxRect.Y = CellRect.Y + 1;
			colorBoxRect.Size = new Size(25, CellRect.Height - 4);
			textBoxRect = RectangleF.FromLTRB(colorBoxRect.X + colorBoxRect.Width + 5, colorBoxRect.Y + 2,
				CellRect.X + CellRect.Width - 2, colorBoxRect.Y + colorBoxRect.Height);
		}
	}
}

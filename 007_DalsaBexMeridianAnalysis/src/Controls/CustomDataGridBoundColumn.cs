/*
 * Renders each DataGrid cell as a ContentControl whose DataTemplate is looked up by resource key
 * from the cell. The control's content is bound to the column binding's path on the row item.
 * Editing uses a second template key, or falls back to the display element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DalsaBex.Meridian.Analysis.Controls
{
    public class CustomDataGridBoundColumn : DataGridBoundColumn
    {
        public string TemplateName { get; set; }
        public string EditingTemplate { get; set; }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // Only the path of the column's Binding is reused, with the row item as Source. The
            // cast throws if the column binding is not a plain Binding.
            Binding binding = new Binding(((Binding)Binding).Path.Path) { Source = dataItem };
            ContentControl controlBinding = new ContentControl
                                                {
                                                    ContentTemplate = (DataTemplate)cell.FindResource(TemplateName)
                                                };
            controlBinding.SetBinding(ContentControl.ContentProperty, binding);
            return controlBinding;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // A null or empty EditingTemplate makes the editing cell identical to the display
            // cell.
            if (!string.IsNullOrEmpty(EditingTemplate))
            {
                Binding binding = new Binding(((Binding)Binding).Path.Path) { Source = dataItem };
                ContentControl controlBinding = new ContentControl
                {
                    ContentTemplate = (DataTemplate)cell.FindResource(EditingTemplate)
                };
                controlBinding.SetBinding(ContentControl.ContentProperty, binding);
                return controlBinding;
            }
            else return GenerateElement(cell, dataItem);
        }


    }
}

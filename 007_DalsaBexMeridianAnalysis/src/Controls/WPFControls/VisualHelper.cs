using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace DalsaBex.WPFControls
{
    /// <summary>
    /// Walks the visual tree up to an ancestor or down to a descendant of a given type.
    /// </summary>
    public static class VisualHelper
    {
        /// <summary>
        /// Returns the element itself or its nearest ancestor of type T, or null when there is none.
        /// Content elements such as a Run are left through their logical parent.
        /// </summary>
        public static T GetParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject current = child;
            while (current != null && !(current is T))
            {
                current = (current is Visual || current is Visual3D)
                              ? VisualTreeHelper.GetParent(current)
                              : LogicalTreeHelper.GetParent(current);
            }
            return current as T;
        }

        /// <summary>
        /// Returns the first descendant of type T (depth first) whose name is childName; with no
        /// name, the first descendant of type T. Returns null when parent is null or nothing matches.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, string childName) where T : DependencyObject
        {
            if (parent == null)
                return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T typedChild = child as T;
                if (typedChild != null)
                {
                    var element = child as FrameworkElement;
                    if (string.IsNullOrEmpty(childName) || (element != null && element.Name == childName))
                        return typedChild;
                }

                T result = FindChild<T>(child, childName);
                if (result != null)
                    return result;
            }
            return null;
        }
    }
}

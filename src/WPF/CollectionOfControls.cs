/*
 * Lazily walks the WPF logical tree depth-first from obj. It yields obj first if it is a T, then
 * each matching descendant in pre-order. Children that are not DependencyObjects are skipped, and
 * a null start yields nothing.
 */
using System.Collections.Generic;   
using System.Linq;                  
using System.Windows;              

namespace TaltaLix.WPF
{
    public static class CollectionOfControls
    {
        public static IEnumerable<T> GetChildrenControls<T>(DependencyObject obj) where T : DependencyObject
        {
            if (obj != null)
            {
                if (obj is T)
                    yield return obj as T;
                foreach (DependencyObject child in LogicalTreeHelper.GetChildren(obj).OfType<DependencyObject>())
                {
                    foreach (T c in GetChildrenControls<T>(child))
                    {
                        yield return c;
                    }
                }
            }
        }
    }
}

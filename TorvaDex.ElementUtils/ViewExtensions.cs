using System;
using Autodesk.Revit.DB;

namespace TorvaDex.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Renames the view where Revit accepts the name; a name Revit refuses, such as one that
        /// another view of the document has, leaves the view's name as it was, so callers compare
        /// GetViewName with the name they asked for.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}

/*
 * Switches the current thread's culture to a copy whose decimal separator is a point, so number
 * formatting and parsing use "." on that thread.
 */
using System.Globalization;

namespace nc_edit
{
    public static class CustomCulture
    {
        public static void SetCommaToPoint()
        {
            var currentCulture = CultureInfo.CurrentCulture.Clone() as CultureInfo;
            // Set decimal separator 
            currentCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
        }
    }
}

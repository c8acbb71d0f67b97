/*
 * CalculateLineStartOffsetX returns 0 whatever font, width or text it gets.
 */
using System;
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public static class Common
    {
        public static Int32 CalculateLineStartOffsetX(Font font, Int32 maxWidth, string text)
        {
            return 0;
        }
    }
}

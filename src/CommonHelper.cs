/*
 * Validates required text boxes: each empty box gets a red border and sets pass to false, but
 * nothing sets it back to true, so callers start it at true.
 */
namespace EvreNix
{
    using System.Windows.Controls;
    using System.Windows.Media;

    public static class CommonHelper
    {
        /// <summary>
        /// 检查文本框不为空：空的框标成红色框，并把pass置为false
        /// </summary>
        public static void CheckTextboxNotEmpty(ref bool pass, params TextBox[] boxes)
        {
            foreach (TextBox box in boxes)
            {
                // Only the length counts, so a lone space passes.
                if (box.Text.Length == 0)
                {
                    box.BorderBrush = Brushes.Red;
                    pass = false;
                }
                else
                {
                    box.ClearValue(Control.BorderBrushProperty);
                }
            }
        }
    }
}

/*
 * Crop area constants; X plus WIDTH is 50, and Y plus HEIGHT is 100.
 */
namespace GartaTo
{
    public class CropPercentInv
    {
        public const int X = 25;
        public const int Y = 75;
        public const int WIDTH = 25;
        public const int HEIGHT = 25;
    }
}

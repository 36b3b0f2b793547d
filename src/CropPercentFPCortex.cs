/*
 * Crop area constants; X plus WIDTH is 24, and Y plus HEIGHT is 87.
 */
namespace GartaTo
{
    public class CropPercentFPCortex
    {
        public const int X = 9;
        public const int Y = 77;
        public const int WIDTH = 15;
        public const int HEIGHT = 10;
    }
}

/*
 * Crop area constants; Y 50 plus HEIGHT 50 reaches 100.
 */
namespace GartaTo
{
    public class CropPercentFP
    {
        public const int X = 0;
        public const int Y = 50;
        public const int WIDTH = 25;
        public const int HEIGHT = 50;
    }
}

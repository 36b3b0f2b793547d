/*
 * Gives integer helpers that center or resize a child control inside its parent. Each two-argument
 * overload passes 0 to the three-argument form. Results round toward zero and become negative when
 * the child is larger than the parent.
 */
namespace GartaTo
{
    public class FormControl
    {
        public int SetPositionHorizontalCenter(int componentWidth, int parentWidth)
        {
            // For a 200-wide child in an 800-wide parent this is (800 - 200) / 2 = 300; with a
            // width of 801 it is still 300.
            return (parentWidth - componentWidth) / 2;
        }

        public int SetPositionVerticalCenter(int componentHeigth, int parentHeigth)
        {
            return SetPositionVerticalCenter(componentHeigth, parentHeigth, 0);
        }

        /// <summary>
        /// topReduction raises the result above true center; for a height of 100 in 500, less 20,
        /// the result is 180.
        /// </summary>
        public int SetPositionVerticalCenter(int componentHeigth, int parentHeigth, int topReduction)
        {
            return (parentHeigth - componentHeigth) / 2 - topReduction;
        }

        public int SetResizeWidth(int componentLeft, int parentWidth)
        {
            return SetResizeWidth(componentLeft, parentWidth, 0);
        }
        public int SetResizeWidth(int componentLeft, int parentWidth, int widthReduction)
        {
            // Leaves the same margin on both sides; for a left of 20 in an 800-wide parent with a
            // reduction of 10, the result is 800 - 40 - 10 = 750.
            return (parentWidth - 2 * componentLeft) - widthReduction;
        }

        public int SetResizeHeigth(int componentTop, int parentHeigth)
        {
            return SetResizeHeigth(componentTop, parentHeigth, 0);
        }

        /// <summary>
        /// Like SetResizeWidth, using componentTop as the margin at both the top and the bottom.
        /// </summary>
        public int SetResizeHeigth(int componentTop, int parentHeigth, int heigthReduction)
        {
            return (parentHeigth - 2 * componentTop) - heigthReduction;
        }
    }
}

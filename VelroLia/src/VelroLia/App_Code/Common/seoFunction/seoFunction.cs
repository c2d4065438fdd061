/*
 * Turns a figure's change into display text, colour and images for the query results, and maps
 * special negative codes to messages. arrowDESC and RedGreen's "DESC" order flip the sign, so
 * figures where lower is better, such as ranks, read the same way as counts.
 */
using System.Drawing;

namespace App_Code.Common.seoFunction
{
    /// <summary>
    /// 综合查询数据的显示方法
    /// </summary>
    public class seoFunction
    {
        /// <summary>
        /// 取资源图片，空名称取等待图标，没有的名称返回null
        /// </summary>
        public static Image GetImg(string name)
        {
            // An empty name loads the "onload" image. A resource that exists but is not an Image
            // fails on the cast.
            return (Image)global::VelroLia.Properties.Resources.ResourceManager.GetObject(name == "" ? "onload" : name, global::VelroLia.Properties.Resources.Culture);
        }

        /// <summary>
        /// 数值越大越好的变动箭头
        /// </summary>
        public static string arrowASC(int diffNum)
        {
            if (diffNum > 0)
            {
                return "↑" + diffNum;
            }
            if (diffNum < 0)
            {
                // The sign is dropped and shown by the arrow instead: -5 gives "↓5", and 0 gives
                // "".
                return "↓" + (-diffNum);
            }
            return "";
        }

        /// <summary>
        /// 数值越小越好(排名)的变动箭头
        /// </summary>
        public static string arrowDESC(int diffNum)
        {
            // For a rank, a change of -3 means an improvement and gives "↑3".
            return arrowASC(-diffNum);
        }

        /// <summary>
        /// 变好为红色，变差为绿色，不变为黑色
        /// </summary>
        public static Color RedGreen(int diffNum, string order)
        {
            if (order == "DESC")
            {
                // Any order other than exactly "DESC", null included, counts as ascending.
                diffNum = -diffNum;
            }
            if (diffNum > 0)
            {
                return Color.Red;
            }
            if (diffNum < 0)
            {
                return Color.Green;
            }
            return Color.Black;
        }

        /// <summary>
        /// 数值显示文本：-3读取失败，-9需要验证码
        /// </summary>
        public static string LabTextStr(int num)
        {
            // Any other number, including other negatives, is shown as its digits.
            switch (num)
            {
                case -3:
                    return "读取失败";
                case -9:
                    return "需要验证码";
                default:
                    return num.ToString();
            }
        }
    }
}

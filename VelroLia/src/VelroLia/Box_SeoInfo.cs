using System.Windows.Forms;
using App_Code;
using App_Code.Common.seoFunction;
namespace VelroLia
{
    public partial class Box_SeoInfo : UserControl
    {
    }
}

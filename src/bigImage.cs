using System.Drawing;
using System.Windows.Forms;

namespace UFIDA.U8.CALLATEC.Quote
{
    /// <summary>
    /// 查看大图
    /// </summary>
    public partial class bigImage : Form
    {
        public bigImage(Image image)
        {
            InitializeComponent();
            picBig.Image = image;
        }
    }
}

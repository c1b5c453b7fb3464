using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace UFIDA.U8.CALLATEC.Common
{
    /// <summary>
    /// 配置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 图片服务地址（App.config的ServiceUrl）
        /// </summary>
        public static string ServiceUrl
        {
            get { return ConfigurationManager.AppSettings["ServiceUrl"]; }
        }
    }

    /// <summary>
    /// 图片转换
    /// </summary>
    public static class Utility
    {
        public static byte[] BitmapToBytes(Bitmap bmp)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Bitmap BytesToBitmap(byte[] bytes)
        {
            return new Bitmap(new MemoryStream(bytes));
        }
    }
}

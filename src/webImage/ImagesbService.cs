using System.Web.Services;
using System.Web.Services.Protocols;

namespace UFIDA.U8.CALLATEC.Quote.webImage
{
    /// <summary>
    /// 图片web服务(ImagesbService.asmx)的客户端代理
    /// </summary>
    [WebServiceBinding(Name = "ImagesbServiceSoap", Namespace = "http://tempuri.org/")]
    public class ImagesbService : SoapHttpClientProtocol
    {
        /// <summary>
        /// 上传图片，成功返回"1"，否则返回错误信息
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UploadFile")]
        public string UploadFile(byte[] fs, string fileName)
        {
            return (string)Invoke("UploadFile", new object[] { fs, fileName })[0];
        }

        /// <summary>
        /// 下载图片，无图片时返回空数组
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetImage")]
        public byte[] GetImage(string fileName)
        {
            return (byte[])Invoke("GetImage", new object[] { fileName })[0];
        }
    }
}

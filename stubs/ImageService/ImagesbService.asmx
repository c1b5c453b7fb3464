<%@ WebService Language="C#" Class="ImagesbService" %>
// Stand-in for the image web service: keeps the pictures in the folder images/ beside this file.
using System;
using System.IO;
using System.Web.Hosting;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class ImagesbService : WebService
{
    static string PathOf(string fileName)
    {
        return Path.Combine(HostingEnvironment.MapPath("~/images"), Path.GetFileName(fileName));
    }

    [WebMethod]
    public string UploadFile(byte[] fs, string fileName)
    {
        try
        {
            File.WriteAllBytes(PathOf(fileName), fs);
            return "1";
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }

    [WebMethod]
    public byte[] GetImage(string fileName)
    {
        string path = PathOf(fileName);
        return File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
    }
}

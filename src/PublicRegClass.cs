/*
 * Requests a temporary QR code from the WeChat official-account API, saves the returned picture in
 * the startup folder and loads it. MakeQr builds the request through ReplyType and posts it with
 * an access token read from the database. It then takes the ticket from the JSON reply and
 * downloads the image; any failure shows a message and returns a bundled QR-code picture instead.
 */
namespace MyProject
{
    using Paway.Windows.Forms;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;
    using WxPayAPI;

    public class PublicRegClass
    {
        /// <summary>
        /// Passes an empty third value, so orderid fills the strname slot.
        /// </summary>
        public static System.Drawing.Image MakeQr(string softname, string orderid)
        {
            return MakeQr(softname, orderid, "");
        }

        public static System.Drawing.Image MakeQr(string softname, string strname, string strtel)
        {
            try
            {
                string str1 = "";
                string str = softname + "temp";
                // str1 is empty at this point, so the request is built by
                // Message_Mould_MakeQRLIMIT from "5|softname|strname" and the picture is saved as
                // softname plus "temp.jpg".
                if (string.IsNullOrEmpty(str1))
                {
                    str1 = ReplyType.Message_Mould_MakeQRLIMIT("5|" + softname + "|" + strname);
                }
                else
                {
                    str = "temp";
                    str1 = ReplyType.Message_Mould_MakeQR("1|" + softname + "|" + strname + "|" + strtel + "|" + "系统自动生成");
                }
                // The access token is read from the database on every call.
                string str2 = new MyProject.MyClass().getsqldata("select AccessToken from AccessToken");
                string str3 = WxPayAPI.HttpService.Post(str1, "https://api.weixin.qq.com/cgi-bin/qrcode/create?access_token=" + str2, false, 10);
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // ticketdata needs a ticket property named like the JSON field so the deserializer
                // can fill it.
                ticketdata data = serializer.Deserialize<ticketdata>(str3);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://mp.weixin.qq.com/cgi-bin/showqrcode?ticket=" + data.ticket);
                WebResponse response = request.GetResponse();
                response.GetResponseStream();
                byte[] buffer = new byte[0x400];
                Stream stream = CreateFile(System.Windows.Forms.Application.StartupPath + @"\" + str + ".jpg");
                Stream responseStream = response.GetResponseStream();
                int count;
                do
                {
                    // Copies in 1,024-byte chunks until Read returns 0 at the end of the response.
                    count = responseStream.Read(buffer, 0, buffer.Length);
                    if (count > 0)
                    {
                        stream.Write(buffer, 0, count);
                    }
                    else
                    {
                        break;
                    }
                }
                while (count > 0);
                stream.Close();
                responseStream.Close();
                stream.Dispose();
                responseStream.Dispose();
                // The picture is loaded from the saved file, because the response stream is
                // already closed.
                return System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + @"\" + str + ".jpg");
            }
            catch (Exception exception)
            {
                Frm_msg.show("提示", exception.Message, 1);
                return MyProject.Properties.Resources.公众号二维码;
            }
        }

        /// <summary>
        /// Creates the folder if it is missing; File.Create overwrites an existing file, so each
        /// call replaces the earlier picture of the same name.
        /// </summary>
        private static FileStream CreateFile(string fileName)
        {
            string directoryName = Path.GetDirectoryName(fileName);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            return File.Create(fileName);
        }
    }
}

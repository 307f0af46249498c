/*
 * Uploads files to the server's RcUploadFiles.ashx handler through plain HTTP POSTs, with an op
 * query parameter selecting the operation. CheckNetwork sends op=-1 with an empty body as a
 * reachability probe, CheckFile sends op=1 and reads back an integer, and StartUpload sends op=2
 * with one chunk of file bytes as the body. On the last chunk, StartUpload also adds an encoded
 * user context and the relative folder. String parameters pass through Base64Encrypt before
 * entering the query. Each request routes exceptions through DealException, which always throws,
 * so failures reach the caller as exceptions.
 */
using System;
using OceanSoft.Framework;
using System.Net;
using OceanSoft.ServiceCenter.Contracts;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using CourseWareFactory;
using JaldeRel.Tools.CourseWareProxy;


namespace CourseWareFactory
{
    /// <summary>
    /// 基于Http请求上传,区分配置
    /// /Services/RcUploadFiles.ashx?op=1&fn={0}
    ///     {0}:文件名称 
    /// 上传大块数据
    /// /Services/RcUploadFiles.ashx?op=2&fn={0}&first=0&last=1&cfk={1}&dfn={2}
    ///     fn:文件名称  first：是否是第一块 last:是否是最后一块 cfk：配置对应的key dfn：用户自定义文件夹名称
    /// </summary>
    public class HttpWebRequestUploader
    {
        //标识URL
        private string uploadUri;
        /// <summary>
        /// 上传的URI
        /// </summary>
        public string UploadUri
        {
            get {
                // The URI is built once per instance and cached. A non-empty AppGlobal.DynamicUrl
                // overrides the VersionSetting host and port, so changing DynamicUrl after the
                // first read has no effect on this instance.
                if (string.IsNullOrEmpty(uploadUri))
                {
                    string hostUrl = CourseWareFactory.AppGlobal.DynamicUrl;
                    if (string.IsNullOrEmpty(hostUrl))
                    {
                        hostUrl = VersionSetting.Host + ":" + VersionSetting.Port;
                    }

                    uploadUri = ("http://" + hostUrl + "/Services/RcUploadFiles.ashx");
                }

                return uploadUri;
            }
        }

        //CNU名称
        private string _cnuFolderName;
        //FolderRelativePath
        private string _folderRelativePath;

        /// <summary>
        /// CNU名称
        /// </summary>
        public string CnuFolderName
        {
            get { return _cnuFolderName; }
            set { _cnuFolderName = value; }
        }

        /// <summary>
        /// FolderRelativePath
        /// </summary>
        public string FolderRelativePath
        {
            get { return _folderRelativePath; }
            set { _folderRelativePath = value; }
        }

        /// <summary>
        /// 检查网络
        /// </summary>
        /// <returns></returns>
        public bool CheckNetwork()
        {
            // ret becomes true only after a response is read; because DealException always throws,
            // the method either returns true or throws, never false.
            bool ret = false;
            try
            {
                UriBuilder uriBuilder = new UriBuilder(UploadUri);
                uriBuilder.Query = "op=-1";
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uriBuilder.Uri);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = 0;
                // With ContentLength 0 the request stream is opened and closed with nothing
                // written, so the POST can be sent.
                using (Stream outStream = req.GetRequestStream())
                { }

                //发送并接受结果
                using (WebResponse response = req.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    // The body is read but not inspected; any successful response counts as
                    // reachable.
                    var result = reader.ReadToEnd();
                    reader.Close();
                    ret = true;

                }

            }
            catch (Exception e)
            {
                DealException(e);
            }

            return ret;
        }

        /// <summary>
        /// 检查接收到的文件块大小
        /// </summary>
        /// <param name="configKey">配置key</param>
        /// <param name="file">文件</param>
        /// <param name="context">用户上下文</param>
        /// <returns></returns>
        public int CheckFile(string configKey, FileUploadMessage file, UserContext context)
        {
            // The reply is parsed as an integer; an empty or non-numeric body leaves ret at 0.
            int ret = 0;
            try
            {


                UriBuilder uriBuilder = new UriBuilder(UploadUri);
                uriBuilder.Query = string.Format("op={0}&fn={1}&cnu={2}",
                  1,
                  OceanSoft.Framework.EncryptionUtil.Base64Encrypt(file.FileName),
                  OceanSoft.Framework.EncryptionUtil.Base64Encrypt( CnuFolderName));

                //建HTTP发送的请求
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uriBuilder.Uri);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = 0;
                using (Stream outStream = req.GetRequestStream())
                { }

                //发送并接受结果
                using (WebResponse response = req.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    var result = reader.ReadToEnd();
                    reader.Close();
                    int.TryParse(result, out ret);

                }



            }
            catch (Exception e)
            {
                DealException(e);
            }

            return ret;
        }

        /// <summary>
        /// 开始文件上传
        /// </summary>
        /// <param name="configKey">配置key</param>
        /// <param name="file">文件</param>
        /// <param name="context">用户上下文</param>
        /// <returns></returns>
        public string StartUpload(string configKey, FileUploadMessage file, UserContext context)
        {
            string result = string.Empty;
            string realFileName = string.Empty;
            try
            {
                UriBuilder uriBuilder = new UriBuilder(UploadUri);
                // For .wmv files the name comes from FilePath instead of FileName, e.g.
                // C:\rec\a.WMV gives a.WMV; ToLower makes the extension check case-insensitive.
                if (Path.GetExtension(file.FilePath).ToLower() == ".wmv")
                {
                    realFileName = Path.GetFileName(file.FilePath);
                }
                else
                {
                    realFileName = file.FileName;
                }


                // Only the last chunk carries tkn, the JSON-serialized UserContext passed through
                // ToEncoding, and frp, the FolderRelativePath; LastChunk is formatted into the
                // query as True or False.
                if (file.LastChunk)
                {
                    var ticket = JsonConvert.SerializeObject(context);
                    ticket = ToEncoding(ticket);
                    uriBuilder.Query = string.Format("op={0}&fn={1}&first={2}&last={3}&cfk={4}&dfn={5}&tkn={6}&cnu={7}&frp={8}",
                       2,
                       OceanSoft.Framework.EncryptionUtil.Base64Encrypt(realFileName),
                       file.FirstChunk, file.LastChunk,
                       OceanSoft.Framework.EncryptionUtil.Base64Encrypt(configKey),
                       OceanSoft.Framework.EncryptionUtil.Base64Encrypt(file.DefinedFolderName),
                       ticket, OceanSoft.Framework.EncryptionUtil.Base64Encrypt( CnuFolderName),
                       OceanSoft.Framework.EncryptionUtil.Base64Encrypt(FolderRelativePath));
                }
                else
                {
                    // Earlier chunks send only the name, the chunk flags, the config key, the user
                    // folder and the CNU folder.
                    uriBuilder.Query = string.Format("op={0}&fn={1}&first={2}&last={3}&cfk={4}&dfn={5}&cnu={6}",
                        2,
                        OceanSoft.Framework.EncryptionUtil.Base64Encrypt(realFileName),
                        file.FirstChunk, file.LastChunk,
                        OceanSoft.Framework.EncryptionUtil.Base64Encrypt(configKey),
                        OceanSoft.Framework.EncryptionUtil.Base64Encrypt(file.DefinedFolderName),
                        OceanSoft.Framework.EncryptionUtil.Base64Encrypt(CnuFolderName));
                }
                //建HTTP发送的请求
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uriBuilder.Uri);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // ContentLength has to equal the number of bytes written below or the request
                // fails; the whole chunk goes out in a single write.
                req.ContentLength = file.FileData.Length;
                using (Stream outStream = req.GetRequestStream())
                {
                    outStream.Write(file.FileData, 0, file.FileData.Length);
                    outStream.Flush();
                    outStream.Close();
                }


                //发送并接受结果
                using (WebResponse response = req.GetResponse())
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    // The raw response text is returned as-is for the caller to interpret.
                    result = reader.ReadToEnd();
                    reader.Close();

                }

            }
            catch (Exception e)
            {
                DealException(e);
            }

            return result;
        }

        private string GetRandNum()
        {
            String str = "";
            //创建Random类
            Random RandKey = new Random();
            // Next(88599) yields 0 to 88598, so the result ranges from 100 to 56,259,830; e.g. 2
            // gives 2 * 635 + 100 = 1370.
            str = Convert.ToString(RandKey.Next(88599) * 635 + 100);
            return str;
        }



        private string ToEncoding(string key)
        {
            // The random number is Base64-encrypted and cut to its first five characters, with a
            // fixed five-character string used if the encoded value is shorter. That prefix is
            // joined to the Base64-encrypted JSON and the whole is encrypted again, so after the
            // outer layer is decoded the payload starts right after exactly five characters.
            string nkey = GetRandNum();
            nkey = OceanSoft.Framework.EncryptionUtil.Base64Encrypt(nkey);
            key = OceanSoft.Framework.EncryptionUtil.Base64Encrypt(key);
            if (nkey.Length < 5)
                nkey = "TO5CL";
            else
                nkey = nkey.Substring(0, 5);
            return OceanSoft.Framework.EncryptionUtil.Base64Encrypt(nkey + key);
        }

        /// <summary>
        /// 处理异常
        /// </summary>
        /// <param name="ex"></param>
        private void DealException(Exception ex)
        {
            // Classification is by substring of ex.Message. A message containing both the
            // remote-server-error text and "(404)" becomes a server-address error, and one
            // containing the cannot-connect text becomes a network-disconnected error. Anything
            // else is rethrown, so this method always throws.
            if (ex.Message.IndexOf("远程服务器返回错误") > -1 && ex.Message.IndexOf("(404)") > -1)
            {
                throw new Exception("远程服务器连接失败，请确认远程服务器地址是否有误或与管理员联系！");
            }
            else if (ex.Message.IndexOf("无法连接到远程服务器") > -1)
            {
                throw new Exception("网络已断开了，请确认网络设置！");
            }
            else
            {
                throw ex;
            }
        }
    }
}

using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace IMS.BaseClass
{
    class EnDecrypt
    {
        /// <summary>
        /// Each key must stay four characters: Encoding.Unicode makes 4 × 2 = 8 bytes, the one size
        /// DES takes for key and IV. Changing a key leaves text encrypted with the old one
        /// unreadable.
        /// </summary>
        private static string encryptKey = "KEY1"; //自己设定，四个字符
        private static string encryptKeyUserPwd = "KEY2"; //自己设定，四个字符
        private static string encryptKeyRegCode = "KEY3";
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Encrypt(string str)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();//DES算法（对称密钥）
            byte[] desKey = Encoding.Unicode.GetBytes(encryptKey);//密钥
            byte[] desIv = Encoding.Unicode.GetBytes(str);//初始化向量
            MemoryStream mStream = new MemoryStream();
            // The key bytes also serve as the IV, so Decrypt must pass the same pair.
            CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(desKey, desKey), CryptoStreamMode.Write);//执行操作，存入流
            cStream.Write(desIv, 0, desIv.Length);
            // Pads and writes the last 8-byte block; reading the stream before this misses it.
            cStream.FlushFinalBlock();//清零缓存
            return Convert.ToBase64String(mStream.ToArray());//返回流字节数组
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Decrypt(string str)
        {
            if (!IsBase64Formatted(str))
            {
                // Input that is not Base64 is reported as an unencrypted connection string, and
                // callers get an empty string instead of an exception.
                MessageBox.Show("系统配置文件错误，数据库字符串未加密！", "软件提示");
                return "";
            }
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] desKey = Encoding.Unicode.GetBytes(encryptKey);
            byte[] desIv = Convert.FromBase64String(str);
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, des.CreateDecryptor(desKey, desKey), CryptoStreamMode.Write);
            cStream.Write(desIv, 0, desIv.Length);
            cStream.FlushFinalBlock();
            // Must match the Unicode encoding used in Encrypt.
            return Encoding.Unicode.GetString(mStream.ToArray());
        }
        /// <summary>
        /// 判断字符串是否为Base64编码格式
        /// </summary>
        /// <param name="input">要验证的字符串</param>
        /// <returns></returns>
        public static Boolean IsBase64Formatted(string input)
        {
            try
            {
                // A null input throws here too and is reported as false.
                Convert.FromBase64String(input);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 加密用户密码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string EncryptUserPwd(string str)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();//DES算法（对称密钥）
            byte[] desKey = Encoding.Unicode.GetBytes(encryptKeyUserPwd);//密钥
            byte[] desIv = Encoding.Unicode.GetBytes(str);//初始化向量
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(desKey, desKey), CryptoStreamMode.Write);//执行操作，存入流
            cStream.Write(desIv, 0, desIv.Length);
            cStream.FlushFinalBlock();//清零缓存
            return Convert.ToBase64String(mStream.ToArray());//返回流字节数组
        }

        /// <summary>
        /// Same steps as Encrypt with encryptKeyRegCode, so equal input gives different output.
        /// </summary>
        public string EncryptRegCode(string str)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();//DES算法（对称密钥）
            byte[] desKey = Encoding.Unicode.GetBytes(encryptKeyRegCode);//密钥
            byte[] desIv = Encoding.Unicode.GetBytes(str);//初始化向量
            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(desKey, desKey), CryptoStreamMode.Write);//执行操作，存入流
            cStream.Write(desIv, 0, desIv.Length);
            cStream.FlushFinalBlock();//清零缓存
            return Convert.ToBase64String(mStream.ToArray());//返回流字节数组
        }
    }
}

/*
 * Holds one HTTP request parameter: a key and a value, or, when FileContent has data, a file part
 * that must carry a FileName.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;

namespace NorriZo
{
    /// <summary>
    /// Http请求参数数据类
    /// </summary>
    public class FormItemModel
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public bool IsFile
        {
            // Reading Length needs a seekable stream. If there is content but FileName is blank,
            // this throws instead of returning true.
            get
            {
                if (this.FileContent == null || this.FileContent.Length == 0)
                {
                    return false;
                }
                if (this.FileContent != null && this.FileContent.Length > 0 && string.IsNullOrWhiteSpace(this.FileName))
                {
                    throw new Exception("上传文件时 FileName 属性值不能为空");
                }
                return true;
            }
        }

        public string FileName { get; set; }

        public Stream FileContent { get; set; }

    }
}

/*
 * Extracts a zip archive into a folder by streaming its entries with SharpZipLib's ZipInputStream.
 * Each file entry is copied to its own file in 2048-byte chunks, and each directory entry becomes
 * a folder. Every target path comes from GetEntryPath, which resolves the entry name to an
 * absolute path and throws IOException if that path falls outside the output folder. Exceptions
 * stop the extraction and reach the caller, and files already written stay in place.
 */
using System;

using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace AlriVik.Client.Utility
{
    public class ZipTools
    {
        /// <summary>
        /// 解压文件.
        /// </summary>
        /// <param name="fileName">要解压的文件名.</param>
        /// <param name="outPath">解压到的文件夹.</param>
        public static void UnZip(string fileName,string outPath)
        {
            string strFileName = string.Empty;
            try
            {                
                //如果目录不存在则创建目录
                if (!Directory.Exists(outPath))
                {
                    Directory.CreateDirectory(outPath);
                }

                ZipInputStream zipFiles = new ZipInputStream(File.OpenRead(fileName));
                ZipEntry theEntry;
                //获取下一个文件或路径, 直到返回空
                while ((theEntry = zipFiles.GetNextEntry()) != null)
                {                    
                    // Entries that are neither files nor directories are skipped.
                    if (theEntry.IsFile)//检查是否文件
                    {
                        //取得文件的完整路径
                        strFileName = GetEntryPath(outPath, theEntry.Name);
                        // Parent folders are created even if the archive has no directory entries;
                        // CreateDirectory does nothing for folders that already exist.
                        Directory.CreateDirectory(Path.GetDirectoryName(strFileName));
                        //读取压缩包中的文件到指定的文件.
                        FileStream writeFiles = File.Create(strFileName);
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Read returns 0 at the end of the current entry, not of the whole
                            // archive. A 5000-byte entry reads 2048, 2048, 904, then 0.
                            size = zipFiles.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                //从压缩包里写入文件.
                                writeFiles.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        //关闭写入流,释放资源.
                        writeFiles.Close();
                    }
                    else if (theEntry.IsDirectory)// 检查是否路径.
                    {                        
                        //取得路径的完整路径
                        strFileName = GetEntryPath(outPath, theEntry.Name.TrimEnd("/".ToCharArray()));
                        //检查路径是否存在,如果不存在则创建
                        if (!Directory.Exists(strFileName))
                        {
                            Directory.CreateDirectory(strFileName);
                        }
                    }
                }
                //关闭读取流.
                zipFiles.Close();
            }
            catch (Exception e)
            {
                // This includes the IOException from GetEntryPath, which halts extraction at the
                // first rejected entry.
                throw e;
            }
        }

        /// <summary>
        /// 取得压缩包条目在解压文件夹中的完整路径.
        /// </summary>
        private static string GetEntryPath(string outPath, string entryName)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            // A separator is appended so the prefix check matches whole folder names; for example,
            // C:\out\ does not match C:\outside\a.txt.
            string basePath = Path.GetFullPath(outPath);
            if (!basePath.EndsWith(separator))
            {
                basePath += separator;
            }
            string fullPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            // Adding the separator lets an entry that resolves to the folder itself pass: C:\out
            // becomes C:\out\. The comparison ignores case.
            if (!(fullPath + separator).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("压缩包条目路径不在解压文件夹内: " + entryName);
            }
            return fullPath;
        }
    }
}

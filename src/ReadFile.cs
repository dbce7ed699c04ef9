/*
 * Reads a config text file and collects the values that follow any of five key prefixes, in the
 * order first seen and without duplicates. A missing file or a read error prints a message and
 * returns whatever was gathered so far.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace ReadVrSceneTools
{
    public class ReadFile
    {
        /// <summary>
        /// Reassigned on every GetFile call, so it is null until the first call.
        /// </summary>
        public string[] prefixes;
        public string[] GetFile(string configPath)
        {
            List<string> fileList = new List<string>();
            prefixes = new string[] { "file=", "cacheFileDir=", "characterFiles=", "layoutFile=", "cache_path="};

            try
            {

                // 检查文件是否存在
                if (!File.Exists(configPath))
                {
                   Console.WriteLine("文件不存在: " + configPath);
                   return fileList.ToArray();
                }

                // 读取所有行
                string[] lines = File.ReadAllLines(configPath);

                foreach (string line in lines)
                {
                    // 跳过空行和注释行
                    string trimmedLine = line.Trim();
                    // Lengths are measured after trimming, so "file=a.vr" (9 characters) is
                    // skipped even though it matches a prefix.
                    if (string.IsNullOrEmpty(trimmedLine) || trimmedLine.StartsWith("#") || trimmedLine.Length > 300 || trimmedLine.Length < 10)
                        continue;

                    // 检查前缀匹配
                    foreach (string prefix in prefixes)
                    {
                        if (trimmedLine.StartsWith(prefix))
                        {
                            // Matching is case-sensitive, and every prefix is tried against each
                            // line.
                            string value = trimmedLine.Substring(prefix.Length).Trim();
                            // The same value under different prefixes is kept once.
                            if (!string.IsNullOrEmpty(value) && !fileList.Contains(value))
                            {
                                fileList.Add(value);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Values added before the failure are still returned.
                Console.WriteLine("读取文件时出错");
            }

            // 返回文件列表
            return fileList.ToArray();
        }
    }
}

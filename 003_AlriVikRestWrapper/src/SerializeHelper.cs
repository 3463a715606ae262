/*
 * Converts data-contract objects to JSON or XML text and back. Writing picks the serializer from
 * the object's runtime type, serializes into a memory stream and decodes the bytes as UTF-8 text.
 * Reading builds a serializer for T and casts what it reads from the caller's stream, so T must
 * match the contract that was written.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace AlriVik.RestWrapper
{
    /// <summary>
    /// 数据契约对象的 JSON / XML 序列化
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// 对象序列化为 JSON 字符串
        /// </summary>
        public static string JsonSerialize(object obj)
        {
            // A null obj throws NullReferenceException here, before any serializer is made; the
            // XML method does the same.
            var serializer = new DataContractJsonSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                // ToArray returns only the bytes written. The serializer writes UTF-8, so decoding
                // as UTF-8 gives the text back unchanged.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 从 JSON 流读取对象
        /// </summary>
        public static T JsonDeserialize<T>(Stream stream)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            return (T)serializer.ReadObject(stream);
        }

        /// <summary>
        /// 对象序列化为 XML 字符串
        /// </summary>
        public static string XmlSerialize(object obj)
        {
            var serializer = new DataContractSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 从 XML 流读取对象
        /// </summary>
        public static T XmlDeserialize<T>(Stream stream)
        {
            var serializer = new DataContractSerializer(typeof(T));
            return (T)serializer.ReadObject(stream);
        }
    }
}

using System;
using System.IO;
using System.Xml.Serialization;

namespace Alvaro.Utils.IO
{
    /// <summary>
    /// Reads and writes an object as an XML file (XmlSerializer)
    /// </summary>
    /// <remarks>
    /// Errors are not caught here: the caller decides what a failed read or write means
    /// </remarks>
    public static class XmlFileIO
    {
        /// <summary>
        /// Serializes the object and saves it to the file
        /// </summary>
        /// <param name="path">file path</param>
        /// <param name="type">type of the object</param>
        /// <param name="obj">object to save</param>
        public static void SerializeSaveXmlToFile(string path, Type type, object obj)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StreamWriter writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// Reads the file and deserializes it
        /// </summary>
        /// <param name="path">file path</param>
        /// <param name="type">type of the object</param>
        /// <returns>the object read</returns>
        public static object DeserializeXmlFromFile(string path, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StreamReader reader = new StreamReader(path))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}

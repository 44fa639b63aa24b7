using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace EMFramework.Utils
{
    public static class BinarySerializer
    {
        /// <summary>
        /// Writes the object to the file with the BinaryFormatter; false when it cannot be written.
        /// </summary>
        public static bool BinarySerialize(this object value, string fileName, FileMode mode)
        {
            try
            {
                using (FileStream stream = new FileStream(fileName, mode))
                    new BinaryFormatter().Serialize(stream, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads back an object written by BinarySerialize; null when the file is missing or
        /// unreadable.
        /// </summary>
        public static object BinaryDeserialize(this string fileName)
        {
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                    return new BinaryFormatter().Deserialize(stream);
            }
            catch
            {
                return null;
            }
        }
    }
}

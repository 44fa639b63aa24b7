/*
 * Turns an object into XML bytes with XmlSerializer and back again, through a MemoryStream in both
 * directions; the static pair and the instance pair do the same work.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace ApplicationManager
{
    public class DXSerialize
    {
        /// <summary>
        /// Returns the full stream contents as a byte array; _type must be a type XmlSerializer can
        /// write _value as.
        /// </summary>
        public static Byte[] SerializeData(Type _type, Object _value)
        {
            XmlSerializer sr = new XmlSerializer(_type);
            MemoryStream mm = new MemoryStream();
            sr.Serialize(mm, _value);
            return mm.ToArray();
        }
        /// <summary>
        /// The type must match the one used to serialize, or Deserialize throws; the stream reads
        /// the given array in place rather than a copy.
        /// </summary>
        public static Object DeSerializeData(Byte[] _bytes, Type _type)
        {
            XmlSerializer sr = new XmlSerializer(_type);
            MemoryStream ms = new MemoryStream(_bytes, 0, _bytes.Length, true);
            return sr.Deserialize(ms);
        }

        public Byte[] SerializeDataEx(Type _type, Object _value)
        {
            XmlSerializer sr = new XmlSerializer(_type);
            MemoryStream mm = new MemoryStream();
            sr.Serialize(mm, _value);
            return mm.ToArray();
        }
        public Object DeSerializeDataEx(Byte[] _bytes, Type _type)
        {
            XmlSerializer sr = new XmlSerializer(_type);
            MemoryStream ms = new MemoryStream(_bytes, 0, _bytes.Length, true);
            return sr.Deserialize(ms);
        }
    }
}

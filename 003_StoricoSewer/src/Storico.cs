/*
 * Keeps a history of records, each holding an integer length, a path string and the local time it
 * was created, and turns lists of them into byte arrays and back with BinaryFormatter. Serialize
 * writes the list into a memory stream and returns its bytes. Deserialize reads those bytes
 * through a binder that resolves only the list, array and record types and throws for any other
 * type name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace StoricoSewer
{
    [Serializable()]
    public class StoricoList
    {
        public List<StoricoUnit> list;

        public StoricoList()
        {
            list = null;
        }
    }

    [Serializable()]
    public class StoricoUnit
    {
        public int RamoLength;
        public string PathProgetto;
        public DateTime Date;

        public StoricoUnit(int lunghezza_ramo, string pathProgetto)
        {
            RamoLength = lunghezza_ramo;
            PathProgetto = pathProgetto;
            // Set at construction, so a record read back keeps its creation time rather than its
            // load time.
            Date = DateTime.Now;
        }
    }

    public class Operations
    {

        /// <summary>
        /// Deserialize a list of StoricoUnit
        /// </summary>
        /// <param name="bytes">Byte array to be converted</param>
        public static List<StoricoUnit> Deserialize(byte[] bytes)
        {
            IFormatter formatter = new BinaryFormatter();
            // Every type name in the stream passes through BindToType, so any other type ends
            // deserialization with a SerializationException.
            formatter.Binder = new StoricoBinder();
            MemoryStream stream = new MemoryStream(bytes);

            // The cast throws if the root object is a bare StoricoUnit or array rather than the
            // list.
            List<StoricoUnit> myObjectList = (List<StoricoUnit>)formatter.Deserialize(stream);
            stream.Close();

            return myObjectList;
        }

        /// <summary>
        /// Serialize a list of StoricoUnit
        /// </summary>
        /// <param name="storicoList">A list of StoricoUnit to be serialized</param>
        /// <returns>Return a byte[] representing the serialized list</returns>
        public static byte[] Serialize(List<StoricoUnit> storicoList)
        {
            IFormatter formatter = new BinaryFormatter();

            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, storicoList);
                
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Restricts deserialization to the history types only
        /// </summary>
        private sealed class StoricoBinder : SerializationBinder
        {
            private static readonly Type[] allowedTypes = new Type[]
            {
                typeof(List<StoricoUnit>),
                typeof(StoricoUnit[]),
                typeof(StoricoUnit)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in allowedTypes)
                {
                    // Matches on the full type name alone; assemblyName is ignored.
                    if (type.FullName == typeName)
                        return type;
                }

                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}

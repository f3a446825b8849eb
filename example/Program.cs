using System;
using System.Reflection;
using System.Xml.Serialization;
using SpecialInfo.com.syvetix.www;

namespace Example
{
    /// <summary>
    /// Reads one message from standard input into the type its argument names, such as WageBase,
    /// and writes that object back out as XML.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            var type = args.Length == 1 ? typeof(WageBase).Assembly.GetType(typeof(WageBase).Namespace + "." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: Example.exe TYPENAME < message.xml   (TYPENAME such as WageBase)");
                return 2;
            }
            var ns = type.GetCustomAttribute<XmlTypeAttribute>().Namespace;
            var serializer = new XmlSerializer(type, new XmlRootAttribute(type.Name) { Namespace = ns });
            serializer.Serialize(Console.Out, serializer.Deserialize(Console.In));
            Console.WriteLine();
            return 0;
        }
    }
}

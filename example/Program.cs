using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace Encore.Service.DataContainers.Example
{
    /// <summary>
    /// With no argument, prints the authentication settings read from App.config; with the name of a
    /// data container class, reads that class from standard input and writes it back out, as WCF does.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                var settings = new WcfRequestAuthenticationSettings();
                foreach (PropertyInfo property in typeof(WcfRequestAuthenticationSettings).GetProperties())
                {
                    Console.WriteLine(property.Name + ": " + property.GetValue(settings));
                }
                return;
            }

            // Resolves the name only within the assembly that holds
            // WcfRequestAuthenticationSettings; passing true makes an unknown name throw instead
            // of returning null.
            Type type = typeof(WcfRequestAuthenticationSettings).Assembly.GetType("Encore.Service.DataContainers." + args[0], true);
            var serializer = new DataContractSerializer(type);
            object value = serializer.ReadObject(Console.OpenStandardInput());
            // Disposing the writer flushes the document to Console.Out, and the following
            // WriteLine ends the last line.
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, value);
            }
            Console.WriteLine();
        }
    }
}

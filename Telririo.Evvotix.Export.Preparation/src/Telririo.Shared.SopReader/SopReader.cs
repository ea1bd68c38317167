using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Base.Serializer;

namespace Telririo.Shared.SopReader
{
    /// <summary>
    /// Reads a .sop6 file: a zip archive with one XML document per configuration element, each
    /// written by the XML serializer for the element's own type (Knoten, KnotenVersion, KnotenGv,
    /// KnotenVv, KnotenVa, Attachment, ...). The root element's name gives the data model type.
    /// </summary>
    public class SopReader
    {
        private const string DATAMODEL_NAMESPACE = "com.telririo.datamodel.ger.";

        public List<GerConfigElement> ScalaElements { get; } = new List<GerConfigElement>();

        public SopReader(string fullPath)
        {
            var serializer = SerializerFactory.GetXmlSerializer();
            using (var archive = new ZipArchive(File.OpenRead(fullPath), ZipArchiveMode.Read))
            {
                foreach (var entry in archive.Entries)
                {
                    byte[] content;
                    using (var stream = entry.Open())
                    using (var memoryStream = new MemoryStream())
                    {
                        stream.CopyTo(memoryStream);
                        content = memoryStream.ToArray();
                    }

                    var type = typeof(KnotenGv).Assembly.GetType(DATAMODEL_NAMESPACE + GetRootName(content), true);
                    ScalaElements.Add((GerConfigElement)serializer.ReadBytes(content, type));
                }
            }
        }

        private static string GetRootName(byte[] content)
        {
            using (var reader = XmlReader.Create(new MemoryStream(content)))
            {
                reader.MoveToContent();
                return reader.LocalName;
            }
        }
    }
}

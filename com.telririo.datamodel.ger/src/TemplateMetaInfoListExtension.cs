/*
 * Keeps a CoreList of TemplateMetaInfo entries keyed by the ID of each entry's TemplateObjectRef,
 * updating a matching entry in place or appending a new one.
 */
using System.Linq;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public static class TemplateMetaInfoListExtension
    {
        public static void UpdateTemplateMetaInfoSystem(this CoreList<TemplateMetaInfo> list, TemplateMetaInfo templateMetaInfo)
        {
            var item = list.GetTemplate(templateMetaInfo.TemplateObjectRef.ID);
            if (item != null)
            {
                // An existing entry with the same ID keeps its identity and TemplateObjectRef;
                // only version, system flag, source and history are copied onto it.
                item.Version = templateMetaInfo.Version;
                item.IsSystemTemplate = templateMetaInfo.IsSystemTemplate;
                item.TemplateSource = templateMetaInfo.TemplateSource;
                item.History = templateMetaInfo.History;
            }
            else
            {
                list.Add(templateMetaInfo);
            }
        }

        public static TemplateMetaInfo GetTemplate(this CoreList<TemplateMetaInfo> list, string id)
        {
            // Returns the first entry whose ID matches, or null when none does.
            return list.FirstOrDefault(item => item.TemplateObjectRef.ID == id);
        }
    }
}

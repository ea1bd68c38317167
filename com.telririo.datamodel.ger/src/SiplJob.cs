/*
 * SiplJob adds no fields to VisuJob and only supplies FastCopy overloads that construct a SiplJob,
 * so copies keep the derived type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telririo.Translation;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[ParentTargetType(ElementTypeName = "Projekt")]
[System.SerializableAttribute()]
public class SiplJob : VisuJob {
    public static void FastCopy(SiplJob source, SiplJob target, GerConfigElementReference pRef)
    {
        // A non-null pRef is replaced by source's own. Passing any X when source.pRef is P copies
        // with P, and if source.pRef is null, pRef becomes null and the last step is skipped.
        if(pRef != null)
        {
            pRef = source.pRef;
        };
        VisuJob.FastCopy(source, target, pRef);
        if(pRef != null && source.pRef != null)
        {
            target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
    }
    public override object FastCopy()
    {
        var target = new SiplJob();
        SiplJob.FastCopy(this, target, this.pRef);
        return target;
    }
    public override object FastCopy(GerConfigElementReference pRef)
    {
        var target = new SiplJob();
        SiplJob.FastCopy(this, target, pRef);
        return target;
    }
}
}

/*
 * Adds no state of its own to VisuJob and only supplies copy methods that produce an
 * IntersectionJob rather than the base type. ParentTargetTypeAttribute names Projekt as the
 * element type of its parent.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [com.telririo.configfwk.datamodel.ParentTargetTypeAttribute(ElementTypeName="Projekt")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class IntersectionJob : com.telririo.datamodel.ger.VisuJob {

        public static void FastCopy(com.telririo.datamodel.ger.IntersectionJob source, com.telririo.datamodel.ger.IntersectionJob target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
			// A non-null pRef argument is swapped for the source's own pRef, which may be null,
			// before the base copy. The argument therefore only works as a switch, and a null
			// argument is passed on as null.
			if (pRef != null) pRef = source.pRef;
            com.telririo.datamodel.ger.VisuJob.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        /// <summary>
        /// Each overload creates an IntersectionJob, so the copy keeps the derived type.
        /// </summary>
        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.IntersectionJob();
            FastCopy(this, res, this.pRef);
            return res;
        }

        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.IntersectionJob();
            FastCopy(this, res, pRef);
            return res;
        }
    }
}
#pragma warning restore 1591
